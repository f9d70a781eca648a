/*
 * Defines two Guid-tagged enums: response format (text or JSON) and stage, where production is 1
 * and test is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ValidadorClientX
{
    [Guid("495A9A76-7E13-4703-A487-1ADE75F5E1F3")]
    public enum TResposta
    {
        trTexto,
        trJSON
    };

    [Guid("C63B918F-4E53-401F-8661-7A5E299142CC")]
    public enum TEstagio
    {
        esTeste = 2,
        esProducao = 1
    };
}
