/*
 * A WinForms filter dialog derived from FormUtilFiltro that lays out search criteria: branches,
 * issuer CNPJ and name, key, number, series, a control-number range, an inclusion date range, and
 * paired done/not-done check boxes for manifest and download. The branch field is filled through a
 * multi-selection dialog over SigFiliais, and its keystrokes are screened by GeralUtil. Only the
 * range editors and the combo fields are public; the other editors stay private to this form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroPesquisaImpNfeDanfe : FormUtilFiltro
    {
        #region Declarações
        public ComboBoxEdit lkpGrupo1;
        public ComboBoxEdit lkpGrupo2;
        public ComboBoxEdit lkpGrupo3;
        #endregion
        #region Construtor
        public FormFiltroPesquisaImpNfeDanfe()
        {
            InitializeComponent();
        }
        #endregion
        #region Métodos
        private void edtFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The using block disposes the selection dialog once its result has been read.
            using (FormUtilCheckSelecao frmSelecao = new FormUtilCheckSelecao())
            {
                frmSelecao.Tipo = typeof(SigFiliais);
                // Every press reloads the full SigFiliais list through EntityManagerBLL.
                frmSelecao._lista = new EntityManagerBLL().List<SigFiliais>();
                frmSelecao._display = "Nome";
                frmSelecao._value = "Handle";
                // The current text goes in as the selected values, so reopening starts from the
                // previous choice; only an OK result overwrites the field, and cancelling keeps
                // the old text.
                frmSelecao._value_Selecionados = edtFilial.Text;
                frmSelecao.ShowDialog();
                if (frmSelecao.DialogResult == DialogResult.OK)
                    edtFilial.Text = frmSelecao._value_Selecionados;
            }
        }
        /// <summary>
        /// Valida se o usuário digitou ou colou texto inválido
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Which keys are rejected is decided entirely by GeralUtil.ValidarCampoMultiSelecao,
            // which can suppress the key through the event args.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }
        #endregion

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The bar panel, buttons, style controller and validation provider come from the base form
        /// and are only repositioned here; BeginInit and SuspendLayout bracket the property setup
        /// so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtChave = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeEmitente = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeEmitente = new DevExpress.XtraEditors.TextEdit();
            this.edtCnpjEmitente = new DevExpress.XtraEditors.TextEdit();
            this.lblChave = new DevExpress.XtraEditors.LabelControl();
            this.lblCnpjEmitente = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.chkFeitoManifestoNFe = new DevExpress.XtraEditors.CheckEdit();
            this.chkFeitoDownloadNFe = new DevExpress.XtraEditors.CheckEdit();
            this.gpbManifestoDestinatario = new DevExpress.XtraEditors.GroupControl();
            this.chkNaoFeitoManifestoNFe = new DevExpress.XtraEditors.CheckEdit();
            this.gpbDownloadNFe = new DevExpress.XtraEditors.GroupControl();
            this.chkNaoFeitoDownloadNFe = new DevExpress.XtraEditors.CheckEdit();
            this.gpbHandle = new DevExpress.XtraEditors.GroupControl();
            this.edtHandleFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtHandleInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblHandleInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblHandleFinal = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodoInclusao = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDtInclusaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDtInclusaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDtInclusaoFinal = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeitoManifestoNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeitoDownloadNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbManifestoDestinatario)).BeginInit();
            this.gpbManifestoDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoFeitoManifestoNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDownloadNFe)).BeginInit();
            this.gpbDownloadNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoFeitoDownloadNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbHandle)).BeginInit();
            this.gpbHandle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoInclusao)).BeginInit();
            this.grpPeriodoInclusao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 227);
            this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
            this.panelControlBarra.TabIndex = 5;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(414, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(494, 5);
            this.btnFechar.TabIndex = 1;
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
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.lblSerie);
            this.gpbFiltro.Controls.Add(this.edtSerie);
            this.gpbFiltro.Controls.Add(this.edtNumero);
            this.gpbFiltro.Controls.Add(this.lblNumero);
            this.gpbFiltro.Controls.Add(this.edtChave);
            this.gpbFiltro.Controls.Add(this.lblNomeEmitente);
            this.gpbFiltro.Controls.Add(this.edtNomeEmitente);
            this.gpbFiltro.Controls.Add(this.edtCnpjEmitente);
            this.gpbFiltro.Controls.Add(this.lblChave);
            this.gpbFiltro.Controls.Add(this.lblCnpjEmitente);
            this.gpbFiltro.Controls.Add(this.edtFilial);
            this.gpbFiltro.Controls.Add(this.lblFilial);
            this.gpbFiltro.Location = new System.Drawing.Point(12, 12);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(552, 88);
            this.gpbFiltro.TabIndex = 0;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(470, 63);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 10;
            this.lblSerie.Text = "Série :";
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(506, 60);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 3;
            this.edtSerie.Size = new System.Drawing.Size(37, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 11;
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(398, 60);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 9;
            this.edtNumero.Size = new System.Drawing.Size(66, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 9;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(350, 64);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 8;
            this.lblNumero.Text = "Número :";
            // 
            // edtChave
            // 
            this.edtChave.EditValue = "";
            this.edtChave.Location = new System.Drawing.Point(65, 60);
            this.edtChave.Name = "edtChave";
            this.edtChave.Properties.MaxLength = 44;
            this.edtChave.Size = new System.Drawing.Size(279, 20);
            this.edtChave.StyleController = this.styleController;
            this.edtChave.TabIndex = 7;
            // 
            // lblNomeEmitente
            // 
            this.lblNomeEmitente.Location = new System.Drawing.Point(166, 39);
            this.lblNomeEmitente.Name = "lblNomeEmitente";
            this.lblNomeEmitente.Size = new System.Drawing.Size(79, 13);
            this.lblNomeEmitente.TabIndex = 4;
            this.lblNomeEmitente.Text = "Nome Emitente :";
            // 
            // edtNomeEmitente
            // 
            this.edtNomeEmitente.Location = new System.Drawing.Point(251, 35);
            this.edtNomeEmitente.Name = "edtNomeEmitente";
            this.edtNomeEmitente.Properties.MaxLength = 100;
            this.edtNomeEmitente.Size = new System.Drawing.Size(292, 20);
            this.edtNomeEmitente.StyleController = this.styleController;
            this.edtNomeEmitente.TabIndex = 5;
            // 
            // edtCnpjEmitente
            // 
            this.edtCnpjEmitente.EditValue = "";
            this.edtCnpjEmitente.Location = new System.Drawing.Point(65, 35);
            this.edtCnpjEmitente.Name = "edtCnpjEmitente";
            this.edtCnpjEmitente.Properties.MaxLength = 14;
            this.edtCnpjEmitente.Size = new System.Drawing.Size(96, 20);
            this.edtCnpjEmitente.StyleController = this.styleController;
            this.edtCnpjEmitente.TabIndex = 3;
            // 
            // lblChave
            // 
            this.lblChave.Location = new System.Drawing.Point(8, 64);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new System.Drawing.Size(38, 13);
            this.lblChave.TabIndex = 6;
            this.lblChave.Text = "Chave :";
            // 
            // lblCnpjEmitente
            // 
            this.lblCnpjEmitente.Location = new System.Drawing.Point(8, 39);
            this.lblCnpjEmitente.Name = "lblCnpjEmitente";
            this.lblCnpjEmitente.Size = new System.Drawing.Size(53, 13);
            this.lblCnpjEmitente.TabIndex = 2;
            this.lblCnpjEmitente.Text = "Cnpj Emit.:";
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(65, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(478, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            this.edtFilial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFilial_KeyPress);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // chkFeitoManifestoNFe
            // 
            this.chkFeitoManifestoNFe.Location = new System.Drawing.Point(7, 22);
            this.chkFeitoManifestoNFe.Name = "chkFeitoManifestoNFe";
            this.chkFeitoManifestoNFe.Properties.Caption = "Feito o Manifesto";
            this.chkFeitoManifestoNFe.Size = new System.Drawing.Size(108, 19);
            this.chkFeitoManifestoNFe.StyleController = this.styleController;
            this.chkFeitoManifestoNFe.TabIndex = 0;
            // 
            // chkFeitoDownloadNFe
            // 
            this.chkFeitoDownloadNFe.Location = new System.Drawing.Point(11, 22);
            this.chkFeitoDownloadNFe.Name = "chkFeitoDownloadNFe";
            this.chkFeitoDownloadNFe.Properties.Caption = "Feito o Download";
            this.chkFeitoDownloadNFe.Size = new System.Drawing.Size(104, 19);
            this.chkFeitoDownloadNFe.StyleController = this.styleController;
            this.chkFeitoDownloadNFe.TabIndex = 0;
            // 
            // gpbManifestoDestinatario
            // 
            this.gpbManifestoDestinatario.Controls.Add(this.chkNaoFeitoManifestoNFe);
            this.gpbManifestoDestinatario.Controls.Add(this.chkFeitoManifestoNFe);
            this.gpbManifestoDestinatario.Location = new System.Drawing.Point(12, 169);
            this.gpbManifestoDestinatario.Name = "gpbManifestoDestinatario";
            this.gpbManifestoDestinatario.Size = new System.Drawing.Size(277, 46);
            this.gpbManifestoDestinatario.TabIndex = 3;
            this.gpbManifestoDestinatario.Text = "Manifesto do Destinatário";
            // 
            // chkNaoFeitoManifestoNFe
            // 
            this.chkNaoFeitoManifestoNFe.Location = new System.Drawing.Point(128, 22);
            this.chkNaoFeitoManifestoNFe.Name = "chkNaoFeitoManifestoNFe";
            this.chkNaoFeitoManifestoNFe.Properties.Caption = "Não Feito o Manifesto";
            this.chkNaoFeitoManifestoNFe.Size = new System.Drawing.Size(130, 19);
            this.chkNaoFeitoManifestoNFe.StyleController = this.styleController;
            this.chkNaoFeitoManifestoNFe.TabIndex = 1;
            // 
            // gpbDownloadNFe
            // 
            this.gpbDownloadNFe.Controls.Add(this.chkFeitoDownloadNFe);
            this.gpbDownloadNFe.Controls.Add(this.chkNaoFeitoDownloadNFe);
            this.gpbDownloadNFe.Location = new System.Drawing.Point(299, 169);
            this.gpbDownloadNFe.Name = "gpbDownloadNFe";
            this.gpbDownloadNFe.Size = new System.Drawing.Size(265, 46);
            this.gpbDownloadNFe.TabIndex = 4;
            this.gpbDownloadNFe.Text = "Download da NF-e";
            // 
            // chkNaoFeitoDownloadNFe
            // 
            this.chkNaoFeitoDownloadNFe.Location = new System.Drawing.Point(121, 22);
            this.chkNaoFeitoDownloadNFe.Name = "chkNaoFeitoDownloadNFe";
            this.chkNaoFeitoDownloadNFe.Properties.Caption = "Não Feito o Download";
            this.chkNaoFeitoDownloadNFe.Size = new System.Drawing.Size(127, 19);
            this.chkNaoFeitoDownloadNFe.StyleController = this.styleController;
            this.chkNaoFeitoDownloadNFe.TabIndex = 1;
            // 
            // gpbHandle
            // 
            this.gpbHandle.Controls.Add(this.edtHandleFinal);
            this.gpbHandle.Controls.Add(this.edtHandleInicial);
            this.gpbHandle.Controls.Add(this.lblHandleInicial);
            this.gpbHandle.Controls.Add(this.lblHandleFinal);
            this.gpbHandle.Location = new System.Drawing.Point(12, 107);
            this.gpbHandle.Name = "gpbHandle";
            this.gpbHandle.Size = new System.Drawing.Size(277, 55);
            this.gpbHandle.TabIndex = 1;
            this.gpbHandle.Text = "Controle";
            // 
            // edtHandleFinal
            // 
            this.edtHandleFinal.EditValue = "";
            this.edtHandleFinal.Location = new System.Drawing.Point(188, 27);
            this.edtHandleFinal.Name = "edtHandleFinal";
            this.edtHandleFinal.Properties.MaxLength = 9;
            this.edtHandleFinal.Size = new System.Drawing.Size(82, 20);
            this.edtHandleFinal.StyleController = this.styleController;
            this.edtHandleFinal.TabIndex = 3;
            this.edtHandleFinal.ToolTip = "Número Final";
            // 
            // edtHandleInicial
            // 
            this.edtHandleInicial.EditValue = "";
            this.edtHandleInicial.Location = new System.Drawing.Point(65, 27);
            this.edtHandleInicial.Name = "edtHandleInicial";
            this.edtHandleInicial.Properties.MaxLength = 9;
            this.edtHandleInicial.Size = new System.Drawing.Size(82, 20);
            this.edtHandleInicial.StyleController = this.styleController;
            this.edtHandleInicial.TabIndex = 1;
            this.edtHandleInicial.ToolTip = "Controle Inicial";
            // 
            // lblHandleInicial
            // 
            this.lblHandleInicial.Location = new System.Drawing.Point(8, 31);
            this.lblHandleInicial.Name = "lblHandleInicial";
            this.lblHandleInicial.Size = new System.Drawing.Size(34, 13);
            this.lblHandleInicial.TabIndex = 0;
            this.lblHandleInicial.Text = "Inicial :";
            // 
            // lblHandleFinal
            // 
            this.lblHandleFinal.Location = new System.Drawing.Point(153, 31);
            this.lblHandleFinal.Name = "lblHandleFinal";
            this.lblHandleFinal.Size = new System.Drawing.Size(32, 13);
            this.lblHandleFinal.TabIndex = 2;
            this.lblHandleFinal.Text = "Final : ";
            // 
            // grpPeriodoInclusao
            // 
            this.grpPeriodoInclusao.Controls.Add(this.lblDataFinal);
            this.grpPeriodoInclusao.Controls.Add(this.lblDtInclusaoInicial);
            this.grpPeriodoInclusao.Controls.Add(this.edtDtInclusaoInicial);
            this.grpPeriodoInclusao.Controls.Add(this.edtDtInclusaoFinal);
            this.grpPeriodoInclusao.Location = new System.Drawing.Point(299, 107);
            this.grpPeriodoInclusao.Name = "grpPeriodoInclusao";
            this.grpPeriodoInclusao.Size = new System.Drawing.Size(265, 55);
            this.grpPeriodoInclusao.TabIndex = 2;
            this.grpPeriodoInclusao.Text = "Período Inclusão";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(139, 31);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // lblDtInclusaoInicial
            // 
            this.lblDtInclusaoInicial.Location = new System.Drawing.Point(8, 31);
            this.lblDtInclusaoInicial.Name = "lblDtInclusaoInicial";
            this.lblDtInclusaoInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDtInclusaoInicial.TabIndex = 0;
            this.lblDtInclusaoInicial.Text = "Inicial : ";
            // 
            // edtDtInclusaoInicial
            // 
            this.edtDtInclusaoInicial.CausesValidation = false;
            this.edtDtInclusaoInicial.EditValue = null;
            this.edtDtInclusaoInicial.Location = new System.Drawing.Point(48, 27);
            this.edtDtInclusaoInicial.Name = "edtDtInclusaoInicial";
            this.edtDtInclusaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtInclusaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtInclusaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtInclusaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtInclusaoInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDtInclusaoInicial.StyleController = this.styleController;
            this.edtDtInclusaoInicial.TabIndex = 1;
            this.edtDtInclusaoInicial.ToolTip = "Data Inicial";
            // 
            // edtDtInclusaoFinal
            // 
            this.edtDtInclusaoFinal.CausesValidation = false;
            this.edtDtInclusaoFinal.EditValue = null;
            this.edtDtInclusaoFinal.Location = new System.Drawing.Point(171, 27);
            this.edtDtInclusaoFinal.Name = "edtDtInclusaoFinal";
            this.edtDtInclusaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtInclusaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtInclusaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtInclusaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtInclusaoFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDtInclusaoFinal.StyleController = this.styleController;
            this.edtDtInclusaoFinal.TabIndex = 3;
            this.edtDtInclusaoFinal.ToolTip = "Data Final";
            // 
            // FormFiltroPesquisaImpNfeDanfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 263);
            this.Controls.Add(this.gpbHandle);
            this.Controls.Add(this.grpPeriodoInclusao);
            this.Controls.Add(this.gpbDownloadNFe);
            this.Controls.Add(this.gpbManifestoDestinatario);
            this.Controls.Add(this.gpbFiltro);
            this.Name = "FormFiltroPesquisaImpNfeDanfe";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.gpbManifestoDestinatario, 0);
            this.Controls.SetChildIndex(this.gpbDownloadNFe, 0);
            this.Controls.SetChildIndex(this.grpPeriodoInclusao, 0);
            this.Controls.SetChildIndex(this.gpbHandle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeitoManifestoNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeitoDownloadNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbManifestoDestinatario)).EndInit();
            this.gpbManifestoDestinatario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoFeitoManifestoNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDownloadNFe)).EndInit();
            this.gpbDownloadNFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNaoFeitoDownloadNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbHandle)).EndInit();
            this.gpbHandle.ResumeLayout(false);
            this.gpbHandle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoInclusao)).EndInit();
            this.grpPeriodoInclusao.ResumeLayout(false);
            this.grpPeriodoInclusao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The range bounds are plain text limited to 9 characters, with no numeric mask.
        /// </summary>
        public TextEdit edtHandleFinal;
        public TextEdit edtHandleInicial;
        private LabelControl lblHandleInicial;
        private LabelControl lblHandleFinal;
        private GroupControl grpPeriodoInclusao;
        private LabelControl lblDataFinal;
        private LabelControl lblDtInclusaoInicial;
        /// <summary>
        /// Both date editors accept null and have CausesValidation false, so an empty date is
        /// allowed and leaving the field triggers no validation.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDtInclusaoInicial;
        public DevExpress.XtraEditors.DateEdit edtDtInclusaoFinal;
        private DevExpress.XtraEditors.GroupControl gpbFiltro;
        private DevExpress.XtraEditors.ButtonEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblCnpjEmitente;
        private DevExpress.XtraEditors.LabelControl lblChave;
        private DevExpress.XtraEditors.CheckEdit chkFeitoDownloadNFe;
        private DevExpress.XtraEditors.TextEdit edtChave;
        private DevExpress.XtraEditors.LabelControl lblNomeEmitente;
        private DevExpress.XtraEditors.CheckEdit chkFeitoManifestoNFe;
        private DevExpress.XtraEditors.TextEdit edtNomeEmitente;
        private DevExpress.XtraEditors.TextEdit edtCnpjEmitente;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.GroupControl gpbManifestoDestinatario;
        private DevExpress.XtraEditors.CheckEdit chkNaoFeitoManifestoNFe;
        private DevExpress.XtraEditors.GroupControl gpbDownloadNFe;
        private DevExpress.XtraEditors.CheckEdit chkNaoFeitoDownloadNFe;
        private GroupControl gpbHandle;
    }
}
