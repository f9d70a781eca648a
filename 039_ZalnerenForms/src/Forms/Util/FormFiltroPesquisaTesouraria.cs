/*
 * Builds a treasury search filter dialog that collects branches, banks, operations, a person, a
 * cheque bearer, three date ranges, cheque number and value ranges, and checked/unchecked and
 * in/out flags. The bank, branch and operation fields are multi-select: their ellipsis button
 * opens a FormUtilCheckSelecao seeded with the field's current text, and the text is written back
 * only when that dialog returns OK. On leaving the person field, its text is resolved through
 * LookupPessoa. The ValidarInformacoesFiltro override rejects an inverted main period or
 * conference period before the filter is accepted.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// The bar panel, the filter buttons, styleController and dxValidationProvider configured in
    /// InitializeComponent are inherited from FormUtilFiltro.
    /// </summary>
    public class FormFiltroPesquisaTesouraria : FormUtilFiltro
    {

        #region [Atributos]

        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ButtonEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        /// <summary>
        /// Public, unlike most editors here, so code outside the form can read or preset these
        /// dates directly.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ButtonEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblPeridoConferencia;
        public DevExpress.XtraEditors.DateEdit edtDataConfIni;
        public DevExpress.XtraEditors.DateEdit edtDataConfFin;
        private DevExpress.XtraEditors.LabelControl lblLancamento;
        public DevExpress.XtraEditors.DateEdit edtDataLancIni;
        public DevExpress.XtraEditors.DateEdit edtDataLancFin;
        private DevExpress.XtraEditors.TextEdit edtNumChequeIni;
        private DevExpress.XtraEditors.LabelControl lblNumCheque;
        private DevExpress.XtraEditors.TextEdit edtNumChequeFin;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.SpinEdit edtValorInicial;
        private DevExpress.XtraEditors.SpinEdit edtValorFinal;
        private DevExpress.XtraEditors.CheckEdit chkConferido;
        private DevExpress.XtraEditors.CheckEdit chkEntrada;
        private DevExpress.XtraEditors.CheckEdit chkSaida;
        private DevExpress.XtraEditors.CheckEdit chkNaoConferido;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblEntSai;
        private DevExpress.XtraEditors.LabelControl lblRegistros;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.TextEdit edtPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.ButtonEdit lkpOperacao;
        private DevExpress.XtraEditors.LabelControl lblOperacao;
        private System.ComponentModel.IContainer components = null;

        #endregion


        public FormFiltroPesquisaTesouraria()
        {
            // Every editor field is created here, so no handler below can run before this call.
            InitializeComponent();
        }

        #region [Eventos]

        private void lkpBanco_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed input goes through the shared ValidarCampoMultiSelecao extension, so all three
            // multi-select fields accept keys under the same rule.
            e.ValidarCampoMultiSelecao();
        }

        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it once the selection has been read back.
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Bancos);
                // Banks are listed sorted by Nome, which is what the user sees, while Handle is
                // the value collected into the field text.
                frm._lista = new EntityManagerBLL().ListOrderBy<Bancos>("Nome");
                frm._display = "Nome";
                frm._value = "Handle";

                // Seeding with the current text preselects earlier choices; on Cancel the field
                // keeps exactly what it had.
                frm._value_Selecionados = lkpBanco.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    lkpBanco.Text = frm._value_Selecionados;
            }
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(SigFiliais);
                // Unlike banks and operations, branches are requested without an explicit
                // ordering.
                frm._lista = new EntityManagerBLL().List<SigFiliais>();
                frm._display = "Nome";
                frm._value = "Handle";

                frm._value_Selecionados = lkpFilial.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    lkpFilial.Text = frm._value_Selecionados;
            }
        }

        private void lkpFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.ValidarCampoMultiSelecao();
        }

        /// <summary>
        /// The checks run in order with else-if, so only the first inverted range is reported and
        /// focused. Example: a start of 10/05 and an end of 01/05 shows DataInicialMaiorDataFinal,
        /// focuses edtDataInicial and returns false, whatever the conference dates hold.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            bool result = true;
            // A blank start or end leaves that range open on one side, so no comparison is made
            // and the range passes.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text) && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();
                result = false;
            }
            else if (!string.IsNullOrEmpty(edtDataConfIni.Text) && !string.IsNullOrEmpty(edtDataConfFin.Text) && edtDataConfIni.DateTime > edtDataConfFin.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataConfIni.Focus();
                result = false;
            }
            return result;
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button (F5) opens the person lookup; the combo button is left to
            // the editor's own dropdown behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                new LookupPessoa().abrirLookupPessoas(lkpPessoa, "codigo", "");
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                // The typed text is matched against Codigo_Nome; with no match the field is
                // cleared, so after leaving it holds either a resolved Codigo_Nome or nothing.
                var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome : "";
            }
        }

        private void lkpOperacao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(OperacoesBancarias);
                // Operations are ordered by Handle and shown as HandleDescricao, so the list reads
                // in handle order.
                frm._lista = new EntityManagerBLL().ListOrderBy<OperacoesBancarias>("Handle");
                frm._display = "HandleDescricao";
                frm._value = "Handle";

                frm._value_Selecionados = lkpOperacao.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    lkpOperacao.Text = frm._value_Selecionados;
            }
        }

        private void lkpOperacao_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.ValidarCampoMultiSelecao();
        }



        #endregion

        #region [Designer]

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; the base class then
            // disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPeridoConferencia = new DevExpress.XtraEditors.LabelControl();
            this.edtDataConfIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDataConfFin = new DevExpress.XtraEditors.DateEdit();
            this.lblLancamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLancIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDataLancFin = new DevExpress.XtraEditors.DateEdit();
            this.edtNumChequeIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNumCheque = new DevExpress.XtraEditors.LabelControl();
            this.edtNumChequeFin = new DevExpress.XtraEditors.TextEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtValorInicial = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorFinal = new DevExpress.XtraEditors.SpinEdit();
            this.chkConferido = new DevExpress.XtraEditors.CheckEdit();
            this.chkEntrada = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaida = new DevExpress.XtraEditors.CheckEdit();
            this.chkNaoConferido = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblEntSai = new DevExpress.XtraEditors.LabelControl();
            this.lblRegistros = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPortador = new DevExpress.XtraEditors.TextEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpOperacao = new DevExpress.XtraEditors.ButtonEdit();
            this.lblOperacao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumChequeIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumChequeFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConferido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoConferido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperacao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 227);
            this.panelControlBarra.Size = new System.Drawing.Size(537, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(372, 5);
            this.btnAplicaFiltro.TabIndex = 0;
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
            this.btnFechar.Location = new System.Drawing.Point(452, 5);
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
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(13, 44);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(44, 13);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Bancos : ";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(86, 40);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(436, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 3;
            this.lkpBanco.ToolTip = "Lista de bancos";
            this.lkpBanco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.KeyPress += new KeyPressEventHandler(this.lkpBanco_KeyPress);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(272, 119);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lblPeriodo.TabIndex = 10;
            this.lblPeriodo.Text = "Período :";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(346, 115);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 11;
            this.edtDataInicial.ToolTip = "Data Inicial";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(437, 115);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 12;
            this.edtDataFinal.ToolTip = "Data Final";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(13, 19);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(35, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filiais : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.EditValue = "";
            this.lkpFilial.Location = new System.Drawing.Point(86, 15);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(436, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ToolTip = "Lista de Filiais";
            this.lkpFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.KeyPress += new KeyPressEventHandler(this.lkpFilial_KeyPress);
            // 
            // lblPeridoConferencia
            // 
            this.lblPeridoConferencia.Location = new System.Drawing.Point(272, 144);
            this.lblPeridoConferencia.Name = "lblPeridoConferencia";
            this.lblPeridoConferencia.Size = new System.Drawing.Size(68, 13);
            this.lblPeridoConferencia.TabIndex = 16;
            this.lblPeridoConferencia.Text = "Conferência : ";
            // 
            // edtDataConfIni
            // 
            this.edtDataConfIni.CausesValidation = false;
            this.edtDataConfIni.EditValue = null;
            this.edtDataConfIni.Location = new System.Drawing.Point(346, 140);
            this.edtDataConfIni.Name = "edtDataConfIni";
            this.edtDataConfIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataConfIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataConfIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataConfIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataConfIni.Size = new System.Drawing.Size(85, 20);
            this.edtDataConfIni.StyleController = this.styleController;
            this.edtDataConfIni.TabIndex = 17;
            this.edtDataConfIni.ToolTip = "Data Inicial";
            // 
            // edtDataConfFin
            // 
            this.edtDataConfFin.CausesValidation = false;
            this.edtDataConfFin.EditValue = null;
            this.edtDataConfFin.Location = new System.Drawing.Point(437, 140);
            this.edtDataConfFin.Name = "edtDataConfFin";
            this.edtDataConfFin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataConfFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataConfFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataConfFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataConfFin.Size = new System.Drawing.Size(85, 20);
            this.edtDataConfFin.StyleController = this.styleController;
            this.edtDataConfFin.TabIndex = 18;
            this.edtDataConfFin.ToolTip = "Data Final";
            // 
            // lblLancamento
            // 
            this.lblLancamento.Location = new System.Drawing.Point(13, 144);
            this.lblLancamento.Name = "lblLancamento";
            this.lblLancamento.Size = new System.Drawing.Size(68, 13);
            this.lblLancamento.TabIndex = 13;
            this.lblLancamento.Text = "Lançamento : ";
            // 
            // edtDataLancIni
            // 
            this.edtDataLancIni.CausesValidation = false;
            this.edtDataLancIni.EditValue = null;
            this.edtDataLancIni.Location = new System.Drawing.Point(86, 140);
            this.edtDataLancIni.Name = "edtDataLancIni";
            this.edtDataLancIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataLancIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLancIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLancIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLancIni.Size = new System.Drawing.Size(85, 20);
            this.edtDataLancIni.StyleController = this.styleController;
            this.edtDataLancIni.TabIndex = 14;
            this.edtDataLancIni.ToolTip = "Data Inicial";
            // 
            // edtDataLancFin
            // 
            this.edtDataLancFin.CausesValidation = false;
            this.edtDataLancFin.EditValue = null;
            this.edtDataLancFin.Location = new System.Drawing.Point(177, 140);
            this.edtDataLancFin.Name = "edtDataLancFin";
            this.edtDataLancFin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataLancFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLancFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLancFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLancFin.Size = new System.Drawing.Size(85, 20);
            this.edtDataLancFin.StyleController = this.styleController;
            this.edtDataLancFin.TabIndex = 15;
            this.edtDataLancFin.ToolTip = "Data Inicial";
            // 
            // edtNumChequeIni
            // 
            this.edtNumChequeIni.EditValue = "";
            this.edtNumChequeIni.Location = new System.Drawing.Point(346, 165);
            this.edtNumChequeIni.Name = "edtNumChequeIni";
            this.edtNumChequeIni.Properties.MaxLength = 9;
            this.edtNumChequeIni.Size = new System.Drawing.Size(85, 20);
            this.edtNumChequeIni.StyleController = this.styleController;
            this.edtNumChequeIni.TabIndex = 23;
            this.edtNumChequeIni.ToolTip = "Número Inicial";
            // 
            // lblNumCheque
            // 
            this.lblNumCheque.Location = new System.Drawing.Point(272, 169);
            this.lblNumCheque.Name = "lblNumCheque";
            this.lblNumCheque.Size = new System.Drawing.Size(71, 13);
            this.lblNumCheque.TabIndex = 22;
            this.lblNumCheque.Text = "Num Cheque : ";
            // 
            // edtNumChequeFin
            // 
            this.edtNumChequeFin.EditValue = "";
            this.edtNumChequeFin.Location = new System.Drawing.Point(437, 165);
            this.edtNumChequeFin.Name = "edtNumChequeFin";
            this.edtNumChequeFin.Properties.MaxLength = 9;
            this.edtNumChequeFin.Size = new System.Drawing.Size(85, 20);
            this.edtNumChequeFin.StyleController = this.styleController;
            this.edtNumChequeFin.TabIndex = 24;
            this.edtNumChequeFin.ToolTip = "Número Inicial";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(13, 169);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(34, 13);
            this.lblValor.TabIndex = 19;
            this.lblValor.Text = "Valor : ";
            // 
            // edtValorInicial
            // 
            this.edtValorInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorInicial.Location = new System.Drawing.Point(86, 165);
            this.edtValorInicial.Name = "edtValorInicial";
            this.edtValorInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtValorInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorInicial.Properties.EditFormat.FormatString = "N02";
            this.edtValorInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorInicial.Properties.Mask.EditMask = "N02";
            this.edtValorInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorInicial.Size = new System.Drawing.Size(85, 20);
            this.edtValorInicial.StyleController = this.styleController;
            this.edtValorInicial.TabIndex = 20;
            this.edtValorInicial.ToolTip = "Total Inicial";
            // 
            // edtValorFinal
            // 
            this.edtValorFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFinal.Location = new System.Drawing.Point(177, 165);
            this.edtValorFinal.Name = "edtValorFinal";
            this.edtValorFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtValorFinal.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFinal.Properties.EditFormat.FormatString = "N02";
            this.edtValorFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFinal.Properties.Mask.EditMask = "N02";
            this.edtValorFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorFinal.Size = new System.Drawing.Size(85, 20);
            this.edtValorFinal.StyleController = this.styleController;
            this.edtValorFinal.TabIndex = 21;
            this.edtValorFinal.ToolTip = "Total Inicial";
            // 
            // chkConferido
            // 
            this.chkConferido.Location = new System.Drawing.Point(9, 3);
            this.chkConferido.Name = "chkConferido";
            this.chkConferido.Properties.Caption = "Conferido";
            this.chkConferido.Size = new System.Drawing.Size(67, 19);
            this.chkConferido.StyleController = this.styleController;
            this.chkConferido.TabIndex = 0;
            // 
            // chkEntrada
            // 
            this.chkEntrada.Location = new System.Drawing.Point(8, 3);
            this.chkEntrada.Name = "chkEntrada";
            this.chkEntrada.Properties.Caption = "Entrada";
            this.chkEntrada.Size = new System.Drawing.Size(60, 19);
            this.chkEntrada.StyleController = this.styleController;
            this.chkEntrada.TabIndex = 0;
            // 
            // chkSaida
            // 
            this.chkSaida.Location = new System.Drawing.Point(89, 3);
            this.chkSaida.Name = "chkSaida";
            this.chkSaida.Properties.Caption = "Saída";
            this.chkSaida.Size = new System.Drawing.Size(48, 19);
            this.chkSaida.StyleController = this.styleController;
            this.chkSaida.TabIndex = 1;
            // 
            // chkNaoConferido
            // 
            this.chkNaoConferido.Location = new System.Drawing.Point(80, 3);
            this.chkNaoConferido.Name = "chkNaoConferido";
            this.chkNaoConferido.Properties.Caption = "Não Conferido";
            this.chkNaoConferido.Size = new System.Drawing.Size(88, 19);
            this.chkNaoConferido.StyleController = this.styleController;
            this.chkNaoConferido.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkConferido);
            this.panelControl1.Controls.Add(this.chkNaoConferido);
            this.panelControl1.Location = new System.Drawing.Point(86, 190);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(176, 24);
            this.panelControl1.TabIndex = 26;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkEntrada);
            this.panelControl2.Controls.Add(this.chkSaida);
            this.panelControl2.Location = new System.Drawing.Point(346, 190);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(176, 24);
            this.panelControl2.TabIndex = 28;
            // 
            // lblEntSai
            // 
            this.lblEntSai.Location = new System.Drawing.Point(272, 196);
            this.lblEntSai.Name = "lblEntSai";
            this.lblEntSai.Size = new System.Drawing.Size(50, 13);
            this.lblEntSai.TabIndex = 27;
            this.lblEntSai.Text = "Ent / Sai : ";
            // 
            // lblRegistros
            // 
            this.lblRegistros.Location = new System.Drawing.Point(13, 196);
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.Size = new System.Drawing.Size(55, 13);
            this.lblRegistros.TabIndex = 25;
            this.lblRegistros.Text = "Registros : ";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(13, 94);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(86, 90);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(436, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 7;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new EventHandler(this.lkpPessoa_Leave);
            // 
            // edtPortador
            // 
            this.edtPortador.Location = new System.Drawing.Point(86, 115);
            this.edtPortador.Name = "edtPortador";
            this.edtPortador.Size = new System.Drawing.Size(176, 20);
            this.edtPortador.StyleController = this.styleController;
            this.edtPortador.TabIndex = 9;
            this.edtPortador.ToolTip = "Nome do Portador (pode usar % antes do nome a pesquisar)";
            this.edtPortador.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(13, 119);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(66, 13);
            this.lblPortador.TabIndex = 8;
            this.lblPortador.Text = "Portador CH :";
            // 
            // lkpOperacao
            // 
            this.lkpOperacao.Location = new System.Drawing.Point(86, 65);
            this.lkpOperacao.Name = "lkpOperacao";
            this.lkpOperacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpOperacao.Size = new System.Drawing.Size(436, 20);
            this.lkpOperacao.StyleController = this.styleController;
            this.lkpOperacao.TabIndex = 5;
            this.lkpOperacao.ToolTip = "Lista de operações";
            this.lkpOperacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpOperacao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpOperacao_ButtonClick);
            this.lkpOperacao.KeyPress += new KeyPressEventHandler(this.lkpOperacao_KeyPress);
            // 
            // lblOperacao
            // 
            this.lblOperacao.Location = new System.Drawing.Point(13, 69);
            this.lblOperacao.Name = "lblOperacao";
            this.lblOperacao.Size = new System.Drawing.Size(62, 13);
            this.lblOperacao.TabIndex = 4;
            this.lblOperacao.Text = "Operações : ";
            // 
            // FormFiltroPesquisaTesouraria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(537, 263);
            this.Controls.Add(this.lkpOperacao);
            this.Controls.Add(this.lblOperacao);
            this.Controls.Add(this.edtPortador);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.lblRegistros);
            this.Controls.Add(this.lblEntSai);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.edtValorFinal);
            this.Controls.Add(this.edtValorInicial);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtNumChequeFin);
            this.Controls.Add(this.lblNumCheque);
            this.Controls.Add(this.edtNumChequeIni);
            this.Controls.Add(this.edtDataLancFin);
            this.Controls.Add(this.edtDataLancIni);
            this.Controls.Add(this.lblLancamento);
            this.Controls.Add(this.edtDataConfFin);
            this.Controls.Add(this.edtDataConfIni);
            this.Controls.Add(this.lblPeridoConferencia);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.lblBanco);
            this.Name = "FormFiltroPesquisaTesouraria";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lblBanco, 0);
            this.Controls.SetChildIndex(this.lkpBanco, 0);
            this.Controls.SetChildIndex(this.lblPeriodo, 0);
            this.Controls.SetChildIndex(this.edtDataFinal, 0);
            this.Controls.SetChildIndex(this.edtDataInicial, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblPeridoConferencia, 0);
            this.Controls.SetChildIndex(this.edtDataConfIni, 0);
            this.Controls.SetChildIndex(this.edtDataConfFin, 0);
            this.Controls.SetChildIndex(this.lblLancamento, 0);
            this.Controls.SetChildIndex(this.edtDataLancIni, 0);
            this.Controls.SetChildIndex(this.edtDataLancFin, 0);
            this.Controls.SetChildIndex(this.edtNumChequeIni, 0);
            this.Controls.SetChildIndex(this.lblNumCheque, 0);
            this.Controls.SetChildIndex(this.edtNumChequeFin, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValorInicial, 0);
            this.Controls.SetChildIndex(this.edtValorFinal, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.lblEntSai, 0);
            this.Controls.SetChildIndex(this.lblRegistros, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.lblPortador, 0);
            this.Controls.SetChildIndex(this.edtPortador, 0);
            this.Controls.SetChildIndex(this.lblOperacao, 0);
            this.Controls.SetChildIndex(this.lkpOperacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConfFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumChequeIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumChequeFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConferido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoConferido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperacao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

    }
}
