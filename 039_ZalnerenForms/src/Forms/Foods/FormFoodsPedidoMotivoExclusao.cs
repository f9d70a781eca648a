/*
 * Collects a reason for deleting an order and returns it to the caller through the dialog result
 * and the public editors. The reason editor accepts typed text, a pick from a search dialog (Plus
 * button or F5), and on leaving the field a lookup that replaces the text with the matching
 * description. Salvar (button or F3) requires a non-empty reason before closing with OK; Sair
 * (button or F6) closes with Cancel. The order editor is read-only and skipped by Tab, so its
 * value comes from outside this dialog.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.DAL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsPedidoMotivoExclusao : FormBase
    {
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblPedido;
        private DevExpress.XtraEditors.LabelControl lblMotivo;
        private DevExpress.XtraEditors.SimpleButton btnTecladoVirtual;
        public DevExpress.XtraEditors.ComboBoxEdit edtPedido;

        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.ComboBoxEdit lkpMotivo;

        public FormFoodsPedidoMotivoExclusao()
            : base()
        {
            InitializeComponent();
        }



        #region "KeyDown"

        private void FormFoodsPedidoMotivoExclusao_Shown(object sender, EventArgs e)
        {
            // The virtual keyboard button is hidden by the designer and shown only in touch mode.
            btnTecladoVirtual.Visible = this.modoTouch;
            lkpMotivo.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected, so whitespace-only text still passes and closes
            // with OK.
            if (string.IsNullOrEmpty(lkpMotivo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                lkpMotivo.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormFoodsPedidoMotivoExclusao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                btnSalvar.Focus();
                // Focusing Salvar first makes the reason editor lose focus, so its Leave lookup
                // runs before this check reads its text.
                btnSalvar_Click(sender, e);
            }


            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                btnSair.Focus();
                // As with F3, focus moves first so any pending Leave handling runs before the
                // dialog closes.
                btnSair_Click(sender, e);
            }
        }

        #endregion

        private void btnTecladoVirtual_Click(object sender, EventArgs e)
        {
            // Focus goes to the reason editor first so keystrokes from the virtual keyboard land
            // in it.
            lkpMotivo.Focus();
            SistemasExternos tecladoVirtual = new SistemasExternos();
            tecladoVirtual.AbrirTecladoVirtual();
        }

        private void lkpMotivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var formPesquisa = new FormPesMotivoCancelamento())
                {
                    formPesquisa.ShowDialog();

                    // A search closed without a selection yields null, and the typed text is kept.
                    var id = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");

                    if (id != null) lkpMotivo.Text = id != null ? id.ToString() : string.Empty;
                }

                // The editor holds the chosen id, and leaving it later runs the lookup that turns
                // the id into its description.
                lkpMotivo.Focus();
            }
        }


        private void lkpMotivo_Leave(object sender, EventArgs e)
        {
            if (this.lkpMotivo.Enabled && !this.lkpMotivo.Properties.ReadOnly)
            {
                // When the lookup finds nothing, the text stays as the user typed it.
                var motivo = LookupMotivoCancelamento.LookupMotivoCancelamentoPorCodigoDescricao<MotivoCancelamento>(lkpMotivo, "Descricao", false);
                if (motivo != null) lkpMotivo.Text = motivo.Descricao;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnTecladoVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.lkpMotivo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).BeginInit();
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
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F);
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
            this.panelControlBarra.Controls.Add(this.btnTecladoVirtual);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 98);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(509, 45);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnTecladoVirtual
            // 
            this.btnTecladoVirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnTecladoVirtual.Appearance.Options.UseFont = true;
            this.btnTecladoVirtual.Appearance.Options.UseTextOptions = true;
            this.btnTecladoVirtual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTecladoVirtual.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTecladoVirtual.Image = global::Zalneren.Forms.Properties.Resources.food_teclado;
            this.btnTecladoVirtual.Location = new System.Drawing.Point(5, 5);
            this.btnTecladoVirtual.Margin = new System.Windows.Forms.Padding(0);
            this.btnTecladoVirtual.Name = "btnTecladoVirtual";
            this.btnTecladoVirtual.Size = new System.Drawing.Size(122, 35);
            this.btnTecladoVirtual.TabIndex = 5;
            this.btnTecladoVirtual.Tag = "-1";
            this.btnTecladoVirtual.Text = "Teclado Virtual";
            this.btnTecladoVirtual.ToolTip = "Abrir o teclado virtual do Windows";
            this.btnTecladoVirtual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTecladoVirtual.Visible = false;
            this.btnTecladoVirtual.Click += new System.EventHandler(this.btnTecladoVirtual_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(324, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 35);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(414, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 35);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lkpMotivo);
            this.pnlPrincipal.Controls.Add(this.edtPedido);
            this.pnlPrincipal.Controls.Add(this.lblMotivo);
            this.pnlPrincipal.Controls.Add(this.lblPedido);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(509, 98);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // edtPedido
            // 
            this.edtPedido.Location = new System.Drawing.Point(73, 25);
            this.edtPedido.Name = "edtPedido";
            this.edtPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.edtPedido.Properties.Appearance.Options.UseBackColor = true;
            this.edtPedido.Properties.Appearance.Options.UseFont = true;
            this.edtPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.edtPedido.Properties.ReadOnly = true;
            this.edtPedido.Size = new System.Drawing.Size(86, 22);
            this.edtPedido.StyleController = this.styleController;
            this.edtPedido.TabIndex = 1;
            this.edtPedido.TabStop = false;
            this.edtPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblMotivo
            // 
            this.lblMotivo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMotivo.Location = new System.Drawing.Point(15, 58);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(46, 16);
            this.lblMotivo.TabIndex = 2;
            this.lblMotivo.Text = "Motivo :";
            // 
            // lblPedido
            // 
            this.lblPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPedido.Location = new System.Drawing.Point(15, 28);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(47, 16);
            this.lblPedido.TabIndex = 0;
            this.lblPedido.Text = "Pedido :";
            // 
            // lkpMotivo
            // 
            this.lkpMotivo.Location = new System.Drawing.Point(73, 55);
            this.lkpMotivo.Name = "lkpMotivo";
            this.lkpMotivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMotivo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lkpMotivo.Properties.Appearance.Options.UseBackColor = true;
            this.lkpMotivo.Properties.Appearance.Options.UseFont = true;
            this.lkpMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpMotivo.Properties.MaxLength = 60;
            this.lkpMotivo.Size = new System.Drawing.Size(419, 22);
            this.lkpMotivo.StyleController = this.styleController;
            this.lkpMotivo.TabIndex = 4;
            this.lkpMotivo.ToolTip = "Informe ou selecione o motivo";
            this.lkpMotivo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpMotivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotivo_ButtonClick);
            this.lkpMotivo.Leave += new System.EventHandler(this.lkpMotivo_Leave);
            // 
            // FormFoodsPedidoMotivoExclusao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 143);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsPedidoMotivoExclusao";
            this.Text = "Exclusão Pedido";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoMotivoExclusao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoMotivoExclusao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
