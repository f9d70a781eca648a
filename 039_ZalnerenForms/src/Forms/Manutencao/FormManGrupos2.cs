/*
 * Edit form for one Grupos2 record, held as the single object in bsGrupos2, which every editor
 * binding and event handler reads through a cast. The constructor binds the editors to a blank
 * record, and LoadKey swaps in a stored record by key. Save fixes the photo paths, compresses the
 * WhatsApp photo once, then inserts under a newly generated handle or updates. When licensing and
 * visibility allow, it then syncs the group. AfterPersist returns the handle that Save set. On
 * insert, the Shown handler may prefill the code.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManGrupos2 : FormMan
    {
        private DevExpress.XtraEditors.TextEdit edtReduzido;
        private DevExpress.XtraEditors.LabelControl lblReduzido;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        /// <summary>
        /// Shared record container; assigning a new DataSource retargets every binding set up in
        /// the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGrupos2;
        private DevExpress.XtraEditors.LabelControl lblCaminhoImagem;
        private DevExpress.XtraEditors.GroupControl grpFoods;
        private DevExpress.XtraEditors.CheckEdit chkPermiteItemSemValor;
        private DevExpress.XtraEditors.CheckEdit chkAbrirTelaExcecoes;
        protected DevExpress.XtraEditors.LabelControl lblStatusInicialProd;
        protected DevExpress.XtraEditors.SpinEdit edtStatusProducao;
        private DevExpress.XtraEditors.CheckEdit chkVisivelTelaLancamento;
        private DevExpress.XtraEditors.TextEdit edtNomeDif;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoFaturamento;
        private DevExpress.XtraEditors.LabelControl lbPossuiComposicao;
        private DevExpress.XtraEditors.CheckEdit chkPossuiComposicao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CheckEdit chkPossuiCaracteristicaItem;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private ComboBoxEdit edtCaminhoImagemWhats;
        private ComboBoxEdit edtCaminhoImagem;
        private ButtonEdit cbbPlataforma;
        private System.ComponentModel.IContainer components = null;

        public FormManGrupos2()
        {

            InitializeComponent();
            // A blank record gives the bindings a target before any LoadKey; Save and
            // edtNome_Leave treat Handle 0 as not yet stored.
            bsGrupos2.DataSource = new Grupos2();

            // Binding member strings must match Grupos2 property names exactly; a mismatch only
            // fails at runtime.
            edtCodigo.DataBindings.Add("EditValue", bsGrupos2, "Codigo");
            edtReduzido.DataBindings.Add("EditValue", bsGrupos2, "Reduzido");
            edtNome.DataBindings.Add("EditValue", bsGrupos2, "Nome");
            edtCaminhoImagem.DataBindings.Add("EditValue", bsGrupos2, "Foto");
            chkVisivelTelaLancamento.DataBindings.Add("EditValue", bsGrupos2, "VisivelTelaLancamento");
            chkPermiteItemSemValor.DataBindings.Add("EditValue", bsGrupos2, "PermiteItemSemValor");
            chkPossuiComposicao.DataBindings.Add("EditValue", bsGrupos2, "PossuiComposicao");
            chkAbrirTelaExcecoes.DataBindings.Add("EditValue", bsGrupos2, "AbrirTelaExcecoes");
            edtStatusProducao.DataBindings.Add("EditValue", bsGrupos2, "StatusProducao");
            edtNomeDif.DataBindings.Add("EditValue", bsGrupos2, "NomeDif");
            lkpTipoFaturamento.DataBindings.Add("EditValue", bsGrupos2, "TipoFaturamento");
            cbbPlataforma.DataBindings.Add("EditValue", bsGrupos2, "Plataforma");
            chkPossuiCaracteristicaItem.DataBindings.Add("EditValue", bsGrupos2, "PossuiCaracteristicaItem");
            edtCaminhoImagemWhats.DataBindings.Add("EditValue", bsGrupos2, "FotoWhats");

            lkpTipoFaturamento.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByValor("TipoFaturamento"), "Descricao", "Valor");

            // Code and name are the only editors with a not-empty rule.
            this.dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // value must be a boxed int, otherwise the cast throws before any load.
            Grupos2 grupos2 = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos2>((int)value);

            // Replacing the DataSource makes all bound editors show the loaded record.
            bsGrupos2.DataSource = grupos2;
        }

        /// <summary>
        /// Steps run in a fixed order: resolve the photos, persist, then optionally sync. The sync
        /// runs only after the record has a handle.
        /// </summary>
        protected override bool Save()
        {
            (bsGrupos2.DataSource as Grupos2).Foto = File.Exists(edtCaminhoImagem.Text) ? edtCaminhoImagem.Text : null;
            // FotoWhats is replaced by the compressed result and flagged. Example: pick a file
            // (flag false), save (compress, flag true), save again (skipped). Choosing a new file
            // clears the flag.
            if (!string.IsNullOrEmpty(edtCaminhoImagemWhats.Text) && !(bsGrupos2.DataSource as Grupos2).FotoWhatsCompactada)
            {
                (bsGrupos2.DataSource as Grupos2).FotoWhats = Imagem.Compress(edtCaminhoImagemWhats.Text, 30, "Grupos2");
                (bsGrupos2.DataSource as Grupos2).FotoWhatsCompactada = true;
            }

            // Handle 0 selects the insert path, which first draws a new handle; any other value
            // updates the row under that handle.
            if ((bsGrupos2.DataSource as Grupos2).Handle == 0)
            {
                // If the insert throws, the handle is put back to 0 before rethrowing. A retry
                // then takes the insert path again with a fresh handle instead of updating a row
                // that was never written.
                try
                {
                    (bsGrupos2.DataSource as Grupos2).Handle = new HandleBLL().GeraHandle("Grupos2", 1);

                    new EntityManagerBLL().InsertAutoTransaction(bsGrupos2.DataSource as Grupos2);

                }
                catch (Exception)
                {
                    (bsGrupos2.DataSource as Grupos2).Handle = 0;
                    throw;
                }

            }

            else
                new EntityManagerBLL().UpdateAutoTransaction(bsGrupos2.DataSource as Grupos2, (bsGrupos2.DataSource as Grupos2).Handle);

            // Both early returns still report success, because the record is already persisted;
            // only the sync is skipped.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            if (!(bsGrupos2.DataSource as Grupos2).VisivelTelaLancamento)
                return true;

            SyncGrupo2 syncGrupo2 = new SyncGrupo2();

            RetornoDto retorno = syncGrupo2.Executar(bsGrupos2.DataSource as Grupos2);

            // A failed sync is only shown to the user; Save still returns true.
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsGrupos2.DataSource as Grupos2).Handle;
        }

        /// <summary>
        /// Returns the next group code from GruposBLL for the given code length.
        /// </summary>
        string GetUltimoCodGrupos2(short codTam)
        {
            return new GruposBLL().GetUltimoCodGrupos2(codTam);
        }

        private void FormManGrupos2_Shown(object sender, EventArgs e)
        {
            // Only new records get an automatic code, and only when Gr2Codnum is 1. The code is
            // written to both the object and the editor so the screen shows it.
            if (this.Operation == OperationForm.Insert)
            {
                if (GlobalConfig.Config.Gr2Codnum == 1)
                {
                    (bsGrupos2.DataSource as Grupos2).Codigo = GetUltimoCodGrupos2(GlobalConfig.Config.TamGr2);
                    edtCodigo.EditValue = (bsGrupos2.DataSource as Grupos2).Codigo;
                }
            }
        }

        /// <summary>
        /// The Ellipsis button browses for a photo and Delete clears it. The path goes to both the
        /// editor and the record.
        /// </summary>
        private void edtCaminhoImagem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                DialogResult ret = fileDialog.ShowDialog();
                // Cancelling the dialog keeps the current path.
                if (ret != DialogResult.Cancel)
                {
                    edtCaminhoImagem.Text = fileDialog.FileName;
                    (bsGrupos2.DataSource as Grupos2).Foto = fileDialog.FileName;
                }
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                edtCaminhoImagem.Text = string.Empty;
                (bsGrupos2.DataSource as Grupos2).Foto = null;
            }
        }

        /// <summary>
        /// The name is copied into NomeDif only for unsaved records, so an existing record's
        /// NomeDif is never overwritten here.
        /// </summary>
        private void edtNome_Leave(object sender, EventArgs e)
        {
            if ((bsGrupos2.DataSource as Grupos2).Handle == 0)
            {
                edtNomeDif.Text = edtNome.Text;
                (bsGrupos2.DataSource as Grupos2).NomeDif = edtNome.Text;
            }

        }

        private void edtCaminhoImagemWhats_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                DialogResult ret = fileDialog.ShowDialog();
                if (ret != DialogResult.Cancel)
                {

                    // The size is checked before the path is accepted; a rejected file leaves the
                    // previous path in place.
                    var tamanhoArquivo = Imagem.GetLength(fileDialog.FileName);

                    // 2097152 bytes is 2 × 1024 × 1024. A 3145728-byte file is rejected and
                    // reported as 3,072kb, since the shown size is bytes / 1024.
                    if (tamanhoArquivo > 2097152L)
                    {
                        ControlMessage.ShowMessage($"O tamanho do arquivo é superior a 2.048kb (2mb)\nTamanho do arquivo informado: {tamanhoArquivo / 1024:N0}kb");
                        return;
                    }

                    // Clearing FotoWhatsCompactada makes the next Save compress the newly chosen
                    // file.
                    edtCaminhoImagemWhats.Text = fileDialog.FileName;
                    (bsGrupos2.DataSource as Grupos2).FotoWhats = fileDialog.FileName;
                    (bsGrupos2.DataSource as Grupos2).FotoWhatsCompactada = false;
                }
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                edtCaminhoImagemWhats.Text = string.Empty;
                // The null check guards only FotoWhats; the following line still casts and writes
                // without it.
                Grupos2 buscaobj = bsGrupos2.DataSource as Grupos2;
                if (buscaobj != null)
                    buscaobj.FotoWhats = null;
                (bsGrupos2.DataSource as Grupos2).FotoWhatsCompactada = false;
            }
        }

        private void grpFoods_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens a multi-select list of platforms, shown by Nome and identified by Reduzido,
        /// preselected from the current text. On OK the text, which is bound to Plataforma, takes
        /// the new selection.
        /// </summary>
        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (var painel = new FormUtilCheckSelecao())
            {
                painel.Tipo = typeof(PlataformaDTO);
                painel._lista = new ListaPlataforma().GetPlataformas();
                painel._display = "Nome";
                painel._value = "Reduzido";
                painel._value_Selecionados = this.cbbPlataforma.Text;
                painel.ShowDialog();
                // The result is compared through its string form against "OK".
                if (painel.DialogResult.ToString() == "OK")
                    this.cbbPlataforma.Text = painel._value_Selecionados;
            }
        }



        #region Designer  

        /// <summary>
        /// Disposes the components container, which owns bsGrupos2, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It creates every control and wires the Leave, ButtonClick, Click,
        /// Shown and Paint handlers, and limits the status spin to at most 6. The constructor must
        /// call it before adding bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManGrupos2));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
            this.lblReduzido = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.bsGrupos2 = new System.Windows.Forms.BindingSource(this.components);
            this.lblCaminhoImagem = new DevExpress.XtraEditors.LabelControl();
            this.grpFoods = new DevExpress.XtraEditors.GroupControl();
            this.chkPossuiCaracteristicaItem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkPossuiComposicao = new DevExpress.XtraEditors.CheckEdit();
            this.lkpTipoFaturamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lbPossuiComposicao = new DevExpress.XtraEditors.LabelControl();
            this.chkVisivelTelaLancamento = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatusInicialProd = new DevExpress.XtraEditors.LabelControl();
            this.edtStatusProducao = new DevExpress.XtraEditors.SpinEdit();
            this.chkAbrirTelaExcecoes = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermiteItemSemValor = new DevExpress.XtraEditors.CheckEdit();
            this.edtNomeDif = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtCaminhoImagemWhats = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCaminhoImagem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFoods)).BeginInit();
            this.grpFoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiCaracteristicaItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiComposicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoFaturamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisivelTelaLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusProducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaExcecoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteItemSemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeDif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoImagemWhats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoImagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(341, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(421, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 332);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(506, 2);
            this.panelControlLinhaBottom.TabIndex = 9;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 334);
            this.panelControlBarra.Size = new System.Drawing.Size(506, 36);
            this.panelControlBarra.TabIndex = 12;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(506, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtReduzido
            // 
            this.edtReduzido.Location = new System.Drawing.Point(375, 37);
            this.edtReduzido.Name = "edtReduzido";
            this.edtReduzido.Properties.MaxLength = 10;
            this.edtReduzido.Size = new System.Drawing.Size(119, 20);
            this.edtReduzido.StyleController = this.styleController;
            this.edtReduzido.TabIndex = 3;
            // 
            // lblReduzido
            // 
            this.lblReduzido.Location = new System.Drawing.Point(314, 42);
            this.lblReduzido.Name = "lblReduzido";
            this.lblReduzido.Size = new System.Drawing.Size(54, 13);
            this.lblReduzido.TabIndex = 2;
            this.lblReduzido.Text = "Reduzido : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(98, 63);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(396, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 5;
            this.edtNome.Leave += new System.EventHandler(this.edtNome_Leave);
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(17, 67);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 4;
            this.lblNome.Text = "Nome : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(98, 37);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.MaxLength = 10;
            this.edtCodigo.Size = new System.Drawing.Size(69, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(17, 40);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código : ";
            // 
            // lblCaminhoImagem
            // 
            this.lblCaminhoImagem.Location = new System.Drawing.Point(17, 92);
            this.lblCaminhoImagem.Name = "lblCaminhoImagem";
            this.lblCaminhoImagem.Size = new System.Drawing.Size(32, 13);
            this.lblCaminhoImagem.TabIndex = 6;
            this.lblCaminhoImagem.Text = "Foto : ";
            // 
            // grpFoods
            // 
            this.grpFoods.Controls.Add(this.cbbPlataforma);
            this.grpFoods.Controls.Add(this.chkPossuiCaracteristicaItem);
            this.grpFoods.Controls.Add(this.labelControl6);
            this.grpFoods.Controls.Add(this.chkPossuiComposicao);
            this.grpFoods.Controls.Add(this.lkpTipoFaturamento);
            this.grpFoods.Controls.Add(this.lbPossuiComposicao);
            this.grpFoods.Controls.Add(this.chkVisivelTelaLancamento);
            this.grpFoods.Controls.Add(this.lblStatusInicialProd);
            this.grpFoods.Controls.Add(this.edtStatusProducao);
            this.grpFoods.Controls.Add(this.chkAbrirTelaExcecoes);
            this.grpFoods.Controls.Add(this.chkPermiteItemSemValor);
            this.grpFoods.Location = new System.Drawing.Point(17, 194);
            this.grpFoods.Name = "grpFoods";
            this.grpFoods.Size = new System.Drawing.Size(477, 128);
            this.grpFoods.TabIndex = 17;
            this.grpFoods.Text = "Foods";
            this.grpFoods.Paint += new System.Windows.Forms.PaintEventHandler(this.grpFoods_Paint);
            // 
            // chkPossuiCaracteristicaItem
            // 
            this.chkPossuiCaracteristicaItem.Location = new System.Drawing.Point(9, 100);
            this.chkPossuiCaracteristicaItem.Name = "chkPossuiCaracteristicaItem";
            this.chkPossuiCaracteristicaItem.Properties.Caption = "Apresentar Grupo como item no Pedido Whatsapp";
            this.chkPossuiCaracteristicaItem.Size = new System.Drawing.Size(454, 20);
            this.chkPossuiCaracteristicaItem.StyleController = this.styleController;
            this.chkPossuiCaracteristicaItem.TabIndex = 10;
            this.chkPossuiCaracteristicaItem.ToolTip = "Se os itens deste grupo podem ser lançados sem valor na tela do Foods";
            this.chkPossuiCaracteristicaItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(251, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Plataforma :";
            // 
            // chkPossuiComposicao
            // 
            this.chkPossuiComposicao.Location = new System.Drawing.Point(149, 25);
            this.chkPossuiComposicao.Name = "chkPossuiComposicao";
            this.chkPossuiComposicao.Properties.Caption = "Possui Composição";
            this.chkPossuiComposicao.Size = new System.Drawing.Size(115, 20);
            this.chkPossuiComposicao.StyleController = this.styleController;
            this.chkPossuiComposicao.TabIndex = 1;
            this.chkPossuiComposicao.ToolTip = "Se é para abrir a tela de exceções ao incluir o item na tela do Foods. (Não utiliz" +
    "ar para Combo)";
            this.chkPossuiComposicao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpTipoFaturamento
            // 
            this.lkpTipoFaturamento.Location = new System.Drawing.Point(107, 74);
            this.lkpTipoFaturamento.Name = "lkpTipoFaturamento";
            this.lkpTipoFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipoFaturamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipoFaturamento.Properties.DisplayMember = "Descricao";
            this.lkpTipoFaturamento.Properties.NullText = "";
            this.lkpTipoFaturamento.Properties.ShowHeader = false;
            this.lkpTipoFaturamento.Properties.ValueMember = "Codigo";
            this.lkpTipoFaturamento.Size = new System.Drawing.Size(135, 20);
            this.lkpTipoFaturamento.StyleController = this.styleController;
            this.lkpTipoFaturamento.TabIndex = 7;
            this.lkpTipoFaturamento.ToolTip = "Informar o Tipo de Pagamento para NF-e/NFC-e";
            this.lkpTipoFaturamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lbPossuiComposicao
            // 
            this.lbPossuiComposicao.Location = new System.Drawing.Point(9, 77);
            this.lbPossuiComposicao.Name = "lbPossuiComposicao";
            this.lbPossuiComposicao.Size = new System.Drawing.Size(92, 13);
            this.lbPossuiComposicao.TabIndex = 6;
            this.lbPossuiComposicao.Text = "Tipo Faturamento :";
            // 
            // chkVisivelTelaLancamento
            // 
            this.chkVisivelTelaLancamento.Location = new System.Drawing.Point(7, 25);
            this.chkVisivelTelaLancamento.Name = "chkVisivelTelaLancamento";
            this.chkVisivelTelaLancamento.Properties.Caption = "Visível Tela Lançamento";
            this.chkVisivelTelaLancamento.Size = new System.Drawing.Size(136, 20);
            this.chkVisivelTelaLancamento.StyleController = this.styleController;
            this.chkVisivelTelaLancamento.TabIndex = 0;
            this.chkVisivelTelaLancamento.ToolTip = "Se este grupo será visível na tela de Lançamento Touch do Foods";
            this.chkVisivelTelaLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblStatusInicialProd
            // 
            this.lblStatusInicialProd.Location = new System.Drawing.Point(242, 52);
            this.lblStatusInicialProd.Name = "lblStatusInicialProd";
            this.lblStatusInicialProd.Size = new System.Drawing.Size(116, 13);
            this.lblStatusInicialProd.TabIndex = 4;
            this.lblStatusInicialProd.Text = "Status Inicial Produção :";
            // 
            // edtStatusProducao
            // 
            this.edtStatusProducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtStatusProducao.Location = new System.Drawing.Point(364, 48);
            this.edtStatusProducao.Name = "edtStatusProducao";
            this.edtStatusProducao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtStatusProducao.Properties.Appearance.Options.UseBackColor = true;
            this.edtStatusProducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtStatusProducao.Properties.DisplayFormat.FormatString = "N00";
            this.edtStatusProducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtStatusProducao.Properties.EditFormat.FormatString = "N00";
            this.edtStatusProducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtStatusProducao.Properties.Mask.EditMask = "N00";
            this.edtStatusProducao.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.edtStatusProducao.Size = new System.Drawing.Size(33, 20);
            this.edtStatusProducao.StyleController = this.styleController;
            this.edtStatusProducao.TabIndex = 5;
            // 
            // chkAbrirTelaExcecoes
            // 
            this.chkAbrirTelaExcecoes.Location = new System.Drawing.Point(282, 25);
            this.chkAbrirTelaExcecoes.Name = "chkAbrirTelaExcecoes";
            this.chkAbrirTelaExcecoes.Properties.Caption = "Abrir Tela Exceções";
            this.chkAbrirTelaExcecoes.Size = new System.Drawing.Size(115, 20);
            this.chkAbrirTelaExcecoes.StyleController = this.styleController;
            this.chkAbrirTelaExcecoes.TabIndex = 2;
            this.chkAbrirTelaExcecoes.ToolTip = "Se é para abrir a tela de exceções ao incluir o item na tela do Foods. (Não utiliz" +
    "ar para Combo)";
            this.chkAbrirTelaExcecoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkPermiteItemSemValor
            // 
            this.chkPermiteItemSemValor.Location = new System.Drawing.Point(7, 49);
            this.chkPermiteItemSemValor.Name = "chkPermiteItemSemValor";
            this.chkPermiteItemSemValor.Properties.Caption = "Permite Itens sem Valor";
            this.chkPermiteItemSemValor.Size = new System.Drawing.Size(136, 20);
            this.chkPermiteItemSemValor.StyleController = this.styleController;
            this.chkPermiteItemSemValor.TabIndex = 3;
            this.chkPermiteItemSemValor.ToolTip = "Se os itens deste grupo podem ser lançados sem valor na tela do Foods";
            this.chkPermiteItemSemValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNomeDif
            // 
            this.edtNomeDif.Location = new System.Drawing.Point(98, 165);
            this.edtNomeDif.Name = "edtNomeDif";
            this.edtNomeDif.Properties.MaxLength = 50;
            this.edtNomeDif.Size = new System.Drawing.Size(396, 20);
            this.edtNomeDif.StyleController = this.styleController;
            this.edtNomeDif.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 169);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Nome Dif. : ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Foto Whats: ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(98, 146);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(301, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "•Tamanho recomendado do arquivo da imagem: 2048kb (2mb) ";
            // 
            // edtCaminhoImagemWhats
            // 
            this.edtCaminhoImagemWhats.Location = new System.Drawing.Point(98, 115);
            this.edtCaminhoImagemWhats.Name = "edtCaminhoImagemWhats";
            this.edtCaminhoImagemWhats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCaminhoImagemWhats.Size = new System.Drawing.Size(396, 20);
            this.edtCaminhoImagemWhats.StyleController = this.styleController;
            this.edtCaminhoImagemWhats.TabIndex = 9;
            this.edtCaminhoImagemWhats.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoImagemWhats_ButtonClick);
            // 
            // edtCaminhoImagem
            // 
            this.edtCaminhoImagem.Location = new System.Drawing.Point(98, 89);
            this.edtCaminhoImagem.Name = "edtCaminhoImagem";
            this.edtCaminhoImagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCaminhoImagem.Size = new System.Drawing.Size(396, 20);
            this.edtCaminhoImagem.StyleController = this.styleController;
            this.edtCaminhoImagem.TabIndex = 7;
            this.edtCaminhoImagem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoImagem_ButtonClick);
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(316, 74);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManGrupos2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(506, 370);
            this.Controls.Add(this.edtCaminhoImagem);
            this.Controls.Add(this.edtCaminhoImagemWhats);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtNomeDif);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grpFoods);
            this.Controls.Add(this.lblCaminhoImagem);
            this.Controls.Add(this.edtReduzido);
            this.Controls.Add(this.lblReduzido);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManGrupos2";
            this.Text = "Grupos 2";
            this.Shown += new System.EventHandler(this.FormManGrupos2_Shown);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblReduzido, 0);
            this.Controls.SetChildIndex(this.edtReduzido, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblCaminhoImagem, 0);
            this.Controls.SetChildIndex(this.grpFoods, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtNomeDif, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtCaminhoImagemWhats, 0);
            this.Controls.SetChildIndex(this.edtCaminhoImagem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFoods)).EndInit();
            this.grpFoods.ResumeLayout(false);
            this.grpFoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiCaracteristicaItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiComposicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoFaturamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisivelTelaLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusProducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaExcecoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteItemSemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeDif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoImagemWhats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoImagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
