/*
 * Collects a filial, a date range, movement types, a file type and an optional inventory lot, then
 * writes the text lines returned by SpedBLL to a file the user picks. Pressing Exportar runs
 * gerarArquivoValidaPr, which calls ValidarCampos, asks for confirmation, fetches the lines and
 * writes them. The filial and lot fields can be filled from search dialogs, and their Leave
 * handlers resolve the typed value. The path in edtCaminhoArquivo is shared state: export writes
 * to it, and the e-mail button attaches whatever file is at that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Dialog form built on FormBase, from which it inherits styleController and nameForm, both set
    /// in InitializeComponent.
    /// </summary>
    public class FormRotExportarValidaPr : FormBase
    {
        #region Variaveis

        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.CheckEdit chkEntradas;
        private DevExpress.XtraEditors.CheckEdit chkSaidas;
        private DevExpress.XtraEditors.CheckEdit chkCupomFiscal;
        private DevExpress.XtraEditors.ButtonEdit edtCaminhoArquivo;
        private System.Windows.Forms.FolderBrowserDialog fbdCaminho;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblDtInicial;
        private DevExpress.XtraEditors.LabelControl lblDtFinal;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.RadioGroup rdoTipoArquivo;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblTpArquivo;
        public DevExpress.XtraEditors.SimpleButton btnEnviarEmail;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLoteInventario;
        private DevExpress.XtraEditors.LabelControl lblLoteInventario;
        private System.ComponentModel.IContainer components = null;

        #endregion Variaveis

        #region

        public FormRotExportarValidaPr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the defaults each time the form loads: all three movement types are checked and the
        /// first file type, value "1" (Normal), is selected.
        /// </summary>
        private void FormRotExportarValidaPr_Load(object sender, EventArgs e)
        {
            chkCupomFiscal.Checked = true;
            chkEntradas.Checked = true;
            chkSaidas.Checked = true;
            rdoTipoArquivo.SelectedIndex = 0;
        }

        #endregion

        #region Eventos

        private void btnConfirmar_Click_1(object sender, EventArgs e)
        {
            gerarArquivoValidaPr();
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing only that
        /// message. An empty filial fails because Convert.ToString of a null EditValue returns an
        /// empty string. The date check fails only when the start date is strictly later, so equal
        /// dates pass; a start of 10/05 with an end of 01/05 fails. At least one movement type must
        /// be checked. The lot field is not checked here.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(Convert.ToString(this.lkpFilial.EditValue)))
            {
                ControlMessage.ShowMessage("A Filial deve ser informada!");
                return false;
            }
            else if (edtDataInicial.EditValue == null)
            {
                ControlMessage.ShowMessage("A Data Inicial deve ser informada!");
                return false;
            }
            else if (edtDataFinal.EditValue == null)
            {
                ControlMessage.ShowMessage("A Data Final deve ser informada!");
                return false;
            }
            else if (edtDataInicial.EditValue != null && edtDataFinal.EditValue != null && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage("A Data Final deve ser maior que a Data Inicial informada!");
                return false;
            }
            else if (chkCupomFiscal.Checked == false && chkEntradas.Checked == false && chkSaidas.Checked == false)
            {
                ControlMessage.ShowMessage("É obrigatório selecionar um tipo de movimentação");
                return false;
            }
            else if (edtCaminhoArquivo.EditValue == null || string.IsNullOrEmpty(edtCaminhoArquivo.Text))
            {
                ControlMessage.ShowMessage("O caminho para salvar o arquivo deve ser informado!");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Nothing runs unless validation passes and the user confirms. The wait message stays open
        /// during the data fetch and file write.
        /// </summary>
        private void gerarArquivoValidaPr()
        {
            if (ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation("Confirma a exportação dos dados ?"))
                {
                    ControlMessage.ShowMessageWait("Exportando dados do Valida PR, aguarde...");
                    try
                    {
                        // Only the text before the first '|' is used as the filial number, so "12
                        // | Matriz" gives 12. Text that does not start with a number makes
                        // Convert.ToInt32 throw, and the export stops.
                        string[] filialsplit = this.lkpFilial.Text.Split('|');
                        int filial = Convert.ToInt32(filialsplit[0].Trim());

                        List<pValidaParana> dadosVP = new List<pValidaParana>();
                        // The checkbox states, the selected file type text and the date range go
                        // straight to the business layer. An empty lot field is sent as 0.
                        dadosVP = SpedBLL.getListExportacaoSintegra(filial, chkSaidas.Checked, chkEntradas.Checked,
                                                        chkCupomFiscal.Checked, rdoTipoArquivo.Text,
                                                        edtDataInicial.DateTime, edtDataFinal.DateTime,
                                                        string.IsNullOrEmpty(lkpLoteInventario.Text) ? 0 : Convert.ToInt32(lkpLoteInventario.Text));

                        // Deletes any existing file at the path so the output holds only this
                        // run's lines.
                        if (File.Exists(this.edtCaminhoArquivo.Text)) { File.Delete(this.edtCaminhoArquivo.Text); }
                        StreamWriter writer = File.CreateText(this.edtCaminhoArquivo.Text);

                        // When the list is null or empty, the file is still created but left
                        // empty.
                        if (dadosVP != null && dadosVP.Count > 0)
                        {
                            foreach (var item in dadosVP)
                            {
                                // Lines with a null or empty Linha are skipped, so the file never
                                // gets blank lines from them.
                                if (!string.IsNullOrEmpty(item.Linha)) { writer.WriteLine(item.Linha); }
                            }
                        }

                        //Salva alteracoes no arquivo
                        writer.Flush();
                        writer.Close();
                        ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Closes the wait message on every path out of the try, so a failed export
                        // does not leave it on screen.
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Plus button (also F5) browses for a file, and the Delete button (also the Delete
        /// key) clears the path.
        /// </summary>
        private void edtCaminhoArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {

                OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
                // With CheckFileExists off, the user can type a file name that does not exist yet,
                // which the export then creates.
                OpenFileDialog1.CheckFileExists = false;
                OpenFileDialog1.AddExtension = true;
                OpenFileDialog1.InitialDirectory = "C:";

                DialogResult d = OpenFileDialog1.ShowDialog();

                if (!(d == DialogResult.Cancel))
                {
                    edtCaminhoArquivo.Text = OpenFileDialog1.FileName;
                }
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtCaminhoArquivo.Text = string.Empty;
            }
        }

        /// <summary>
        /// Opens the filial search. When a row was selected, the field gets that row's handle.
        /// Focus returns to the field, so leaving it later runs lkpFilial_Leave on the new value.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();

                    // When the search sets donotlookup, the selection is ignored and the field
                    // keeps its current text.
                    object handleDaPesquisa = (false == form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null);

                    if (handleDaPesquisa != null)
                    {
                        lkpFilial.Text = handleDaPesquisa != null ? handleDaPesquisa.ToString() : "";
                    }
                }
                this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Runs only while the field is editable. When LookupFilialGeral returns a record, the text
        /// is replaced by its HandleNome. The export later reads the number before the first '|' in
        /// this text.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {

            if (this.lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                SigFiliais infoLookup = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");
                if (infoLookup != null)
                {
                    this.lkpFilial.Text = infoLookup.HandleNome;
                }
            }
        }

        /// <summary>
        /// Requires the file at the chosen path to exist, so the export is normally run first.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtCaminhoArquivo.Text) && File.Exists(this.edtCaminhoArquivo.Text))
            {
                string[] filialsplit = this.lkpFilial.Text.Split('|');
                int filial;
                // TryParse leaves filial at 0 when the text does not start with a number. The
                // e-mail dialog then opens without the filial's mail settings and without the file
                // attached.
                int.TryParse(filialsplit[0].Trim(), out filial);
                FormRotEnviarEmail frm = new FormRotEnviarEmail();
                if (filial > 0)
                {
                    // Copies the filial record's mail server, credential, port, timeout and SSL
                    // settings into the e-mail form, and adds the exported file as its only
                    // attachment.
                    SigFiliais fil = new FiliaisBLL().GetFilialPorHandle(filial);
                    frm.ConfigFilNome = fil.Nome;
                    frm.ConfigFilHost = fil.ConfigEmailHost;
                    frm.ConfigFilUsuario = fil.ConfigEmailUsuario;
                    frm.ConfigFilSenha = fil.ConfigEmailSenha;
                    frm.ConfigFilPorta = fil.ConfigEmailPorta;
                    frm.ConfigFilTimeout = fil.ConfigEmailTimeout;
                    frm.ConfigFilAtivarSsl = fil.ConfigEmailAtivarSsl;
                    frm.PathAnexos.Add(this.edtCaminhoArquivo.Text);
                }
                frm.ShowDialog();
            }
            else
            {
                ControlMessage.ShowMessage("Não foi encontrado o arquivo no diretório especificado !");
            }
        }

        /// <summary>
        /// Runs only while the lot field is editable. When the lookup finds a lot, EditValue is set
        /// to its Handle. The export reads that value back through Text and converts it to an int.
        /// </summary>
        private void lkpLoteInventario_Leave(object sender, EventArgs e)
        {
            if (this.lkpLoteInventario.Enabled && !this.lkpLoteInventario.Properties.ReadOnly)
            {
                LoteInventario infoLookup = Zalneren.Forms.Util.LookupLoteInventario.LookupLoteInventarioHandle<LoteInventario>(this.lkpLoteInventario, "Handle");
                if (infoLookup != null) this.lkpLoteInventario.EditValue = infoLookup.Handle;
            }
        }
        /// <summary>
        /// Works like the filial search: the selected row's handle goes into the field, and focus
        /// returns so the Leave handler runs afterwards.
        /// </summary>
        private void lkpLoteInventario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLoteInventario form = new FormPesLoteInventario())
                {
                    form.ShowDialog();

                    object handleDaPesquisa = (false == form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null);

                    if (handleDaPesquisa != null)
                    {
                        lkpLoteInventario.Text = handleDaPesquisa != null ? handleDaPesquisa.ToString() : "";
                    }
                }
                this.lkpLoteInventario.Focus();
            }
        }

        #endregion

        #region Código do Windows Forms Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the container exists;
            // base.Dispose always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them, and wires the handlers for the buttons, the path and
        /// lookup fields, and the form's Load event. The path field and both lookups have a Plus
        /// button on F5; the Plus button is the one their ButtonClick handlers react to. The three
        /// action buttons dock right in the bottom bar. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs keep property changes from applying until setup is
        /// complete.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.chkEntradas = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaidas = new DevExpress.XtraEditors.CheckEdit();
            this.chkCupomFiscal = new DevExpress.XtraEditors.CheckEdit();
            this.edtCaminhoArquivo = new DevExpress.XtraEditors.ButtonEdit();
            this.fbdCaminho = new System.Windows.Forms.FolderBrowserDialog();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblDtInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblDtFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.rdoTipoArquivo = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTpArquivo = new DevExpress.XtraEditors.LabelControl();
            this.lkpLoteInventario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLoteInventario = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEntradas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupomFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoTipoArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteInventario.Properties)).BeginInit();
            this.SuspendLayout();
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
            // edtDataInicial
            // 
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(102, 40);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Size = new System.Drawing.Size(86, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(255, 40);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Size = new System.Drawing.Size(86, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            // 
            // chkEntradas
            // 
            this.chkEntradas.Location = new System.Drawing.Point(350, 41);
            this.chkEntradas.Name = "chkEntradas";
            this.chkEntradas.Properties.Caption = "Entradas";
            this.chkEntradas.Size = new System.Drawing.Size(67, 19);
            this.chkEntradas.TabIndex = 6;
            // 
            // chkSaidas
            // 
            this.chkSaidas.Location = new System.Drawing.Point(431, 41);
            this.chkSaidas.Name = "chkSaidas";
            this.chkSaidas.Properties.Caption = "Saídas";
            this.chkSaidas.Size = new System.Drawing.Size(54, 19);
            this.chkSaidas.TabIndex = 7;
            // 
            // chkCupomFiscal
            // 
            this.chkCupomFiscal.Location = new System.Drawing.Point(496, 41);
            this.chkCupomFiscal.Name = "chkCupomFiscal";
            this.chkCupomFiscal.Properties.Caption = "Cupom Fiscal";
            this.chkCupomFiscal.Size = new System.Drawing.Size(84, 19);
            this.chkCupomFiscal.TabIndex = 8;
            // 
            // edtCaminhoArquivo
            // 
            this.edtCaminhoArquivo.CausesValidation = false;
            this.edtCaminhoArquivo.Location = new System.Drawing.Point(102, 96);
            this.edtCaminhoArquivo.Name = "edtCaminhoArquivo";
            this.edtCaminhoArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "Limpar Imagem", null, null, true)});
            this.edtCaminhoArquivo.Size = new System.Drawing.Size(478, 20);
            this.edtCaminhoArquivo.StyleController = this.styleController;
            this.edtCaminhoArquivo.TabIndex = 14;
            this.edtCaminhoArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoArquivo_ButtonClick);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(16, 18);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lblDtInicial
            // 
            this.lblDtInicial.Location = new System.Drawing.Point(16, 44);
            this.lblDtInicial.Name = "lblDtInicial";
            this.lblDtInicial.Size = new System.Drawing.Size(60, 13);
            this.lblDtInicial.TabIndex = 2;
            this.lblDtInicial.Text = "Data Inicial :";
            // 
            // lblDtFinal
            // 
            this.lblDtFinal.Location = new System.Drawing.Point(195, 44);
            this.lblDtFinal.Name = "lblDtFinal";
            this.lblDtFinal.Size = new System.Drawing.Size(55, 13);
            this.lblDtFinal.TabIndex = 4;
            this.lblDtFinal.Text = "Data Final :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(16, 100);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 13;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // rdoTipoArquivo
            // 
            this.rdoTipoArquivo.Location = new System.Drawing.Point(102, 66);
            this.rdoTipoArquivo.Name = "rdoTipoArquivo";
            this.rdoTipoArquivo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Retificação Total"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "Retificação Aditiva")});
            this.rdoTipoArquivo.Size = new System.Drawing.Size(331, 24);
            this.rdoTipoArquivo.TabIndex = 10;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnEnviarEmail);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 131);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(598, 36);
            this.panelControlBarra.TabIndex = 15;
            this.panelControlBarra.TabStop = true;
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarEmail.Image = global::Zalneren.Forms.Properties.Resources.Email;
            this.btnEnviarEmail.Location = new System.Drawing.Point(353, 5);
            this.btnEnviarEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(80, 26);
            this.btnEnviarEmail.TabIndex = 0;
            this.btnEnviarEmail.Tag = "-1";
            this.btnEnviarEmail.Text = "E-&mail";
            this.btnEnviarEmail.ToolTip = "Enviar o arquivo por e-mail.";
            this.btnEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnConfirmar.Location = new System.Drawing.Point(433, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Exportar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click_1);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(513, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(102, 14);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(478, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblTpArquivo
            // 
            this.lblTpArquivo.Location = new System.Drawing.Point(16, 72);
            this.lblTpArquivo.Name = "lblTpArquivo";
            this.lblTpArquivo.Size = new System.Drawing.Size(82, 13);
            this.lblTpArquivo.TabIndex = 9;
            this.lblTpArquivo.Text = "Tipo do Arquivo :";
            // 
            // lkpLoteInventario
            // 
            this.lkpLoteInventario.Location = new System.Drawing.Point(499, 68);
            this.lkpLoteInventario.Name = "lkpLoteInventario";
            this.lkpLoteInventario.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpLoteInventario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLoteInventario.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLoteInventario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpLoteInventario.Size = new System.Drawing.Size(81, 20);
            this.lkpLoteInventario.StyleController = this.styleController;
            this.lkpLoteInventario.TabIndex = 12;
            this.lkpLoteInventario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLoteInventario_ButtonClick);
            this.lkpLoteInventario.Leave += new System.EventHandler(this.lkpLoteInventario_Leave);
            // 
            // lblLoteInventario
            // 
            this.lblLoteInventario.Location = new System.Drawing.Point(439, 72);
            this.lblLoteInventario.Name = "lblLoteInventario";
            this.lblLoteInventario.Size = new System.Drawing.Size(57, 13);
            this.lblLoteInventario.TabIndex = 11;
            this.lblLoteInventario.Text = "Inventário :";
            // 
            // FormRotExportarValidaPr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(598, 167);
            this.Controls.Add(this.lblLoteInventario);
            this.Controls.Add(this.lkpLoteInventario);
            this.Controls.Add(this.lblTpArquivo);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.rdoTipoArquivo);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.lblDtFinal);
            this.Controls.Add(this.lblDtInicial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.edtCaminhoArquivo);
            this.Controls.Add(this.chkCupomFiscal);
            this.Controls.Add(this.chkSaidas);
            this.Controls.Add(this.chkEntradas);
            this.Name = "FormRotExportarValidaPr";
            this.nameForm = "FormBase";
            this.Text = "Exportar Sintegra / ValidaPR";
            this.Load += new System.EventHandler(this.FormRotExportarValidaPr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEntradas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupomFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoTipoArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteInventario.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
