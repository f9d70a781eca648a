namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Chart type codes of a BI view (BiVisao.TipoGrafico), as FormManBI_Visao lists them:
    /// 1 - Linha, 2 - Barras, 3 - Pizza, 4 - Cartão, 5 - Radar.
    /// </summary>
    public enum TipoGraficoBi
    {
        Line = 1,
        Bar = 2,
        Pie = 3,
        Polar = 4,
        Radar = 5
    }

    /// <summary>
    /// Data source codes of a BI view (BiVisao.FonteDados), as FormManBI_Visao lists them:
    /// 1 - Procedure, 2 - Query.
    /// </summary>
    public enum TipoFonteDados
    {
        ProcedureDoBanco = 1,
        Query = 2
    }
}
