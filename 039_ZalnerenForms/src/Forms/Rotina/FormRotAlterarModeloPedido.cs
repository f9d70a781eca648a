/*
 * Lets the user choose a model (Modelos) for an existing order and applies it through
 * PedidoBLL.AlterarModelo. The combo text is the shared state between the handlers. Leaving the
 * field resolves the typed text through LookupModelo into Handle_Descricao, or clears it. The Plus
 * button fills the field from FormPesModelos. OK parses the handle before the first '|', loads the
 * model and saves it, then closes with OK, or with Cancel after showing an error.
 */
using System;
using DevExpress.XtraEditors; 
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Entity;
using Zalneren.BLL;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotAlterarModeloPedido : FormBase
    {
        /// <summary>
        /// Handle of the order to change, read unchanged by btnGerar_Click; a caller that never
        /// sets it passes 0.
        /// </summary>
        public int _handlePedido;

        #region Controles

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        /// <summary>
        /// Holds either the bare handle or a Handle_Descricao value, whose part before the first
        /// '|' is parsed as the handle.
        /// </summary>
        private ComboBoxEdit lkpModelo;

        #endregion

        #region Declaração 

        private System.ComponentModel.IContainer components = null;

        #endregion
        public FormRotAlterarModeloPedido()
        {
            InitializeComponent();
        }

        #region Métodos

        /// <summary>
        /// Only checks that some text is present; whether it parses as a handle is discovered in
        /// btnGerar_Click.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo"));

                if (lkpModelo.CanFocus)
                    lkpModelo.Focus();

                return false;
            }

            return true;
        }

        #endregion

        #region Eventos

        private void lkModelo_Leave(object sender, EventArgs e)
        {
            // When the lookup returns null the field is emptied, so ValidarCampos rejects it on
            // OK.
            Modelos _modelos = new LookupModelo().LookupModeloCodigoDescricao_Pedidos<Modelos>(lkpModelo, "Handle_Descricao");
            lkpModelo.Text = _modelos != null ? _modelos.Handle_Descricao : "";
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {

            if (ValidarCampos() && ControlMessage.ShowMessageConfirmation("Confirma alteração do Modelo do Pedido ?"))
            {

                try
                {
                    // Example: "15|Descrição" splits to ["15","Descrição"] and gives handle 15;
                    // "15" alone from the search form gives ["15"] and the same handle. A
                    // non-numeric first part makes Convert.ToInt32 throw into the catch below.
                    string[] handleModelo = lkpModelo.Text.Split('|');
                    int handle = Convert.ToInt32(handleModelo[0]);
                    Modelos _modelos = new ModelosBLL().LoadModelo(handle);
                    new PedidoBLL().AlterarModelo(_handlePedido, _modelos);

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError(ex.Message);
                    // A failure in loading or saving still closes the dialog, but with Cancel so
                    // the caller can tell nothing was applied.
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }
        }

        private void lkpModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button, bound to F5 in the designer, opens the search; other buttons
            // are ignored here.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {

                using (FormPesModelos _pesquisa = new FormPesModelos())
                {
                    _pesquisa._filtrarModeloPedidos = true;
                    _pesquisa.ShowDialog();

                    // When donotlookup is set the text is left as it was; otherwise it becomes the
                    // selected row's "handle" value.
                    object val = _pesquisa.donotlookup ? null : _pesquisa.GetValueSelectedByFieldName("handle");
                    if (val != null)
                        lkpModelo.Text = val != null ? val.ToString() : "";
                }
                // Returning focus means a later Leave runs lkModelo_Leave, turning a bare handle
                // into its Handle_Descricao text.
                lkpModelo.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Closes without setting DialogResult and without touching the order.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Designer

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
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnOK);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 54);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(469, 42);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnOK.Location = new System.Drawing.Point(304, 5);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tag = "-1";
            this.btnOK.Text = "&OK";
            this.btnOK.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnOK.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(384, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 32);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(12, 20);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(44, 13);
            this.lblModelo.TabIndex = 0;
            this.lblModelo.Text = "Modelo : ";
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(62, 17);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpModelo.Properties.Appearance.Options.UseBackColor = true;
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpModelo.Size = new System.Drawing.Size(390, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 1;
            this.lkpModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Leave += new System.EventHandler(this.lkModelo_Leave);
            // 
            // FormRotAlterarModeloPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(469, 96);
            this.Controls.Add(this.lkpModelo);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotAlterarModeloPedido";
            this.Text = "Alterar Modelo do Pedido";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        #endregion
    }
}
