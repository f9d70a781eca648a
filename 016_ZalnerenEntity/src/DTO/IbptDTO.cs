/*
 * Holds one row keyed by Codigo, UF and EX, with Nacional, Estadual and Importado decimals and
 * four ValorTributo amounts that are stored as set rather than derived from Valor.
 */
namespace Zalneren.Entity.DTO
{
    public class IbptDTO
    {
        public string Codigo { get; set; }
        public string UF { get; set; }
        public int EX { get; set; }
        public string Descricao { get; set; }
        public decimal Nacional { get; set; }
        public decimal Estadual { get; set; }
        public decimal Importado { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// The Vigencia bounds are strings, so no date parsing or range check happens here.
        /// </summary>
        public string VigenciaInicio { get; set; }
        public string VigenciaFim { get; set; }
        public string Chave { get; set; }
        public string Versao { get; set; }
        public string Fonte { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorTributoNacional { get; set; }
        public decimal ValorTributoEstadual { get; set; }
        public decimal ValorTributoImportado { get; set; }
        public decimal ValorTributoMunicipal { get; set; }

        public IbptDTO()
        {
        }
    }
}
