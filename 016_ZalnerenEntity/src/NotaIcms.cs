/*
 * Holds one tax-summary line of a Notas object, numbered by Seq. It carries a text operation code,
 * a Ttributacao link, the ICMS code, rates, base, value and text, the deferred, exempt, other,
 * substitution and product-total amounts, the IPI, PIS and COFINS values with their Suframa
 * counterparts, a substitution registration and the "Nd" substitution figures. Every amount is
 * stored as given and none is computed from another.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um entity module para a tabela NOTA_ICMS.
	/// </summary>
	[Serializable]
	public class NotaIcms
	{
        private int _handle;
        private Notas _nta_handle;
        /// <summary>
        /// Seq is a plain int. Nothing here keeps it unique or contiguous across the lines of one
        /// note.
        /// </summary>
        private int _seq;
        /// <summary>
        /// The operation code is kept as a string, so leading zeros and any punctuation survive
        /// exactly as set.
        /// </summary>
        private string _tcfop;
        private Ttributacao _ttri_handle;
        /// <summary>
        /// The tax code is a short, while the amounts around it are decimals.
        /// </summary>
        private short _icms_tri_codigo;
        /// <summary>
        /// These are two separate rates. Storing one does not update the other, IcmsTriBase or
        /// IcmsTriValor. For example, a base of 200 and a rate of 18 leave IcmsTriValor at whatever
        /// was last assigned.
        /// </summary>
        private decimal _icms_tri_aliq;
        private decimal _icms_tri_aliq_normal;
        private decimal _icms_tri_base;
        private decimal _icms_tri_valor;
        /// <summary>
        /// This text and PisCofinsTriTexto are free strings that start as null.
        /// </summary>
        private string _icms_tri_texto;
        /// <summary>
        /// The six Nvl amounts start at zero. The class does not total them, so NvlTotalProdutos is
        /// stored independently of the others.
        /// </summary>
        private decimal _nvl_icmsdiferido;
        private decimal _nvl_icmsisento;
        private decimal _nvl_icmsoutro;
        private decimal _nvl_subst;
        private decimal _nvl_substbase;
        private decimal _nvl_totalprodutos;
        /// <summary>
        /// These three values are independent of the ICMS fields and of the Suframa amounts below.
        /// </summary>
        private decimal _ipi_valor;
        private decimal _pis_valor;
        private decimal _cofins_valor;
        /// <summary>
        /// The three Suframa amounts are separate decimals that are not subtracted from or linked
        /// to the matching values above.
        /// </summary>
        private decimal _icms_suframa;
        private decimal _pis_suframa;
        private decimal _cofins_suframa;
        /// <summary>
        /// The registration is held as a string, so its formatting is kept exactly as set.
        /// </summary>
        private string _inscricao_subst;
        private string _piscofins_tri_texto;
        /// <summary>
        /// The four Nd fields form their own set of base, rate, value and percentage. Like the
        /// rest, they are plain storage with no calculation between them.
        /// </summary>
        private decimal _icms_subst_base_nd;
        private decimal _icms_subst_aliq_nd;
        private decimal _icms_subst_valor_nd;
        private decimal _icms_subst_perc_mva_nd;

        

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual Notas NtaHandle
        {
            get { return _nta_handle; }
            set { _nta_handle = value; }
        }

        public virtual int Seq
        {
            get { return _seq; }
            set { _seq = value; }
        }

        public virtual string Tcfop
        {
            get { return _tcfop; }
            set { _tcfop = value; }
        }

        public virtual Ttributacao TtriHandle
        {
            get { return _ttri_handle; }
            set { _ttri_handle = value; }
        }

        public virtual short IcmsTriCodigo
        {
            get { return _icms_tri_codigo; }
            set { _icms_tri_codigo = value; }
        }

        public virtual decimal IcmsTriAliq
        {
            get { return _icms_tri_aliq; }
            set { _icms_tri_aliq = value; }
        }

        public virtual decimal IcmsTriAliqNormal
        {
            get { return _icms_tri_aliq_normal; }
            set { _icms_tri_aliq_normal = value; }
        }

        public virtual decimal IcmsTriBase
        {
            get { return _icms_tri_base; }
            set { _icms_tri_base = value; }
        }

        public virtual decimal IcmsTriValor
        {
            get { return _icms_tri_valor; }
            set { _icms_tri_valor = value; }
        }

        public virtual string IcmsTriTexto
        {
            get { return _icms_tri_texto; }
            set { _icms_tri_texto = value; }
        }

        public virtual decimal NvlIcmsDiferido
        {
            get { return _nvl_icmsdiferido; }
            set { _nvl_icmsdiferido = value; }
        }

        public virtual decimal NvlIcmsIsento
        {
            get { return _nvl_icmsisento; }
            set { _nvl_icmsisento = value; }
        }

        public virtual decimal NvlIcmsOutro
        {
            get { return _nvl_icmsoutro; }
            set { _nvl_icmsoutro = value; }
        }

        public virtual decimal NvlSubst
        {
            get { return _nvl_subst; }
            set { _nvl_subst = value; }
        }

        public virtual decimal NvlSubstBase
        {
            get { return _nvl_substbase; }
            set { _nvl_substbase = value; }
        }

        public virtual decimal NvlTotalProdutos
        {
            get { return _nvl_totalprodutos; }
            set { _nvl_totalprodutos = value; }
        }

        public virtual decimal IpiValor
        {
            get { return _ipi_valor; }
            set { _ipi_valor = value; }
        }

        public virtual decimal PisValor
        {
            get { return _pis_valor; }
            set { _pis_valor = value; }
        }

        public virtual decimal CofinsValor
        {
            get { return _cofins_valor; }
            set { _cofins_valor = value; }
        }

        public virtual decimal IcmsSuframa
        {
            get { return _icms_suframa; }
            set { _icms_suframa = value; }
        }

        public virtual decimal PisSuframa
        {
            get { return _pis_suframa; }
            set { _pis_suframa = value; }
        }

        public virtual decimal CofinsSuframa
        {
            get { return _cofins_suframa; }
            set { _cofins_suframa = value; }
        }

        public virtual string InscricaoSubst
        {
            get { return _inscricao_subst; }
            set { _inscricao_subst = value; }
        }

        public virtual string PisCofinsTriTexto
        {
            get { return _piscofins_tri_texto; }
            set { _piscofins_tri_texto = value; }
        }

        public virtual decimal IcmsSubstBaseNd
        {
            get { return _icms_subst_base_nd; }
            set { _icms_subst_base_nd = value; }
        }

        public virtual decimal IcmsSubstAliqNd
        {
            get { return _icms_subst_aliq_nd; }
            set { _icms_subst_aliq_nd = value; }
        }

        public virtual decimal IcmsSubstValorNd
        {
            get { return _icms_subst_valor_nd; }
            set { _icms_subst_valor_nd = value; }
        }

        public virtual decimal IcmsSubstPercMvaNd
        {
            get { return _icms_subst_perc_mva_nd; }
            set { _icms_subst_perc_mva_nd = value; }
        }

        /// <summary>
        /// Acao is an auto-property that starts as null and is not read by anything in this class.
        /// </summary>
        public virtual string Acao { get; set; }

		
		
		public NotaIcms()
		{
		}
	}
}
