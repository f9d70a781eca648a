using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// The price sheet of a quotation (missing from the first commit; written from FormPesCotacoes,
    /// which opens it with the quotation): one row per quoted item (code, description, unit, quantity) with the first and second price
    /// of each of the quotation's six suppliers, typed in the grid and stored by
    /// CotacoesBLL.SetCotacaoPreco; a double click on a supplier's price opens that supplier's
    /// details for the item (FormRotInfoCotacao: terms, discount, delivery).
    /// </summary>
    public class FormRotPlanilhaCotacao : FormBase
    {
        public Cotacoes cotacao { get; set; }

        private readonly GridControl grdItens = new GridControl { Name = "grdItens", Dock = DockStyle.Fill };
        private readonly GridView gvItens = new GridView();
        private readonly PanelControl pnlBotoes = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
        private readonly SimpleButton btnGravar = new SimpleButton { Name = "btnGravar", Text = "&Gravar Preços" };
        private readonly SimpleButton btnFechar = new SimpleButton { Name = "btnFechar", Text = "&Sair" };
        private IList<CotacoesItens> itens;

        public FormRotPlanilhaCotacao()
        {
            Text = "Planilha de Cotação";
            ClientSize = new Size(1000, 480);
            StartPosition = FormStartPosition.CenterParent;
            gvItens.GridControl = grdItens;
            grdItens.MainView = gvItens;
            gvItens.OptionsView.ColumnAutoWidth = false;
            gvItens.DoubleClick += gvItens_DoubleClick;
            btnGravar.SetBounds(780, 5, 120, 26);
            btnFechar.SetBounds(906, 5, 80, 26);
            btnGravar.Click += btnGravar_Click;
            btnFechar.Click += (s, e) => Close();
            pnlBotoes.Controls.Add(btnGravar);
            pnlBotoes.Controls.Add(btnFechar);
            Controls.Add(grdItens);
            Controls.Add(pnlBotoes);
        }

        private static Pessoas Fornecedor(Cotacoes cotacao, int numero)
        {
            switch (numero)
            {
                case 1: return cotacao.Fornecedor01;
                case 2: return cotacao.Fornecedor02;
                case 3: return cotacao.Fornecedor03;
                case 4: return cotacao.Fornecedor04;
                case 5: return cotacao.Fornecedor05;
                default: return cotacao.Fornecedor06;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = string.Format("Planilha de Cotação - {0}", cotacao.Handle);
            gvItens.Columns.Add(new GridColumn { Caption = "Código", FieldName = "IteHandle.Codigo", VisibleIndex = 0, OptionsColumn = { AllowEdit = false } });
            gvItens.Columns.Add(new GridColumn { Caption = "Item", FieldName = "IteDescricao", VisibleIndex = 1, Width = 220, OptionsColumn = { AllowEdit = false } });
            gvItens.Columns.Add(new GridColumn { Caption = "Unidade", FieldName = "IteHandle.UniHandle.Sigla", VisibleIndex = 2, OptionsColumn = { AllowEdit = false } });
            gvItens.Columns.Add(new GridColumn { Caption = "Quantidade", FieldName = "Quantidade", VisibleIndex = 3, OptionsColumn = { AllowEdit = false } });
            // The supplier slots the quotation has, each with its first (0n) and second (1n) price.
            for (int n = 1; n <= 6; n++)
            {
                Pessoas fornecedor = Fornecedor(cotacao, n);
                if (fornecedor == null) continue;
                gvItens.Columns.Add(new GridColumn { Caption = fornecedor.Nome + " (1)", FieldName = "Preco0" + n, Tag = n, VisibleIndex = gvItens.Columns.Count });
                gvItens.Columns.Add(new GridColumn { Caption = fornecedor.Nome + " (2)", FieldName = "Preco1" + n, Tag = n, VisibleIndex = gvItens.Columns.Count });
            }
            CarregarItens();
        }

        private void CarregarItens()
        {
            itens = new CotacoesBLL().ListItensCotacoes(cotacao);
            grdItens.DataSource = itens;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            gvItens.CloseEditor();
            foreach (CotacoesItens item in itens)
                new CotacoesBLL().SetCotacaoPreco(item, item.Preco01, item.Preco02, item.Preco03, item.Preco04, item.Preco05, item.Preco06,
                    item.Preco11, item.Preco12, item.Preco13, item.Preco14, item.Preco15, item.Preco16, item.Quantidade);
            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        private void gvItens_DoubleClick(object sender, EventArgs e)
        {
            CotacoesItens item = gvItens.GetFocusedRow() as CotacoesItens;
            if (item == null || !(gvItens.FocusedColumn?.Tag is int fornecedor)) return;
            // A price typed in the cell goes to its item before the details show it; the details then stand.
            gvItens.CloseEditor();
            using (FormRotInfoCotacao form = new FormRotInfoCotacao { cotacoesItens = item, tipoFornecedor = fornecedor })
            {
                // The details are stored on the row's own item, which the row shows again; the prices typed on the
                // other rows and not yet stored stay on their items.
                if (form.ShowDialog() == DialogResult.OK)
                    gvItens.RefreshData();
            }
        }
    }
}
