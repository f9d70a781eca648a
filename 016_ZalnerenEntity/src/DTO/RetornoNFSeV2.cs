/*
 * Holds a return record entirely as strings, including its dates and the raw XML, so nothing is
 * parsed or validated here.
 */
namespace Zalneren.Entity.DTO
{
    public class RetornoNFSeV2
    {
        public RetornoNFSeV2()
        {
        }

        public string Status { get; set; }
        public string Protocolo { get; set; }
        public string CNPJ { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string SerieRPS { get; set; }
        public string NumeroRPS { get; set; }
        public string NumeroNFSe { get; set; }
        public string DataEmissao { get; set; }
        public string CodigoVerificacao { get; set; }
        public string Situacao { get; set; }
        public string DataCancelamento { get; set; }
        public string ChaveCancelamento { get; set; }
        public string Tipo { get; set; }
        public string Motivo { get; set; }
        /// <summary>
        /// XML keeps the whole payload as text next to the separate fields, and nothing here keeps
        /// the two in agreement.
        /// </summary>
        public string XML { get; set; }
        public string DataAutorizacao { get; set; }
    }
}
