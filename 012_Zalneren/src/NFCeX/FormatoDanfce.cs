/*
 * Fixed-GUID COM enum with two members, implicitly valued 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace NFCeX
{
    [Guid("3EDCE410-76EC-470C-95F6-342CF04115A4")]
    public enum FormatoDanfce
    {
        fdNormal,
        fdMensagemEletronica
    }
}
