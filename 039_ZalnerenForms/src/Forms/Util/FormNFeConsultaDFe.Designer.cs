using System;

namespace Zalneren.Forms.Forms.Util
{
    public class FormNFeConsultaDFe : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.RadioGroup rdgTipoNSU;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        public DevExpress.XtraEditors.SpinEdit edtCodOrgao;
        private DevExpress.XtraEditors.LabelControl lblCodOrgao;
        public DevExpress.XtraEditors.TextEdit edtValorConsulta;

        private System.ComponentModel.IContainer components = null;
        public Zalneren.Entity.SigFiliais _filial;

        public FormNFeConsultaDFe()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        public bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial"));
                lkpFilial.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtValorConsulta.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Valor Consulta"));
                edtValorConsulta.Focus();
                return false;
            }
            return true;
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var pesqForm = new Forms.Pesquisa.FormPesFiliais())
                {
                    pesqForm.ShowDialog();
                    object selectedValue = (pesqForm.donotlookup) ? null : pesqForm.GetValueSelectedByFieldName("handle");
                    if (selectedValue != null) lkpFilial.Text = selectedValue.ToString();
                }
                lkpFilial.Focus();
            }
        }

        private Zalneren.Entity.ConfigNfe _configNFe = null; 

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if ((lkpFilial.Enabled) && (!lkpFilial.Properties.ReadOnly))
            {
                _filial = Zalneren.Forms.Util.LookupFilial.LookupFilialGeral<Zalneren.Entity.SigFiliais>(lkpFilial, "HandleNome");
                if (_filial != null)
                {
                    lkpFilial.Text = (_filial != null) ? _filial.HandleNome : "";
                    
                    // verificar o código do orgão na tabela de filiais
                    edtCodOrgao.Text = BLL.FiliaisBLL.getCodigoIbgeUfFilial(_filial);

                    _configNFe = BLL.NFeBLL.getConfiguracoesPorFilial(_filial);
                    AtualizarUltimoNSU();
                    if(_configNFe == null)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage("A filial informada não possui configurações de NF-e.\nFavor criar as configurações no menu 'Doctos-e | Nota Fiscal Eletrônica'");
                        lkpFilial.Focus();
                        return;
                    }
                }
                else
                {
                    lkpFilial.Text = "";
                    edtCodOrgao.Text = "";
                    edtValorConsulta.Text = "";
                }
            }
        }

        private void FormNFeConsultaDFe_Shown(object sender, EventArgs e)
        {
            Entity.SigFiliais filial = new BLL.UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
            lkpFilial.Text = (filial != null) ? filial.HandleNome : ((Zalneren.Forms.Util.GlobalConfig.Config.FilHandle != null) ? Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.HandleNome : "");
            
            if (!string.IsNullOrEmpty(lkpFilial.Text))
                this.lkpFilial_Leave(null, null);
            
            lkpFilial.Focus();
        }

        private void rdgTipoNSU_EditValueChanged(object sender, EventArgs e)
        {
            if (rdgTipoNSU.SelectedIndex == 0)
                AtualizarUltimoNSU();
            else if (rdgTipoNSU.SelectedIndex == 1)
                edtValorConsulta.Text = "0";
        }

        private void AtualizarUltimoNSU()
        {
            edtValorConsulta.Text = (_configNFe != null) ? _configNFe.DownloadUltimoNSU.ToString() : "";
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.rdgTipoNSU = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCodOrgao = new DevExpress.XtraEditors.SpinEdit();
            this.lblCodOrgao = new DevExpress.XtraEditors.LabelControl();
            this.edtValorConsulta = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoNSU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodOrgao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorConsulta.Properties)).BeginInit();
            this.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 81);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(592, 36);
            this.panelControlBarra.TabIndex = 10;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(427, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(507, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // rdgTipoNSU
            // 
            this.rdgTipoNSU.EditValue = 0;
            this.rdgTipoNSU.Location = new System.Drawing.Point(68, 42);
            this.rdgTipoNSU.Name = "rdgTipoNSU";
            this.rdgTipoNSU.Properties.Columns = 3;
            this.rdgTipoNSU.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Último"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Específico"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Chave")});
            this.rdgTipoNSU.Size = new System.Drawing.Size(228, 23);
            this.rdgTipoNSU.StyleController = this.styleController;
            this.rdgTipoNSU.TabIndex = 5;
            this.rdgTipoNSU.EditValueChanged += new System.EventHandler(this.rdgTipoNSU_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Tipo NSU :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(13, 19);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(68, 15);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(399, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // edtCodOrgao
            // 
            this.edtCodOrgao.EditValue = new decimal(new int[] {
            41,
            0,
            0,
            0});
            this.edtCodOrgao.Location = new System.Drawing.Point(552, 16);
            this.edtCodOrgao.Name = "edtCodOrgao";
            this.edtCodOrgao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtCodOrgao.Properties.IsFloatValue = false;
            this.edtCodOrgao.Properties.Mask.EditMask = "N00";
            this.edtCodOrgao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCodOrgao.Size = new System.Drawing.Size(24, 20);
            this.edtCodOrgao.StyleController = this.styleController;
            this.edtCodOrgao.TabIndex = 3;
            this.edtCodOrgao.ToolTip = "Código IBGE da UF (ex: SP=35, PR=41, Nacional=91)";
            this.edtCodOrgao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCodOrgao
            // 
            this.lblCodOrgao.Location = new System.Drawing.Point(475, 19);
            this.lblCodOrgao.Name = "lblCodOrgao";
            this.lblCodOrgao.Size = new System.Drawing.Size(73, 13);
            this.lblCodOrgao.TabIndex = 2;
            this.lblCodOrgao.Text = "Código Orgão :";
            // 
            // edtValorConsulta
            // 
            this.edtValorConsulta.EditValue = "";
            this.edtValorConsulta.Location = new System.Drawing.Point(302, 43);
            this.edtValorConsulta.Name = "edtValorConsulta";
            this.edtValorConsulta.Size = new System.Drawing.Size(274, 20);
            this.edtValorConsulta.StyleController = this.styleController;
            this.edtValorConsulta.TabIndex = 11;
            // 
            // FormNFeConsultaDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(592, 117);
            this.Controls.Add(this.edtValorConsulta);
            this.Controls.Add(this.edtCodOrgao);
            this.Controls.Add(this.lblCodOrgao);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.rdgTipoNSU);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormNFeConsultaDFe";
            this.Text = "Consultar Distribuição DF-e";
            this.Shown += new System.EventHandler(this.FormNFeConsultaDFe_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoNSU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodOrgao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorConsulta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
