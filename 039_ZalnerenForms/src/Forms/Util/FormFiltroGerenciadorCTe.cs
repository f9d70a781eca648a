/*
 * Backs a filter dialog with an emission date range, a nine-digit number field, a note-type combo,
 * three person combos and an RNTRC field, all built by InitializeComponent on top of the
 * FormUtilFiltro base. Each combo's Plus button (F5 shortcut) opens a search dialog and writes the
 * chosen key into the combo's text. It then refocuses the combo, so the combo's Leave handler
 * later resolves that key through a lookup helper and shows the matching display text, or blanks
 * the combo when nothing matches. ValidarInformacoesFiltro rejects a start date later than the end
 * date.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroGerenciadorCTe : FormUtilFiltro
    {
        /// <summary>
        /// Public so code outside the dialog can read the chosen emission range once the filter is
        /// applied.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtEmissaoInicial, edtEmissaoFinal;
        private DevExpress.XtraEditors.LabelControl lblEmissaoFinal;
        private DevExpress.XtraEditors.LabelControl lblEmissaoInicial;
        private DevExpress.XtraEditors.TextEdit edtNtaNumero;
        private DevExpress.XtraEditors.LabelControl lblNtaNumero;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.GroupControl gpbTransporte;
        public DevExpress.XtraEditors.ComboBoxEdit lkpRemetente;
        private DevExpress.XtraEditors.LabelControl lblRemetente;
        public DevExpress.XtraEditors.ComboBoxEdit lkpEmitente;
        private DevExpress.XtraEditors.LabelControl lblEmitente;
        public DevExpress.XtraEditors.ComboBoxEdit lkpDestinatario;
        private DevExpress.XtraEditors.LabelControl lblDestinatario;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit edtRntrc;
        private DevExpress.XtraEditors.LabelControl lblRntrc;
        private System.ComponentModel.IContainer components = null;

        public FormFiltroGerenciadorCTe()
        {
            InitializeComponent();
        }

        #region Leave
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            // Disabled or read-only combos keep their text untouched, so a preset value is not
            // resolved or cleared.
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                LookupTipoNota lpTipoNota = new LookupTipoNota();
                // Resolves the typed text to a note type and reads its Handle_Descricao; the same
                // column name is used for the displayed text below.
                var tipoNota = lpTipoNota.LookupTipoNotaHandleDescricao<Entity.Tiponota>(lkpTipoNota, "Handle_Descricao");
                // Unmatched input is cleared rather than left as free text, so the combo only ever
                // holds a resolved description or nothing.
                lkpTipoNota.Text = tipoNota != null ? tipoNota.Handle_Descricao : "";
            }
        }

        private void lkpDestinatario_Leave(object sender, EventArgs e)
        {
            if (lkpDestinatario.Enabled && !lkpDestinatario.Properties.ReadOnly)
            {
                LookupPessoa lpPessoa = new LookupPessoa();
                // Resolves typed text, which may be just a code placed there by the Plus search,
                // into the Codigo_Nome_Documento display string.
                var pessoa = lpPessoa.LookupPessoasPorCodigoNome<Entity.Pessoas>(lkpDestinatario, "Codigo_Nome_Documento", "");
                if (pessoa != null)
                    lkpDestinatario.Text = pessoa.Codigo_Nome_Documento;
                else
                    lkpDestinatario.Text = "";

            }
        }

        private void lkpEmitente_Leave(object sender, EventArgs e)
        {
            if (lkpEmitente.Enabled && !lkpEmitente.Properties.ReadOnly)
            {
                LookupPessoa lpPessoa = new LookupPessoa();
                // Same resolution as the recipient combo, applied to the emitter combo.
                var pessoa = lpPessoa.LookupPessoasPorCodigoNome<Entity.Pessoas>(lkpEmitente, "Codigo_Nome_Documento", "");
                if (pessoa != null)
                    lkpEmitente.Text = pessoa.Codigo_Nome_Documento;
                else
                    lkpEmitente.Text = "";

            }
        }

        private void lkpRemetente_Leave(object sender, EventArgs e)
        {
            if (lkpRemetente.Enabled && !lkpRemetente.Properties.ReadOnly)
            {
                LookupPessoa lpPessoa = new LookupPessoa();
                // Same resolution as the recipient combo, applied to the sender combo.
                var pessoa = lpPessoa.LookupPessoasPorCodigoNome<Entity.Pessoas>(lkpRemetente, "Codigo_Nome_Documento", "");
                if (pessoa != null)
                    lkpRemetente.Text = pessoa.Codigo_Nome_Documento;
                else
                    lkpRemetente.Text = "";

            }
        }

        #endregion

        #region ButtonClick
        private void lkpDestinatario_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the search; the Combo button keeps its default drop-down
            // behaviour.
            if ((e.Button.Kind == ButtonPredefines.Plus))
            {
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    // Hides the inactive-records checkbox, so the search runs without that option.
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    // When donotlookup is set (the search closed without a pick), id stays null
                    // and the current text is kept.
                    var id = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (id != null)
                        lkpDestinatario.Text = id.ToString();
                }
                // Returning focus here means the next Leave resolves the bare code into the full
                // display text.
                lkpDestinatario.Focus();
            }
        }

        private void lkpEmitente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    var id = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (id != null)
                        lkpEmitente.Text = id.ToString();
                }
                // Refocusing lets lkpEmitente_Leave turn the selected code into its display text.
                lkpEmitente.Focus();
            }
        }

        private void lkpRemetente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    var id = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (id != null)
                        lkpRemetente.Text = id.ToString();
                }
                // Refocusing lets lkpRemetente_Leave turn the selected code into its display text.
                lkpRemetente.Focus();
            }
        }

        private void edtNtaNumero_Leave(object sender, EventArgs e)
        {
            // Pads with zeros to nine digits, matching MaxLength 9, so "123" becomes "000000123";
            // longer text is left as is and empty text stays empty.
            if (!string.IsNullOrEmpty(edtNtaNumero.Text))
                edtNtaNumero.Text = edtNtaNumero.Text.PadLeft(9, '0');
        }

        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if ((e.Button.Kind == ButtonPredefines.Plus))
            {
                // filtrarMostra is set before ShowDialog so the search opens with it already
                // applied.
                using (FormPesTipoNota form = new FormPesTipoNota() { filtrarMostra = true })
                {
                    form.ShowDialog();
                    // Takes the "handle" column, which lkpTipoNota_Leave then resolves into its
                    // Handle_Descricao.
                    var id = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                        lkpTipoNota.Text = id.ToString();
                }
                lkpTipoNota.Focus();
            }
        }
        #endregion

        #region Validação
        protected override bool ValidarInformacoesFiltro()
        {
            // Only a full range is checked, so an empty start or end date passes, and equal dates
            // pass; a start of the 10th against an end of the 5th fails.
            if (!string.IsNullOrEmpty(edtEmissaoInicial.Text) && !string.IsNullOrEmpty(edtEmissaoFinal.Text) && edtEmissaoInicial.DateTime > edtEmissaoFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                // Focus moves to the start date so the user corrects the range from there.
                edtEmissaoInicial.Focus();
                return false;
            }
            return true;
        }



        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form also releases its own controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtEmissaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtEmissaoFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblEmissaoFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblEmissaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtNtaNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpbTransporte = new DevExpress.XtraEditors.GroupControl();
            this.edtRntrc = new DevExpress.XtraEditors.TextEdit();
            this.lblRntrc = new DevExpress.XtraEditors.LabelControl();
            this.lkpRemetente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRemetente = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmitente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEmitente = new DevExpress.XtraEditors.LabelControl();
            this.lkpDestinatario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTransporte)).BeginInit();
            this.gpbTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRemetente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 213);
            this.panelControlBarra.Size = new System.Drawing.Size(580, 36);
            this.panelControlBarra.TabIndex = 2;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(415, 5);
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
            // edtEmissaoInicial
            // 
            this.edtEmissaoInicial.CausesValidation = false;
            this.edtEmissaoInicial.EditValue = null;
            this.edtEmissaoInicial.Location = new System.Drawing.Point(89, 13);
            this.edtEmissaoInicial.Name = "edtEmissaoInicial";
            this.edtEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoInicial.Size = new System.Drawing.Size(94, 20);
            this.edtEmissaoInicial.StyleController = this.styleController;
            this.edtEmissaoInicial.TabIndex = 1;
            // 
            // edtEmissaoFinal
            // 
            this.edtEmissaoFinal.CausesValidation = false;
            this.edtEmissaoFinal.EditValue = null;
            this.edtEmissaoFinal.Location = new System.Drawing.Point(293, 13);
            this.edtEmissaoFinal.Name = "edtEmissaoFinal";
            this.edtEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoFinal.Size = new System.Drawing.Size(94, 20);
            this.edtEmissaoFinal.StyleController = this.styleController;
            this.edtEmissaoFinal.TabIndex = 3;
            // 
            // lblEmissaoFinal
            // 
            this.lblEmissaoFinal.Location = new System.Drawing.Point(217, 17);
            this.lblEmissaoFinal.Name = "lblEmissaoFinal";
            this.lblEmissaoFinal.Size = new System.Drawing.Size(70, 13);
            this.lblEmissaoFinal.TabIndex = 2;
            this.lblEmissaoFinal.Text = "Emissão Final :";
            // 
            // lblEmissaoInicial
            // 
            this.lblEmissaoInicial.Location = new System.Drawing.Point(8, 17);
            this.lblEmissaoInicial.Name = "lblEmissaoInicial";
            this.lblEmissaoInicial.Size = new System.Drawing.Size(75, 13);
            this.lblEmissaoInicial.TabIndex = 0;
            this.lblEmissaoInicial.Text = "Emissão Inicial :";
            // 
            // edtNtaNumero
            // 
            this.edtNtaNumero.EditValue = "";
            this.edtNtaNumero.Location = new System.Drawing.Point(461, 13);
            this.edtNtaNumero.Name = "edtNtaNumero";
            this.edtNtaNumero.Properties.MaxLength = 9;
            this.edtNtaNumero.Size = new System.Drawing.Size(83, 20);
            this.edtNtaNumero.StyleController = this.styleController;
            this.edtNtaNumero.TabIndex = 5;
            this.edtNtaNumero.ToolTip = "Número Nota";
            this.edtNtaNumero.Leave += new System.EventHandler(this.edtNtaNumero_Leave);
            // 
            // lblNtaNumero
            // 
            this.lblNtaNumero.Location = new System.Drawing.Point(408, 17);
            this.lblNtaNumero.Name = "lblNtaNumero";
            this.lblNtaNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNtaNumero.TabIndex = 4;
            this.lblNtaNumero.Text = "Número : ";
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 42);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(56, 13);
            this.lblTipoNota.TabIndex = 8;
            this.lblTipoNota.Text = "Tipo Nota : ";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(89, 39);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(455, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 9;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // gpbTransporte
            // 
            this.gpbTransporte.Controls.Add(this.edtRntrc);
            this.gpbTransporte.Controls.Add(this.lblRntrc);
            this.gpbTransporte.Controls.Add(this.lkpRemetente);
            this.gpbTransporte.Controls.Add(this.lblRemetente);
            this.gpbTransporte.Controls.Add(this.lkpEmitente);
            this.gpbTransporte.Controls.Add(this.lblEmitente);
            this.gpbTransporte.Controls.Add(this.lkpDestinatario);
            this.gpbTransporte.Controls.Add(this.lblDestinatario);
            this.gpbTransporte.Location = new System.Drawing.Point(12, 85);
            this.gpbTransporte.Name = "gpbTransporte";
            this.gpbTransporte.ShowCaption = false;
            this.gpbTransporte.Size = new System.Drawing.Size(552, 118);
            this.gpbTransporte.TabIndex = 1;
            this.gpbTransporte.Text = "Transporte";
            // 
            // edtRntrc
            // 
            this.edtRntrc.Location = new System.Drawing.Point(89, 89);
            this.edtRntrc.Name = "edtRntrc";
            this.edtRntrc.Properties.MaxLength = 14;
            this.edtRntrc.Size = new System.Drawing.Size(121, 20);
            this.edtRntrc.StyleController = this.styleController;
            this.edtRntrc.TabIndex = 7;
            // 
            // lblRntrc
            // 
            this.lblRntrc.Location = new System.Drawing.Point(8, 93);
            this.lblRntrc.Name = "lblRntrc";
            this.lblRntrc.Size = new System.Drawing.Size(41, 13);
            this.lblRntrc.TabIndex = 6;
            this.lblRntrc.Text = "RNTRC :";
            // 
            // lkpRemetente
            // 
            this.lkpRemetente.Location = new System.Drawing.Point(89, 63);
            this.lkpRemetente.Name = "lkpRemetente";
            this.lkpRemetente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpRemetente.Size = new System.Drawing.Size(455, 20);
            this.lkpRemetente.StyleController = this.styleController;
            this.lkpRemetente.TabIndex = 5;
            this.lkpRemetente.ToolTip = "Pessoa";
            this.lkpRemetente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpRemetente_ButtonClick);
            this.lkpRemetente.Leave += new System.EventHandler(this.lkpRemetente_Leave);
            // 
            // lblRemetente
            // 
            this.lblRemetente.Location = new System.Drawing.Point(8, 67);
            this.lblRemetente.Name = "lblRemetente";
            this.lblRemetente.Size = new System.Drawing.Size(60, 13);
            this.lblRemetente.TabIndex = 4;
            this.lblRemetente.Text = "Remetente :";
            // 
            // lkpEmitente
            // 
            this.lkpEmitente.Location = new System.Drawing.Point(89, 37);
            this.lkpEmitente.Name = "lkpEmitente";
            this.lkpEmitente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpEmitente.Size = new System.Drawing.Size(455, 20);
            this.lkpEmitente.StyleController = this.styleController;
            this.lkpEmitente.TabIndex = 3;
            this.lkpEmitente.ToolTip = "Pessoa";
            this.lkpEmitente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEmitente_ButtonClick);
            this.lkpEmitente.Leave += new System.EventHandler(this.lkpEmitente_Leave);
            // 
            // lblEmitente
            // 
            this.lblEmitente.Location = new System.Drawing.Point(8, 41);
            this.lblEmitente.Name = "lblEmitente";
            this.lblEmitente.Size = new System.Drawing.Size(49, 13);
            this.lblEmitente.TabIndex = 2;
            this.lblEmitente.Text = "Emitente :";
            // 
            // lkpDestinatario
            // 
            this.lkpDestinatario.Location = new System.Drawing.Point(89, 11);
            this.lkpDestinatario.Name = "lkpDestinatario";
            this.lkpDestinatario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpDestinatario.Size = new System.Drawing.Size(455, 20);
            this.lkpDestinatario.StyleController = this.styleController;
            this.lkpDestinatario.TabIndex = 1;
            this.lkpDestinatario.ToolTip = "Pessoa";
            this.lkpDestinatario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpDestinatario_ButtonClick);
            this.lkpDestinatario.Leave += new System.EventHandler(this.lkpDestinatario_Leave);
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.Location = new System.Drawing.Point(8, 15);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Size = new System.Drawing.Size(65, 13);
            this.lblDestinatario.TabIndex = 0;
            this.lblDestinatario.Text = "Destinatario :";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.edtEmissaoFinal);
            this.groupControl1.Controls.Add(this.lkpTipoNota);
            this.groupControl1.Controls.Add(this.lblTipoNota);
            this.groupControl1.Controls.Add(this.lblEmissaoInicial);
            this.groupControl1.Controls.Add(this.lblEmissaoFinal);
            this.groupControl1.Controls.Add(this.edtEmissaoInicial);
            this.groupControl1.Controls.Add(this.edtNtaNumero);
            this.groupControl1.Controls.Add(this.lblNtaNumero);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(552, 67);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // FormFiltroGerenciadorCTe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(580, 249);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gpbTransporte);
            this.Name = "FormFiltroGerenciadorCTe";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.gpbTransporte, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTransporte)).EndInit();
            this.gpbTransporte.ResumeLayout(false);
            this.gpbTransporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRemetente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }


}
