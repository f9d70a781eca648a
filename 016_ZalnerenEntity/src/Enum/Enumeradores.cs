namespace Zalneren.Entity
{
    /// <summary>
    /// Codes stored by the screens' position-bound combos.
    /// </summary>
    public static class Enumeradores
    {
        /// <summary>SigFiliais.TipoFrete: the delivery fee combo's items "Sem Frete", "Bairro", "Km" in that order.</summary>
        public enum TipoFrete
        {
            NENHUM,
            BAIRRO,
            KM
        }
    }
}
