using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Pdv.Dto;
using Zalneren.Pdv.Framework;

namespace Zalneren.Pdv
{
    /// <summary>
    /// The sales window of the point of sale (the first commit lacks it): the product code is
    /// typed and confirmed with ENTER; F2 searches the products, F3 takes the customer's CPF/CNPJ,
    /// F4 adds a payment, F6 cancels an item, F10 closes the sale and ESC leaves. Every rule is
    /// ManagerPdv's; the window shows its PdvDto.
    /// </summary>
    public class FormPdv_v3 : FormBase
    {
        private ManagerPdv _managerPdv;
        private readonly TextEdit edtProduto = new TextEdit();
        private readonly GridControl grdProdutos = new GridControl();
        private readonly GridView grdvwProdutos = new GridView();
        private readonly LabelControl lblProduto = new LabelControl();
        private readonly LabelControl lblCliente = new LabelControl();
        private readonly LabelControl lblTotal = new LabelControl();
        private readonly LabelControl lblAtalhos = new LabelControl();

        public FormPdv_v3()
        {
            Text = "PDV";
            Size = new Size(800, 560);
            KeyPreview = true;

            lblAtalhos.Text = "ENTER Produto | F2 Pesquisar | F3 CPF/CNPJ | F4 Pagamento | F6 Cancelar item | F10 Finalizar | ESC Sair";
            lblAtalhos.Dock = DockStyle.Bottom;
            lblCliente.Dock = DockStyle.Top;
            lblProduto.Dock = DockStyle.Top;
            edtProduto.Dock = DockStyle.Top;
            lblTotal.Dock = DockStyle.Bottom;
            lblTotal.Font = new Font(Font.FontFamily, 16, FontStyle.Bold);
            grdProdutos.Dock = DockStyle.Fill;
            grdProdutos.MainView = grdvwProdutos;
            grdvwProdutos.GridControl = grdProdutos;
            grdvwProdutos.OptionsBehavior.Editable = false;

            Controls.Add(grdProdutos);
            Controls.Add(edtProduto);
            Controls.Add(lblProduto);
            Controls.Add(lblCliente);
            Controls.Add(lblTotal);
            Controls.Add(lblAtalhos);

            Shown += FormPdv_v3_Shown;
            KeyDown += FormPdv_v3_KeyDown;
            edtProduto.KeyDown += edtProduto_KeyDown;
        }

        private void FormPdv_v3_Shown(object sender, EventArgs e)
        {
            try
            {
                novaVenda();
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessage(ex.Message);
                Close();
            }
        }

        private void novaVenda()
        {
            _managerPdv = new ManagerPdv();
            atualizarTela();
        }

        private void atualizarTela()
        {
            PdvDto pdv = _managerPdv.PdvDto;
            lblCliente.Text = string.Format("Cliente: {0} - {1}", pdv.CpfCnpj, pdv.Nome);
            lblProduto.Text = pdv.ProdutoDto != null && !string.IsNullOrEmpty(pdv.ProdutoDto.Descricao)
                ? string.Format("{0} - {1} x {2:N3} = {3:C}", pdv.ProdutoDto.Codigo, pdv.ProdutoDto.Descricao, pdv.ProdutoDto.Quantidade, pdv.ProdutoDto.Total)
                : "Produto:";
            lblTotal.Text = string.Format("Total: {0:C}   Pago: {1:C}   Troco: {2:C}", pdv.TotalVenda, pdv.TotalPago, pdv.ValorTroco);
            grdProdutos.DataSource = null;
            grdProdutos.DataSource = pdv.Produtos.ToList();
            edtProduto.Focus();
        }

        private void mostrar(Retorno retorno)
        {
            if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                ControlMessage.ShowMessage(retorno.Message);
            atualizarTela();
        }

