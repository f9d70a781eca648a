/*
 * A filter dialog collects an optional launch-date range and a product, and rejects a range whose
 * start is after its end. The product text can be filled from a search dialog or resolved against
 * stored items when the field loses focus.
 */
namespace Zalneren.Forms.Forms.Filtro
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using Zalneren.Entity;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Forms.Pesquisa;
    using Zalneren.Forms.Forms.Util;
    using Zalneren.Forms.Properties;
    using Zalneren.Forms.Util;


    public class FormFiltroOprOrdemProducao : FormUtilFiltro
    {
        public ComboBoxEdit lkpItem;
        private LabelControl lblProdutoAcabado;

        public DateEdit edtDtLancamentoFinal;
        private LabelControl lblDtLancamentoInicial;
        private LabelControl lblDtLancamentoFinal;
        public DateEdit edtDtLancamentoInicial;
        private System.ComponentModel.IContainer components = null;

        public FormFiltroOprOrdemProducao()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both editor buttons, the Combo and the F5 Plus, raise this event, and the handler
        /// doesn't check which one was pressed, so either opens the search.
        /// </summary>
        private void lkpItens_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormPesItens item = new FormPesItens())
            {
                item.chkInativos.Visible = false;
                item._filtrarMateriaPrima = true;
                item.ShowDialog();
                // A set donotlookup flag, or no selected row, yields null, which leaves the
                // current text unchanged.
                object obj2 = !item.donotlookup ? item.GetValueSelectedByFieldName("codigo") : null;
                if (obj2 != null)
                {
                    this.lkpItem.Text = (obj2 == null) ? string.Empty : obj2.ToString();
                }
            }
        }

        private void lkpItens_Leave(object sender, EventArgs e)
        {
            if (this.lkpItem.Enabled && !this.lkpItem.Properties.ReadOnly)
            {
                // Typed text is looked up only among items whose type list is given here; any
                // unmatched entry clears the field rather than keeping invalid text.
                Itens entity = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(this.lkpItem, "Codigo_Descricao_Complemento", "'Produto','Matéria Prima'");
                this.lkpItem.EditValue = (entity != null) ? entity.Codigo_Descricao_Complemento : "";
            }
        }

        protected override bool ValidarInformacoesFiltro()
        {
            // A blank date on either side skips the check, and equal dates pass; for example,
            // start 10/05 and end 05/05 fails and refocuses the start date.
            if (string.IsNullOrEmpty(this.edtDtLancamentoInicial.Text) || string.IsNullOrEmpty(this.edtDtLancamentoFinal.Text) || this.edtDtLancamentoInicial.DateTime <= this.edtDtLancamentoFinal.DateTime)
            {
                return true;
            }
            ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
            this.edtDtLancamentoInicial.Focus();
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SerializableAppearanceObject obj1 = new SerializableAppearanceObject();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblProdutoAcabado = new DevExpress.XtraEditors.LabelControl();
            this.edtDtLancamentoFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDtLancamentoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblDtLancamentoFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDtLancamentoInicial = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoInicial.Properties)).BeginInit();
            base.SuspendLayout();
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf9, 0xf9, 0xfb);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 0x48);
            this.panelControlBarra.Size = new System.Drawing.Size(0x224, 0x24);
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(0x17f, 5);
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(0x1cf, 5);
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
            this.lkpItem.Location = new System.Drawing.Point(0x73, 0x26);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), obj1, "", null, null, true) });
            this.lkpItem.Size = new System.Drawing.Size(0x1a0, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 5;
            this.lkpItem.ButtonClick += new ButtonPressedEventHandler(this.lkpItens_ButtonClick);
            this.lkpItem.Leave += new EventHandler(this.lkpItens_Leave);
            this.lblProdutoAcabado.Location = new System.Drawing.Point(0x10, 0x29);
            this.lblProdutoAcabado.Name = "lblProdutoAcabado";
            this.lblProdutoAcabado.Size = new System.Drawing.Size(0x5d, 13);
            this.lblProdutoAcabado.TabIndex = 4;
            this.lblProdutoAcabado.Text = "Produto Acabado : ";
            this.edtDtLancamentoFinal.CausesValidation = false;
            this.edtDtLancamentoFinal.EditValue = null;
            this.edtDtLancamentoFinal.Location = new System.Drawing.Point(0x134, 13);
            this.edtDtLancamentoFinal.Name = "edtDtLancamentoFinal";
            this.edtDtLancamentoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLancamentoFinal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.edtDtLancamentoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLancamentoFinal.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.edtDtLancamentoFinal.Size = new System.Drawing.Size(0x5b, 20);
            this.edtDtLancamentoFinal.StyleController = this.styleController;
            this.edtDtLancamentoFinal.TabIndex = 3;
            this.lblDtLancamentoInicial.Location = new System.Drawing.Point(0x10, 0x10);
            this.lblDtLancamentoInicial.Name = "lblDtLancamentoInicial";
            this.lblDtLancamentoInicial.Size = new System.Drawing.Size(0x5f, 13);
            this.lblDtLancamentoInicial.TabIndex = 0;
            this.lblDtLancamentoInicial.Text = "Lançamento Inicial :";
            this.lblDtLancamentoFinal.Location = new System.Drawing.Point(0xd4, 0x10);
            this.lblDtLancamentoFinal.Name = "lblDtLancamentoFinal";
            this.lblDtLancamentoFinal.Size = new System.Drawing.Size(90, 13);
            this.lblDtLancamentoFinal.TabIndex = 2;
            this.lblDtLancamentoFinal.Text = "Lançamento Final :";
            this.edtDtLancamentoInicial.CausesValidation = false;
            this.edtDtLancamentoInicial.EditValue = null;
            this.edtDtLancamentoInicial.Location = new System.Drawing.Point(0x73, 13);
            this.edtDtLancamentoInicial.Name = "edtDtLancamentoInicial";
            this.edtDtLancamentoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLancamentoInicial.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.edtDtLancamentoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLancamentoInicial.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.edtDtLancamentoInicial.Size = new System.Drawing.Size(0x5b, 20);
            this.edtDtLancamentoInicial.StyleController = this.styleController;
            this.edtDtLancamentoInicial.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(0x224, 0x6c);
            base.Controls.Add(this.edtDtLancamentoFinal);
            base.Controls.Add(this.lblDtLancamentoInicial);
            base.Controls.Add(this.lblDtLancamentoFinal);
            base.Controls.Add(this.edtDtLancamentoInicial);
            base.Controls.Add(this.lkpItem);
            base.Controls.Add(this.lblProdutoAcabado);
            base.Name = "FormFiltroOprOrdemProducao";
            this.Text = "Filtro Ordem de Produção";
            base.Controls.SetChildIndex(this.panelControlBarra, 0);
            base.Controls.SetChildIndex(this.lblProdutoAcabado, 0);
            base.Controls.SetChildIndex(this.lkpItem, 0);
            base.Controls.SetChildIndex(this.edtDtLancamentoInicial, 0);
            base.Controls.SetChildIndex(this.lblDtLancamentoFinal, 0);
            base.Controls.SetChildIndex(this.lblDtLancamentoInicial, 0);
            base.Controls.SetChildIndex(this.edtDtLancamentoFinal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamentoInicial.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
