/*
 * A dialog that collects an order type, a date and a cost center, then asks the business layer to
 * generate a service order for the order held in _handlePedido. Each combo accepts typed text or a
 * pick from a search dialog, and a lookup on Leave or Validated rewrites that text into a display
 * form. On Gerar, the code confirms, validates, parses the number before the first '|' of each
 * combo's text, loads the entities into the public fields and checks the generic-item parameter.
 * Only then does it generate, closing with OK on success or Cancel on an exception.
 */
using System;
using Zalneren.Entity;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotGeraOSPed : FormBase
    {
        #region Variaveis

        /// <summary>
        /// This form reads the field but never assigns it; its value is passed to both
        /// ValidaIteGenerico and GerarOSPedido.
        /// </summary>
        public int _handlePedido;
        /// <summary>
        /// Filled by btnGerar_Click from the combo text; generation runs only when both this and
        /// centrocusto are non-null.
        /// </summary>
        public Tipopedido tipopedido;
        public LgCentcust centrocusto;

        /// <summary>
        /// Result of the generic-item check; it stays false when the check is not reached.
        /// </summary>
        public bool encontrouIteGenerico;

        #endregion
        

        #region Metodos

        public FormRotGeraOSPed()
        {
            InitializeComponent();
            
        }

        private void lkpTipoPedido_Validated(object sender, EventArgs e)
        {           
        }

        private void lkpTipoPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoPedido FormPesquisa = new FormPesTipoPedido())
                {
                    FormPesquisa.ShowDialog();
                    // When donotlookup is set, no value is taken and the text stays as it was;
                    // otherwise the selected row's "handle" column becomes the text.
                    object cod_Handle = FormPesquisa.donotlookup ? null : FormPesquisa.GetValueSelectedByFieldName("handle");
                    if (cod_Handle != null) lkpTipoPedido.Text = cod_Handle.ToString();
                }
                // Returning focus means the Leave handler runs when the user moves on, and it
                // turns the bare handle into Handle_Descricao.
                lkpTipoPedido.Focus();
            }
        }

        private void lkpCentroCusto_Validated(object sender, EventArgs e)
        {          
            // A disabled or read-only combo is not looked up, so its current text is kept.
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {                
                // Matches the combo content within the configured plan; a null result leaves the
                // typed text untouched.
                LgCentcust handle = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);

                if (handle != null)
                    lkpCentroCusto.Text = handle.Codigo_Descricao;                
            }
        }

        /// <summary>
        /// Checks run in screen order and stop at the first failure, focusing that control; the
        /// result is true only when all of them pass.
        /// </summary>
        private bool ValidarCampos()
        {
            
            if (lkpTipoPedido.EditValue == null || lkpTipoPedido.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Tipo de Pedido"));
                if (lkpTipoPedido.CanFocus) { lkpTipoPedido.Focus(); }
                return false;
            }
            else if (edtData.EditValue == null)
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus) { edtData.Focus(); }
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, ""))
            {
                // No message is shown here; only the focus returns to the date.
                if (edtData.CanFocus) { edtData.Focus(); }
                return false;
            }
            else if (lkpCentroCusto.EditValue == null || lkpCentroCusto.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Centro de Custo"));
                if (lkpCentroCusto.CanFocus) { lkpCentroCusto.Focus(); }
                return false;
            }
           
            return true;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Confirmation comes before validation, so the user confirms even when a field is
            // later rejected.
            if (ControlMessage.ShowMessageConfirmation("Deseja gerar a Ordem de Serviço ?"))
            {
                if (ValidarCampos())
                {
                    if (!String.IsNullOrEmpty(lkpTipoPedido.Text))
                    {
                        String[] itens;
                        Int32 handleTipoPedido = 0;
                        // For example, "12|Venda" yields "12" and handle 12, while "Venda" fails
                        // TryParse and reuses the required-field message.
                        itens = lkpTipoPedido.Text.Split('|');
                        if (!Int32.TryParse(itens[0], out handleTipoPedido))
                        {
                            ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Tipo de Pedido"));
                            if (lkpTipoPedido.CanFocus) { lkpTipoPedido.Focus(); }
                            return;
                        }
                        tipopedido = new TipoPedidoBLL().LoadTipoPedido(handleTipoPedido);
                    }

                    if (!String.IsNullOrEmpty(lkpCentroCusto.Text))
                    {
                        String[] itens;
                        Int32 handleCentroCusto = 0;
                        // For example, "305|Admin" passes 305 to GetCentroCustoPorCod.
                        itens = lkpCentroCusto.Text.Split('|');
                        if (!Int32.TryParse(itens[0], out handleCentroCusto))
                        {
                            ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Centro de Custo"));
                            if (lkpCentroCusto.CanFocus) { lkpCentroCusto.Focus(); }
                            return;
                        }
                        centrocusto = new PedidoBLL().GetCentroCustoPorCod(handleCentroCusto);
                    }

                    // An empty or missing value takes the else branch, and nothing is generated.
                    string iteGenerico = new ParametrosBLL().getValorParametro("GERAL", "ITEM_GENERICO");

                    if (!String.IsNullOrEmpty(iteGenerico))
                    {
                        // A non-numeric parameter makes Convert.ToInt32 throw here, before the try
                        // block.
                        encontrouIteGenerico = iteGenerico != "" ? new PedidoBLL().ValidaIteGenerico(_handlePedido, Convert.ToInt32(iteGenerico)) : false;
                        if (tipopedido != null && centrocusto != null)
                        {
                            try
                            {
                                if (encontrouIteGenerico == true)
                                    ControlMessage.ShowMessage("O Orçamento não pode possuir Item Genérico. | Verifique ! | Operação não permitida ");
                                else
                                {
                                    // Passes the order type's Modelo, the logged-in user's login
                                    // and the chosen date along with both loaded entities.
                                    new PedidoBLL().GerarOSPedido(_handlePedido, tipopedido, tipopedido.Modelo, GlobalUsuario.Usuario.Login, edtData.DateTime, centrocusto);
                                    DialogResult = DialogResult.OK;
                                    Close();
                                }
                                
                            }
                            catch (Exception en)
                            {
                                // Any exception from generation is shown, and the dialog returns
                                // Cancel to the caller.
                                ControlMessage.ShowMessageError(en.Message);
                                DialogResult = DialogResult.Cancel;
                                Close();
                            }

                        }
                    }
                    else
                    {
                        ControlMessage.ShowMessageInformation("Não foi possível continuar o processo. O Parâmetro ITEM_GENERICO não foi informado, por favor verifique.");
                    }
                }
            }
        }

        private void lkpTipoPedido_Leave(object sender, EventArgs e)
        {            
            if (lkpTipoPedido.Enabled && !lkpTipoPedido.Properties.ReadOnly)
            {
                // Rewrites the text as Handle_Descricao on a match; with no match, the typed text
                // stays and btnGerar_Click must still parse a number from it.
                Tipopedido handle = new LookupTipoPedido().LookupTipoPedidoHandleDescricao<Tipopedido>(lkpTipoPedido, "Handle_Descricao");
                
                    if (handle != null)
                        lkpTipoPedido.Text = handle.Handle_Descricao;
                
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos FormPesquisa = new FormPesLgCentroCustos())
                {
                    // Restricts the search to the same plan the Validated lookup uses.
                    FormPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    FormPesquisa.ShowDialog();
                    // Takes the "ncdccusto" column, so the text then begins with the code that
                    // btnGerar_Click parses.
                    object cod_Handle = FormPesquisa.donotlookup ? null : FormPesquisa.GetValueSelectedByFieldName("ncdccusto");
                    if (cod_Handle != null) lkpCentroCusto.Text = cod_Handle != null ? cod_Handle.ToString() : "";
                }
                lkpCentroCusto.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing the value makes ValidarCampos reject the form until a cost center is
                // chosen again.
                lkpCentroCusto.EditValue = null;
            }
        }
        #endregion

        #region Designer
     
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnGerar;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the components owned by the designer container before the base form
                // disposes.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: each combo gets a Plus button bound to F5, the cost center also gets
        /// a Delete button bound to the Delete key, and edtData has CausesValidation turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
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
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(92, 21);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(309, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 1;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Tipo Pedido  : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(92, 47);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(88, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Data : ";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(17, 76);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(71, 13);
            this.lblCentroCusto.TabIndex = 4;
            this.lblCentroCusto.Text = "Centro Custo :";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnGerar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 107);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(420, 42);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnGerar
            // 
            this.btnGerar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.Appearance.Options.UseFont = true;
            this.btnGerar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnGerar.Location = new System.Drawing.Point(255, 5);
            this.btnGerar.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(80, 32);
            this.btnGerar.TabIndex = 0;
            this.btnGerar.Tag = "-1";
            this.btnGerar.Text = "&Gerar";
            this.btnGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(335, 5);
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
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(92, 73);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(309, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 5;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);

            // 
            // FormRotGeraOSPed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(420, 149);
            this.Controls.Add(this.lkpCentroCusto);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lkpTipoPedido);
            this.Controls.Add(this.labelControl3);
            this.Name = "FormRotGeraOSPed";
            this.Text = "Gerar Ordem Serviço";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
