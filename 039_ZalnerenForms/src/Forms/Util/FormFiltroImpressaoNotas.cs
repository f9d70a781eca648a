/*
 * A filter dialog, built on FormUtilFiltro, collects criteria for a listing of notes: branch, note
 * type, person, seller, lot, service order, note number and total ranges, issue and cancellation
 * dates, and items narrowed by three group levels. The editors' Text properties are the only
 * shared state; each button handler opens a selection or search dialog, seeds it from the current
 * text and writes the result back into the same editor. The three group editors must hold "handle
 * | name" text, because the item selector parses that format to narrow its list. The base class
 * calls ValidarInformacoesFiltro before a filter is applied.
 */
namespace Zalneren.Forms.Forms.Util
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Nucleo.Forms.Util;
    using Zalneren.BLL;
    using Zalneren.Entity;
    using Zalneren.Forms.Util;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormFiltroImpressaoNotas : FormUtilFiltro
    {
        /// <summary>
        /// The date editors and the combo editors are public, so code outside this form can read
        /// the chosen criteria directly; the other editors are reachable only through this class.
        /// </summary>
        public DateEdit edtDataInicial;
        public DateEdit edtDataFinal;
        public DateEdit edtDataInicialCanc;
        public DateEdit edtDataFinalCanc;
        private IContainer components = null;
        private LabelControl lblItem;
        private ButtonEdit edtItem;
        private GroupControl grpData;
        private LabelControl lblDataFinal;
        private LabelControl lblDataInicial;
        private GroupControl grpCancelada;
        private LabelControl lblDataFinalCanc;
        private LabelControl lblDataInicialCanc;
        private LabelControl lblGrupo1;
        private GroupControl grpItem;
        public ComboBoxEdit lkpGrupo1;
        public ComboBoxEdit lkpGrupo2;
        private LabelControl lblGrupo2;
        public ComboBoxEdit lkpGrupo3;
        private LabelControl lblGrupo3;
        private LookUpEdit lkpGrupos1;
        private LookUpEdit lkpGrupos3;
        private LookUpEdit lkpGrupos2;
        private GroupControl gpbTotal;
        private LabelControl lblTotalInicial;
        private SpinEdit edtTotalInicial;
        private LabelControl lblTotalFinal;
        private SpinEdit edtTotalFinal;
        private GroupControl gpbNumero;
        private LabelControl lblNumeroInicial;
        private LabelControl lblNumeroFinal;
        private GroupControl gpbFiltro;
        private LabelControl lblTipoNota;
        private ButtonEdit edtTipoNota;
        private ButtonEdit edtFilial;
        private LabelControl lblFilial;
        private SpinEdit edtOrdemServico;
        private LabelControl lblOrdemServico;
        private SpinEdit edtLote;
        private LabelControl lblLote;
        private LabelControl lblPessoa;
        public ComboBoxEdit lkpPessoa;
        private LabelControl lblPessoaNome;
        private TextEdit edtPessoaNome;
        private TextEdit edtNumeroFinal;
        private TextEdit edtNumeroInicial;
        private LabelControl lblVendedor;
        private ButtonEdit edtVendedor;

        public FormFiltroImpressaoNotas()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because the lookups must exist before their data
            // sources are bound. Each lookup shows Handle_Nome and keeps Handle as its value.
            this.lkpGrupos1.SetDataSource<Zalneren.Entity.Grupos1>(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
            this.lkpGrupos2.SetDataSource<Zalneren.Entity.Grupos2>(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
            this.lkpGrupos3.SetDataSource<Zalneren.Entity.Grupos3>(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
        }

        private void edtTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Each multi-selection handler follows the same pattern. The selector is seeded with
            // the editor's current text as the preselected values, so reopening keeps earlier
            // choices, and the text is overwritten only on OK, so Cancel leaves it untouched.
            using (FormUtilCheckSelecao selecao = new FormUtilCheckSelecao())
            {
                selecao.Tipo = typeof(Tiponota);
                selecao._lista = new TipoNotaBLL().ListTipoNotaPorMostra();
                selecao._display = "Descricao";
                selecao._value = "Handle";
                selecao._value_Selecionados = this.edtTipoNota.Text;
                selecao.ShowDialog();
                if (selecao.DialogResult == DialogResult.OK)
                {
                    this.edtTipoNota.Text = selecao._value_Selecionados;
                }
            }
        }

        private void edtFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao selecao = new FormUtilCheckSelecao())
            {
                selecao.Tipo = typeof(SigFiliais);
                selecao._lista = new EntityManagerBLL().List<SigFiliais>();
                selecao._display = "Nome";
                selecao._value = "Handle";
                selecao._value_Selecionados = this.edtFilial.Text;
                selecao.ShowDialog();
                if (selecao.DialogResult == DialogResult.OK)
                {
                    this.edtFilial.Text = selecao._value_Selecionados;
                }
            }
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // Resolution is skipped when the editor is disabled or read-only, so a value set
            // programmatically is not rewritten. Text that matches no person is cleared, leaving
            // only a resolved Codigo_Nome or an empty string.
            if (this.lkpPessoa.Enabled && !this.lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoas = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(this.lkpPessoa, "Codigo_Nome", "");
                this.lkpPessoa.Text = (pessoas != null) ? pessoas.Codigo_Nome : "";
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, bound to F5, opens the search. Focus returns to the editor
            // whether or not a person was picked.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesPessoas pessoas = new Zalneren.Forms.Forms.Pesquisa.FormPesPessoas())
                {
                    pessoas.chkInativos.Visible = false;
                    pessoas.ShowDialog();
                    // When the search form sets donotlookup, the code is not read, and the
                    // existing text is kept.
                    object valueSelectedByFieldName = pessoas.donotlookup ? null : pessoas.GetValueSelectedByFieldName("codigo");
                    if (valueSelectedByFieldName != null)
                    {
                        this.lkpPessoa.Text = valueSelectedByFieldName.ToString();
                    }
                }
                this.lkpPessoa.Focus();
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao selecao = new FormUtilCheckSelecao())
            {
                // Each non-empty group editor is expected to read "handle | name". The text before
                // the first '|' is parsed as the handle, so "12 | Tools" loads group 12. A first
                // part that is not an integer makes Convert.ToInt32 throw. Groups left empty stay
                // null and are passed to CriteriaListItens as null.
                string[] strArray;
                selecao.Tipo = typeof(ItensDTO);
                Grupos1 grupos = null;
                Grupos2 grupos2 = null;
                Grupos3 grupos3 = null;
                if (!string.IsNullOrEmpty(this.lkpGrupos1.Text))
                {
                    strArray = this.lkpGrupos1.Text.Split(new char[] { '|' });
                    grupos = new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(strArray[0].Trim()));
                }
                if (!string.IsNullOrEmpty(this.lkpGrupos2.Text))
                {
                    strArray = this.lkpGrupos2.Text.Split(new char[] { '|' });
                    grupos2 = new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(strArray[0].Trim()));
                }
                if (!string.IsNullOrEmpty(this.lkpGrupos3.Text))
                {
                    strArray = this.lkpGrupos3.Text.Split(new char[] { '|' });
                    grupos3 = new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(strArray[0].Trim()));
                }
                selecao._lista = new ItensBLL().CriteriaListItens(grupos, grupos2, grupos3);
                selecao._display = "Codigo_Descricao";
                selecao._value = "Handle";
                selecao._value_Selecionados = this.edtItem.Text;
                selecao.ShowDialog();
                if (selecao.DialogResult == DialogResult.OK)
                {
                    this.edtItem.Text = selecao._value_Selecionados;
                }
            }
        }

        private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // After the search form closes, the lookup is reloaded from the database, so
                // groups created inside the search appear in the list. The concatenated "handle |
                // nome" string is never null, so the text is cleared only when donotlookup is set.
                // The Delete button clears the value.
                var grupos = new Zalneren.Forms.Forms.Pesquisa.FormPesGrupos1();
                grupos.ShowDialog();
                lkpGrupos1.SetDataSource<Grupos1>(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
                object valueSelectedByFieldName = grupos.donotlookup ? null : (grupos.GetValueSelectedByFieldName("handle") + " | " + grupos.GetValueSelectedByFieldName("nome"));
                this.lkpGrupos1.Text = (valueSelectedByFieldName != null) ? valueSelectedByFieldName.ToString() : "";
                grupos.Dispose();
                this.lkpGrupos1.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpGrupos1.EditValue = null;
            }
        }

        private void lkpGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // Same flow as the Grupo 1 handler, applied to Grupos2 and FormPesGrupos2.
                var grupos = new Zalneren.Forms.Forms.Pesquisa.FormPesGrupos2();
                grupos.ShowDialog();
                lkpGrupos2.SetDataSource<Grupos2>(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
                object valueSelectedByFieldName = grupos.donotlookup ? null : (grupos.GetValueSelectedByFieldName("handle") + " | " + grupos.GetValueSelectedByFieldName("nome"));
                this.lkpGrupos2.Text = (valueSelectedByFieldName != null) ? valueSelectedByFieldName.ToString() : "";
                grupos.Dispose();
                this.lkpGrupos2.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpGrupos2.EditValue = null;
            }
        }

        private void lkpGrupos3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // Same flow as the Grupo 1 handler, applied to Grupos3 and FormPesGrupos3.
                var grupos = new Zalneren.Forms.Forms.Pesquisa.FormPesGrupos3();
                grupos.ShowDialog();
                lkpGrupos3.SetDataSource<Grupos3>(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
                object valueSelectedByFieldName = grupos.donotlookup ? null : (grupos.GetValueSelectedByFieldName("handle") + " | " + grupos.GetValueSelectedByFieldName("nome"));
                this.lkpGrupos3.Text = (valueSelectedByFieldName != null) ? valueSelectedByFieldName.ToString() : "";
                grupos.Dispose();
                this.lkpGrupos3.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpGrupos3.EditValue = null;
            }
        }

        private void edtVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao selecao = new FormUtilCheckSelecao())
            {
                selecao.Tipo = typeof(Vendedores);
                // Only sellers returned by ListVendedoresAtivos are offered, so the selector lists
                // active sellers only.
                selecao._lista = new VendedorBLL().ListVendedoresAtivos();
                selecao._display = "Nome";
                selecao._value = "Handle";
                selecao._value_Selecionados = this.edtVendedor.Text;
                selecao.ShowDialog();
                if (selecao.DialogResult == DialogResult.OK)
                {
                    this.edtVendedor.Text = selecao._value_Selecionados;
                }
            }
        }

        /// <summary>
        /// The four multi-selection editors share GeralUtil.ValidarCampoMultiSelecao as their
        /// keystroke check, so changing that helper affects all of them.
        /// </summary>
        private void edtFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtTipoNota_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtVendedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Non-empty note numbers are left-padded with zeros to nine characters, so "123" becomes
        /// "000000123". MaxLength is 9, so PadLeft never needs to shorten the text. An empty field
        /// stays empty.
        /// </summary>
        private void edtNumeroInicial_Properties_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtNumeroInicial.Text))
                this.edtNumeroInicial.Text = this.edtNumeroInicial.Text.PadLeft(9, '0');
        }

        private void edtNumeroFinal_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtNumeroFinal.Text))
                this.edtNumeroFinal.Text = this.edtNumeroFinal.Text.PadLeft(9, '0');
        }

        protected override bool ValidarInformacoesFiltro()
        {
            // The check fails only when both dates are filled and the initial date is later than
            // the final one. For example, 10/05 to 01/05 is rejected, while an empty final date or
            // equal dates pass. On failure, a message is shown, focus moves to the initial date,
            // and false is returned.
            if (!string.IsNullOrEmpty(this.edtDataInicial.Text) && (!(string.IsNullOrEmpty(this.edtDataFinal.Text)
                || !(this.edtDataInicial.DateTime > this.edtDataFinal.DateTime))))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.DataInicialMaiorDataFinal);
                this.edtDataInicial.Focus();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call and only if it
            // exists. The base class then disposes its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control and its Properties object is wrapped in BeginInit/SuspendLayout before
        /// configuration and EndInit/ResumeLayout after, so property changes take effect together.
        /// All event handlers are also wired here, so renaming a handler requires updating its
        /// subscription in this method. The three group lookups and the person combo each get Plus
        /// (F5) buttons, and the group lookups also get Delete buttons. The date editors accept
        /// null. The total spinners use two-decimal masks, and the lot and service-order spinners
        /// are integer-only. The group boxes are added to the form and then brought to the front
        /// with SetChildIndex(…, 0), which puts the button bar at the back.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtDataInicial = new DateEdit();
            this.edtDataFinal = new DateEdit();
            this.edtDataInicialCanc = new DateEdit();
            this.edtDataFinalCanc = new DateEdit();
            this.lblItem = new LabelControl();
            this.edtItem = new ButtonEdit();
            this.grpData = new GroupControl();
            this.lblDataFinal = new LabelControl();
            this.lblDataInicial = new LabelControl();
            this.grpCancelada = new GroupControl();
            this.lblDataFinalCanc = new LabelControl();
            this.lblDataInicialCanc = new LabelControl();
            this.lblGrupo1 = new LabelControl();
            this.grpItem = new GroupControl();
            this.lkpGrupos3 = new LookUpEdit();
            this.lkpGrupos2 = new LookUpEdit();
            this.lkpGrupos1 = new LookUpEdit();
            this.lblGrupo3 = new LabelControl();
            this.lblGrupo2 = new LabelControl();
            this.gpbTotal = new GroupControl();
            this.edtTotalFinal = new SpinEdit();
            this.lblTotalInicial = new LabelControl();
            this.edtTotalInicial = new SpinEdit();
            this.lblTotalFinal = new LabelControl();
            this.gpbNumero = new GroupControl();
            this.edtNumeroFinal = new TextEdit();
            this.edtNumeroInicial = new TextEdit();
            this.lblNumeroInicial = new LabelControl();
            this.lblNumeroFinal = new LabelControl();
            this.gpbFiltro = new GroupControl();
            this.lblVendedor = new LabelControl();
            this.edtVendedor = new ButtonEdit();
            this.edtPessoaNome = new TextEdit();
            this.lblPessoaNome = new LabelControl();
            this.edtOrdemServico = new SpinEdit();
            this.lblOrdemServico = new LabelControl();
            this.edtLote = new SpinEdit();
            this.lblLote = new LabelControl();
            this.lblPessoa = new LabelControl();
            this.lkpPessoa = new ComboBoxEdit();
            this.lblTipoNota = new LabelControl();
            this.edtTipoNota = new ButtonEdit();
            this.edtFilial = new ButtonEdit();
            this.lblFilial = new LabelControl();
            ((ISupportInitialize)this.panelControlBarra).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((ISupportInitialize)this.dxValidationProvider).BeginInit();
            ((ISupportInitialize)this.styleController).BeginInit();
            ((ISupportInitialize)this.edtDataInicial.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.edtDataInicial.Properties).BeginInit();
            ((ISupportInitialize)this.edtDataFinal.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.edtDataFinal.Properties).BeginInit();
            ((ISupportInitialize)this.edtDataInicialCanc.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.edtDataInicialCanc.Properties).BeginInit();
            ((ISupportInitialize)this.edtDataFinalCanc.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.edtDataFinalCanc.Properties).BeginInit();
            ((ISupportInitialize)this.edtItem.Properties).BeginInit();
            ((ISupportInitialize)this.grpData).BeginInit();
            this.grpData.SuspendLayout();
            ((ISupportInitialize)this.grpCancelada).BeginInit();
            this.grpCancelada.SuspendLayout();
            ((ISupportInitialize)this.grpItem).BeginInit();
            this.grpItem.SuspendLayout();
            ((ISupportInitialize)this.lkpGrupos3.Properties).BeginInit();
            ((ISupportInitialize)this.lkpGrupos2.Properties).BeginInit();
            ((ISupportInitialize)this.lkpGrupos1.Properties).BeginInit();
            ((ISupportInitialize)this.gpbTotal).BeginInit();
            this.gpbTotal.SuspendLayout();
            ((ISupportInitialize)this.edtTotalFinal.Properties).BeginInit();
            ((ISupportInitialize)this.edtTotalInicial.Properties).BeginInit();
            ((ISupportInitialize)this.gpbNumero).BeginInit();
            this.gpbNumero.SuspendLayout();
            ((ISupportInitialize)this.edtNumeroFinal.Properties).BeginInit();
            ((ISupportInitialize)this.edtNumeroInicial.Properties).BeginInit();
            ((ISupportInitialize)this.gpbFiltro).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((ISupportInitialize)this.edtVendedor.Properties).BeginInit();
            ((ISupportInitialize)this.edtPessoaNome.Properties).BeginInit();
            ((ISupportInitialize)this.edtOrdemServico.Properties).BeginInit();
            ((ISupportInitialize)this.edtLote.Properties).BeginInit();
            ((ISupportInitialize)this.lkpPessoa.Properties).BeginInit();
            ((ISupportInitialize)this.edtTipoNota.Properties).BeginInit();
            ((ISupportInitialize)this.edtFilial.Properties).BeginInit();
            base.SuspendLayout();
            this.panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new Point(0, 0x1b0);
            this.panelControlBarra.Size = new Size(0x243, 0x24);
            this.btnAplicaFiltro.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new Point(0x19e, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            this.btnRemoverFiltro.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.TabIndex = 2;
            this.btnFechar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new Point(0x1ee, 5);
            this.btnFechar.TabIndex = 1;
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new Point(70, 0x1c);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtDataInicial.Size = new Size(80, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new Point(0xbc, 0x1c);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtDataFinal.Size = new Size(80, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            this.edtDataInicialCanc.CausesValidation = false;
            this.edtDataInicialCanc.EditValue = null;
            this.edtDataInicialCanc.Location = new Point(0x2e, 0x1c);
            this.edtDataInicialCanc.Name = "edtDataInicialCanc";
            this.edtDataInicialCanc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicialCanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtDataInicialCanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicialCanc.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtDataInicialCanc.Size = new Size(0x55, 20);
            this.edtDataInicialCanc.StyleController = this.styleController;
            this.edtDataInicialCanc.TabIndex = 1;
            this.edtDataInicialCanc.ToolTip = "Data Cancelamento Inicial";
            this.edtDataFinalCanc.CausesValidation = false;
            this.edtDataFinalCanc.EditValue = null;
            this.edtDataFinalCanc.Location = new Point(0xaf, 0x1c);
            this.edtDataFinalCanc.Name = "edtDataFinalCanc";
            this.edtDataFinalCanc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinalCanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtDataFinalCanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinalCanc.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtDataFinalCanc.Size = new Size(0x55, 20);
            this.edtDataFinalCanc.StyleController = this.styleController;
            this.edtDataFinalCanc.TabIndex = 3;
            this.edtDataFinalCanc.ToolTip = "Data Cancelamento Final";
            this.lblItem.Location = new Point(8, 0x6d);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new Size(0x1d, 13);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "Item :";
            this.edtItem.Location = new Point(70, 0x69);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.edtItem.Size = new Size(0x1da, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 7;
            this.edtItem.ToolTip = "Lista de Itens";
            this.edtItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.edtItem.KeyPress += new KeyPressEventHandler(this.edtItem_KeyPress);
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new Point(12, 0xde);
            this.grpData.Name = "grpData";
            this.grpData.Size = new Size(0x113, 0x37);
            this.grpData.TabIndex = 4;
            this.grpData.Text = "Data";
            this.lblDataFinal.Location = new Point(0x9c, 0x20);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new Size(0x20, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            this.lblDataInicial.Location = new Point(8, 0x20);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new Size(0x25, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial : ";
            this.grpCancelada.Controls.Add(this.lblDataFinalCanc);
            this.grpCancelada.Controls.Add(this.lblDataInicialCanc);
            this.grpCancelada.Controls.Add(this.edtDataInicialCanc);
            this.grpCancelada.Controls.Add(this.edtDataFinalCanc);
            this.grpCancelada.Location = new Point(0x129, 0xde);
            this.grpCancelada.Name = "grpCancelada";
            this.grpCancelada.Size = new Size(0x10b, 0x37);
            this.grpCancelada.TabIndex = 5;
            this.grpCancelada.Text = "Período Cancelamento";
            this.lblDataFinalCanc.Location = new Point(0x8b, 0x20);
            this.lblDataFinalCanc.Name = "lblDataFinalCanc";
            this.lblDataFinalCanc.Size = new Size(0x20, 13);
            this.lblDataFinalCanc.TabIndex = 2;
            this.lblDataFinalCanc.Text = "Final : ";
            this.lblDataInicialCanc.Location = new Point(8, 0x20);
            this.lblDataInicialCanc.Name = "lblDataInicialCanc";
            this.lblDataInicialCanc.Size = new Size(0x25, 13);
            this.lblDataInicialCanc.TabIndex = 0;
            this.lblDataInicialCanc.Text = "Inicial : ";
            this.lblGrupo1.Location = new Point(8, 0x22);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new Size(0x2d, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            this.grpItem.Controls.Add(this.lkpGrupos3);
            this.grpItem.Controls.Add(this.lkpGrupos2);
            this.grpItem.Controls.Add(this.lkpGrupos1);
            this.grpItem.Controls.Add(this.lblGrupo3);
            this.grpItem.Controls.Add(this.edtItem);
            this.grpItem.Controls.Add(this.lblGrupo2);
            this.grpItem.Controls.Add(this.lblItem);
            this.grpItem.Controls.Add(this.lblGrupo1);
            this.grpItem.Location = new Point(12, 0x11e);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new Size(0x228, 0x86);
            this.grpItem.TabIndex = 6;
            this.grpItem.Text = "Item";
            this.lkpGrupos3.Location = new Point(70, 80);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome") });
            this.lkpGrupos3.Properties.DisplayMember = "Descricao";
            this.lkpGrupos3.Properties.NullText = "";
            this.lkpGrupos3.Properties.ShowHeader = false;
            this.lkpGrupos3.Properties.ValueMember = "Handle";
            this.lkpGrupos3.Size = new Size(0x1da, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 5;
            this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            this.lkpGrupos2.Location = new Point(70, 0x37);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome") });
            this.lkpGrupos2.Properties.DisplayMember = "Descricao";
            this.lkpGrupos2.Properties.NullText = "";
            this.lkpGrupos2.Properties.ShowHeader = false;
            this.lkpGrupos2.Properties.ValueMember = "Handle";
            this.lkpGrupos2.Size = new Size(0x1da, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            this.lkpGrupos1.Location = new Point(70, 30);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome") });
            this.lkpGrupos1.Properties.DisplayMember = "Descricao";
            this.lkpGrupos1.Properties.NullText = "";
            this.lkpGrupos1.Properties.ShowHeader = false;
            this.lkpGrupos1.Properties.ValueMember = "Handle";
            this.lkpGrupos1.Size = new Size(0x1da, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            this.lblGrupo3.Location = new Point(8, 0x54);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new Size(0x2d, 13);
            this.lblGrupo3.TabIndex = 4;
            this.lblGrupo3.Text = "Grupo 3 :";
            this.lblGrupo2.Location = new Point(8, 0x3b);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new Size(0x2d, 13);
            this.lblGrupo2.TabIndex = 2;
            this.lblGrupo2.Text = "Grupo 2 :";
            this.gpbTotal.Controls.Add(this.edtTotalFinal);
            this.gpbTotal.Controls.Add(this.lblTotalInicial);
            this.gpbTotal.Controls.Add(this.edtTotalInicial);
            this.gpbTotal.Controls.Add(this.lblTotalFinal);
            this.gpbTotal.Location = new Point(0x129, 0x9f);
            this.gpbTotal.Name = "gpbTotal";
            this.gpbTotal.Size = new Size(0x10b, 0x37);
            this.gpbTotal.TabIndex = 2;
            this.gpbTotal.Text = "Total";
            this.edtTotalFinal.EditValue = new decimal(new int[4]);
            this.edtTotalFinal.Location = new Point(0xaf, 0x1c);
            this.edtTotalFinal.Name = "edtTotalFinal";
            this.edtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.edtTotalFinal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.EditFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.Mask.EditMask = "N02";
            this.edtTotalFinal.Properties.MaxValue = new decimal(new int[] { 0x3b9ac9ff, 0, 0, 0 });
            this.edtTotalFinal.Size = new Size(0x55, 20);
            this.edtTotalFinal.StyleController = this.styleController;
            this.edtTotalFinal.TabIndex = 3;
            this.edtTotalFinal.ToolTip = "Total Final";
            this.lblTotalInicial.Location = new Point(8, 0x20);
            this.lblTotalInicial.Name = "lblTotalInicial";
            this.lblTotalInicial.Size = new Size(0x22, 13);
            this.lblTotalInicial.TabIndex = 0;
            this.lblTotalInicial.Text = "Inicial :";
            this.edtTotalInicial.EditValue = new decimal(new int[4]);
            this.edtTotalInicial.Location = new Point(0x2e, 0x1c);
            this.edtTotalInicial.Name = "edtTotalInicial";
            this.edtTotalInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.edtTotalInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.EditFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.Mask.EditMask = "N02";
            this.edtTotalInicial.Properties.MaxValue = new decimal(new int[] { 0x3b9ac9ff, 0, 0, 0 });
            this.edtTotalInicial.Size = new Size(0x55, 20);
            this.edtTotalInicial.StyleController = this.styleController;
            this.edtTotalInicial.TabIndex = 1;
            this.edtTotalInicial.ToolTip = "Total Inicial";
            this.lblTotalFinal.Location = new Point(0x8b, 0x20);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new Size(0x20, 13);
            this.lblTotalFinal.TabIndex = 2;
            this.lblTotalFinal.Text = "Final : ";
            this.gpbNumero.Controls.Add(this.edtNumeroFinal);
            this.gpbNumero.Controls.Add(this.edtNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroFinal);
            this.gpbNumero.Location = new Point(12, 0x9f);
            this.gpbNumero.Name = "gpbNumero";
            this.gpbNumero.Size = new Size(0x113, 0x37);
            this.gpbNumero.TabIndex = 1;
            this.gpbNumero.Text = "Número";
            this.edtNumeroFinal.EditValue = "";
            this.edtNumeroFinal.Location = new Point(0xbc, 0x1c);
            this.edtNumeroFinal.Name = "edtNumeroFinal";
            this.edtNumeroFinal.Properties.MaxLength = 9;
            this.edtNumeroFinal.Size = new Size(80, 20);
            this.edtNumeroFinal.StyleController = this.styleController;
            this.edtNumeroFinal.TabIndex = 3;
            this.edtNumeroFinal.ToolTip = "Número Final";
            this.edtNumeroFinal.Leave += new EventHandler(this.edtNumeroFinal_Leave);
            this.edtNumeroInicial.EditValue = "";
            this.edtNumeroInicial.Location = new Point(70, 0x1c);
            this.edtNumeroInicial.Name = "edtNumeroInicial";
            this.edtNumeroInicial.Properties.MaxLength = 9;
            this.edtNumeroInicial.Properties.Leave += new EventHandler(this.edtNumeroInicial_Properties_Leave);
            this.edtNumeroInicial.Size = new Size(80, 20);
            this.edtNumeroInicial.StyleController = this.styleController;
            this.edtNumeroInicial.TabIndex = 1;
            this.edtNumeroInicial.ToolTip = "Número Inicial";
            this.lblNumeroInicial.Location = new Point(8, 0x20);
            this.lblNumeroInicial.Name = "lblNumeroInicial";
            this.lblNumeroInicial.Size = new Size(0x22, 13);
            this.lblNumeroInicial.TabIndex = 0;
            this.lblNumeroInicial.Text = "Inicial :";
            this.lblNumeroFinal.Location = new Point(0x9c, 0x20);
            this.lblNumeroFinal.Name = "lblNumeroFinal";
            this.lblNumeroFinal.Size = new Size(0x20, 13);
            this.lblNumeroFinal.TabIndex = 2;
            this.lblNumeroFinal.Text = "Final : ";
            this.gpbFiltro.Controls.Add(this.lblVendedor);
            this.gpbFiltro.Controls.Add(this.edtVendedor);
            this.gpbFiltro.Controls.Add(this.edtPessoaNome);
            this.gpbFiltro.Controls.Add(this.lblPessoaNome);
            this.gpbFiltro.Controls.Add(this.edtOrdemServico);
            this.gpbFiltro.Controls.Add(this.lblOrdemServico);
            this.gpbFiltro.Controls.Add(this.edtLote);
            this.gpbFiltro.Controls.Add(this.lblLote);
            this.gpbFiltro.Controls.Add(this.lblPessoa);
            this.gpbFiltro.Controls.Add(this.lkpPessoa);
            this.gpbFiltro.Controls.Add(this.lblTipoNota);
            this.gpbFiltro.Controls.Add(this.edtTipoNota);
            this.gpbFiltro.Controls.Add(this.edtFilial);
            this.gpbFiltro.Controls.Add(this.lblFilial);
            this.gpbFiltro.Location = new Point(12, 12);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new Size(0x228, 0x8a);
            this.gpbFiltro.TabIndex = 0;
            this.lblVendedor.Location = new Point(8, 0x71);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new Size(0x35, 13);
            this.lblVendedor.TabIndex = 12;
            this.lblVendedor.Text = "Vendedor :";
            this.edtVendedor.Location = new Point(70, 110);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.edtVendedor.Size = new Size(0x1db, 20);
            this.edtVendedor.StyleController = this.styleController;
            this.edtVendedor.TabIndex = 13;
            this.edtVendedor.ToolTip = "Lista de Vendedores";
            this.edtVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtVendedor_ButtonClick);
            this.edtVendedor.KeyPress += new KeyPressEventHandler(this.edtVendedor_KeyPress);
            this.edtPessoaNome.Location = new Point(70, 0x55);
            this.edtPessoaNome.Name = "edtPessoaNome";
            this.edtPessoaNome.Size = new Size(240, 20);
            this.edtPessoaNome.StyleController = this.styleController;
            this.edtPessoaNome.TabIndex = 7;
            this.edtPessoaNome.ToolTip = "Nome da Pessoa (pode usar % antes e depois do nome a pesquisar)";
            this.lblPessoaNome.Location = new Point(8, 0x59);
            this.lblPessoaNome.Name = "lblPessoaNome";
            this.lblPessoaNome.Size = new Size(0x3a, 13);
            this.lblPessoaNome.TabIndex = 6;
            this.lblPessoaNome.Text = "Pes. Nome :";
            this.edtOrdemServico.EditValue = new decimal(new int[4]);
            this.edtOrdemServico.Location = new Point(0x1ce, 0x55);
            this.edtOrdemServico.Name = "edtOrdemServico";
            this.edtOrdemServico.Properties.DisplayFormat.FormatString = "N00";
            this.edtOrdemServico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOrdemServico.Properties.EditFormat.FormatString = "N00";
            this.edtOrdemServico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOrdemServico.Properties.IsFloatValue = false;
            this.edtOrdemServico.Properties.Mask.EditMask = "N00";
            this.edtOrdemServico.Properties.MaxValue = new decimal(new int[] { 0x7fffffff, 0, 0, 0 });
            this.edtOrdemServico.Size = new Size(0x53, 20);
            this.edtOrdemServico.StyleController = this.styleController;
            this.edtOrdemServico.TabIndex = 11;
            this.edtOrdemServico.ToolTip = "Controle da Ordem de Serviço";
            this.lblOrdemServico.Location = new Point(0x1b4, 0x59);
            this.lblOrdemServico.Name = "lblOrdemServico";
            this.lblOrdemServico.Size = new Size(0x15, 13);
            this.lblOrdemServico.TabIndex = 10;
            this.lblOrdemServico.Text = "OS :";
            this.edtLote.EditValue = new decimal(new int[4]);
            this.edtLote.Location = new Point(0x15b, 0x55);
            this.edtLote.Name = "edtLote";
            this.edtLote.Properties.DisplayFormat.FormatString = "N00";
            this.edtLote.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLote.Properties.EditFormat.FormatString = "n";
            this.edtLote.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLote.Properties.IsFloatValue = false;
            this.edtLote.Properties.Mask.EditMask = "N00";
            this.edtLote.Properties.MaxValue = new decimal(new int[] { 0x7fffffff, 0, 0, 0 });
            this.edtLote.Size = new Size(0x53, 20);
            this.edtLote.StyleController = this.styleController;
            this.edtLote.TabIndex = 9;
            this.edtLote.ToolTip = "Controle do Lote";
            this.lblLote.Location = new Point(0x13c, 0x59);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new Size(28, 13);
            this.lblLote.TabIndex = 8;
            this.lblLote.Text = "Lote :";
            this.lblPessoa.Location = new Point(8, 0x40);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new Size(0x29, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            this.lkpPessoa.Location = new Point(70, 60);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.lkpPessoa.Size = new Size(0x1db, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new EventHandler(this.lkpPessoa_Validated);
            this.lblTipoNota.Location = new Point(8, 0x27);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new Size(0x38, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo Nota : ";
            this.edtTipoNota.Location = new Point(70, 0x23);
            this.edtTipoNota.Name = "edtTipoNota";
            this.edtTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.edtTipoNota.Size = new Size(0x1db, 20);
            this.edtTipoNota.StyleController = this.styleController;
            this.edtTipoNota.TabIndex = 3;
            this.edtTipoNota.ToolTip = "Lista de Tipos de Nota";
            this.edtTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoNota_ButtonClick);
            this.edtTipoNota.KeyPress += new KeyPressEventHandler(this.edtTipoNota_KeyPress);
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new Point(70, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            this.edtFilial.Size = new Size(0x1db, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            this.edtFilial.KeyPress += new KeyPressEventHandler(this.edtFilial_KeyPress);
            this.lblFilial.Location = new Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new Size(0x1b, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x243, 0x1d4);
            base.Controls.Add(this.gpbFiltro);
            base.Controls.Add(this.gpbNumero);
            base.Controls.Add(this.gpbTotal);
            base.Controls.Add(this.grpItem);
            base.Controls.Add(this.grpCancelada);
            base.Controls.Add(this.grpData);
            base.Name = "FormFiltroImpressaoNotas";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            base.Controls.SetChildIndex(this.panelControlBarra, 0);
            base.Controls.SetChildIndex(this.grpData, 0);
            base.Controls.SetChildIndex(this.grpCancelada, 0);
            base.Controls.SetChildIndex(this.grpItem, 0);
            base.Controls.SetChildIndex(this.gpbTotal, 0);
            base.Controls.SetChildIndex(this.gpbNumero, 0);
            base.Controls.SetChildIndex(this.gpbFiltro, 0);
            ((ISupportInitialize)this.panelControlBarra).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)this.dxValidationProvider).EndInit();
            ((ISupportInitialize)this.styleController).EndInit();
            ((ISupportInitialize)this.edtDataInicial.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.edtDataInicial.Properties).EndInit();
            ((ISupportInitialize)this.edtDataFinal.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.edtDataFinal.Properties).EndInit();
            ((ISupportInitialize)this.edtDataInicialCanc.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.edtDataInicialCanc.Properties).EndInit();
            ((ISupportInitialize)this.edtDataFinalCanc.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.edtDataFinalCanc.Properties).EndInit();
            ((ISupportInitialize)this.edtItem.Properties).EndInit();
            ((ISupportInitialize)this.grpData).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((ISupportInitialize)this.grpCancelada).EndInit();
            this.grpCancelada.ResumeLayout(false);
            this.grpCancelada.PerformLayout();
            ((ISupportInitialize)this.grpItem).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((ISupportInitialize)this.lkpGrupos3.Properties).EndInit();
            ((ISupportInitialize)this.lkpGrupos2.Properties).EndInit();
            ((ISupportInitialize)this.lkpGrupos1.Properties).EndInit();
            ((ISupportInitialize)this.gpbTotal).EndInit();
            this.gpbTotal.ResumeLayout(false);
            this.gpbTotal.PerformLayout();
            ((ISupportInitialize)this.edtTotalFinal.Properties).EndInit();
            ((ISupportInitialize)this.edtTotalInicial.Properties).EndInit();
            ((ISupportInitialize)this.gpbNumero).EndInit();
            this.gpbNumero.ResumeLayout(false);
            this.gpbNumero.PerformLayout();
            ((ISupportInitialize)this.edtNumeroFinal.Properties).EndInit();
            ((ISupportInitialize)this.edtNumeroInicial.Properties).EndInit();
            ((ISupportInitialize)this.gpbFiltro).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((ISupportInitialize)this.edtVendedor.Properties).EndInit();
            ((ISupportInitialize)this.edtPessoaNome.Properties).EndInit();
            ((ISupportInitialize)this.edtOrdemServico.Properties).EndInit();
            ((ISupportInitialize)this.edtLote.Properties).EndInit();
            ((ISupportInitialize)this.lkpPessoa.Properties).EndInit();
            ((ISupportInitialize)this.edtTipoNota.Properties).EndInit();
            ((ISupportInitialize)this.edtFilial.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
