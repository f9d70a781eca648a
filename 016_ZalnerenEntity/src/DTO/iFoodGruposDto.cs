namespace Zalneren.Entity
{
    /// <summary>Product group mapped to an iFood integration (one worksheet of the iFood menu file).</summary>
    public class iFoodGruposDto
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }

    /// <summary>Item or extra of a group in the iFood menu file, with its price.</summary>
    public class iFoodItensDto
    {
        public string Tipo { get; set; }
        public int CodigoPdv { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
