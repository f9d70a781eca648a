/*
 * Declares the controls of the document filter form: account type, branch and document type lists,
 * person, load range, emission and due date ranges, and document and invoice number ranges. The
 * designer partial creates and lays them out, and the main partial reads and validates them.
 */
namespace Zalneren.Forms.Forms.Util
{
    partial class FormFiltroRotFinSubstituirDoctos : FormUtilFiltro
    {
        private DevExpress.XtraEditors.LabelControl lblTiposDoctos;
        private DevExpress.XtraEditors.ButtonEdit edtTiposDoctos;
        private DevExpress.XtraEditors.GroupControl gpbFiltro;
        private DevExpress.XtraEditors.LabelControl lblPessoas;
        private DevExpress.XtraEditors.ButtonEdit edtFiliais;
        private DevExpress.XtraEditors.LabelControl lblFiliais;
        private DevExpress.XtraEditors.GroupControl grpPeriodoVencto;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoFim;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoIni;
        /// <summary>
        /// Public, like the other date editors and the person and load combos, so code outside the
        /// form can read or preset the filter values. Null is allowed and means no bound.
        /// </summary>
        public global::DevExpress.XtraEditors.DateEdit edtDtVenctoIni;
        public global::DevExpress.XtraEditors.DateEdit edtDtVenctoFim;
        private DevExpress.XtraEditors.GroupControl grpPeriodoEmissao;
        private DevExpress.XtraEditors.LabelControl lblDtEmissaoFim;
        private DevExpress.XtraEditors.LabelControl lblDtEmissaoIni;
        public global::DevExpress.XtraEditors.DateEdit edtDtEmissaoIni;
        public global::DevExpress.XtraEditors.DateEdit edtDtEmissaoFim;
        private DevExpress.XtraEditors.GroupControl grpNumeroDocto;
        private DevExpress.XtraEditors.TextEdit edtNrDoctoFim;
        private DevExpress.XtraEditors.TextEdit edtNrDoctoIni;
        private DevExpress.XtraEditors.LabelControl lblNrDoctoIni;
        private DevExpress.XtraEditors.LabelControl lblNrDoctoFim;
        private DevExpress.XtraEditors.GroupControl grpNumeroNota;
        /// <summary>
        /// Both invoice number editors are capped at 9 characters and padded with leading zeros
        /// when focus leaves them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtNrNotaFim;
        private DevExpress.XtraEditors.TextEdit edtNrNotaIni;
        private DevExpress.XtraEditors.LabelControl lblNrNotaIni;
        private DevExpress.XtraEditors.LabelControl lblNrNotaFim;
        private DevExpress.XtraEditors.LabelControl lblConta;
        /// <summary>
        /// Holds the Receber or Pagar value. The constructor ties it to the not-empty validation
        /// rule.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgConta;
        public global::DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        public global::DevExpress.XtraEditors.ComboBoxEdit lkpCargaFim;
        public global::DevExpress.XtraEditors.ComboBoxEdit lkpCargaIni;
        private global::DevExpress.XtraEditors.LabelControl lblCarga;
    }
}
