/*
 * Holds one configuration record made entirely of int values: a Handle and forty settings. The
 * settings identify other records by number rather than by object reference. Many are named for an
 * E- or S-prefixed item and come in pairs ending in CtaFin and Cta; a few name Cli, For, Tpdoc,
 * LgPcta and Mtb entries. Every property only reads or writes its own int and never looks up the
 * record the number identifies.
 */
using System;

namespace Zalneren.Entity {
    /// <summary>
    /// Every field is an int, so serializing an instance involves no other types and cannot fail on
    /// a non-serializable reference.
    /// </summary>
    [Serializable]
    public class ConfigCtb {
        /// <summary>
        /// Because every field is an int, a new instance has all settings at 0. There is no way to
        /// mark a setting as unset except by a chosen number, and the class itself gives 0 no
        /// meaning.
        /// </summary>
        private int _handle;
        /// <summary>
        /// Entry-side, E-prefixed settings come as one CtaFin and Cta pair per item, here for icms,
        /// ipi, frete and frete icms. Each pair holds two independent numbers, so setting one
        /// leaves the other at its previous value.
        /// </summary>
        private int _e_icms_cta_fin;
        private int _e_icms_cta;
        private int _e_ipi_cta_fin;
        private int _e_ipi_cta;
        private int _e_frete_cta_fin;
        private int _e_frete_cta;
        private int _e_frete_icms_cta_fin;
        private int _e_frete_icms_cta;
        /// <summary>
        /// On the S-prefixed side, a single Cta value such as SIcmsCta stands next to a separate
        /// Arec pair such as SIcmsArecCtaFin and SIcmsArecCta. The same three-field shape repeats
        /// for ipi, pis and cofins, and for frete icms with Cat in place of Cta in the Arec names.
        /// </summary>
        private int _s_icms_cta;
        private int _s_icms_arec_cta_fin;
        private int _s_icms_arec_cta;
        private int _s_ipi_cta;
        private int _s_ipi_arec_cta_fin;
        private int _s_ipi_arec_cta;
        private int _s_frete_icms_cta;
        /// <summary>
        /// This Arec pair is spelled with Cat, and the properties SFreteIcmsArecCatFin and
        /// SFreteIcmsArecCat keep that spelling. Code or mappings that look these up by name must
        /// use it too.
        /// </summary>
        private int _s_frete_icms_arec_cat_fin;
        private int _s_frete_icms_arec_cat;
        /// <summary>
        /// SSubst and SFrete have only the CtaFin and Cta pair, with no single Cta field and no
        /// Arec variant beside them.
        /// </summary>
        private int _s_subst_cta_fin;
        private int _s_subst_cta;
        private int _s_frete_cta_fin;
        private int _s_frete_cta;
        /// <summary>
        /// CtaHandleCli and CtaHandleFor hold plain record numbers. The class keeps no object for
        /// what they identify, so checking that the number exists is left to callers.
        /// </summary>
        private int _cta_handle_cli;
        private int _cta_handle_for;
        /// <summary>
        /// The Pre and Crev suffixes each group three ints: a TpdocHandle, an LgPctaFin and an
        /// LgPctaCtb value. That makes six numbers in all, which the class never checks against one
        /// another.
        /// </summary>
        private int _tpdoc_handle_pre;
        private int _tpdoc_handle_crev;
        private int _lg_pcta_fin_pre;
        private int _lg_pcta_ctb_pre;
        private int _lg_pcta_fin_crev;
        private int _lg_pcta_ctb_crev;
        /// <summary>
        /// A lone int with no partner field; like the rest of the settings, it defaults to 0.
        /// </summary>
        private int _mtb_handle;
        /// <summary>
        /// The pis and cofins settings repeat the earlier shape: E-prefixed CtaFin and Cta pairs
        /// come first, then S-prefixed single Cta values, each followed by an Arec CtaFin and Cta
        /// pair.
        /// </summary>
        private int _e_pis_cta_fin;
        private int _e_pis_cta;
        private int _e_cofins_cta_fin;
        private int _e_cofins_cta;
        /// <summary>
        /// SPisCta and SCofinsCta are separate from their Arec pairs, so a caller filling all three
        /// values for an item must set each one.
        /// </summary>
        private int _s_pis_cta;
        private int _s_pis_arec_cta_fin;
        private int _s_pis_arec_cta;
        private int _s_cofins_cta;
        private int _s_cofins_arec_cta_fin;
        private int _s_cofins_arec_cta;

