/*
 * Per-item tax record of an import, grouping Icms, Pis, Cofins, Ipi and Partilha amounts and rates
 * as decimals, next to string CST codes. The row is tied to its header by the Impnfe reference. It
 * is tied to an item only through NItem, which matches ImpnfeProduto.NItem by name and type;
 * nothing here enforces that match.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class ImpnfeImposto
    {
        public int Handle { get; set; }

        /// <summary>
        /// Not assigned by this class; null until the caller sets the owning header.
        /// </summary>
        [IgnorarCopia]
        public Impnfe Impnfe { get; set; }

        public int NItem { get; set; }

        public string IcmsCst { get; set; }

        public int IcmsModbc { get; set; }

        public int IcmsOrig { get; set; }

        public decimal IcmsPicms { get; set; }

        public decimal IcmsVbc { get; set; }

        public decimal IcmsVicms { get; set; }

        public decimal IcmsVbcst { get; set; }

        public decimal IcmsPicmsst { get; set; }

        public decimal IcmsVicmsst { get; set; }

        public decimal IcmsPRedbc { get; set; }

        public string PisCst { get; set; }

        public decimal PisPpis { get; set; }

        public decimal PisVbc { get; set; }

        public decimal PisVpis { get; set; }

        public string CofinsCst { get; set; }

        public decimal CofinsPcofins { get; set; }

        public decimal CofinsVbc { get; set; }

        public decimal CofinsVcofins { get; set; }

        public string IpiCst { get; set; }

        public decimal IpiPipi { get; set; }

        public decimal IpiVbc { get; set; }

        public decimal IpiVipi { get; set; }

        public string IUsu { get; set; }

        public DateTime? IData { get; set; }

        public DateTime? IHora { get; set; }

        public string AUsu { get; set; }

        public DateTime? AData { get; set; }

        public DateTime? AHora { get; set; }

        public decimal IcmsPmvast { get; set; }

        public decimal IcmsPCredsn { get; set; }

        public decimal IcmsVCredicmssn { get; set; }

        public decimal PartilhaVbcufDest { get; set; }

        public decimal PartilhaPfcpufDest { get; set; }

        public decimal PartilhaPicmsufDest { get; set; }

        public decimal PartilhaPicmsInter { get; set; }

        public decimal PartilhaPicmsInterPart { get; set; }

        public decimal PartilhaVfcpufDest { get; set; }

        public decimal PartilhaVicmsufDest { get; set; }

        public decimal PartilhaVicmsufRemet { get; set; }

        /// <summary>
        /// This is the only nullable amount in the class, so it can stay null where every other
        /// decimal defaults to 0.
        /// </summary>
        public decimal? vFCPST_N23d { get; set; }

        public string cBenef_i05f { get; set; }

        /// <summary>
        /// The lowercase v makes PartilhavBCFCPUFDest a different property from PartilhaVbcufDest
        /// above, so each must be set on its own.
        /// </summary>
        public decimal PartilhavBCFCPUFDest { get; set; }
    }
}
