/*
 * Carries one flow row for BI use: the Ped, Fin and Nta handles, dates, receivable, payable and
 * balance amounts, due date, account, origin, person and payee, insert and change audit values for
 * Ped and Fin, account description and classifications, and the management group with its type. It
 * has no mapping attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas.Dto
{
    public class GrupoGerencialFluxoBI
    {

        public GrupoGerencialFluxoBI() { }


        public int PedHandle { get; set; }
        public int FinHandle { get; set; }
        public int NtaHandle { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Three amounts appear here, where GrupoGerencialFluxo stores a single Total.
        /// </summary>
        public decimal VlrReceber { get; set; }
        public decimal VlrPagar { get; set; }
        public decimal Saldo { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Conta { get; set; }
        public string Origem { get; set; }
        public int PesHandle { get; set; }
        public string Favorecido { get; set; }
        /// <summary>
        /// PedIData alone is nullable here, unlike the same field in GrupoGerencialFluxo, so a row
        /// without a Ped insert date keeps null while the other dates default to DateTime.MinValue.
        /// </summary>
        public DateTime? PedIData { get; set; }
        public DateTime FinIData { get; set; }
        public string PedIUsu { get; set; }
        public string FinIUsu { get; set; }
        public DateTime PedAData { get; set; }
        public DateTime FinAData { get; set; }
        public string PedAUsu { get; set; }
        public string FinAUsu { get; set; }
        public int CtaHandle { get; set; }
        public string CtaDescricao { get; set; }
        public string CtaClassificacao { get; set; }
        public string CtaClassificacaoAnterior { get; set; }
        public string Classificacao { get; set; }
        public int GrgHandle { get; set; }
        public string GrgDescricao { get; set; }
        public string GgrReduzido { get; set; }
        public string Tipo { get; set; }
    }
}
