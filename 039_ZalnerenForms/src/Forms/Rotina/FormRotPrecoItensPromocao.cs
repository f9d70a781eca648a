/*
 * Lets the user set promotional prices on the items of one promotion. The price is either a flat
 * promotional value or a fixed percentage off each item's calculated price. The promotion comes
 * from _handlePromocao when the form is shown, or from the search dialog behind the field's
 * ellipsis button. lkpPromocao_Leave resolves the field's text into the shared _Promocao, which
 * confirming depends on. Confirming validates the fields, loads the promotion's items, then
 * recomputes, stamps and persists each one, syncing it when
 * GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado is set, and closes with DialogResult.OK.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Functions;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotPrecoItensPromocao : Zalneren.Forms.Rotina.FormRot
    {
        public FormRotPrecoItensPromocao()
        {
            InitializeComponent();
        }

        private DevExpress.XtraEditors.CheckEdit chkAplicarParaTodosItens;
        private DevExpress.XtraEditors.SpinEdit edtValorPercentual;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCriterio;
        private DevExpress.XtraEditors.LabelControl lkpCriterio;

        private DevExpress.XtraEditors.ComboBoxEdit lkpPromocao;
        private DevExpress.XtraEditors.LabelControl lblPromocao;

        /// <summary>
        /// Promotion handle set by the caller before showing the form. Any value above zero is
        /// placed in lkpPromocao and resolved when the form appears; zero or less leaves the field
        /// for the user to fill.
        /// </summary>
        public int _handlePromocao { get; set; }
        /// <summary>
        /// Promotion resolved by lkpPromocao_Leave. btnConfirmar_Click reads its items and its
        /// FilHandle from it, so it must be set before confirming. It becomes null when the lookup
        /// finds no match.
        /// </summary>
        private Promocoes _Promocao { get; set; }

        private System.ComponentModel.IContainer components = null;

        private void FormRotCadastroItensPromocao_Shown(object sender, EventArgs e)
        {
            // Calls the Leave handler directly so _Promocao is loaded from the preset handle
            // without waiting for a focus change. The handler then replaces the numeric text with
            // the promotion's _HandleDescricao.
            if (_handlePromocao > 0)
            {
                lkpPromocao.Text = _handlePromocao.ToString();
                lkpPromocao_Leave(null, null);
            }

            // Once a promotion is filled in, the field is made read-only and skipped by Tab.
            if (!String.IsNullOrEmpty(lkpPromocao.Text))
            {
                lkpPromocao.Properties.ReadOnly = true;
                lkpPromocao.TabStop = false;
            }
        }
        /// <summary>
        /// Returns false on the first missing value, after showing the required-field message and
        /// focusing that control. A value of zero, which is the designer default, counts as
        /// missing; the spin editor caps the value at 100.
        /// </summary>
        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpPromocao.Text))
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Promoção"));
                if (lkpPromocao.CanFocus)
                    lkpPromocao.Focus();

                return false;
            }

            if (Convert.ToDecimal(edtValorPercentual.EditValue) <= 0)
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Valor/Percentual"));
                if (edtValorPercentual.CanFocus)
                    edtValorPercentual.Focus();

                return false;
            }

            return true;
        }
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                ControlMessage.ShowMessageWait("Atualizando valores dos itens da promoção, aguarde ...");
                try
                {
                    // Each item is changed in place and persisted one at a time inside the loops.
                    // An exception partway through leaves the earlier items saved and skips the
                    // rest.
                    IList<PromocoesItens> ListItensDatabela = new PromocaoBLL().ListItensDaPromocao(_Promocao);

                    if (ListItensDatabela != null)
                    {
                        // Checked: every item gets the chosen criterion. Unchecked: a percentage
                        // only replaces items that already carry a fixed percentage, while a
                        // promotional value still goes to every item.
                        if (chkAplicarParaTodosItens.Checked)
                        {
                            foreach (PromocoesItens item in ListItensDatabela)
                            {
                                decimal Valor = 0;
                                // Stores the entered amount as the price and zeroes the
                                // percentage, so a later unchecked percentage run skips this item.
                                if (cbbCriterio.Text == "Valor Promocional")
                                {
                                    Valor = Convert.ToDecimal(edtValorPercentual.EditValue);
                                    item.ValorPromocional = Valor;
                                    item.PercentualDescontoFixo = 0;
                                }
                                else if (cbbCriterio.Text == "Percentual Fixo")
                                {
                                    // Only the first returned price row is used. Example: a price
                                    // of 50.00 with 10 entered gives 50 - 50 * 10 / 100 = 45.00 as
                                    // the promotional value, and 10 is stored as the fixed
                                    // percentage.
                                    List<_CalcPreco> retPreco = ItensBLL.ConsultaPreco(
                                                                                0,
                                                                                1,
                                                                                _Promocao.FilHandle.Handle,
                                                                                item.IteHandle.Handle,
                                                                                DateTimeUtil.GetDataAtual());

                                    Valor = retPreco[0].Valor - (retPreco[0].Valor * (decimal)edtValorPercentual.EditValue / 100);
                                    item.ValorPromocional = Valor;
                                    item.PercentualDescontoFixo = (decimal)edtValorPercentual.EditValue;
                                }

                                // The audit stamp uses the current user, date and time. It is
                                // written even when no criterion matched, so an empty criterion
                                // saves the items with only these fields changed.
                                item.AUsu = GlobalUsuario.Usuario.Login;
                                item.AData = DateTimeUtil.GetDataAtual();
                                item.AHora = DateTimeUtil.GetHoraAtual();

                                // Clear runs before each item's write, and the update then goes
                                // through a separate EntityManagerBLL instance, keyed by the
                                // item's handle.
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);

                                // A failed sync only shows its message, and the loop continues
                                // with the next item.
                                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                                {
                                    SyncPromocaoItem Sync = new SyncPromocaoItem();
                                    RetornoDto ret = Sync.Executar(item);
                                    if (!ret.IsValid)
                                        ControlMessage.ShowMessage(ret.Message);
                                }
                            }
                        }
                        else
                        {
                            foreach (PromocoesItens item in ListItensDatabela)
                            {
                                decimal Valor = 0;
                                // Under this criterion, items without a fixed percentage keep
                                // their current promotional value.
                                if (cbbCriterio.Text == "Percentual Fixo" && item.PercentualDescontoFixo > 0)
                                {
                                    List<_CalcPreco> retPreco = ItensBLL.ConsultaPreco(
                                                                               0,
                                                                               1,
                                                                               _Promocao.FilHandle.Handle,
                                                                               item.IteHandle.Handle,
                                                                               DateTimeUtil.GetDataAtual());

                                    Valor = retPreco[0].Valor - (retPreco[0].Valor * (decimal)edtValorPercentual.EditValue / 100);
                                    item.ValorPromocional = Valor;
                                    item.PercentualDescontoFixo = (decimal)edtValorPercentual.EditValue;
                                }
                                else if (cbbCriterio.Text == "Valor Promocional")
                                {
                                    Valor = Convert.ToDecimal(edtValorPercentual.EditValue);
                                    item.ValorPromocional = Valor;
                                    item.PercentualDescontoFixo = 0;
                                }

                                item.AUsu = GlobalUsuario.Usuario.Login;
                                item.AData = DateTimeUtil.GetDataAtual();
                                item.AHora = DateTimeUtil.GetHoraAtual();

                                new EntityManagerBLL().Clear();
                                // This branch persists through SaveAutoTransaction instead of
                                // UpdateAutoTransaction by handle.
                                new EntityManagerBLL().SaveAutoTransaction(item);

                                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                                {
                                    SyncPromocaoItem Sync = new SyncPromocaoItem();
                                    RetornoDto ret = Sync.Executar(item);
                                    if (!ret.IsValid)
                                        ControlMessage.ShowMessage(ret.Message);
                                }
                            }
                        }
                    }
                }
                catch(System.Exception ex)
                {
                    ControlMessage.ShowMessageError("Ocorreu um erro ao atualizar valores dos itens na promoção.\n" + ex.Message);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                // Reached after the finally block whether or not the catch ran, so the caller
                // receives OK either way. When validation fails, none of this runs and the form
                // stays open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private void lkpPromocao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button, which has the F5 shortcut, opens the search; any other
            // button does nothing here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPromocoes formPesquisarPromocoes = new FormPesPromocoes())
                {
                    formPesquisarPromocoes.ShowDialog();

                    // A dialog that sets donotlookup yields null and leaves the current text
                    // untouched. Otherwise the selected row's handle becomes the field text, which
                    // is resolved into _Promocao when lkpPromocao_Leave runs.
                    object valueSelecionado = !formPesquisarPromocoes.donotlookup ? formPesquisarPromocoes.GetValueSelectedByFieldName("handle") : null;

                    if (valueSelecionado != null)
                        lkpPromocao.Text = (valueSelecionado != null) ? valueSelecionado.ToString() : "";
                }

                lkpPromocao.Focus();
            }
        }
        private void lkpPromocao_Leave(object sender, EventArgs e)
        {
            // Resolves the field's current text through LookupPromocoes against _HandleDescricao.
            // An unmatched value clears the field, and ValidarCampos then rejects it as empty.
            _Promocao = new LookupPromocoes().LookupPromocoesPorHandleDescricao<Promocoes>(lkpPromocao, "_HandleDescricao");
            lkpPromocao.Text = (_Promocao != null) ? _Promocao._HandleDescricao : "";
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotPrecoItensPromocao));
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
            this.chkAplicarParaTodosItens = new DevExpress.XtraEditors.CheckEdit();
            this.edtValorPercentual = new DevExpress.XtraEditors.SpinEdit();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.cbbCriterio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCriterio = new DevExpress.XtraEditors.LabelControl();
            lkpPromocao = new DevExpress.XtraEditors.ComboBoxEdit();
            lblPromocao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAplicarParaTodosItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtValorPercentual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbbCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkpPromocao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Controls.Add(this.btnConfirmar);
            panelControlBarra.Location = new System.Drawing.Point(0, 88);
            panelControlBarra.Size = new System.Drawing.Size(280, 36);
            panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AfterText;
            this.btnClose.Location = new System.Drawing.Point(245, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Visible = false;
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
            // chkAplicarParaTodosItens
            // 
            this.chkAplicarParaTodosItens.EditValue = true;
            this.chkAplicarParaTodosItens.Location = new System.Drawing.Point(118, 61);
            this.chkAplicarParaTodosItens.Name = "chkAplicarParaTodosItens";
            this.chkAplicarParaTodosItens.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAplicarParaTodosItens.Properties.Appearance.Options.UseBackColor = true;
            this.chkAplicarParaTodosItens.Properties.Caption = "Aplicar para todos os itens";
            this.chkAplicarParaTodosItens.Size = new System.Drawing.Size(150, 20);
            this.chkAplicarParaTodosItens.StyleController = this.styleController;
            this.chkAplicarParaTodosItens.TabIndex = 10;
            this.chkAplicarParaTodosItens.ToolTip = "Aplica o desconto informado para todos os itens";
            this.chkAplicarParaTodosItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtValorPercentual
            // 
            this.edtValorPercentual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPercentual.Location = new System.Drawing.Point(216, 35);
            this.edtValorPercentual.Name = "edtValorPercentual";
            this.edtValorPercentual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPercentual.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorPercentual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPercentual.Properties.EditFormat.FormatString = "N02";
            this.edtValorPercentual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPercentual.Properties.Mask.EditMask = "N02";
            this.edtValorPercentual.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtValorPercentual.Size = new System.Drawing.Size(52, 20);
            this.edtValorPercentual.StyleController = this.styleController;
            this.edtValorPercentual.TabIndex = 9;
            this.edtValorPercentual.ToolTip = "Percentual de desconto que será aplicado sobre o preço calculado do item.";
            this.edtValorPercentual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(165, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 51;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // cbbCriterio
            // 
            this.cbbCriterio.EditValue = "";
            this.cbbCriterio.Location = new System.Drawing.Point(64, 35);
            this.cbbCriterio.Name = "cbbCriterio";
            this.cbbCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCriterio.Properties.Items.AddRange(new object[] {
            "Valor Promocional",
            "Percentual Fixo"});
            this.cbbCriterio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCriterio.Size = new System.Drawing.Size(146, 20);
            this.cbbCriterio.StyleController = this.styleController;
            this.cbbCriterio.TabIndex = 52;
            // 
            // lkpCriterio
            // 
            this.lkpCriterio.Location = new System.Drawing.Point(20, 38);
            this.lkpCriterio.Name = "lkpCriterio";
            this.lkpCriterio.Size = new System.Drawing.Size(42, 13);
            this.lkpCriterio.TabIndex = 51;
            this.lkpCriterio.Text = "Critério :";
            // 
            // lkpPromocao
            // 
            lkpPromocao.Location = new System.Drawing.Point(64, 9);
            lkpPromocao.Name = "lkpPromocao";
            lkpPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPromocao.Properties.ReadOnly = true;
            lkpPromocao.Size = new System.Drawing.Size(204, 20);
            lkpPromocao.StyleController = this.styleController;
            lkpPromocao.TabIndex = 54;
            // 
            // lblPromocao
            // 
            lblPromocao.Location = new System.Drawing.Point(8, 12);
            lblPromocao.Name = "lblPromocao";
            lblPromocao.Size = new System.Drawing.Size(54, 13);
            lblPromocao.TabIndex = 53;
            lblPromocao.Text = "Promoção :";
            // 
            // FormRotPrecoItensPromocao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(280, 124);
            this.Controls.Add(lkpPromocao);
            this.Controls.Add(lblPromocao);
            this.Controls.Add(this.cbbCriterio);
            this.Controls.Add(this.lkpCriterio);
            this.Controls.Add(this.chkAplicarParaTodosItens);
            this.Controls.Add(this.edtValorPercentual);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotPrecoItensPromocao";
            this.Text = "Valores da Promoção";
            this.Shown += new System.EventHandler(this.FormRotCadastroItensPromocao_Shown);
            this.Controls.SetChildIndex(panelControlBarra, 0);
            this.Controls.SetChildIndex(this.edtValorPercentual, 0);
            this.Controls.SetChildIndex(this.chkAplicarParaTodosItens, 0);
            this.Controls.SetChildIndex(this.lkpCriterio, 0);
            this.Controls.SetChildIndex(this.cbbCriterio, 0);
            this.Controls.SetChildIndex(lblPromocao, 0);
            this.Controls.SetChildIndex(lkpPromocao, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkAplicarParaTodosItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtValorPercentual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbbCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpPromocao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