        /// <summary>
        /// Each property below maps one to one onto the field with the matching name. Adding a
        /// setting therefore means adding both a field and a property in this same pattern, with no
        /// other code in the class to update.
        /// </summary>
        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual int EIcmsCtaFin {
            get { return this._e_icms_cta_fin; }
            set { this._e_icms_cta_fin = value; }
        }
        public virtual int EIcmsCta {
            get { return this._e_icms_cta; }
            set { this._e_icms_cta = value; }
        }
        public virtual int EIpiCtaFin {
            get { return this._e_ipi_cta_fin; }
            set { this._e_ipi_cta_fin = value; }
        }
        public virtual int EIpiCta {
            get { return this._e_ipi_cta; }
            set { this._e_ipi_cta = value; }
        }
        public virtual int EFreteCtaFin {
            get { return this._e_frete_cta_fin; }
            set { this._e_frete_cta_fin = value; }
        }
        public virtual int EFreteCta {
            get { return this._e_frete_cta; }
            set { this._e_frete_cta = value; }
        }
        public virtual int EFreteIcmsCtaFin {
            get { return this._e_frete_icms_cta_fin; }
            set { this._e_frete_icms_cta_fin = value; }
        }
        public virtual int EFreteIcmsCta {
            get { return this._e_frete_icms_cta; }
            set { this._e_frete_icms_cta = value; }
        }
        public virtual int SIcmsCta {
            get { return this._s_icms_cta; }
            set { this._s_icms_cta = value; }
        }
        public virtual int SIcmsArecCtaFin {
            get { return this._s_icms_arec_cta_fin; }
            set { this._s_icms_arec_cta_fin = value; }
        }
        public virtual int SIcmsArecCta {
            get { return this._s_icms_arec_cta; }
            set { this._s_icms_arec_cta = value; }
        }
        public virtual int SIpiCta {
            get { return this._s_ipi_cta; }
            set { this._s_ipi_cta = value; }
        }
        public virtual int SIpiArecCtaFin {
            get { return this._s_ipi_arec_cta_fin; }
            set { this._s_ipi_arec_cta_fin = value; }
        }
        public virtual int SIpiArecCta {
            get { return this._s_ipi_arec_cta; }
            set { this._s_ipi_arec_cta = value; }
        }
        public virtual int SFreteIcmsCta {
            get { return this._s_frete_icms_cta; }
            set { this._s_frete_icms_cta = value; }
        }
        public virtual int SFreteIcmsArecCatFin {
            get { return this._s_frete_icms_arec_cat_fin; }
            set { this._s_frete_icms_arec_cat_fin = value; }
        }
        public virtual int SFreteIcmsArecCat {
            get { return this._s_frete_icms_arec_cat; }
            set { this._s_frete_icms_arec_cat = value; }
        }
        public virtual int SSubstCtaFin {
            get { return this._s_subst_cta_fin; }
            set { this._s_subst_cta_fin = value; }
        }
        public virtual int SSubstCta {
            get { return this._s_subst_cta; }
            set { this._s_subst_cta = value; }
        }
        public virtual int SFreteCtaFin {
            get { return this._s_frete_cta_fin; }
            set { this._s_frete_cta_fin = value; }
        }
        public virtual int SFreteCta {
            get { return this._s_frete_cta; }
            set { this._s_frete_cta = value; }
        }
        public virtual int CtaHandleCli {
            get { return this._cta_handle_cli; }
            set { this._cta_handle_cli = value; }
        }
        public virtual int CtaHandleFor {
            get { return this._cta_handle_for; }
            set { this._cta_handle_for = value; }
        }
        public virtual int TpdocHandlePre {
            get { return this._tpdoc_handle_pre; }
            set { this._tpdoc_handle_pre = value; }
        }
        public virtual int TpdocHandleCrev {
            get { return this._tpdoc_handle_crev; }
            set { this._tpdoc_handle_crev = value; }
        }
        public virtual int LgPctaFinPre {
            get { return this._lg_pcta_fin_pre; }
            set { this._lg_pcta_fin_pre = value; }
        }
        public virtual int LgPctaCtbPre {
            get { return this._lg_pcta_ctb_pre; }
            set { this._lg_pcta_ctb_pre = value; }
        }
        public virtual int LgPctaFinCrev {
            get { return this._lg_pcta_fin_crev; }
            set { this._lg_pcta_fin_crev = value; }
        }
        public virtual int LgPctaCtbCrev {
            get { return this._lg_pcta_ctb_crev; }
            set { this._lg_pcta_ctb_crev = value; }
        }
        public virtual int MtbHandle {
            get { return this._mtb_handle; }
            set { this._mtb_handle = value; }
        }
        public virtual int EPisCtaFin {
            get { return this._e_pis_cta_fin; }
            set { this._e_pis_cta_fin = value; }
        }
        public virtual int EPisCta {
            get { return this._e_pis_cta; }
            set { this._e_pis_cta = value; }
        }
        public virtual int ECofinsCtaFin {
            get { return this._e_cofins_cta_fin; }
            set { this._e_cofins_cta_fin = value; }
        }
        public virtual int ECofinsCta {
            get { return this._e_cofins_cta; }
            set { this._e_cofins_cta = value; }
        }
        public virtual int SPisCta {
            get { return this._s_pis_cta; }
            set { this._s_pis_cta = value; }
        }
        public virtual int SPisArecCtaFin {
            get { return this._s_pis_arec_cta_fin; }
            set { this._s_pis_arec_cta_fin = value; }
        }
        public virtual int SPisArecCta {
            get { return this._s_pis_arec_cta; }
            set { this._s_pis_arec_cta = value; }
        }
        public virtual int SCofinsCta {
            get { return this._s_cofins_cta; }
            set { this._s_cofins_cta = value; }
        }
        public virtual int SCofinsArecCtaFin {
            get { return this._s_cofins_arec_cta_fin; }
            set { this._s_cofins_arec_cta_fin = value; }
        }
        public virtual int SCofinsArecCta {
            get { return this._s_cofins_arec_cta; }
            set { this._s_cofins_arec_cta = value; }
        }
    }
}
