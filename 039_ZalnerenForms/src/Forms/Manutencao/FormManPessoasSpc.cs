/*
 * Edits one PessoasSpc record for the person held in pessoa, with a BindingSource whose DataSource
 * is the record being edited. The constructor binds the date, "A Consultar" and Obs fields and
 * starts a blank record dated today. LoadKey swaps in a stored record, and Save copies the person,
 * date and both checkbox flags back before inserting or updating it. The Spc and Video checkboxes
 * are not data-bound and are mapped by hand to "1"/"0" strings in both directions.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPessoasSpc : FormMan
    {
        private BindingSource bsPessoasSpc;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.CheckEdit chkAConsultar;
        private DevExpress.XtraEditors.CheckEdit chkSpc;
        private DevExpress.XtraEditors.CheckEdit chkVideo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtObs;
        private Container components = null;

        /// <summary>
        /// Save writes this into PesHandle on every save, and Load shows its code and name when it
        /// is not null.
        /// </summary>
        public Pessoas pessoa { get; set; }

        public FormManPessoasSpc()
        {
            this.InitializeComponent();

            // Save treats the record as new while its Handle is 0.
            bsPessoasSpc.DataSource = new PessoasSpc();

            // These bindings point at the BindingSource, not at the record, so they follow the
            // record when LoadKey replaces DataSource.
            edtData.DataBindings.Add("EditValue", bsPessoasSpc, "Data");
            chkAConsultar.DataBindings.Add("Checked", bsPessoasSpc, "AConsultar");
            edtObs.DataBindings.Add("EditValue", bsPessoasSpc, "Obs1");

            (bsPessoasSpc.DataSource as PessoasSpc).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
        }

        #region Métodos / Eventos Programer Tools

        protected override void LoadKey(object value)
        {
            // The key must be boxed as an int, or the cast throws before anything loads.
            PessoasSpc pessoasSpc = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasSpc>((int)value);

            // The checkboxes are set here by hand because they have no binding to refresh them.
            this.CarregarCamposSpcVideo(pessoasSpc);

            bsPessoasSpc.DataSource = pessoasSpc;
        }

        protected override bool Save()
        {
            (bsPessoasSpc.DataSource as PessoasSpc).PesHandle = pessoa;
            (bsPessoasSpc.DataSource as PessoasSpc).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);

            // The unbound flags must be copied in before the insert or update below, or their old
            // values would be stored.
            this.GravarCamposSpcVideo();

            // Handle 0 means the record is not stored yet. A new handle is generated, and the
            // insert audit fields are stamped.
            if ((bsPessoasSpc.DataSource as PessoasSpc).Handle == 0)
            {
                try
                {
                    (bsPessoasSpc.DataSource as PessoasSpc).Handle = new HandleBLL().GeraHandle("PESSOAS_SPC", 1);
                    (bsPessoasSpc.DataSource as PessoasSpc).IUsu = GlobalUsuario.Usuario.Login;
                    (bsPessoasSpc.DataSource as PessoasSpc).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsPessoasSpc.DataSource as PessoasSpc).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(bsPessoasSpc.DataSource as PessoasSpc);
                }
                catch (Exception)
                {
                    (bsPessoasSpc.DataSource as PessoasSpc).Handle = 0;
                    // Handle was reset to 0 before rethrowing, so a retry takes the insert path
                    // again and does not update a row that was never written.
                    throw;
                }
            }
            else
            {
                (bsPessoasSpc.DataSource as PessoasSpc).AUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasSpc.DataSource as PessoasSpc).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPessoasSpc.DataSource as PessoasSpc).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // The update path stamps the change audit fields instead, with date and time
                // stored separately.
                new EntityManagerBLL().UpdateAutoTransaction(bsPessoasSpc.DataSource as PessoasSpc, (bsPessoasSpc.DataSource as PessoasSpc).Handle);
            }

            return true;
        }

        private void FormManPessoasSpc_Load(object sender, EventArgs e)
        {
            // Without a person the labels keep their "." placeholder text.
            if (this.pessoa != null)
            {
                this.lblCodigo.Text = this.pessoa.Codigo.ToString();
                this.lblNome.Text = !string.IsNullOrEmpty(pessoa.Nome) ? pessoa.Nome : "";
            }
        }
        #endregion

        #region Métodos

        private void GravarCamposSpcVideo()
        {
            // A checked box stores "1", and an unchecked one stores "0".
            if (this.chkSpc.Checked)
                (bsPessoasSpc.DataSource as PessoasSpc).Spc = "1";
            else
                (bsPessoasSpc.DataSource as PessoasSpc).Spc = "0";

            if (this.chkVideo.Checked)
                (bsPessoasSpc.DataSource as PessoasSpc).Video = "1";
            else
                (bsPessoasSpc.DataSource as PessoasSpc).Video = "0";
        }

        private void CarregarCamposSpcVideo(PessoasSpc pessoasSpc)
        {
            // Any stored value other than "1", null included, leaves the box unchecked.
            if (pessoasSpc.Spc == "1")
                this.chkSpc.Checked = true;
            else
                this.chkSpc.Checked = false;

            if (pessoasSpc.Video == "1")
                this.chkVideo.Checked = true;
            else
                this.chkVideo.Checked = false;
        }

        /// <summary>
        /// Only a parsed DateTime is written to the record, while null or other values leave Data
        /// unchanged. Save strips the time portion later anyway.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPessoasSpc.DataSource as PessoasSpc).Data = (DateTime)e.Value;
        }
        #endregion
        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns bsPessoasSpc, so disposing it releases the BindingSource too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this wires the ParseEditValue and Load handlers and turns off validation
        /// on edtData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsPessoasSpc = new System.Windows.Forms.BindingSource(this.components);
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.chkAConsultar = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpc = new DevExpress.XtraEditors.CheckEdit();
            this.chkVideo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtObs = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasSpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAConsultar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(395, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(475, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 155);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(560, 2);
            this.panelControlLinhaBottom.TabIndex = 7;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 157);
            this.panelControlBarra.Size = new System.Drawing.Size(560, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(560, 28);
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
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 73);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(48, 70);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Size = new System.Drawing.Size(93, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 1;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(12, 45);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(4, 13);
            this.lblCodigo.TabIndex = 10004;
            this.lblCodigo.Text = ".";
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(68, 45);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(4, 13);
            this.lblNome.TabIndex = 10005;
            this.lblNome.Text = ".";
            // 
            // chkAConsultar
            // 
            this.chkAConsultar.Location = new System.Drawing.Point(10, 96);
            this.chkAConsultar.Name = "chkAConsultar";
            this.chkAConsultar.Properties.Caption = "A Consultar ?";
            this.chkAConsultar.Size = new System.Drawing.Size(95, 19);
            this.chkAConsultar.TabIndex = 2;
            // 
            // chkSpc
            // 
            this.chkSpc.Location = new System.Drawing.Point(111, 96);
            this.chkSpc.Name = "chkSpc";
            this.chkSpc.Properties.Caption = "SPC";
            this.chkSpc.Size = new System.Drawing.Size(51, 19);
            this.chkSpc.TabIndex = 3;
            // 
            // chkVideo
            // 
            this.chkVideo.Location = new System.Drawing.Point(168, 96);
            this.chkVideo.Name = "chkVideo";
            this.chkVideo.Properties.Caption = "Video";
            this.chkVideo.Size = new System.Drawing.Size(51, 19);
            this.chkVideo.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Obs : ";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(47, 128);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.MaxLength = 80;
            this.edtObs.Size = new System.Drawing.Size(498, 20);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 6;
            // 
            // FormManPessoasSpc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(560, 193);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkVideo);
            this.Controls.Add(this.chkSpc);
            this.Controls.Add(this.chkAConsultar);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Name = "FormManPessoasSpc";
            this.Text = "Consulta SPC da Pessoa";
            this.Load += new System.EventHandler(this.FormManPessoasSpc_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.chkAConsultar, 0);
            this.Controls.SetChildIndex(this.chkSpc, 0);
            this.Controls.SetChildIndex(this.chkVideo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAConsultar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
