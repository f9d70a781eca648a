/*
 * Collects criteria for selecting documents to print: payable or receivable accounts, printed
 * status, document types, branches, carriers, a person range, note control and number ranges,
 * posting and due date ranges, value range and a balance comparison. The three multi-select
 * editors open a check-list dialog filled through EntityManagerBLL and take back the chosen
 * handles as text. The two person editors resolve what was typed through LookupPessoa when focus
 * leaves them, or take a code from a person search dialog. Note numbers are zero-padded when their
 * editors lose focus.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// The bar panel, the filter and close buttons, styleController and dxValidationProvider come
    /// from FormUtilFiltro; InitializeComponent only restyles and positions them.
    /// </summary>
    public class FormFiltroImpressaoDoctos : FormUtilFiltro
    {
        private LabelControl lblTiposDocumento;
        private ButtonEdit edtTiposDocumento;
        private GroupControl gpbFiltro;
        private LabelControl lblPessoas;
        private ButtonEdit edtFiliais;
        private LabelControl lblFiliais;
        private TextEdit edtHandle;
        private LabelControl lblHandle;
        private GroupControl gpbValor;
        private SpinEdit edtValorFim;
        private LabelControl lblValorIni;
        private SpinEdit edtValorIni;
        private LabelControl lblValorFim;
        private GroupControl grpPeriodoVencimento;
        private LabelControl lblDtVenctoFim;
        private LabelControl lblDtVenctoIni;
        /// <summary>
        /// The date editors start with a null EditValue and allow null input, so an empty date is a
        /// valid state for either end of each period.
        /// </summary>
        public DateEdit edtDtVenctoIni;
        public DateEdit edtDtVenctoFim;
        private GroupControl grpPeriodoLancamento;
        private LabelControl lblDtLanctoFim;
        private LabelControl lblDtLanctoIni;
        public DateEdit edtDtLanctoIni;
        public DateEdit edtDtLanctoFim;
        private LabelControl lblConta;
        private GroupControl gpbConta;
        private LabelControl lblPortadores;
        private ButtonEdit edtPortadores;
        private GroupControl gpbNtaHandle;
        private TextEdit edtNtaHandleFim;
        private TextEdit edtNtaHandleIni;
        private LabelControl lblNtaHandleIni;
        private LabelControl lblNtaHandleFim;
        private GroupControl gpbNtaNumero;
        private TextEdit edtNtaNumeroFim;
        private TextEdit edtNtaNumeroIni;
        private LabelControl lblNtaNumeroIni;
        private LabelControl lblNtaNumeroFim;
        private GroupControl gprDoctos;
        private RadioGroup rdgDocumentos;
        private GroupControl gpbSaldo;
        private RadioGroup rdgSaldo;
        private LabelControl lblSaldo;
        private TextEdit edtDocumento;
        private LabelControl lblDocumento;
        private TextEdit edtOsHandle;
        private LabelControl lblOsHandle;
        private TextEdit edtNossoNumero;
        private LabelControl lblNossoNumero;
        private CheckEdit chkPagar;
        private CheckEdit chkReceber;
        private CheckEdit chkAplicarFiltro;
        private SpinEdit edtSaldo;
        /// <summary>
        /// Holds the final person of the range as Codigo_Nome text; lkpPessoaIni_Leave fills it
        /// with the initial person when it is still empty.
        /// </summary>
        public ComboBoxEdit lkpPessoaFin;
        public ComboBoxEdit lkpPessoaIni;
        private GroupControl groupControl1;
        private RadioGroup rdgImpresso;
        private System.ComponentModel.IContainer components = null;
        public FormFiltroImpressaoDoctos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Passes the current text in as the preselection, lists every TipoDocumento ordered by
        /// Descricao, shows Descricao and returns Handle. The text is replaced only when the dialog
        /// closes with OK, so Cancel keeps the earlier selection. The using block disposes the
        /// dialog on every path.
        /// </summary>
        private void edtTiposDocumento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formUtilCheckSelecao = new FormUtilCheckSelecao())
            {
                formUtilCheckSelecao.Tipo = typeof(TipoDocumento);
                formUtilCheckSelecao._lista = new EntityManagerBLL().ListOrderBy<TipoDocumento>("Descricao");
                formUtilCheckSelecao._display = "Descricao";
                formUtilCheckSelecao._value = "Handle";
                formUtilCheckSelecao._value_Selecionados = this.edtTiposDocumento.Text;
                formUtilCheckSelecao.ShowDialog();
                if (formUtilCheckSelecao.DialogResult == System.Windows.Forms.DialogResult.OK)
                    this.edtTiposDocumento.Text = formUtilCheckSelecao._value_Selecionados;
            }
        }
        /// <summary>
        /// Works like the document-type picker, but branches are listed with List rather than
        /// ListOrderBy, so they come in whatever order that call returns, shown by Nome.
        /// </summary>
        private void edtFiliais_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formUtilCheckSelecao = new FormUtilCheckSelecao())
            {
                formUtilCheckSelecao.Tipo = typeof(SigFiliais);
                formUtilCheckSelecao._lista = new EntityManagerBLL().List<SigFiliais>();
                formUtilCheckSelecao._display = "Nome";
                formUtilCheckSelecao._value = "Handle";
                formUtilCheckSelecao._value_Selecionados = this.edtFiliais.Text;
                formUtilCheckSelecao.ShowDialog();
                if (formUtilCheckSelecao.DialogResult == System.Windows.Forms.DialogResult.OK)
                    this.edtFiliais.Text = formUtilCheckSelecao._value_Selecionados;
            }
        }
        /// <summary>
        /// Works like the document-type picker for carriers, ordered and shown by Nome.
        /// </summary>
        private void edtPortadores_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formUtilCheckSelecao = new FormUtilCheckSelecao())
            {
                formUtilCheckSelecao.Tipo = typeof(Portadores);
                formUtilCheckSelecao._lista = new EntityManagerBLL().ListOrderBy<Portadores>("Nome");
                formUtilCheckSelecao._display = "Nome";
                formUtilCheckSelecao._value = "Handle";
                formUtilCheckSelecao._value_Selecionados = this.edtPortadores.Text;
                formUtilCheckSelecao.ShowDialog();
                if (formUtilCheckSelecao.DialogResult == System.Windows.Forms.DialogResult.OK)
                    this.edtPortadores.Text = formUtilCheckSelecao._value_Selecionados;
            }
        }
        
        /// <summary>
        /// All three multi-select editors send each key press to the same
        /// GeralUtil.ValidarCampoMultiSelecao call, so typed input follows one rule.
        /// </summary>
        private void edtTiposDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }
        private void edtFiliais_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }
        private void edtPortadores_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Checked shows black and unchecked shows red. Turning UseForeColor off and then on again
        /// makes the editor apply the new colour.
        /// </summary>
        private void chkAplicarFiltro_CheckStateChanged(object sender, EventArgs e)
        {
            this.chkAplicarFiltro.Properties.Appearance.ForeColor = this.chkAplicarFiltro.Checked ? System.Drawing.Color.Black : System.Drawing.Color.Red;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseForeColor = false;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseForeColor = true;
        }

        /// <summary>
        /// A non-empty value is left-padded to nine digits, so "123" becomes "000000123". An empty
        /// value stays empty, so that end of the range stays unset. MaxLength is 9, so padding
        /// never needs to cut text.
        /// </summary>
        private void edtNtaNumeroIni_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtNtaNumeroIni.Text))
                this.edtNtaNumeroIni.Text = this.edtNtaNumeroIni.Text.PadLeft(9, '0');
      
        }

        private void edtNtaNumeroFim_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtNtaNumeroFim.Text))
                this.edtNtaNumeroFim.Text = this.edtNtaNumeroFim.Text.PadLeft(9, '0');
        }

        /// <summary>
        /// Runs only while the editor is enabled and editable. A match replaces the typed text with
        /// its Codigo_Nome. If the final editor is still empty it gets the same person, so filling
        /// in one person gives a single-person range. With no match, the typed text stays as
        /// entered.
        /// </summary>
        private void lkpPessoaIni_Leave(object sender, EventArgs e)
        {
            if (this.lkpPessoaIni.Enabled && !this.lkpPessoaIni.Properties.ReadOnly)
            {
                LookupPessoa lookupPessoa = new LookupPessoa();
                Pessoas pessoa = lookupPessoa.LookupPessoasPorCodigoNome<Pessoas>(this.lkpPessoaIni, "Codigo_Nome", "");
                if (pessoa != null)
                {
                    this.lkpPessoaIni.Text = pessoa.Codigo_Nome;
                    if (string.IsNullOrEmpty(this.lkpPessoaFin.Text))
                        this.lkpPessoaFin.Text = pessoa.Codigo_Nome;
                }
            }
        }

        /// <summary>
        /// Same lookup as the initial editor, but nothing is copied back to the initial person.
        /// </summary>
        private void lkpPessoaFin_Leave(object sender, EventArgs e)
        {
            if (this.lkpPessoaFin.Enabled && !this.lkpPessoaFin.Properties.ReadOnly)
            {
                LookupPessoa lookupPessoa = new LookupPessoa();
                Pessoas pessoa = lookupPessoa.LookupPessoasPorCodigoNome<Pessoas>(this.lkpPessoaFin, "Codigo_Nome", "");
                if (pessoa != null)
                    this.lkpPessoaFin.Text = pessoa.Codigo_Nome;
            }
        }

        /// <summary>
        /// Only the Ellipsis button (F5) opens the search; the Combo button does nothing here. The
        /// dialog's "codigo" value is used only when donotlookup is false, and it is written as a
        /// raw code. Focus goes back to the editor, so lkpPessoaIni_Leave resolves the code to
        /// Codigo_Nome when the user moves on.
        /// </summary>
        private void lkpPessoaIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas formPesPessoas = new FormPesPessoas())
                {
                    formPesPessoas.chkInativos.Visible = false;
                    formPesPessoas.ShowDialog();
                    object obj2 = (!formPesPessoas.donotlookup) ? formPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                    if (obj2 != null)
                        this.lkpPessoaIni.Text = obj2.ToString();
   
                }
                this.lkpPessoaIni.Focus();
            }
        }

        /// <summary>
        /// Same search flow as the initial person editor, writing to lkpPessoaFin and returning
        /// focus to it.
        /// </summary>
        private void lkpPessoaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas formPesPessoas = new FormPesPessoas())
                {
                    formPesPessoas.chkInativos.Visible = false;
                    formPesPessoas.ShowDialog();
                    object obj2 = (!formPesPessoas.donotlookup) ? formPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                    if (obj2 != null)
                        this.lkpPessoaFin.Text = obj2.ToString();
                }
                this.lkpPessoaFin.Focus();
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container when it is set, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblTiposDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtTiposDocumento = new DevExpress.XtraEditors.ButtonEdit();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lkpPessoaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoaIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtOsHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblOsHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtNossoNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNossoNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblPortadores = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtPortadores = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPessoas = new DevExpress.XtraEditors.LabelControl();
            this.edtFiliais = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiliais = new DevExpress.XtraEditors.LabelControl();
            this.gpbValor = new DevExpress.XtraEditors.GroupControl();
            this.edtValorFim = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorIni = new DevExpress.XtraEditors.LabelControl();
            this.edtValorIni = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFim = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodoVencimento = new DevExpress.XtraEditors.GroupControl();
            this.lblDtVenctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVenctoIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDtVenctoFim = new DevExpress.XtraEditors.DateEdit();
            this.grpPeriodoLancamento = new DevExpress.XtraEditors.GroupControl();
            this.lblDtLanctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtLanctoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtLanctoIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDtLanctoFim = new DevExpress.XtraEditors.DateEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.gpbConta = new DevExpress.XtraEditors.GroupControl();
            this.chkPagar = new DevExpress.XtraEditors.CheckEdit();
            this.chkReceber = new DevExpress.XtraEditors.CheckEdit();
            this.gpbNtaHandle = new DevExpress.XtraEditors.GroupControl();
            this.edtNtaHandleFim = new DevExpress.XtraEditors.TextEdit();
            this.edtNtaHandleIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaHandleIni = new DevExpress.XtraEditors.LabelControl();
            this.lblNtaHandleFim = new DevExpress.XtraEditors.LabelControl();
            this.gpbNtaNumero = new DevExpress.XtraEditors.GroupControl();
            this.edtNtaNumeroFim = new DevExpress.XtraEditors.TextEdit();
            this.edtNtaNumeroIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaNumeroIni = new DevExpress.XtraEditors.LabelControl();
            this.lblNtaNumeroFim = new DevExpress.XtraEditors.LabelControl();
            this.gprDoctos = new DevExpress.XtraEditors.GroupControl();
            this.rdgDocumentos = new DevExpress.XtraEditors.RadioGroup();
            this.gpbSaldo = new DevExpress.XtraEditors.GroupControl();
            this.edtSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.rdgSaldo = new DevExpress.XtraEditors.RadioGroup();
            this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.chkAplicarFiltro = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdgImpresso = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOsHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNossoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbValor)).BeginInit();
            this.gpbValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVencimento)).BeginInit();
            this.grpPeriodoVencimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoLancamento)).BeginInit();
            this.grpPeriodoLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbConta)).BeginInit();
            this.gpbConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaHandle)).BeginInit();
            this.gpbNtaHandle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaNumero)).BeginInit();
            this.gpbNtaNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gprDoctos)).BeginInit();
            this.gprDoctos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgDocumentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbSaldo)).BeginInit();
            this.gpbSaldo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgImpresso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 425);
            this.panelControlBarra.Size = new System.Drawing.Size(592, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(427, 5);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(507, 5);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblTiposDocumento
            // 
            this.lblTiposDocumento.Location = new System.Drawing.Point(5, 13);
            this.lblTiposDocumento.Name = "lblTiposDocumento";
            this.lblTiposDocumento.Size = new System.Drawing.Size(63, 13);
            this.lblTiposDocumento.TabIndex = 0;
            this.lblTiposDocumento.Text = "Tipos Docto: ";
            // 
            // edtTiposDocumento
            // 
            this.edtTiposDocumento.Location = new System.Drawing.Point(69, 9);
            this.edtTiposDocumento.Name = "edtTiposDocumento";
            this.edtTiposDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTiposDocumento.Size = new System.Drawing.Size(492, 20);
            this.edtTiposDocumento.StyleController = this.styleController;
            this.edtTiposDocumento.TabIndex = 1;
            this.edtTiposDocumento.ToolTip = "Lista de Tipos de Documentos";
            this.edtTiposDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtTiposDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTiposDocumento_ButtonClick);
            this.edtTiposDocumento.KeyPress += new KeyPressEventHandler(edtTiposDocumento_KeyPress);
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.lkpPessoaFin);
            this.gpbFiltro.Controls.Add(this.lkpPessoaIni);
            this.gpbFiltro.Controls.Add(this.edtDocumento);
            this.gpbFiltro.Controls.Add(this.lblDocumento);
            this.gpbFiltro.Controls.Add(this.edtOsHandle);
            this.gpbFiltro.Controls.Add(this.lblOsHandle);
            this.gpbFiltro.Controls.Add(this.edtNossoNumero);
            this.gpbFiltro.Controls.Add(this.lblNossoNumero);
            this.gpbFiltro.Controls.Add(this.lblPortadores);
            this.gpbFiltro.Controls.Add(this.edtHandle);
            this.gpbFiltro.Controls.Add(this.lblHandle);
            this.gpbFiltro.Controls.Add(this.edtPortadores);
            this.gpbFiltro.Controls.Add(this.lblPessoas);
            this.gpbFiltro.Controls.Add(this.edtTiposDocumento);
            this.gpbFiltro.Controls.Add(this.lblTiposDocumento);
            this.gpbFiltro.Controls.Add(this.edtFiliais);
            this.gpbFiltro.Controls.Add(this.lblFiliais);
            this.gpbFiltro.Location = new System.Drawing.Point(9, 58);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(569, 140);
            this.gpbFiltro.TabIndex = 0;
            // 
            // lkpPessoaFin
            // 
            this.lkpPessoaFin.Location = new System.Drawing.Point(327, 35);
            this.lkpPessoaFin.Name = "lkpPessoaFin";
            this.lkpPessoaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoaFin.Size = new System.Drawing.Size(234, 20);
            this.lkpPessoaFin.StyleController = this.styleController;
            this.lkpPessoaFin.TabIndex = 4;
            this.lkpPessoaFin.ToolTip = "Pessoa";
            this.lkpPessoaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoaFin_ButtonClick);
            this.lkpPessoaFin.Leave += new System.EventHandler(this.lkpPessoaFin_Leave);
            // 
            // lkpPessoaIni
            // 
            this.lkpPessoaIni.Location = new System.Drawing.Point(69, 35);
            this.lkpPessoaIni.Name = "lkpPessoaIni";
            this.lkpPessoaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoaIni.Size = new System.Drawing.Size(254, 20);
            this.lkpPessoaIni.StyleController = this.styleController;
            this.lkpPessoaIni.TabIndex = 3;
            this.lkpPessoaIni.ToolTip = "Pessoa";
            this.lkpPessoaIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoaIni_ButtonClick);
            this.lkpPessoaIni.Leave += new System.EventHandler(this.lkpPessoaIni_Leave);
            // 
            // edtDocumento
            // 
            this.edtDocumento.EditValue = "";
            this.edtDocumento.Location = new System.Drawing.Point(491, 109);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(70, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 16;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(426, 113);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 15;
            this.lblDocumento.Text = "Documento :";
            // 
            // edtOsHandle
            // 
            this.edtOsHandle.EditValue = "";
            this.edtOsHandle.Location = new System.Drawing.Point(360, 109);
            this.edtOsHandle.Name = "edtOsHandle";
            this.edtOsHandle.Properties.MaxLength = 6;
            this.edtOsHandle.Size = new System.Drawing.Size(61, 20);
            this.edtOsHandle.StyleController = this.styleController;
            this.edtOsHandle.TabIndex = 14;
            this.edtOsHandle.ToolTip = "Controle da Ordem de Serviços";
            this.edtOsHandle.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOsHandle
            // 
            this.lblOsHandle.Location = new System.Drawing.Point(292, 113);
            this.lblOsHandle.Name = "lblOsHandle";
            this.lblOsHandle.Size = new System.Drawing.Size(65, 13);
            this.lblOsHandle.TabIndex = 13;
            this.lblOsHandle.Text = "OS Controle :";
            // 
            // edtNossoNumero
            // 
            this.edtNossoNumero.EditValue = "";
            this.edtNossoNumero.Location = new System.Drawing.Point(226, 109);
            this.edtNossoNumero.Name = "edtNossoNumero";
            this.edtNossoNumero.Properties.MaxLength = 6;
            this.edtNossoNumero.Size = new System.Drawing.Size(61, 20);
            this.edtNossoNumero.StyleController = this.styleController;
            this.edtNossoNumero.TabIndex = 12;
            // 
            // lblNossoNumero
            // 
            this.lblNossoNumero.Location = new System.Drawing.Point(147, 113);
            this.lblNossoNumero.Name = "lblNossoNumero";
            this.lblNossoNumero.Size = new System.Drawing.Size(76, 13);
            this.lblNossoNumero.TabIndex = 11;
            this.lblNossoNumero.Text = "Nosso Número :";
            // 
            // lblPortadores
            // 
            this.lblPortadores.Location = new System.Drawing.Point(5, 88);
            this.lblPortadores.Name = "lblPortadores";
            this.lblPortadores.Size = new System.Drawing.Size(63, 13);
            this.lblPortadores.TabIndex = 7;
            this.lblPortadores.Text = "Portadores : ";
            // 
            // edtHandle
            // 
            this.edtHandle.EditValue = "";
            this.edtHandle.Location = new System.Drawing.Point(69, 109);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Size = new System.Drawing.Size(71, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 10;
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(5, 113);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(48, 13);
            this.lblHandle.TabIndex = 9;
            this.lblHandle.Text = "Controle :";
            // 
            // edtPortadores
            // 
            this.edtPortadores.Location = new System.Drawing.Point(69, 84);
            this.edtPortadores.Name = "edtPortadores";
            this.edtPortadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtPortadores.Size = new System.Drawing.Size(492, 20);
            this.edtPortadores.StyleController = this.styleController;
            this.edtPortadores.TabIndex = 8;
            this.edtPortadores.ToolTip = "Lista de Portadores";
            this.edtPortadores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPortadores.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPortadores_ButtonClick);
            this.edtPortadores.KeyPress += new KeyPressEventHandler(edtPortadores_KeyPress);
            // 
            // lblPessoas
            // 
            this.lblPessoas.Location = new System.Drawing.Point(5, 38);
            this.lblPessoas.Name = "lblPessoas";
            this.lblPessoas.Size = new System.Drawing.Size(46, 13);
            this.lblPessoas.TabIndex = 2;
            this.lblPessoas.Text = "Pessoas :";
            // 
            // edtFiliais
            // 
            this.edtFiliais.EditValue = "";
            this.edtFiliais.Location = new System.Drawing.Point(69, 59);
            this.edtFiliais.Name = "edtFiliais";
            this.edtFiliais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtFiliais.Size = new System.Drawing.Size(492, 20);
            this.edtFiliais.StyleController = this.styleController;
            this.edtFiliais.TabIndex = 6;
            this.edtFiliais.ToolTip = "Lista de Filiais";
            this.edtFiliais.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtFiliais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiliais_ButtonClick);
            this.edtFiliais.KeyPress += new KeyPressEventHandler(edtFiliais_KeyPress);
            // 
            // lblFiliais
            // 
            this.lblFiliais.Location = new System.Drawing.Point(5, 63);
            this.lblFiliais.Name = "lblFiliais";
            this.lblFiliais.Size = new System.Drawing.Size(32, 13);
            this.lblFiliais.TabIndex = 5;
            this.lblFiliais.Text = "Filiais :";
            // 
            // gpbValor
            // 
            this.gpbValor.Controls.Add(this.edtValorFim);
            this.gpbValor.Controls.Add(this.lblValorIni);
            this.gpbValor.Controls.Add(this.edtValorIni);
            this.gpbValor.Controls.Add(this.lblValorFim);
            this.gpbValor.Location = new System.Drawing.Point(9, 326);
            this.gpbValor.Name = "gpbValor";
            this.gpbValor.Size = new System.Drawing.Size(268, 55);
            this.gpbValor.TabIndex = 6;
            this.gpbValor.Text = "Valor";
            // 
            // edtValorFim
            // 
            this.edtValorFim.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFim.Location = new System.Drawing.Point(175, 28);
            this.edtValorFim.Name = "edtValorFim";
            this.edtValorFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorFim.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFim.Properties.EditFormat.FormatString = "N02";
            this.edtValorFim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFim.Properties.Mask.EditMask = "N02";
            this.edtValorFim.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorFim.Size = new System.Drawing.Size(85, 20);
            this.edtValorFim.StyleController = this.styleController;
            this.edtValorFim.TabIndex = 3;
            this.edtValorFim.ToolTip = "Valor Final";
            this.edtValorFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorIni
            // 
            this.lblValorIni.Location = new System.Drawing.Point(5, 32);
            this.lblValorIni.Name = "lblValorIni";
            this.lblValorIni.Size = new System.Drawing.Size(34, 13);
            this.lblValorIni.TabIndex = 0;
            this.lblValorIni.Text = "Inicial :";
            // 
            // edtValorIni
            // 
            this.edtValorIni.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorIni.Location = new System.Drawing.Point(46, 28);
            this.edtValorIni.Name = "edtValorIni";
            this.edtValorIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorIni.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorIni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIni.Properties.EditFormat.FormatString = "N02";
            this.edtValorIni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIni.Properties.Mask.EditMask = "N02";
            this.edtValorIni.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorIni.Size = new System.Drawing.Size(85, 20);
            this.edtValorIni.StyleController = this.styleController;
            this.edtValorIni.TabIndex = 1;
            this.edtValorIni.ToolTip = "Valor Inicial";
            this.edtValorIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorFim
            // 
            this.lblValorFim.Location = new System.Drawing.Point(139, 32);
            this.lblValorFim.Name = "lblValorFim";
            this.lblValorFim.Size = new System.Drawing.Size(32, 13);
            this.lblValorFim.TabIndex = 2;
            this.lblValorFim.Text = "Final : ";
            // 
            // grpPeriodoVencimento
            // 
            this.grpPeriodoVencimento.Controls.Add(this.lblDtVenctoFim);
            this.grpPeriodoVencimento.Controls.Add(this.lblDtVenctoIni);
            this.grpPeriodoVencimento.Controls.Add(this.edtDtVenctoIni);
            this.grpPeriodoVencimento.Controls.Add(this.edtDtVenctoFim);
            this.grpPeriodoVencimento.Location = new System.Drawing.Point(311, 265);
            this.grpPeriodoVencimento.Name = "grpPeriodoVencimento";
            this.grpPeriodoVencimento.Size = new System.Drawing.Size(267, 55);
            this.grpPeriodoVencimento.TabIndex = 5;
            this.grpPeriodoVencimento.Text = "Vencimento";
            // 
            // lblDtVenctoFim
            // 
            this.lblDtVenctoFim.Location = new System.Drawing.Point(139, 32);
            this.lblDtVenctoFim.Name = "lblDtVenctoFim";
            this.lblDtVenctoFim.Size = new System.Drawing.Size(32, 13);
            this.lblDtVenctoFim.TabIndex = 2;
            this.lblDtVenctoFim.Text = "Final : ";
            // 
            // lblDtVenctoIni
            // 
            this.lblDtVenctoIni.Location = new System.Drawing.Point(8, 32);
            this.lblDtVenctoIni.Name = "lblDtVenctoIni";
            this.lblDtVenctoIni.Size = new System.Drawing.Size(37, 13);
            this.lblDtVenctoIni.TabIndex = 0;
            this.lblDtVenctoIni.Text = "Inicial : ";
            // 
            // edtDtVenctoIni
            // 
            this.edtDtVenctoIni.CausesValidation = false;
            this.edtDtVenctoIni.EditValue = null;
            this.edtDtVenctoIni.Location = new System.Drawing.Point(46, 28);
            this.edtDtVenctoIni.Name = "edtDtVenctoIni";
            this.edtDtVenctoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoIni.Size = new System.Drawing.Size(84, 20);
            this.edtDtVenctoIni.StyleController = this.styleController;
            this.edtDtVenctoIni.TabIndex = 1;
            this.edtDtVenctoIni.ToolTip = "Data Vencimento Inicial";
            this.edtDtVenctoIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDtVenctoFim
            // 
            this.edtDtVenctoFim.CausesValidation = false;
            this.edtDtVenctoFim.EditValue = null;
            this.edtDtVenctoFim.Location = new System.Drawing.Point(175, 28);
            this.edtDtVenctoFim.Name = "edtDtVenctoFim";
            this.edtDtVenctoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoFim.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoFim.Size = new System.Drawing.Size(84, 20);
            this.edtDtVenctoFim.StyleController = this.styleController;
            this.edtDtVenctoFim.TabIndex = 3;
            this.edtDtVenctoFim.ToolTip = "Data Vencimento Final";
            this.edtDtVenctoFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpPeriodoLancamento
            // 
            this.grpPeriodoLancamento.Controls.Add(this.lblDtLanctoFim);
            this.grpPeriodoLancamento.Controls.Add(this.lblDtLanctoIni);
            this.grpPeriodoLancamento.Controls.Add(this.edtDtLanctoIni);
            this.grpPeriodoLancamento.Controls.Add(this.edtDtLanctoFim);
            this.grpPeriodoLancamento.Location = new System.Drawing.Point(9, 265);
            this.grpPeriodoLancamento.Name = "grpPeriodoLancamento";
            this.grpPeriodoLancamento.Size = new System.Drawing.Size(268, 55);
            this.grpPeriodoLancamento.TabIndex = 4;
            this.grpPeriodoLancamento.Text = "Lançamento";
            // 
            // lblDtLanctoFim
            // 
            this.lblDtLanctoFim.Location = new System.Drawing.Point(140, 32);
            this.lblDtLanctoFim.Name = "lblDtLanctoFim";
            this.lblDtLanctoFim.Size = new System.Drawing.Size(32, 13);
            this.lblDtLanctoFim.TabIndex = 2;
            this.lblDtLanctoFim.Text = "Final : ";
            // 
            // lblDtLanctoIni
            // 
            this.lblDtLanctoIni.Location = new System.Drawing.Point(5, 32);
            this.lblDtLanctoIni.Name = "lblDtLanctoIni";
            this.lblDtLanctoIni.Size = new System.Drawing.Size(37, 13);
            this.lblDtLanctoIni.TabIndex = 0;
            this.lblDtLanctoIni.Text = "Inicial : ";
            // 
            // edtDtLanctoIni
            // 
            this.edtDtLanctoIni.CausesValidation = false;
            this.edtDtLanctoIni.EditValue = null;
            this.edtDtLanctoIni.Location = new System.Drawing.Point(46, 28);
            this.edtDtLanctoIni.Name = "edtDtLanctoIni";
            this.edtDtLanctoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLanctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtLanctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLanctoIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtLanctoIni.Size = new System.Drawing.Size(85, 20);
            this.edtDtLanctoIni.StyleController = this.styleController;
            this.edtDtLanctoIni.TabIndex = 1;
            this.edtDtLanctoIni.ToolTip = "Data Inicial";
            this.edtDtLanctoIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDtLanctoFim
            // 
            this.edtDtLanctoFim.CausesValidation = false;
            this.edtDtLanctoFim.EditValue = null;
            this.edtDtLanctoFim.Location = new System.Drawing.Point(175, 28);
            this.edtDtLanctoFim.Name = "edtDtLanctoFim";
            this.edtDtLanctoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLanctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtLanctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLanctoFim.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtLanctoFim.Size = new System.Drawing.Size(85, 20);
            this.edtDtLanctoFim.StyleController = this.styleController;
            this.edtDtLanctoFim.TabIndex = 3;
            this.edtDtLanctoFim.ToolTip = "Data Final";
            this.edtDtLanctoFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(204, 5);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(43, 13);
            this.lblConta.TabIndex = 19;
            this.lblConta.Text = "Contas à";
            // 
            // gpbConta
            // 
            this.gpbConta.Controls.Add(this.chkPagar);
            this.gpbConta.Controls.Add(this.chkReceber);
            this.gpbConta.Controls.Add(this.lblConta);
            this.gpbConta.Location = new System.Drawing.Point(9, 4);
            this.gpbConta.Name = "gpbConta";
            this.gpbConta.ShowCaption = false;
            this.gpbConta.Size = new System.Drawing.Size(569, 23);
            this.gpbConta.TabIndex = 0;
            // 
            // chkPagar
            // 
            this.chkPagar.Location = new System.Drawing.Point(325, 2);
            this.chkPagar.Name = "chkPagar";
            this.chkPagar.Properties.Caption = "Pagar";
            this.chkPagar.Size = new System.Drawing.Size(70, 19);
            this.chkPagar.TabIndex = 21;
            // 
            // chkReceber
            // 
            this.chkReceber.Location = new System.Drawing.Point(253, 2);
            this.chkReceber.Name = "chkReceber";
            this.chkReceber.Properties.Caption = "Receber";
            this.chkReceber.Size = new System.Drawing.Size(70, 19);
            this.chkReceber.TabIndex = 20;
            // 
            // gpbNtaHandle
            // 
            this.gpbNtaHandle.Controls.Add(this.edtNtaHandleFim);
            this.gpbNtaHandle.Controls.Add(this.edtNtaHandleIni);
            this.gpbNtaHandle.Controls.Add(this.lblNtaHandleIni);
            this.gpbNtaHandle.Controls.Add(this.lblNtaHandleFim);
            this.gpbNtaHandle.Location = new System.Drawing.Point(9, 204);
            this.gpbNtaHandle.Name = "gpbNtaHandle";
            this.gpbNtaHandle.Size = new System.Drawing.Size(268, 55);
            this.gpbNtaHandle.TabIndex = 2;
            this.gpbNtaHandle.Text = "Controle da Nota";
            // 
            // edtNtaHandleFim
            // 
            this.edtNtaHandleFim.EditValue = "";
            this.edtNtaHandleFim.Location = new System.Drawing.Point(175, 28);
            this.edtNtaHandleFim.Name = "edtNtaHandleFim";
            this.edtNtaHandleFim.Size = new System.Drawing.Size(85, 20);
            this.edtNtaHandleFim.StyleController = this.styleController;
            this.edtNtaHandleFim.TabIndex = 3;
            this.edtNtaHandleFim.ToolTip = "Controle Final";
            this.edtNtaHandleFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNtaHandleIni
            // 
            this.edtNtaHandleIni.EditValue = "";
            this.edtNtaHandleIni.Location = new System.Drawing.Point(46, 28);
            this.edtNtaHandleIni.Name = "edtNtaHandleIni";
            this.edtNtaHandleIni.Size = new System.Drawing.Size(85, 20);
            this.edtNtaHandleIni.StyleController = this.styleController;
            this.edtNtaHandleIni.TabIndex = 1;
            this.edtNtaHandleIni.ToolTip = "Controle Inicial";
            this.edtNtaHandleIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNtaHandleIni
            // 
            this.lblNtaHandleIni.Location = new System.Drawing.Point(5, 32);
            this.lblNtaHandleIni.Name = "lblNtaHandleIni";
            this.lblNtaHandleIni.Size = new System.Drawing.Size(34, 13);
            this.lblNtaHandleIni.TabIndex = 0;
            this.lblNtaHandleIni.Text = "Inicial :";
            // 
            // lblNtaHandleFim
            // 
            this.lblNtaHandleFim.Location = new System.Drawing.Point(139, 32);
            this.lblNtaHandleFim.Name = "lblNtaHandleFim";
            this.lblNtaHandleFim.Size = new System.Drawing.Size(32, 13);
            this.lblNtaHandleFim.TabIndex = 2;
            this.lblNtaHandleFim.Text = "Final : ";
            // 
            // gpbNtaNumero
            // 
            this.gpbNtaNumero.Controls.Add(this.edtNtaNumeroFim);
            this.gpbNtaNumero.Controls.Add(this.edtNtaNumeroIni);
            this.gpbNtaNumero.Controls.Add(this.lblNtaNumeroIni);
            this.gpbNtaNumero.Controls.Add(this.lblNtaNumeroFim);
            this.gpbNtaNumero.Location = new System.Drawing.Point(311, 204);
            this.gpbNtaNumero.Name = "gpbNtaNumero";
            this.gpbNtaNumero.Size = new System.Drawing.Size(267, 55);
            this.gpbNtaNumero.TabIndex = 3;
            this.gpbNtaNumero.Text = "Numero da Nota";
            // 
            // edtNtaNumeroFim
            // 
            this.edtNtaNumeroFim.EditValue = "";
            this.edtNtaNumeroFim.Location = new System.Drawing.Point(175, 28);
            this.edtNtaNumeroFim.Name = "edtNtaNumeroFim";
            this.edtNtaNumeroFim.Properties.MaxLength = 9;
            this.edtNtaNumeroFim.Size = new System.Drawing.Size(84, 20);
            this.edtNtaNumeroFim.StyleController = this.styleController;
            this.edtNtaNumeroFim.TabIndex = 3;
            this.edtNtaNumeroFim.ToolTip = "Número Final";
            this.edtNtaNumeroFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtNtaNumeroFim.Leave += new System.EventHandler(this.edtNtaNumeroFim_Leave);
            // 
            // edtNtaNumeroIni
            // 
            this.edtNtaNumeroIni.EditValue = "";
            this.edtNtaNumeroIni.Location = new System.Drawing.Point(46, 28);
            this.edtNtaNumeroIni.Name = "edtNtaNumeroIni";
            this.edtNtaNumeroIni.Properties.MaxLength = 9;
            this.edtNtaNumeroIni.Size = new System.Drawing.Size(84, 20);
            this.edtNtaNumeroIni.StyleController = this.styleController;
            this.edtNtaNumeroIni.TabIndex = 1;
            this.edtNtaNumeroIni.ToolTip = "Número Inicial";
            this.edtNtaNumeroIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtNtaNumeroIni.Leave += new System.EventHandler(this.edtNtaNumeroIni_Leave);
            // 
            // lblNtaNumeroIni
            // 
            this.lblNtaNumeroIni.Location = new System.Drawing.Point(8, 32);
            this.lblNtaNumeroIni.Name = "lblNtaNumeroIni";
            this.lblNtaNumeroIni.Size = new System.Drawing.Size(34, 13);
            this.lblNtaNumeroIni.TabIndex = 0;
            this.lblNtaNumeroIni.Text = "Inicial :";
            // 
            // lblNtaNumeroFim
            // 
            this.lblNtaNumeroFim.Location = new System.Drawing.Point(139, 32);
            this.lblNtaNumeroFim.Name = "lblNtaNumeroFim";
            this.lblNtaNumeroFim.Size = new System.Drawing.Size(32, 13);
            this.lblNtaNumeroFim.TabIndex = 2;
            this.lblNtaNumeroFim.Text = "Final : ";
            // 
            // gprDoctos
            // 
            this.gprDoctos.Controls.Add(this.rdgDocumentos);
            this.gprDoctos.Location = new System.Drawing.Point(311, 326);
            this.gprDoctos.Name = "gprDoctos";
            this.gprDoctos.Size = new System.Drawing.Size(267, 55);
            this.gprDoctos.TabIndex = 7;
            this.gprDoctos.Text = "Documentos";
            // 
            // rdgDocumentos
            // 
            this.rdgDocumentos.Location = new System.Drawing.Point(8, 27);
            this.rdgDocumentos.Name = "rdgDocumentos";
            this.rdgDocumentos.Properties.Columns = 3;
            this.rdgDocumentos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Abertos", "Abertos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Baixados", "Baixados"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgDocumentos.Size = new System.Drawing.Size(251, 21);
            this.rdgDocumentos.TabIndex = 27;
            // 
            // gpbSaldo
            // 
            this.gpbSaldo.Controls.Add(this.edtSaldo);
            this.gpbSaldo.Controls.Add(this.rdgSaldo);
            this.gpbSaldo.Controls.Add(this.lblSaldo);
            this.gpbSaldo.Location = new System.Drawing.Point(9, 387);
            this.gpbSaldo.Name = "gpbSaldo";
            this.gpbSaldo.ShowCaption = false;
            this.gpbSaldo.Size = new System.Drawing.Size(443, 32);
            this.gpbSaldo.TabIndex = 8;
            // 
            // edtSaldo
            // 
            this.edtSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSaldo.Location = new System.Drawing.Point(46, 6);
            this.edtSaldo.Name = "edtSaldo";
            this.edtSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldo.Properties.Mask.EditMask = "N02";
            this.edtSaldo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtSaldo.Size = new System.Drawing.Size(85, 20);
            this.edtSaldo.StyleController = this.styleController;
            this.edtSaldo.TabIndex = 12;
            this.edtSaldo.ToolTip = "Saldo";
            this.edtSaldo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // rdgSaldo
            // 
            this.rdgSaldo.Location = new System.Drawing.Point(158, 4);
            this.rdgSaldo.Name = "rdgSaldo";
            this.rdgSaldo.Properties.Columns = 3;
            this.rdgSaldo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Menor", "Menor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Igual", "Igual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Maior", "Maior")});
            this.rdgSaldo.Size = new System.Drawing.Size(259, 24);
            this.rdgSaldo.TabIndex = 27;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Location = new System.Drawing.Point(5, 10);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(30, 13);
            this.lblSaldo.TabIndex = 11;
            this.lblSaldo.Text = "Saldo:";
            // 
            // chkAplicarFiltro
            // 
            this.chkAplicarFiltro.EditValue = true;
            this.chkAplicarFiltro.Location = new System.Drawing.Point(469, 385);
            this.chkAplicarFiltro.Name = "chkAplicarFiltro";
            this.chkAplicarFiltro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAplicarFiltro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAplicarFiltro.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseBackColor = true;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseFont = true;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseForeColor = true;
            this.chkAplicarFiltro.Properties.Caption = "Aplicar Filtro";
            this.chkAplicarFiltro.Size = new System.Drawing.Size(101, 19);
            this.chkAplicarFiltro.TabIndex = 9;
            this.chkAplicarFiltro.ToolTip = "Indica se é para aplicar o filtro ou não";
            this.chkAplicarFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkAplicarFiltro.CheckStateChanged += new System.EventHandler(this.chkAplicarFiltro_CheckStateChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rdgImpresso);
            this.groupControl1.Location = new System.Drawing.Point(9, 31);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(569, 23);
            this.groupControl1.TabIndex = 10;
            // 
            // rdgImpresso
            // 
            this.rdgImpresso.Location = new System.Drawing.Point(147, 0);
            this.rdgImpresso.Name = "rdgImpresso";
            this.rdgImpresso.Properties.Columns = 3;
            this.rdgImpresso.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Imp", "Impressos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Ni", "Não Impressos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgImpresso.Size = new System.Drawing.Size(294, 21);
            this.rdgImpresso.TabIndex = 28;
            this.rdgImpresso.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // FormFiltroImpressaoDoctos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(592, 461);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.chkAplicarFiltro);
            this.Controls.Add(this.gpbSaldo);
            this.Controls.Add(this.gprDoctos);
            this.Controls.Add(this.gpbNtaNumero);
            this.Controls.Add(this.gpbNtaHandle);
            this.Controls.Add(this.gpbConta);
            this.Controls.Add(this.gpbValor);
            this.Controls.Add(this.grpPeriodoVencimento);
            this.Controls.Add(this.grpPeriodoLancamento);
            this.Controls.Add(this.gpbFiltro);
            this.Name = "FormFiltroImpressaoDoctos";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpPeriodoLancamento, 0);
            this.Controls.SetChildIndex(this.grpPeriodoVencimento, 0);
            this.Controls.SetChildIndex(this.gpbValor, 0);
            this.Controls.SetChildIndex(this.gpbConta, 0);
            this.Controls.SetChildIndex(this.gpbNtaHandle, 0);
            this.Controls.SetChildIndex(this.gpbNtaNumero, 0);
            this.Controls.SetChildIndex(this.gprDoctos, 0);
            this.Controls.SetChildIndex(this.gpbSaldo, 0);
            this.Controls.SetChildIndex(this.chkAplicarFiltro, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOsHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNossoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbValor)).EndInit();
            this.gpbValor.ResumeLayout(false);
            this.gpbValor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVencimento)).EndInit();
            this.grpPeriodoVencimento.ResumeLayout(false);
            this.grpPeriodoVencimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoLancamento)).EndInit();
            this.grpPeriodoLancamento.ResumeLayout(false);
            this.grpPeriodoLancamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbConta)).EndInit();
            this.gpbConta.ResumeLayout(false);
            this.gpbConta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaHandle)).EndInit();
            this.gpbNtaHandle.ResumeLayout(false);
            this.gpbNtaHandle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaNumero)).EndInit();
            this.gpbNtaNumero.ResumeLayout(false);
            this.gpbNtaNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gprDoctos)).EndInit();
            this.gprDoctos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgDocumentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbSaldo)).EndInit();
            this.gpbSaldo.ResumeLayout(false);
            this.gpbSaldo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgImpresso.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