        private void edtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || string.IsNullOrWhiteSpace(edtProduto.Text))
                return;
            Retorno retorno = _managerPdv.LeaveProduto(edtProduto.Text.Trim());
            if (retorno.IsValid)
                edtProduto.Text = "";
            mostrar(retorno);
        }

        /// <summary>ENTER confirms the code typed and the code field keeps the focus (the base form's ENTER moves it on, into the items).</summary>
        protected override void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                base.FormBase_KeyDown(sender, e);
        }

        private void FormPdv_v3_KeyDown(object sender, KeyEventArgs e)
        {
            if (_managerPdv == null)
                return;
            switch (e.KeyCode)
            {
                case Keys.F2:
                    Retorno pesquisa = _managerPdv.ListaProduto();
                    if (pesquisa.Data != null)
                        edtProduto.Text = pesquisa.Data.ToString();
                    atualizarTela();
                    break;
                case Keys.F3:
                    string cpfCnpj = perguntar("Cliente", "CPF/CNPJ");
                    if (!string.IsNullOrEmpty(cpfCnpj))
                    {
                        Retorno cliente = _managerPdv.LeaveCpfCnpj(cpfCnpj);
                        // Several people under the CPF/CNPJ keep the customer, with the manager's message.
                        if (cliente.IsValid && !string.IsNullOrEmpty(cliente.Message))
                            ControlMessage.ShowMessage(cliente.Message);
                        mostrar(cliente);
                    }
                    break;
                case Keys.F4:
                    adicionarPagamento();
                    break;
                case Keys.F6:
                    cancelarItem();
                    break;
                case Keys.F10:
                    finalizarVenda();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private static string perguntar(string titulo, string campo)
        {
            using (FormUtilInputBox form = new FormUtilInputBox { Title = titulo, Field = campo, Message = campo + ":" })
            {
                form.ShowDialog();
                return form.Value;
            }
        }

        /// <summary>A payment condition from the list, for what is still due.</summary>
        private void adicionarPagamento()
        {
            Retorno lista = _managerPdv.ListaFormaPagamento();
            if (lista.Data == null)
                return;
            Retorno retorno = _managerPdv.LeaveCondicoes(lista.Data.ToString());
            if (retorno.IsValid)
            {
                PagamentoDto pagamento = _managerPdv.PdvDto.PagamentoDto;
                retorno = _managerPdv.ConfirmarPagamento(pagamento.HandleFormaPagto, pagamento.FormaPagamento, pagamento.Valor);
            }
            mostrar(retorno);
        }

        private void cancelarItem()
        {
            Retorno retorno = _managerPdv.CancelamentoItem();
            if (retorno.IsValid)
            {
                string sequencia = perguntar("Cancelar item", "Sequência");
                int numero;
                if (int.TryParse(sequencia, out numero))
                    retorno = _managerPdv.CancelamentoItem(numero);
            }
            mostrar(retorno);
        }

        /// <summary>
        /// A paid sale becomes the note of the document chosen (NF-e, NFC-e or the plain note),
        /// then its electronic document; once its note exists the sale is finished and a new one
        /// starts, a failed electronic document showing its message (the note stays for the note
        /// screens to send again).
        /// </summary>
        private void finalizarVenda()
        {
            if (!_managerPdv.PdvDto.VendaFinalizada)
            {
                ControlMessage.ShowMessage("Informe os pagamentos da venda.");
                return;
            }
            Retorno retorno = _managerPdv.ValidacaoCaixaTerminal();
            if (!retorno.IsValid)
            {
                mostrar(retorno);
                return;
            }
            TipoMovimentacaoEnum tipo = MessageBoxDocumentoEletronico.Mostrar("Qual documento deseja emitir?", "");
            retorno = _managerPdv.GerarMovimentacaoNota(tipo);
            if (!retorno.IsValid)
            {
                mostrar(retorno);
                return;
            }
            if (tipo != TipoMovimentacaoEnum.Nota)
            {
                Retorno documento = _managerPdv.GerarDocumentoEletronico(Convert.ToInt32(retorno.Data));
                if (!documento.IsValid && !string.IsNullOrEmpty(documento.Message))
                    ControlMessage.ShowMessage(documento.Message);
            }
            novaVenda();
        }
    }
}
