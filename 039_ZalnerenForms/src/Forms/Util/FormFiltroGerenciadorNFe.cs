/*
 * Filter dialog built on FormUtilFiltro that collects criteria for a list of notes. The criteria
 * are an emission date range, which is required, an optional cancellation date range, a note
 * number range, a total value range, and three lookup combos for note type, client and seller. In
 * each combo, the Plus button (F5) opens a search form and writes the chosen key into the text.
 * Leaving the combo resolves that text through a lookup helper into a combined display string, or
 * clears it. ValidarInformacoesFiltro rejects inverted ranges before the base form applies the
 * filter.
 */
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;
using Zalneren.Forms;
using Control = System.Windows.Forms.Control;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroGerenciadorNFe : FormUtilFiltro
    {
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        /// <summary>
        /// The lookup combos and date editors are public, unlike the labels, groups and number and
        /// total fields, so code outside the form can read or preset them.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCliente;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.GroupControl gpbOutros;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.GroupControl gpbNumero;
        private DevExpress.XtraEditors.TextEdit edtNtaNumeroFinal;
        private DevExpress.XtraEditors.TextEdit edtNtaNumeroInicial;
        private DevExpress.XtraEditors.LabelControl lblNumeroInicial;
        private DevExpress.XtraEditors.LabelControl lblNumeroFinal;
        private DevExpress.XtraEditors.GroupControl gpbTotal;
        private DevExpress.XtraEditors.SpinEdit edtTotalFinal;
        private DevExpress.XtraEditors.LabelControl lblTotalInicial;
        private DevExpress.XtraEditors.SpinEdit edtTotalInicial;
        private DevExpress.XtraEditors.LabelControl lblTotalFinal;
        private DevExpress.XtraEditors.GroupControl gpbPeriodoCancelamento;
        private DevExpress.XtraEditors.LabelControl lblDataFinalCanc;
        private DevExpress.XtraEditors.LabelControl lblDataInicialCanc;
        public DevExpress.XtraEditors.DateEdit edtCancelamentoInicial;
        public DevExpress.XtraEditors.DateEdit edtCancelamentoFinal;
        private DevExpress.XtraEditors.GroupControl gpbPeriodoEmissao;
        public DevExpress.XtraEditors.DateEdit edtEmissaoInicial;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtEmissaoFinal;
        public DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        #region Construtores

        public FormFiltroGerenciadorNFe()
        {
            // This must run first, because the editors passed to SetValidationRule are only
            // created inside InitializeComponent.
            InitializeComponent();
            //Seta validações
            dxValidationProvider.SetValidationRule(edtEmissaoInicial, validationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEmissaoFinal, validationRuleNotEmpty);
        }
        #endregion

        #region Eventos
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the search; clicks on the Combo button fall through and
            // do nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    frm.ShowDialog();
                    // When donotlookup is set, nothing was picked and the text is left unchanged.
                    // Otherwise the raw handle is written, and the Leave handler later expands it
                    // into Handle_Descricao.
                    var objSelecionado = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");

                    if (objSelecionado != null)
                        lkpTipoNota.Text = objSelecionado.ToString();
                }

                // Focus returns to the combo, so its Leave handler runs when the user moves on and
                // resolves the key just written.
                lkpTipoNota.Focus();
            }
        }
        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // tipoPessoa is set in the initializer so it is in place before the dialog is
                // shown.
                FormPesPessoas frm = new FormPesPessoas
                {
                    tipoPessoa = "CLIENTE"
                };

                using (frm)
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();
                    // The client search is keyed by the "codigo" column, not "handle" as in the
                    // note type and seller searches.
                    var objSelecionado = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("codigo");

                    if (objSelecionado != null)
                        lkpCliente.Text = objSelecionado.ToString();
                }

                lkpCliente.Focus();
            }
        }
        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesVendedor frm = new FormPesVendedor())
                {
                    frm.ShowDialog();
                    var objSelecionado = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (objSelecionado != null)
                        lkpVendedor.Text = objSelecionado.ToString();
                }
                lkpVendedor.Focus();
            }
        }
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            // Resolution is skipped when the combo is disabled or read-only, so a locked value is
            // not rewritten.
            if (lkpTipoNota.Enabled && !this.lkpTipoNota.Properties.ReadOnly)
            {
                var obj = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(this.lkpTipoNota, "Handle_Descricao");
                // If the lookup finds nothing, the text is cleared to an empty string, so the
                // field never keeps an unresolved key.
                this.lkpTipoNota.Text = obj?.Handle_Descricao ?? "";
            }
        }
        private void lkpCliente_Leave(object sender, EventArgs e)
        {
            if (lkpCliente.Enabled && !this.lkpCliente.Properties.ReadOnly)
            {
                var obj = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(this.lkpCliente, "Codigo_Nome_Documento", "");
                this.lkpCliente.Text = obj?.Codigo_Nome_Documento ?? "";
            }
        }
        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if (lkpVendedor.Enabled && !this.lkpVendedor.Properties.ReadOnly)
            {
                // Unlike the other two lookups, this one is called statically, without creating a
                // helper instance.
                var obj = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(this.lkpVendedor, "Handle_Nome");
                this.lkpVendedor.Text = obj?.Handle_Nome ?? "";
            }
        }

        /// <summary>
        /// Each pair is compared only when both ends are filled, so a one-sided range passes. The
        /// first inverted pair shows a message, focuses its start field and returns false. For
        /// example, an emission start of 10/05 with an end of 01/05 stops here.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            if (!String.IsNullOrEmpty(edtEmissaoInicial.Text) && !String.IsNullOrEmpty(edtEmissaoFinal.Text))
            {
                if (edtEmissaoInicial.DateTime > edtEmissaoFinal.DateTime)
                {
                    ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                    edtEmissaoInicial.Focus();
                    return false;
                }
            }
            if (!String.IsNullOrEmpty(edtCancelamentoInicial.Text) && !String.IsNullOrEmpty(edtCancelamentoFinal.Text))
            {
                if (edtCancelamentoInicial.DateTime > edtCancelamentoFinal.DateTime)
                {
                    ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                    edtCancelamentoInicial.Focus();
                    return false;
                }
            }
            if (!String.IsNullOrEmpty(edtTotalInicial.Text) && !String.IsNullOrEmpty(edtTotalFinal.Text))
            {
                // A total of 0,00 on either side counts as unset. For example, a start of 500,00
                // with an end of 0,00 skips the check and passes. The comparison is against
                // display text, so it relies on the N02 format producing a comma decimal
                // separator.
                if (edtTotalInicial.Text != "0,00" && edtTotalFinal.Text != "0,00")
                {
                    // The cast relies on the spin editors holding a decimal EditValue, as set in
                    // InitializeComponent.
                    if ((decimal)edtTotalInicial.EditValue > (decimal)edtTotalFinal.EditValue)
                    {
                        ControlMessage.ShowMessage("Total Inicial não pode ser maior que o Total Final.");
                        edtTotalInicial.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        private void edtNtaNumeroInicial_Leave(object sender, EventArgs e)
        {
            // The number is padded to the nine digits allowed by MaxLength, so "123" becomes
            // "000000123". Empty text is left empty, which keeps the range open.
            if (!String.IsNullOrEmpty(edtNtaNumeroInicial.Text))
                edtNtaNumeroInicial.Text = edtNtaNumeroInicial.Text.PadLeft(9, '0');
        }

        private void edtNtaNumeroFinal_Leave(object sender, EventArgs e)
        {
            // This applies the same nine-digit padding to the end of the number range.
            if (!String.IsNullOrEmpty(edtNtaNumeroFinal.Text))
                edtNtaNumeroFinal.Text = edtNtaNumeroFinal.Text.PadLeft(9, '0');
        }
        #endregion;
        #region Codigo gerado pelo Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose. The base class
            // still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.gpbOutros = new DevExpress.XtraEditors.GroupControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.gpbNumero = new DevExpress.XtraEditors.GroupControl();
            this.edtNtaNumeroFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtNtaNumeroInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbTotal = new DevExpress.XtraEditors.GroupControl();
            this.edtTotalFinal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbPeriodoCancelamento = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinalCanc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialCanc = new DevExpress.XtraEditors.LabelControl();
            this.edtCancelamentoInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtCancelamentoFinal = new DevExpress.XtraEditors.DateEdit();
            this.gpbPeriodoEmissao = new DevExpress.XtraEditors.GroupControl();
            this.edtEmissaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtEmissaoFinal = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbOutros)).BeginInit();
            this.gpbOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).BeginInit();
            this.gpbNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).BeginInit();
            this.gpbTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPeriodoCancelamento)).BeginInit();
            this.gpbPeriodoCancelamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPeriodoEmissao)).BeginInit();
            this.gpbPeriodoEmissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 258);
            this.panelControlBarra.Size = new System.Drawing.Size(580, 36);
            this.panelControlBarra.TabIndex = 15;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(415, 5);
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
            this.btnFechar.Location = new System.Drawing.Point(495, 5);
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
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 14);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(56, 13);
            this.lblTipoNota.TabIndex = 6;
            this.lblTipoNota.Text = "Tipo Nota : ";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(70, 10);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(475, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 7;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(70, 36);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCliente.Size = new System.Drawing.Size(475, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 9;
            this.lkpCliente.ToolTip = "Pessoa";
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Leave += new System.EventHandler(this.lkpCliente_Leave);
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(8, 40);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(40, 13);
            this.lblCliente.TabIndex = 8;
            this.lblCliente.Text = "Cliente :";
            // 
            // gpbOutros
            // 
            this.gpbOutros.Controls.Add(this.lkpVendedor);
            this.gpbOutros.Controls.Add(this.lblVendedor);
            this.gpbOutros.Controls.Add(this.lkpCliente);
            this.gpbOutros.Controls.Add(this.lblCliente);
            this.gpbOutros.Controls.Add(this.lkpTipoNota);
            this.gpbOutros.Controls.Add(this.lblTipoNota);
            this.gpbOutros.Location = new System.Drawing.Point(12, 146);
            this.gpbOutros.Name = "gpbOutros";
            this.gpbOutros.ShowCaption = false;
            this.gpbOutros.Size = new System.Drawing.Size(552, 92);
            this.gpbOutros.TabIndex = 5;
            this.gpbOutros.Text = "gpbFiltro";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(70, 62);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(475, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 15;
            this.lkpVendedor.ToolTip = "Lista de Vendedores";
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(8, 66);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 14;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // gpbNumero
            // 
            this.gpbNumero.Controls.Add(this.edtNtaNumeroFinal);
            this.gpbNumero.Controls.Add(this.edtNtaNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroFinal);
            this.gpbNumero.Location = new System.Drawing.Point(12, 81);
            this.gpbNumero.Name = "gpbNumero";
            this.gpbNumero.Size = new System.Drawing.Size(275, 55);
            this.gpbNumero.TabIndex = 3;
            this.gpbNumero.Text = "Número";
            // 
            // edtNtaNumeroFinal
            // 
            this.edtNtaNumeroFinal.EditValue = "";
            this.edtNtaNumeroFinal.Location = new System.Drawing.Point(188, 28);
            this.edtNtaNumeroFinal.Name = "edtNtaNumeroFinal";
            this.edtNtaNumeroFinal.Properties.MaxLength = 9;
            this.edtNtaNumeroFinal.Size = new System.Drawing.Size(80, 20);
            this.edtNtaNumeroFinal.StyleController = this.styleController;
            this.edtNtaNumeroFinal.TabIndex = 3;
            this.edtNtaNumeroFinal.ToolTip = "Número Final";
            this.edtNtaNumeroFinal.Leave += new System.EventHandler(this.edtNtaNumeroFinal_Leave);
            // 
            // edtNtaNumeroInicial
            // 
            this.edtNtaNumeroInicial.EditValue = "";
            this.edtNtaNumeroInicial.Location = new System.Drawing.Point(70, 28);
            this.edtNtaNumeroInicial.Name = "edtNtaNumeroInicial";
            this.edtNtaNumeroInicial.Properties.MaxLength = 9;
            this.edtNtaNumeroInicial.Size = new System.Drawing.Size(80, 20);
            this.edtNtaNumeroInicial.StyleController = this.styleController;
            this.edtNtaNumeroInicial.TabIndex = 1;
            this.edtNtaNumeroInicial.ToolTip = "Número Inicial";
            this.edtNtaNumeroInicial.Leave += new System.EventHandler(this.edtNtaNumeroInicial_Leave);
            // 
            // lblNumeroInicial
            // 
            this.lblNumeroInicial.Location = new System.Drawing.Point(8, 32);
            this.lblNumeroInicial.Name = "lblNumeroInicial";
            this.lblNumeroInicial.Size = new System.Drawing.Size(34, 13);
            this.lblNumeroInicial.TabIndex = 0;
            this.lblNumeroInicial.Text = "Inicial :";
            // 
            // lblNumeroFinal
            // 
            this.lblNumeroFinal.Location = new System.Drawing.Point(156, 32);
            this.lblNumeroFinal.Name = "lblNumeroFinal";
            this.lblNumeroFinal.Size = new System.Drawing.Size(32, 13);
            this.lblNumeroFinal.TabIndex = 2;
            this.lblNumeroFinal.Text = "Final : ";
            // 
            // gpbTotal
            // 
            this.gpbTotal.Controls.Add(this.edtTotalFinal);
            this.gpbTotal.Controls.Add(this.lblTotalInicial);
            this.gpbTotal.Controls.Add(this.edtTotalInicial);
            this.gpbTotal.Controls.Add(this.lblTotalFinal);
            this.gpbTotal.Location = new System.Drawing.Point(297, 81);
            this.gpbTotal.Name = "gpbTotal";
            this.gpbTotal.Size = new System.Drawing.Size(267, 55);
            this.gpbTotal.TabIndex = 4;
            this.gpbTotal.Text = "Total";
            // 
            // edtTotalFinal
            // 
            this.edtTotalFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalFinal.Location = new System.Drawing.Point(175, 28);
            this.edtTotalFinal.Name = "edtTotalFinal";
            this.edtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtTotalFinal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.EditFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.Mask.EditMask = "N02";
            this.edtTotalFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalFinal.Size = new System.Drawing.Size(85, 20);
            this.edtTotalFinal.StyleController = this.styleController;
            this.edtTotalFinal.TabIndex = 3;
            this.edtTotalFinal.ToolTip = "Total Final";
            // 
            // lblTotalInicial
            // 
            this.lblTotalInicial.Location = new System.Drawing.Point(8, 32);
            this.lblTotalInicial.Name = "lblTotalInicial";
            this.lblTotalInicial.Size = new System.Drawing.Size(34, 13);
            this.lblTotalInicial.TabIndex = 0;
            this.lblTotalInicial.Text = "Inicial :";
            // 
            // edtTotalInicial
            // 
            this.edtTotalInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalInicial.Location = new System.Drawing.Point(46, 28);
            this.edtTotalInicial.Name = "edtTotalInicial";
            this.edtTotalInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtTotalInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.EditFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.Mask.EditMask = "N02";
            this.edtTotalInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalInicial.Size = new System.Drawing.Size(85, 20);
            this.edtTotalInicial.StyleController = this.styleController;
            this.edtTotalInicial.TabIndex = 1;
            this.edtTotalInicial.ToolTip = "Total Inicial";
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Location = new System.Drawing.Point(139, 32);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new System.Drawing.Size(32, 13);
            this.lblTotalFinal.TabIndex = 2;
            this.lblTotalFinal.Text = "Final : ";
            // 
            // gpbPeriodoCancelamento
            // 
            this.gpbPeriodoCancelamento.Controls.Add(this.lblDataFinalCanc);
            this.gpbPeriodoCancelamento.Controls.Add(this.lblDataInicialCanc);
            this.gpbPeriodoCancelamento.Controls.Add(this.edtCancelamentoInicial);
            this.gpbPeriodoCancelamento.Controls.Add(this.edtCancelamentoFinal);
            this.gpbPeriodoCancelamento.Location = new System.Drawing.Point(297, 16);
            this.gpbPeriodoCancelamento.Name = "gpbPeriodoCancelamento";
            this.gpbPeriodoCancelamento.Size = new System.Drawing.Size(267, 55);
            this.gpbPeriodoCancelamento.TabIndex = 1;
            this.gpbPeriodoCancelamento.Text = "Período de Cancelamento";
            // 
            // lblDataFinalCanc
            // 
            this.lblDataFinalCanc.Location = new System.Drawing.Point(139, 32);
            this.lblDataFinalCanc.Name = "lblDataFinalCanc";
            this.lblDataFinalCanc.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinalCanc.TabIndex = 2;
            this.lblDataFinalCanc.Text = "Final : ";
            // 
            // lblDataInicialCanc
            // 
            this.lblDataInicialCanc.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialCanc.Name = "lblDataInicialCanc";
            this.lblDataInicialCanc.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicialCanc.TabIndex = 0;
            this.lblDataInicialCanc.Text = "Inicial : ";
            // 
            // edtCancelamentoInicial
            // 
            this.edtCancelamentoInicial.CausesValidation = false;
            this.edtCancelamentoInicial.EditValue = null;
            this.edtCancelamentoInicial.Location = new System.Drawing.Point(46, 28);
            this.edtCancelamentoInicial.Name = "edtCancelamentoInicial";
            this.edtCancelamentoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtCancelamentoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCancelamentoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtCancelamentoInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCancelamentoInicial.Size = new System.Drawing.Size(85, 20);
            this.edtCancelamentoInicial.StyleController = this.styleController;
            this.edtCancelamentoInicial.TabIndex = 1;
            this.edtCancelamentoInicial.ToolTip = "Data Cancelamento Inicial";
            // 
            // edtCancelamentoFinal
            // 
            this.edtCancelamentoFinal.CausesValidation = false;
            this.edtCancelamentoFinal.EditValue = null;
            this.edtCancelamentoFinal.Location = new System.Drawing.Point(175, 28);
            this.edtCancelamentoFinal.Name = "edtCancelamentoFinal";
            this.edtCancelamentoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtCancelamentoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCancelamentoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtCancelamentoFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCancelamentoFinal.Size = new System.Drawing.Size(85, 20);
            this.edtCancelamentoFinal.StyleController = this.styleController;
            this.edtCancelamentoFinal.TabIndex = 3;
            this.edtCancelamentoFinal.ToolTip = "Data Cancelamento Final";
            // 
            // gpbPeriodoEmissao
            // 
            this.gpbPeriodoEmissao.Controls.Add(this.edtEmissaoInicial);
            this.gpbPeriodoEmissao.Controls.Add(this.lblDataFinal);
            this.gpbPeriodoEmissao.Controls.Add(this.lblDataInicial);
            this.gpbPeriodoEmissao.Controls.Add(this.edtEmissaoFinal);
            this.gpbPeriodoEmissao.Location = new System.Drawing.Point(12, 16);
            this.gpbPeriodoEmissao.Name = "gpbPeriodoEmissao";
            this.gpbPeriodoEmissao.Size = new System.Drawing.Size(275, 55);
            this.gpbPeriodoEmissao.TabIndex = 0;
            this.gpbPeriodoEmissao.Text = "Período de Emissão";
            // 
            // edtEmissaoInicial
            // 
            this.edtEmissaoInicial.CausesValidation = false;
            this.edtEmissaoInicial.EditValue = null;
            this.edtEmissaoInicial.Location = new System.Drawing.Point(70, 28);
            this.edtEmissaoInicial.Name = "edtEmissaoInicial";
            this.edtEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoInicial.Size = new System.Drawing.Size(80, 20);
            this.edtEmissaoInicial.StyleController = this.styleController;
            this.edtEmissaoInicial.TabIndex = 1;
            this.edtEmissaoInicial.ToolTip = "Data Inicial";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(156, 32);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial : ";
            // 
            // edtEmissaoFinal
            // 
            this.edtEmissaoFinal.CausesValidation = false;
            this.edtEmissaoFinal.EditValue = null;
            this.edtEmissaoFinal.Location = new System.Drawing.Point(188, 28);
            this.edtEmissaoFinal.Name = "edtEmissaoFinal";
            this.edtEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoFinal.Size = new System.Drawing.Size(80, 20);
            this.edtEmissaoFinal.StyleController = this.styleController;
            this.edtEmissaoFinal.TabIndex = 3;
            this.edtEmissaoFinal.ToolTip = "Data Final";
            // 
            // FormFiltroGerenciadorNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(580, 294);
            this.Controls.Add(this.gpbPeriodoCancelamento);
            this.Controls.Add(this.gpbPeriodoEmissao);
            this.Controls.Add(this.gpbNumero);
            this.Controls.Add(this.gpbTotal);
            this.Controls.Add(this.gpbOutros);
            this.Name = "FormFiltroGerenciadorNFe";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.gpbOutros, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.gpbTotal, 0);
            this.Controls.SetChildIndex(this.gpbNumero, 0);
            this.Controls.SetChildIndex(this.gpbPeriodoEmissao, 0);
            this.Controls.SetChildIndex(this.gpbPeriodoCancelamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbOutros)).EndInit();
            this.gpbOutros.ResumeLayout(false);
            this.gpbOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).EndInit();
            this.gpbNumero.ResumeLayout(false);
            this.gpbNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).EndInit();
            this.gpbTotal.ResumeLayout(false);
            this.gpbTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPeriodoCancelamento)).EndInit();
            this.gpbPeriodoCancelamento.ResumeLayout(false);
            this.gpbPeriodoCancelamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCancelamentoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPeriodoEmissao)).EndInit();
            this.gpbPeriodoEmissao.ResumeLayout(false);
            this.gpbPeriodoEmissao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion Codigo gerado pelo Designer
    }
}
