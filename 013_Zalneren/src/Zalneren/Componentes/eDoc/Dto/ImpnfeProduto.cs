/*
 * One line item of an import, linked to its header through Impnfe. It holds commercial and taxable
 * quantities and prices, codes, ImpnfeModelo* values, lot data and a Processar flag. Amounts are
 * decimals defaulting to 0. Nothing here computes VProd from QCom and VUnCom or rolls items up
 * into the header totals.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class ImpnfeProduto
    {
        public int Handle { get; set; }

        [IgnorarCopia]
        public Impnfe Impnfe { get; set; }

        public string CProd { get; set; }

        public string XProd { get; set; }

        public int Cfop { get; set; }

        public string UCom { get; set; }

        public decimal QCom { get; set; }

        public decimal VUnCom { get; set; }

        public decimal VProd { get; set; }

        public string UTrib { get; set; }

        public decimal QTrib { get; set; }

        public decimal VUnTrib { get; set; }

        /// <summary>
        /// Shares its name and int type with ImpnfeImposto.NItem; the two classes have no other
        /// common key.
        /// </summary>
        public int NItem { get; set; }

        public string Cean { get; set; }

        public string CeanTrib { get; set; }

        public string Ncm { get; set; }

        public int CfopOriginal { get; set; }

        public int HandleDestino { get; set; }

        public int InoHandle { get; set; }

        public decimal VDesc { get; set; }

        public decimal VFrete { get; set; }

        public short IndTot { get; set; }

        public short ImpnfeModeloIcms { get; set; }

        public short ImpnfeModeloPis { get; set; }

        public short ImpnfeModeloCofins { get; set; }

        public short ImpnfeModeloIcmsSubst { get; set; }

        public short ImpnfeModeloIpi { get; set; }

        public int ImpnfeModelo { get; set; }

        public string IUsu { get; set; }

        public DateTime? IData { get; set; }

        public DateTime? IHora { get; set; }

        public string AUsu { get; set; }

        public DateTime? AData { get; set; }

        public DateTime? AHora { get; set; }

        public decimal Fator { get; set; }

        public short PossuiKit { get; set; }

        public string ImpnfeModeloCstIcms { get; set; }

        public string ImpnfeModeloCstPis { get; set; }

        public string ImpnfeModeloCstIpi { get; set; }

        public string ImpnfeModeloCstCofins { get; set; }

        public decimal VOutro { get; set; }

        public string ImpnfeModeloOrigIcms { get; set; }

        public decimal VSeg { get; set; }

        public string TipoFator { get; set; }

        public string Cest { get; set; }

        public decimal VTotTrib { get; set; }

        /// <summary>
        /// Unlike HandleDestino and InoHandle, this is nullable, so null stays distinct from a
        /// handle of 0.
        /// </summary>
        public int? HandleItem { get; set; }

        public string XPed_I60 { get; set; }

        public string nLote_I81 { get; set; }

        /// <summary>
        /// qLote_I82 is a non-nullable decimal while dFab_I83 and dVal_I84 are nullable dates, so
        /// an item without lot data shows a quantity of 0 and null dates.
        /// </summary>
        public decimal qLote_I82 { get; set; }

        public DateTime? dFab_I83 { get; set; }

        public DateTime? dVal_I84 { get; set; }

        /// <summary>
        /// Defaults to false, so a new item stays unmarked until a caller sets it.
        /// </summary>
        public bool Processar { get; set; }
    }
}
