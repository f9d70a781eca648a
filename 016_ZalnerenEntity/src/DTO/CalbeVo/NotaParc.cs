/*
 * Holds one entry of a Nota's Parcelas list: Condicao, FormaPagamento and a decimal Valor, plus
 * the same Handle, CnpjLicenca, Empresa and NomeUsuario fields that Nota and NotaItem carry.
 */
namespace Zalneren.Entity.DTO.CalbeVo
{
    public class NotaParc
    {
        public int Handle { get; set; }
        public int HandleGrupoEmpresa { get; set; }
        public int HandleUsuario { get; set; }
        public int HandleNota { get; set; }
        public int HandleErp { get; set; }
        public string CnpjLicenca { get; set; }
        public string Empresa { get; set; }
        public string Condicao { get; set; }
        public string FormaPagamento { get; set; }
        public decimal Valor { get; set; }
        public string NomeUsuario { get; set; }

    }
}
