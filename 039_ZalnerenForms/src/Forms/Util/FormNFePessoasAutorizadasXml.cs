/*
 * Edits a semicolon-separated list of CPF/CNPJ documents kept in the public _listaDocumentos
 * field. The caller sets the field before showing the form, and on Shown the string is split into
 * the list box. Leaving the input field validates and formats an 11- or 14-digit value. Adicionar
 * appends entries up to 10. Confirmar joins the list back into the field and closes with OK, while
 * Sair closes with Cancel and leaves the field untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Util
{
    public class FormNFePessoasAutorizadasXml : FormBase
    {
        /// <summary>
        /// Lista separada por Ponto e virgula
        /// </summary>
        public String _listaDocumentos;

        #region Construtores
        /// <summary>
        /// Construtor
        /// </summary>
        public FormNFePessoasAutorizadasXml()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void FormNFePessoasAutorizadasXml_Shown(object sender, EventArgs e)
        {
            /** CARREGA A LIST BOX **/
            if (!String.IsNullOrEmpty(_listaDocumentos))
            {
                String[] Dados = _listaDocumentos.Split(';');
                foreach (string dado in Dados)
                {
                    lbcDoctosPessoas.Items.Add(dado);
                }
            }

            /** POSICIONA NO CAMPO DA PESSOA **/
            edtCpfCnpj.Focus();
        }

        private void edtCpfCnpj_Leave(object sender, EventArgs e)
        {
            // Validation runs on the unmasked digits; other lengths skip validation and the
            // unmasked text is written back unchanged. For example, a masked CPF entry reduces to
            // 11 digits and is checked as a CPF.
            String cpfCnpj = Validacao.RemoverMascara(edtCpfCnpj.Text);

            if (cpfCnpj.Length == 11)
            {
                if (edtCpfCnpj.Text.Trim() != "")
                {
                    if (!Validacao.ValidaCPF(cpfCnpj))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        // Focus returns to the field, but the unmasked digits are still written
                        // back below.
                        edtCpfCnpj.Focus();
                    }
                    else
                        cpfCnpj = Validacao.FormatarCPF(cpfCnpj);
                }
            }
            else if (cpfCnpj.Length == 14)
            {
                if (edtCpfCnpj.Text.Trim() != "")
                {
                    if (!Validacao.ValidaCNPJ(cpfCnpj))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        edtCpfCnpj.Focus();
                    }
                    else
                        cpfCnpj = Validacao.FormatarCNPJ(cpfCnpj);
                }
            }

            edtCpfCnpj.Text = cpfCnpj;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(edtCpfCnpj.Text))
            {
                // The count is checked before adding, so 9 items allow a tenth and 10 refuse it;
                // the field is cleared in both cases.
                if (lbcDoctosPessoas.ItemCount < 10)
                    lbcDoctosPessoas.Items.Add(edtCpfCnpj.Text);
                else
                    ControlMessage.ShowMessage("É permitido no máximo 10 registros.");
                edtCpfCnpj.Text = "";

                edtCpfCnpj.Focus();
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so nothing is removed.
            if (lbcDoctosPessoas.SelectedIndex >= 0)
                lbcDoctosPessoas.Items.RemoveAt(lbcDoctosPessoas.SelectedIndex);
        }

        private void lbcDoctosPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key reuses the Remover handler, with the same selection check.
            if (e.KeyCode == Keys.Delete)
                btnRemover_Click(sender, e);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Adicionar stops at 10, so this branch only triggers when the initial string loaded
            // more than 10 items.
            if (lbcDoctosPessoas.ItemCount > 10)
            {
                ControlMessage.ShowMessage("É permitido no máximo 10 registros.");
            }
            else
            {
                // Items are joined with ';' only between entries, so A and B give "A;B" and an
                // empty list gives "".
                _listaDocumentos = "";

                foreach (Object dado in lbcDoctosPessoas.Items)
                {
                    if (_listaDocumentos != "")
                        _listaDocumentos += ";";

                    _listaDocumentos += dado;
                }

                // Setting DialogResult before Close lets a ShowDialog caller tell a confirmed edit
                // from a cancel.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Disposed
        /// <summary>
        /// Libera memoria
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        void InitializeComponent()
        {
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
			this.edtCpfCnpj = new DevExpress.XtraEditors.TextEdit();
			this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
			this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
			this.lbcDoctosPessoas = new DevExpress.XtraEditors.ListBoxControl();
			this.lblCpfCnpj = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtCpfCnpj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbcDoctosPessoas)).BeginInit();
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
			this.panelControlBarra.Location = new System.Drawing.Point(0, 195);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(421, 36);
			this.panelControlBarra.TabIndex = 5;
			this.panelControlBarra.TabStop = true;
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
			this.btnConfirmar.Location = new System.Drawing.Point(256, 5);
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
			this.btnFechar.Location = new System.Drawing.Point(336, 5);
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
			// edtCpfCnpj
			// 
			this.edtCpfCnpj.EditValue = "";
			this.edtCpfCnpj.Location = new System.Drawing.Point(76, 87);
			this.edtCpfCnpj.Name = "edtCpfCnpj";
			this.edtCpfCnpj.Properties.MaxLength = 18;
			this.edtCpfCnpj.Size = new System.Drawing.Size(112, 20);
			this.edtCpfCnpj.StyleController = this.styleController;
			this.edtCpfCnpj.TabIndex = 1;
			this.edtCpfCnpj.ToolTip = "Informe o Cpf ou Cnpj que deseja autorizar e clique em adicionar";
			this.edtCpfCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.edtCpfCnpj.Leave += new System.EventHandler(this.edtCpfCnpj_Leave);
			// 
			// btnAdicionar
			// 
			this.btnAdicionar.Location = new System.Drawing.Point(200, 70);
			this.btnAdicionar.Name = "btnAdicionar";
			this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
			this.btnAdicionar.TabIndex = 2;
			this.btnAdicionar.Text = "Adicionar ->";
			this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
			// 
			// btnRemover
			// 
			this.btnRemover.Location = new System.Drawing.Point(200, 99);
			this.btnRemover.Name = "btnRemover";
			this.btnRemover.Size = new System.Drawing.Size(75, 23);
			this.btnRemover.TabIndex = 3;
			this.btnRemover.Text = "<- Remover";
			this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
			// 
			// lbcDoctosPessoas
			// 
			this.lbcDoctosPessoas.Location = new System.Drawing.Point(286, 18);
			this.lbcDoctosPessoas.Name = "lbcDoctosPessoas";
			this.lbcDoctosPessoas.Size = new System.Drawing.Size(120, 158);
			this.lbcDoctosPessoas.StyleController = this.styleController;
			this.lbcDoctosPessoas.TabIndex = 4;
			this.lbcDoctosPessoas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbcDoctosPessoas_KeyDown);
			// 
			// lblCpfCnpj
			// 
			this.lblCpfCnpj.Location = new System.Drawing.Point(14, 91);
			this.lblCpfCnpj.Name = "lblCpfCnpj";
			this.lblCpfCnpj.Size = new System.Drawing.Size(56, 13);
			this.lblCpfCnpj.TabIndex = 0;
			this.lblCpfCnpj.Text = "Cpf / Cnpj :";
			// 
			// FormNFePessoasAutorizadasXml
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(421, 231);
			this.Controls.Add(this.lblCpfCnpj);
			this.Controls.Add(this.lbcDoctosPessoas);
			this.Controls.Add(this.btnRemover);
			this.Controls.Add(this.btnAdicionar);
			this.Controls.Add(this.edtCpfCnpj);
			this.Controls.Add(this.panelControlBarra);
			this.Name = "FormNFePessoasAutorizadasXml";
			this.Text = "Pessoas autorizadas a acessar o XML da NF-e ";
			this.Shown += new System.EventHandler(this.FormNFePessoasAutorizadasXml_Shown);
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtCpfCnpj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbcDoctosPessoas)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        
        #region Controles
        IContainer components = null;
        private PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private TextEdit edtCpfCnpj;
        private SimpleButton btnAdicionar;
        private SimpleButton btnRemover;
        private ListBoxControl lbcDoctosPessoas;
        private LabelControl lblCpfCnpj; 
        #endregion
    }
}
