/*
 * Lists the items of one integration, filtered by that integration's handle. It opens
 * FormManIntegracoesItens to insert or edit an item, deletes through IntegracoesBLL, sends the
 * focused row's price to Gerenciador for iFood items, and generates a spreadsheet for the
 * integration. _integracao must be set before the form is shown, because the Shown handler reads
 * its TipoIntegracao. _integracoesBLL is only created in the Shown handler, so Delete and
 * spreadsheet generation depend on that handler having run first.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Integracao.Foods.Solucoes.iFood;
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesIntegracoesItens : FormPes
    {
        IntegracoesBLL _integracoesBLL;

        public Integracoes _integracao { get; set; }

        public FormPesIntegracoesItens()
        {
            InitializeComponent();

            Key = "handle";

            Chave = "PesIntegracoesItens";
            ClassForm = typeof(FormManIntegracoesItens);           
        }

        public override void BeforeLoadData()
        {
            // The filter is reset on each load so a previous value is never kept. Without an
            // integration it stays empty; with handle 7 it becomes "II.HandleIntegracao = 7".
            Filter = "";
            if (_integracao != null)
                Filter = "II.HandleIntegracao = " + _integracao.Handle.ToString();
        }

        protected override bool Insert()
        {
            try
            {
                FormManIntegracoesItens frm = new FormManIntegracoesItens();
                frm._integracao = _integracao;
                frm.Operation = OperationForm.Insert;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // handleManutencao is replaced only when the dialog returned a key.
                    if (frm.KeyValue != null)
                        handleManutencao = frm.KeyValue;
                    return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    FormManIntegracoesItens frm = new FormManIntegracoesItens();
                    frm._integracao = _integracao;
                    frm.KeyValue = value;
                    // handleManutencao is set before the dialog opens, so it holds the edited key
                    // even if the dialog is cancelled.
                    handleManutencao = value;
                    frm.Operation = op;
                    if (frm.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override void Delete(object value)
        {
            // The key is unboxed as int. The success message appears only when the BLL reports
            // true.
            if (_integracoesBLL.ExcluirIntegracoesItens((int)value))
                ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        private void btnAlterarPreco_Click(object sender, EventArgs e)
        {
            try
            {
                // With no focused row this is an empty string, so Convert.ToInt32 throws a
                // FormatException that the catch below shows as an error.
                string codigoIntegracaoItem = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
                IntegracoesItens integracoesItens = managerBll.Load<IntegracoesItens>(Convert.ToInt32(codigoIntegracaoItem));

                // The type is lowercased here, so any casing of "ifood" matches. Items of other
                // types do nothing and show no message.
                if (integracoesItens != null && integracoesItens.HandleIntegracao.TipoIntegracao.ToLower() == "ifood")
                {
                    Gerenciador iFood = new Gerenciador(integracoesItens.HandleIntegracao);
                    // The price sent is preco_trade rounded to two places with the default to-even
                    // rounding, so 12.345 becomes 12.34.
                    decimal preco = Math.Round(Convert.ToDecimal(getValorRegistroPosicionadoNoGrid("preco_trade", gridViewPes)), 2);

                    RetornoIntegracao retornoIntegracao = iFood.InformarAleracaoPreco(integracoesItens.CodigoFornecedor, preco);
                    // A failed result is turned into an exception so that the catch below shows
                    // its message.
                    if (!retornoIntegracao.Sucesso)
                        throw new Exception(retornoIntegracao.Mensagem);

                    ControlMessage.ShowMessageConfirmation("Alteração de preço foi realizada com sucesso.");
                    LoadData(Convert.ToInt32(codigoIntegracaoItem));
                }

            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }
        }

        private string getValorRegistroPosicionadoNoGrid(string coluna, DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            string valor = string.Empty;
            // When no focused DataRow exists, the method returns the empty string.
            DataRow rowSelecionada = grid.GetFocusedDataRow();
            if (rowSelecionada != null)
                valor = grid.GetFocusedRowCellValue(coluna).ToString();

            return valor;
        }

        private void FormPesIntegracoesItens_Shown(object sender, EventArgs e)
        {
            _integracoesBLL = new IntegracoesBLL(managerBll);

            // This is an exact, case-sensitive match, so "ifood" falls to the default case and
            // hides both buttons. btnGerarPlanilha is never changed here, so it stays visible for
            // every type.
            switch (_integracao.TipoIntegracao)
            {
                case "iFood":

                    btnAlterarPreco.Visible = true;
                    btnEnviarProduto.Visible = false;

                    break;
                case "Zalneren":

                    btnAlterarPreco.Visible = false;
                    btnEnviarProduto.Visible = true;

                    break;
                default:

                    btnAlterarPreco.Visible = false;
                    btnEnviarProduto.Visible = false;

                    break;
            }
        }

        private void btnEnviarProduto_Click(object sender, EventArgs e)
        {

        }

        private void btnGerarPlanilha_Click(object sender, EventArgs e)
        {
            // The wait message is closed on both the success path and the error path, so it never
            // stays open over the error dialog.
            ControlMessage.ShowMessageWait("Gerando planilha iFood. Aguarde.");
            try
            {
                _integracoesBLL.GerarPlanilhaiFood(_integracao);
                ControlMessage.CloseMessageWait();
            }
            catch (Exception ex)
            {
                ControlMessage.CloseMessageWait();
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }
        }
    }
}
