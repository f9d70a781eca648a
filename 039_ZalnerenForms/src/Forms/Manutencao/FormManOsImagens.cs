/*
 * A form for editing one attachment on a service order, either an image or a PDF. The user picks a
 * file with the dialog, and its size is checked against a limit read from the parameters. Save
 * then reads the file's bytes into the bound OsImagem and persists it. The binding source holds
 * the record being edited: LoadKey swaps in a stored record, btnAnexo_Click fills in the path and
 * description, and Save adds audit fields. _ordemServico is copied into HandleOs on Save, so the
 * caller sets it beforehand.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using System.IO;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManOsImagens : FormMan
    {
        /// <summary>
        /// Limit in bytes, compared with FileInfo.Length both when a file is picked and again in
        /// Save.
        /// </summary>
        private long tamanhoLimiteArquivo;
        /// <summary>
        /// Limit shown in error messages, in whole megabytes.
        /// </summary>
        private string tamanhoArqStr;
        private ParametrosBLL parametrosBLL;

        private BindingSource bsOsImagens;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtAnexo;
        private DevExpress.XtraEditors.LabelControl lblAnexo;
        private DevExpress.XtraEditors.SimpleButton btnAnexo;
        private OpenFileDialog fileAnexo;
        public Os _ordemServico { get; set; }
        private OsImagem _osImagem { get; set; }

        
        private IContainer components = null;

        public FormManOsImagens()
        {
            this.InitializeComponent();

            // A new blank record gives the controls something to bind to. LoadKey replaces it when
            // an existing record is edited.
            bsOsImagens.DataSource = new OsImagem();
            edtDescricao.DataBindings.Add("EditValue", bsOsImagens, "Descricao");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotSelected);

            parametrosBLL = new ParametrosBLL();
            tamanhoLimiteArquivo = Convert.ToInt64(parametrosBLL.getValorParametro("OS", "TamanhoArquivoAnexoOS"));
            // Integer division runs before the conversion, so the value is truncated. For example,
            // 5500000 / 1024 / 1024 gives 5 and shows "5mb".
            tamanhoArqStr = string.Format("{0}mb", Math.Round((Convert.ToDouble(tamanhoLimiteArquivo / 1024 / 1024)), 0));
        }

        protected override void LoadKey(object value)
        {
            // edtAnexo is not data-bound, so the stored path is copied into it by hand.
            _osImagem = managerBll.LoadAbortarRegistroNaoExiste<OsImagem>((int)value);
            edtAnexo.EditValue = _osImagem.Caminho;
            bsOsImagens.DataSource = _osImagem;
        }
        
        private void btnAnexo_Click(object sender, EventArgs e)
        {
            fileAnexo.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            fileAnexo.RestoreDirectory = true;
            fileAnexo.DefaultExt = "*.png";
            fileAnexo.Filter = "Imagens|*.png;*.jpg;*.jpeg|PDF|*.pdf";
            fileAnexo.CheckFileExists = true;
            fileAnexo.CheckPathExists = true;
            fileAnexo.Title = "Selecionar Anexo";
            fileAnexo.FilterIndex = 0;
            DialogResult r = fileAnexo.ShowDialog();

            if (r == DialogResult.OK)
            {
                FileInfo finfo = new FileInfo(fileAnexo.FileName);
                // Too-large files are rejected and the earlier selection is kept.
                if (finfo.Length > tamanhoLimiteArquivo)
                {
                    ControlMessage.ShowMessage("Tamanho do arquivo não pode ser maior que " + tamanhoArqStr);
                    btnAnexo.Focus();
                    return;
                }

                edtAnexo.EditValue = fileAnexo.FileName;
                // The text after the last backslash becomes the description. For example,
                // C:\fotos\placa.jpg gives placa.jpg. It is written to both the editor and the
                // bound record.
                string[] sPath = fileAnexo.FileName.Split('\\');
                edtDescricao.EditValue = sPath[sPath.Length - 1];
                (bsOsImagens.DataSource as OsImagem).Descricao = sPath[sPath.Length - 1];
            }
        }

        protected override bool Save()
        {

            // Save signals failure by throwing, not by returning false.
            if (string.IsNullOrEmpty(Convert.ToString(edtAnexo.EditValue)))
                throw new Exception("Deve ser selecionado um arquivo.");

            // The file is read from disk at save time. For a loaded record that is the stored
            // Caminho path, so its size is checked again here.
            FileInfo arq = new FileInfo(Convert.ToString(edtAnexo.EditValue));
            if (arq.Length > tamanhoLimiteArquivo)
                throw new Exception("Tamanho do arquivo não pode ser maior que " + tamanhoArqStr);

            // Handle 0 marks an unsaved record, which gets insert audit fields. Otherwise the
            // update fields are set. Date and time are stored as separate parts.
            if ((bsOsImagens.DataSource as OsImagem).Handle == 0)
            {
                (bsOsImagens.DataSource as OsImagem).IUsuario = GlobalUsuario.Usuario.Login;
                (bsOsImagens.DataSource as OsImagem).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsOsImagens.DataSource as OsImagem).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsOsImagens.DataSource as OsImagem).AUsuario = GlobalUsuario.Usuario.Login;
                (bsOsImagens.DataSource as OsImagem).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsOsImagens.DataSource as OsImagem).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            (bsOsImagens.DataSource as OsImagem).HandleOs = this._ordemServico;
            (bsOsImagens.DataSource as OsImagem).Caminho = Convert.ToString(edtAnexo.EditValue);
            (bsOsImagens.DataSource as OsImagem).Imagem = System.IO.File.ReadAllBytes(Convert.ToString(edtAnexo.EditValue));

            managerBll.Clear();
            managerBll.SaveAutoTransaction((bsOsImagens.DataSource as OsImagem));

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// edtAnexo is read-only, so its path can only come from the dialog or from LoadKey.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOsImagens));
            this.bsOsImagens = new System.Windows.Forms.BindingSource(this.components);
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtAnexo = new DevExpress.XtraEditors.TextEdit();
            this.lblAnexo = new DevExpress.XtraEditors.LabelControl();
            this.btnAnexo = new DevExpress.XtraEditors.SimpleButton();
            this.fileAnexo = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsImagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnexo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(409, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(489, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 104);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(574, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 106);
            this.panelControlBarra.Size = new System.Drawing.Size(574, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(574, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(95, 69);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescricao.Properties.MaxLength = 60;
            this.edtDescricao.Size = new System.Drawing.Size(462, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 4;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(18, 72);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(71, 13);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Nome Anexo : ";
            // 
            // edtAnexo
            // 
            this.edtAnexo.Location = new System.Drawing.Point(95, 43);
            this.edtAnexo.Name = "edtAnexo";
            this.edtAnexo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAnexo.Properties.Appearance.Options.UseBackColor = true;
            this.edtAnexo.Properties.MaxLength = 60;
            this.edtAnexo.Properties.ReadOnly = true;
            this.edtAnexo.Size = new System.Drawing.Size(436, 20);
            this.edtAnexo.StyleController = this.styleController;
            this.edtAnexo.TabIndex = 1;
            // 
            // lblAnexo
            // 
            this.lblAnexo.Location = new System.Drawing.Point(48, 46);
            this.lblAnexo.Name = "lblAnexo";
            this.lblAnexo.Size = new System.Drawing.Size(41, 13);
            this.lblAnexo.TabIndex = 0;
            this.lblAnexo.Text = "Anexo : ";
            // 
            // btnAnexo
            // 
            this.btnAnexo.Location = new System.Drawing.Point(537, 43);
            this.btnAnexo.Name = "btnAnexo";
            this.btnAnexo.Size = new System.Drawing.Size(20, 20);
            this.btnAnexo.TabIndex = 2;
            this.btnAnexo.Text = "...";
            this.btnAnexo.Click += new System.EventHandler(this.btnAnexo_Click);
            // 
            // FormManOsImagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 142);
            this.Controls.Add(this.btnAnexo);
            this.Controls.Add(this.lblAnexo);
            this.Controls.Add(this.edtAnexo);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Name = "FormManOsImagens";
            this.Text = "Anexos - OS";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.edtAnexo, 0);
            this.Controls.SetChildIndex(this.lblAnexo, 0);
            this.Controls.SetChildIndex(this.btnAnexo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsImagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnexo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
