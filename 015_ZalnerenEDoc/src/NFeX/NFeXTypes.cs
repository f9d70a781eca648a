/*
 * Defines enums for NFe operation mode, layout conversion, certificate source and NSU choice. Each
 * enum is tagged with a fixed Guid attribute, and some members are aliases that share another
 * member's value.
 */
using System;
using System.Runtime.InteropServices;

namespace NFeX
{
    [Guid("3D44181A-78D4-40AE-886C-826AC9D41832")]
    public enum ModoOperacaoNFe
    {
        moNormal,
        moSVCAN,
        moSVCRS,
        moEPEC
    }

    [Guid("5A4DEB43-42C4-46DB-94E8-256A3C136614")]
    public enum LayoutConv { lkDic, lkTx2, lkRec, lkJson, loLayoutTX2310 = lkTx2, loLayoutRec400 = lkRec }

    [Guid("5ACC5DC0-0E09-49A0-B24F-EA303AEDF21D")]
    public enum TipoCertificado
    {
        ckFile,
        ckSmartCard,
        ckMemory,
        ckLocalMashine,
        ckActiveDirectory
    }

    [Guid("217417F4-EA47-4E63-BAF1-9B00B84B8846")]
    public enum TipoNSU
    {
        nkUltimo,
        nkEspecifico,
        /// <summary>
        /// These aliases carry values 0 and 1, so they compare equal to nkUltimo and nkEspecifico.
        /// </summary>
        isUltimoNSU = nkUltimo,
        isNumeroNSU = nkEspecifico,
    }
}
