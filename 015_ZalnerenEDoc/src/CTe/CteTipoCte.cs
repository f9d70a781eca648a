namespace Zalneren.EDoc.CTe
{
    /// <summary>Kind of CT-e (tpCTe): the values are the layout's codes.</summary>
    public enum CteTipoCte
    {
        Normal = 0,
        Complementar = 1,
        Anulacao = 2,
        Substituto = 3
    }
}
