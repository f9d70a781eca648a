/*
 * A search form that lists cash-terminal movements for one bank account, from an opening movement
 * up to an optional closing movement. The constructor stores these bounds, and BeforeLoadData
 * turns them into the Filter string. Each of the four buttons reads a handle column from the
 * focused grid row. When that handle is positive, the button opens the matching record in a modal
 * dialog; when there are no rows or the handle is zero, it shows a message instead.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Pesquisa;
using System.Linq;
using Zalneren.BLL;
using Zalneren.DAL;


namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesMovimentacaoCaixaTerminal : FormPes
    {
        private readonly TerminalBll _terminalBll;
        private int _handleBanco;
        private int _handleMovBancoAbertura;
        /// <summary>
        /// Null leaves the range open above, so no upper bound is added to Filter.
        /// </summary>
        private int? _handleMovBancoFechamento;
        public FormPesMovimentacaoCaixaTerminal(int handleBanco, int handleMovBancoAbertura, int? handleMovBancoFechamento)
        {
            InitializeComponent();
            _terminalBll = new TerminalBll();
            Key = "handle";
            Chave = "PesMovimentacaoCaixaTerminal";

            ClassForm = null;
            _handleBanco = handleBanco;
            _handleMovBancoAbertura = handleMovBancoAbertura;
            _handleMovBancoFechamento = handleMovBancoFechamento;
        }


        public override void BeforeLoadData()
        {
            // The bounds are interpolated as SQL text. For example, bank 3, opening 100 and
            // closing 150 give " MBA.BAN_HANDLE = 3 AND MBA.HANDLE >= 100 AND MBA.HANDLE <= 150".
            // Without a closing value, the last clause is dropped.
            Filter = $" MBA.BAN_HANDLE = {_handleBanco} AND MBA.HANDLE >= {_handleMovBancoAbertura}";
            if(_handleMovBancoFechamento != null)
                Filter += $" AND MBA.HANDLE <= {_handleMovBancoFechamento}";
            lblStatusFiltro.Visible = true;
            // Filter is never empty after the assignment above, so this label always reads "Com
            // Filtro".
            lblStatusFiltro.Text = !String.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }


        private void FormPesCaixaTerminal_Shown(object sender, EventArgs e)
        {
            Text = textoTela;

        }

        private void btnTesouraria_Click(object sender, EventArgs e)
        {
            // An empty grid yields 0, which sends control to the message branch below.
            var handle = this.gridViewPes.RowCount > 0 ? (int)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                // The using block disposes the modal form once ShowDialog returns.
                using (var form = new FormManTesouraria() { Operation = OperationForm.View, KeyValue = handle })
                {
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        private void btnNota_Click(object sender, EventArgs e)
        {
            // A zero in handlenota means there is no linked note, so the origin message is shown
            // instead.
            var handle = this.gridViewPes.RowCount > 0 ? (int)this.gridViewPes.GetFocusedRowCellValue("handlenota") : 0;
            if (handle > 0)
            {
                using (var form = new FormManNotas() { Operation = OperationForm.View, KeyValue = handle })
                {
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.RegistroNaoTemOrigemNota);
        }

        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            var handle = this.gridViewPes.RowCount > 0 ? (int)this.gridViewPes.GetFocusedRowCellValue("handlerecpag") : 0;
            if (handle > 0)
            {
                using (var form = new FormManFinanceiroAlt() { Operation = OperationForm.View, KeyValue = handle })
                {
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.RegistroNaoTemOrigemFinanceiro);
        }

        private void btnContaCorrente_Click(object sender, EventArgs e)
        {
            var handle = this.gridViewPes.RowCount > 0 ? (int)this.gridViewPes.GetFocusedRowCellValue("handleccpessoa") : 0;
            if (handle > 0)
            {
                // First throws if no CcPessoa matches the handle. Only the matched row's PesHandle
                // is passed to the account search form.
                CcPessoa ccpessoa = managerBll.Consultar<CcPessoa>(c => c.Handle == handle).First<CcPessoa>();

                using (var form = new FormPesCCPessoa() { _pessoa = ccpessoa.PesHandle })
                {
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.RegistroNaoTemOrigemContaCorrentePessoa);
        }

    }
}
