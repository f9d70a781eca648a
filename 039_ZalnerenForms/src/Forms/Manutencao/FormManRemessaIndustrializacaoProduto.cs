using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Edits one item of an industrialisation shipment (missing from the first commit; written from
    /// FormManRemessaIndustrializacao, which opens it, after the shipment's raw material screen):
    /// its kind (the kinds FerramentaRemessaIndustrializacao reads), product, quantity, unit price,
    /// total and the NF-e note. The item is stored when confirmed, under the shipment it is given.
    /// </summary>
    public class FormManRemessaIndustrializacaoProduto : FormMan
    {
        public BindingSource bsRemessaIndustrializacaoProduto = new BindingSource();
        public RemessaIndustrializacao remessaIndustrializacao { get; set; }

        private readonly ComboBoxEdit cbbTipoProduto = new ComboBoxEdit { Name = "cbbTipoProduto" };
        private readonly ComboBoxEdit lkpProduto = new ComboBoxEdit { Name = "lkpProduto" };
        private readonly SpinEdit edtQuantidade = new SpinEdit { Name = "edtQuantidade" };
        private readonly SpinEdit edtValorUnitario = new SpinEdit { Name = "edtValorUnitario" };
        private readonly SpinEdit edtTotal = new SpinEdit { Name = "edtTotal" };
        private readonly MemoEdit edtObservacaoNFe = new MemoEdit { Name = "edtObservacaoNFe" };

        public FormManRemessaIndustrializacaoProduto()
        {
            Text = "Item da Remessa para Industrialização";
            cbbTipoProduto.Properties.Items.AddRange(new object[] { "Produto Acabado", "Matéria Prima", "Acomodação" });
            cbbTipoProduto.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lkpProduto.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Plus));
            edtTotal.Properties.ReadOnly = true;
            Campo("Tipo : ", cbbTipoProduto, 0, 150);
            Campo("Produto : ", lkpProduto, 1, 400);
            Campo("Quantidade : ", edtQuantidade, 2, 120);
            Campo("Valor Unitário : ", edtValorUnitario, 3, 120);
            Campo("Total : ", edtTotal, 4, 120);
            Campo("Obs. NF-e : ", edtObservacaoNFe, 5, 400);
            edtObservacaoNFe.Height = 50;

            bsRemessaIndustrializacaoProduto.DataSource = new RemessaIndustrializacaoProduto();
            cbbTipoProduto.DataBindings.Add("EditValue", bsRemessaIndustrializacaoProduto, "TipoProduto");
            edtQuantidade.DataBindings.Add("EditValue", bsRemessaIndustrializacaoProduto, "Quantidade");
            edtValorUnitario.DataBindings.Add("EditValue", bsRemessaIndustrializacaoProduto, "ValorUnitario");
            edtTotal.DataBindings.Add("EditValue", bsRemessaIndustrializacaoProduto, "Total");
            edtObservacaoNFe.DataBindings.Add("EditValue", bsRemessaIndustrializacaoProduto, "ObservacaoNFe");

            lkpProduto.ButtonClick += lkpProduto_ButtonClick;
            lkpProduto.Leave += lkpProduto_Leave;
            edtQuantidade.Leave += (s, e) => CalcularValorTotal();
            edtValorUnitario.Leave += (s, e) => CalcularValorTotal();

            dxValidationProvider.SetValidationRule(cbbTipoProduto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpProduto, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleNotSelected);
        }

        private RemessaIndustrializacaoProduto Item { get { return bsRemessaIndustrializacaoProduto.DataSource as RemessaIndustrializacaoProduto; } }

        protected override void LoadKey(object value)
        {
            bsRemessaIndustrializacaoProduto.DataSource = managerBll.LoadAbortarRegistroNaoExiste<RemessaIndustrializacaoProduto>((int)value);
            lkpProduto.Text = Item.Produto != null ? Item.Produto.Codigo_Descricao : "";
        }

        protected override bool Save()
        {
            if (Item.Handle == 0)
            {
                try
                {
                    Item.RemessaIndustrializacao = remessaIndustrializacao;
                    Item.InclusaoDataHora = DateTimeUtil.GetDataHoraAtual();
                    Item.InclusaoUsuario = GlobalUsuario.Usuario.Login;
                    managerBll.InsertAutoTransaction(Item);
                }
                catch (Exception)
                {
                    Item.Handle = 0;
                    throw;
                }
            }
            else
                managerBll.UpdateAutoTransaction(Item, Item.Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            return Item.Handle;
        }

        private void lkpProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Plus) return;
            using (FormPesItens formPesq = new FormPesItens { modeloTela = 1 })
            {
                formPesq.ShowDialog();
                object value = !formPesq.donotlookup ? formPesq.GetValueSelectedByFieldName("codigo") : null;
                if (value != null) lkpProduto.Text = value.ToString();
            }
            lkpProduto.Focus();
        }

        private void lkpProduto_Leave(object sender, EventArgs e)
        {
            if (!lkpProduto.Enabled || lkpProduto.Properties.ReadOnly) return;
            Itens itens = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpProduto, "Codigo_Descricao", "");
            if (itens == null) return;
            lkpProduto.Text = itens.Codigo_Descricao;
            Item.Produto = itens;
        }

        private void CalcularValorTotal()
        {
            edtTotal.EditValue = Convert.ToDecimal(edtQuantidade.EditValue) * Convert.ToDecimal(edtValorUnitario.EditValue);
            Item.Total = Convert.ToDecimal(edtTotal.EditValue);
        }
    }
}
