/*
 * Carries one note's transport data as plain auto-properties: carrier identity and address
 * strings, vehicle and trailer plate fields, and volume counts and weights. Nothing is computed or
 * validated, and the empty constructor leaves strings null and decimals at zero.
 */
namespace Zalneren.Componente.eDoc.Dto
{
    public class NotaTransporte
    {
        public NotaTransporte()
        {

        }
        #region Propriedades
        public int NtaHandle { get; set; }

        public string TransCnpjcpf { get; set; }

        public string TransNome { get; set; }

        public string TransIe { get; set; }

        public string TransEndereco { get; set; }

        public string TransCidade { get; set; }

        public string TransUf { get; set; }

        public string TransPlacaNum { get; set; }

        public string TransPlacaUf { get; set; }

        public string TransEmail { get; set; }

        public string TransRntc { get; set; }

        /// <summary>
        /// VolQuant is a decimal, so fractional volume counts are accepted.
        /// </summary>
        public decimal VolQuant { get; set; }

        public string VolEspecie { get; set; }

        public string VolMarca { get; set; }

        public string VolNumero { get; set; }

        public decimal VolPesoLiq { get; set; }

        public decimal VolPesoBruto { get; set; }

        public string ReboquePlacaNum { get; set; }

        public string ReboquePlacaUf { get; set; }

        public string ReboqueRntc { get; set; }

        #endregion
    }
}
