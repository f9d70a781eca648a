namespace Zalneren.Entity
{
    /// <summary>Fiscal document models (Notas.ModeloDocto) by name.</summary>
    public static class NotaModelo
    {
        public const int Nfe = 55;
    }

    /// <summary>Electronic document models as the NFC-e manager names them.</summary>
    public static class ModDocEletronico
    {
        public const int NFCe = 65;
    }

    /// <summary>Fiscal document models (Notas.ModeloDocto) as the NFC-e import names them.</summary>
    public enum EModelosDocumentoNotaFiscal
    {
        NFCE = 65
    }

    /// <summary>Fiscal document models (Notas.ModeloDocto) as the CT-e manager names them.</summary>
    public enum ModeloDocumentoFiscal
    {
        Cte = 57
    }

    /// <summary>Values of Notas.NfeStatus as the CT-e manager compares them.</summary>
    public static class nfeStatus
    {
        public const string AUTORIZADA = "AUTORIZADA";
        public const string CANCELADA = "CANCELADA";
    }

    /// <summary>Values of Notas.NfeStatus.</summary>
    public enum NfeStatusEnum
    {
        AUTORIZADA
    }

    /// <summary>Yes/no flags stored as text (NotaNfe.DanfeImpressa).</summary>
    public enum EnumNaoSim
    {
        NAO,
        SIM
    }

    /// <summary>Certificate kinds, by their position in the certificate screens' lists.</summary>
    public enum NFeCertificadoTipoEnum
    {
        A1 = 0,
        WindowsStore = 1
    }

    /// <summary>Certificate storage, by its position in the certificate screens' lists.</summary>
    public enum NFeCertificadoModeloEnum
    {
        Arquivo = 0,
        Software = 1
    }

    /// <summary>SEFAZ return codes (cStat) that the NF-e manager treats apart.</summary>
    public enum TpMsg
    {
        DestinatarioNaoRegistradoLoja = 233,
        UfDestinatarioDiferenteUfDaLoja = 524,
        HomologacaoResponsavelTecnico = 972
    }
}
