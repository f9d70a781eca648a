namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoDeliveryBalcao));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.Mask.EditMask = "N03";
            this.edtItemQuantidade.Size = new System.Drawing.Size(88, 26);
            this.edtItemQuantidade.StyleController = this.styleController;
            this.edtItemQuantidade.TabIndex = 2;
            this.edtItemQuantidade.Enter += new System.EventHandler(this.edtItemQuantidade_Enter);
            this.edtItemQuantidade.Validated += new System.EventHandler(this.edtItemQuantidade_Validated);
            // 
            // lkpItem
            // 
            this.lkpItem.EditValue = hintItemCodigoNome;
            this.lkpItem.Location = new System.Drawing.Point(10, 9);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkpItem.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpItem.Properties.Appearance.Options.UseFont = true;
            this.lkpItem.Properties.Appearance.Options.UseForeColor = true;
            this.lkpItem.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkpItem.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lkpItem.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkpItem.Properties.AppearanceReadOnly.Options.UseFont = true;
            editorButtonImageOptions11.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions15.Image")));
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(389, 26);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 0;
            this.lkpItem.ToolTip = "Busca o item pelo código ou nome";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Enter += new System.EventHandler(this.lkpItem_Enter);
            this.lkpItem.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lkpItem_PreviewKeyDown);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // pnlBotton
            // 
            this.pnlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotton.Location = new System.Drawing.Point(0, 570);
            this.pnlBotton.Name = "pnlBotton";
            this.pnlBotton.Size = new System.Drawing.Size(1004, 13);
            this.pnlBotton.TabIndex = 10;
            // 
            // FormFoodsLancamentoDeliveryBalcao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1004, 583);
            this.Controls.Add(this.pnlItens);
            this.Controls.Add(this.pnlCliente);
            this.Controls.Add(this.pnlBotton);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(794, 593);
            this.Name = "FormFoodsLancamentoDeliveryBalcao";
            this.Text = "Foods - Delivery / Balcão";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFoodsLancamentoDeliveryBalcao_FormClosing);
            this.Load += new System.EventHandler(this.FormFoodsLancamentoDeliveryBalcao_Load);
            this.Shown += new System.EventHandler(this.FormFoodsLancamentoDeliveryBalcao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsLancamentoDeliveryBalcao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).EndInit();
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClienteEndereco)).EndInit();
            this.pnlClienteEndereco.ResumeLayout(false);
            this.pnlClienteEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoTempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteEnderecoCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemCenter)).EndInit();
            this.pnlItemCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrid)).EndInit();
            this.pnlItensGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAlterar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensTotais)).EndInit();
            this.pnlItensTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDelivery)).EndInit();
            this.pnlDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirarNoBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalcao)).EndInit();
            this.pnlBalcao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidoParaViagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            this.pnlBotoesOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosPedidos)).EndInit();
            this.pnlUltimosPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosPedidos)).EndInit();
            this.cmsGridUltimosPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalhePedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosProdutos)).EndInit();
            this.pnlUltimosProdutos.ResumeLayout(false);
            this.pnlUltimosProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGridUltimosProdutos)).EndInit();
            this.pnlGridUltimosProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosProdutos)).EndInit();
            this.cmsGridUltimosProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalheProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUltDescricaoExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotaisUltPedidos)).EndInit();
            this.pnlTotaisUltPedidos.ResumeLayout(false);
            this.pnlTotaisUltPedidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQtdPedidos)).EndInit();
            this.pnlQtdPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemTop)).EndInit();
            this.pnlItemTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosProdutos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
