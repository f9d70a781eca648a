/*
 * Holds the state and DevExpress editor controls of a FormBase-derived form that shows one
 * quotation item in two parallel sets of numeric editors, suffixed 1 and 2, each with its own
 * subtotal, discount, unit value and totals. Decimal fields beside the controls keep totals,
 * earlier discount values and backups for each set, all starting at zero. The constructor only
 * builds the controls, so callers must construct the form before assigning its public properties
 * or touching its public buttons.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotInfoCotacao : FormBase
    {
        /// <summary>
        /// Decimal keeps money sums exact in base ten, so adding many item prices gives no binary
        /// rounding drift.
        /// </summary>
        decimal totalItensPreco1 = 0;
        decimal totalItensPreco2 = 0;
        /// <summary>
        /// These start at zero, so any comparison against them before a first assignment sees zero
        /// rather than an earlier value.
        /// </summary>
        decimal descontoPreco01_Old = 0;
        decimal descontoPreco02_Old = 0;

        /// <summary>
        /// These are public auto-properties, so code outside the form can assign them; until it
        /// does, cotacoesItens is null and tipoFornecedor is 0.
        /// </summary>
        public CotacoesItens cotacoesItens { get; set; }
        public int tipoFornecedor { get; set; }

        /// <summary>
        /// Each price set has its own pair of backup fields, and the pairs never share a field, so
        /// a value saved for set 1 cannot overwrite one saved for set 2.
        /// </summary>
        decimal bkpDescontoPreco1 = 0;
        decimal bkpDescPorcPreco1 = 0;

        decimal bkpDescontoPreco2 = 0;
        decimal bkpDesPorcPreco2 = 0;

        private PanelControl panelControlBarra;
        /// <summary>
        /// Unlike the other controls, these two buttons are public, so code outside the form can
        /// reach them directly.
        /// </summary>
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private GroupControl grpInfo;
        private LabelControl lblCidade;
        private LabelControl labelControl3;
        private LabelControl lblEndereco;
        private LabelControl labelControl2;
        private LabelControl lblFornecedor;
        private LabelControl labelControl1;
        private LabelControl lblUF;
        private LabelControl lblTelefone;
        private LabelControl labelControl4;
        private LabelControl lblContato;
        private LabelControl labelControl5;
        private GroupControl grpDados;
        private LabelControl labelControl8;
        private ComboBoxEdit lkpCondicao;
        private GroupControl grpPreco1;
        private GroupControl grpPreco2;
        private LabelControl lblItem;
        private LabelControl labelControl11;
        private ComboBoxEdit lkpCondicao2;
        private LabelControl labelControl7;
        private LabelControl labelControl12;
        private LabelControl lblUnidade;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        /// <summary>
        /// SpinEdit controls hold numeric values, which is why quantities, prices, discounts and
        /// totals use them.
        /// </summary>
        private SpinEdit edtPreco1Ini;
        private SpinEdit edtQtde;
        private LabelControl labelControl15;
        private SpinEdit edtSubTotalPreco1;
        private SpinEdit edtVlrDescPreco1;
        private LabelControl labelControl16;
        private SpinEdit edtPercDescPreco1;
        private SpinEdit edtVlrUnitPreco1;
        private LabelControl labelControl18;
        private SpinEdit edtTotalPreco1;
        private LabelControl labelControl17;
        private LabelControl lblProdDescontoPerc;
        private GroupControl grpCondicao1;
        private GroupControl grpCondicao2;
        private LabelControl labelControl6;
        private SpinEdit edtDescRatPreco1;
        private LabelControl labelControl19;
        private SpinEdit edtVlrUnitRatPreco1;
        private LabelControl labelControl9;
        private SpinEdit edtTotRatPreco1;
        private GroupControl grpTotaisCotPreco1;
        private GroupControl grpTotaisCotPreco2;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private SpinEdit edtTotalCotPreco01;
        private SpinEdit edtCotDesc01;
        private SpinEdit edtSubTotalCotacao;
        private LabelControl labelControl20;
        private LabelControl labelControl23;
        private SpinEdit edtSubTotalCotacao2;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private SpinEdit edtTotalCotPreco02;
        private SpinEdit edtCotDesc02;
        private LabelControl labelControl34;
        private SpinEdit edtVlrUnitRatPreco2;
        private LabelControl labelControl33;
        private SpinEdit edtTotRatPreco2;
        private LabelControl labelControl32;
        private SpinEdit edtDescRatPreco2;
        private LabelControl labelControl31;
        private SpinEdit edtVlrUnitPreco2;
        private LabelControl labelControl30;
        private SpinEdit edtTotalPreco2;
        private LabelControl labelControl29;
        private SpinEdit edtPercDescPreco2;
        private SpinEdit edtVlrDescPreco2;
        private LabelControl labelControl28;
        private SpinEdit edtSubTotalPreco2;
        private LabelControl labelControl27;
        private SpinEdit edtQtde2;
        private LabelControl labelControl26;
        private SpinEdit edtPreco2Ini;
        private LabelControl labelControl10;
        private GroupControl groupControl1;
        private LabelControl labelControl35;
        /// <summary>
        /// Unlike the SpinEdit fields, this one is a TextEdit, so its value is free text rather
        /// than a number.
        /// </summary>
        private TextEdit edtPrazoEntrega;

        /// <summary>
        /// In the Windows Forms designer pattern, this container holds the form's non-visual
        /// components and starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormRotInfoCotacao()
        {
            // Every control field is null until this call creates it, so no control may be used
            // before construction finishes.
            InitializeComponent();
        }
    }
}
