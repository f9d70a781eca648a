/*
 * Carries one flattened movement row for DRE reporting: competence and movement dates, account,
 * branch, payee and history, paired Entrada and Saida amounts for the movement and for the Mba
 * record, the Mba, Rp, Nta and Ped handles, insert and change audit data, cost centre fields with
 * split amounts, and the management group with its type, classification and a single MovValor.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas.Dto
{
    public class GrupoGerencialDreBI
    {
        public GrupoGerencialDreBI() { }

        public System.DateTime Competencia { get; set; }
        public System.DateTime DataMovto { get; set; }
        public int CtaHandle { get; set; }
        public string CtaDescricao { get; set; }
        public string CtaClassificacao { get; set; }
        public string CtaClassificacaoAnterior { get; set; }
        public int FilHandle { get; set; }
        public string FilFantasia { get; set; }
        public string FilReduzido { get; set; }
        public string Favorecido { get; set; }
        public string Historico { get; set; }
        public string E_S { get; set; }
        public decimal MovValorEntrada { get; set; }
        public decimal MovValorSaida { get; set; }
        public decimal MbaValorEntrada { get; set; }
        public decimal MbaValorSaida { get; set; }
        public int MbaHandle { get; set; }
        public int RpHandle { get; set; }
        public int NtaHandle { get; set; }
        public int PedHandle { get; set; }
        public System.DateTime IData { get; set; }
        public string IUsu { get; set; }
        public System.DateTime AData { get; set; }
        public string AUsu { get; set; }
        public System.DateTime NtaIData { get; set; }
        public System.DateTime PedIData { get; set; }
        public int CcHandle { get; set; }
        public string CcDescricao { get; set; }
        public int CcCodigo { get; set; }

        /// <summary>
        /// All amounts are non-nullable decimals, so an absent value reads as 0 and cannot be told
        /// apart from a real zero; the dates likewise default to DateTime.MinValue.
        /// </summary>
        public decimal ValorRateadoEntrada { get; set; }
        public decimal ValorRateadoSaida { get; set; }
        
        public int GrgHandle { get; set; }
        public string GrgDescricao { get; set; }
        public string GrgReduzido { get; set; }
        public string Tipo { get; set; }
        public string Classificacao { get; set; }
        public decimal MovValor { get; set; }

    }
}
