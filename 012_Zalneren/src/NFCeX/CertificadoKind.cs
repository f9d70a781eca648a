/*
 * Fixed-GUID COM enum; members are implicitly numbered 0 to 4 in order.
 */
using System;
using System.Runtime.InteropServices;

namespace NFCeX
{
    [Guid("6C77E30A-DFBF-433C-ACAE-21841A4B6087")]
    public enum CertificadoKind
    {
        ctMemory,
        ctLocalMachine,
        ctFile,
        ctActiveDIrectory,
        ctSmartCard
    }
}
