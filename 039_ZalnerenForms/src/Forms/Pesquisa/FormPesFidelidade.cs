/*
 * Lists Fidelidade records and lets the user open or delete them, on top of the base search form
 * FormPes. The constructor names the key column, the persistence key and the maintenance form
 * class. Delete refuses records that have conta corrente links. It then removes the entity and may
 * push the change to a sync service. The Itens and Conta Corrente buttons read the focused row's
 * handle, load a fresh entity and open a child search form as a modal dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using System.Data;
using Zalneren.Forms.Util;
using Zalneren.Forms.Pesquisa;
using System.Linq;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFidelidade : FormPes
    {
        public Fidelidade _fidelidade { get; set; }

        public FormPesFidelidade()
        {
            InitializeComponent();
            // Matches the FieldName of the grid's Controle column, the same "handle" column the
            // buttons read.
            Key = "handle";
            Chave = "PesFidelidade";
            ClassForm = typeof(Manutencao.FormManFidelidade);
        }

        protected override void Delete(object value)
        {
            try
            {
                managerBll.Clear();
                // If no row matches, fidelidade is null and a later member access throws a
                // NullReferenceException, which the catch below wraps.
                var fidelidade = managerBll.Consultar<Fidelidade>(c => c.Handle == (int)value).FirstOrDefault();

                // Only existence matters: a single linked FidelidadeContaCorrente row blocks
                // deletion, and its message reaches the user through the catch's heading.
                var fidelidadeCondicao = managerBll.Consultar<FidelidadeContaCorrente>(c => c.HandleFidelidade.Handle == fidelidade.Handle).Select(s => s.Handle).Any();
                if (fidelidadeCondicao)
                    throw new Exception(" Esta fidelidade possui vinculos a movimentações de conta corrente.");

                // Set before the delete so the same object, later handed to
                // SyncFidelidade.Executar, carries "Nenhuma" as its platform.
                fidelidade.Plataforma = "Nenhuma";
                managerBll.DeleteAutoTransaction(fidelidade);
                // The sync runs only after the delete has gone through. Its failures, whether an
                // invalid result or an exception, are only shown and never rethrown, so the outer
                // catch does not turn them into a failed delete.
                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    try
                    {
                        var syncFidelidade = new Zalneren.Forms.Util.PedidosWhatsApp.SyncFidelidade();
                        var retorno = syncFidelidade.Executar(fidelidade);

                        if (!retorno.IsValid)
                            Zalneren.Forms.Controls.ControlMessage.ShowMessage(retorno.Message);
                    }
                    catch (Exception exSync)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(exSync.Message);
                    }
                }
            }
            catch (Exception excecao)
            {
                // Every failure before the sync, including the movement check, is reported under
                // one fixed heading plus the message, and adds only the first inner exception's
                // message.
                throw new Exception("Não foi possível excluir esta Fidelidade.\n" + (excecao.InnerException != null ?
                    string.Format("{0}\n\n{1}", excecao.Message, excecao.InnerException.Message) : string.Format("{0}\n", excecao.Message)));
            }
        }

        private void btnIntegracaoItem_Click(object sender, EventArgs e)
        {
            // An empty string means there is no focused data row, for example when the grid is
            // empty, and the click then does nothing.
            var Registro = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(Registro))
                return;

            // Uses a new EntityManagerBLL instance rather than the form's managerBll.
            Fidelidade fidelidade = new BLL.EntityManagerBLL().Load<Fidelidade>(Convert.ToInt32(Registro));

            ChamarPesquisaFidelidadeItens(fidelidade);
        }

        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            string valorRegistro = string.Empty;
            DataRow dr = grid.GetFocusedDataRow();
            if (dr != null)
                valorRegistro = grid.GetFocusedRowCellValue(coluna).ToString();
            return valorRegistro;
        }

        public void ChamarPesquisaFidelidadeItens(Fidelidade fidelidade)
        {
            // The using block disposes the child form once ShowDialog returns, so this method
            // blocks until the dialog is closed.
            using (FormPesFidelidadeItens form = new FormPesFidelidadeItens())
            {
                form._fidelidade = fidelidade;
                form.isLookup = false;
                form.ShowDialog();
            }
        }

        private void btnIntegracaoExcecao_Click(object sender, EventArgs e)
        {
            var Registro = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(Registro))
                return;

            Integracoes integracao = new BLL.EntityManagerBLL().Load<Integracoes>(Convert.ToInt32(Registro));

            ChamarPesquisaIntegracoesExcecoes(integracao);
        }

        public void ChamarPesquisaIntegracoesExcecoes(Integracoes integracao)
        {
            using (FormPesIntegracoesExcecoes form = new FormPesIntegracoesExcecoes())
            {
                form._integracao = integracao;
                form.isLookup = false;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Despite its name, this opens the FidelidadeContaCorrente search for the given record;
        /// btnContaCorrente_Click is its caller.
        /// </summary>
        public void ChamarPesquisaIntegracoesCondicoes(Fidelidade fidelidade)
        {
            using (FormPesFidelidadeContaCorrente form = new FormPesFidelidadeContaCorrente())
            {
                form._fidelidade = fidelidade;
                form.isLookup = false;
                form.ShowDialog();
            }
        }

        private void btnContaCorrente_Click(object sender, EventArgs e)
        {
            var Registro = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(Registro))
                return;

            // Same steps as btnIntegracaoItem_Click, differing only in the child form that gets
            // opened.
            Fidelidade fidelidade = new BLL.EntityManagerBLL().Load<Fidelidade>(Convert.ToInt32(Registro));

            ChamarPesquisaIntegracoesCondicoes(fidelidade);
        }
    }
}
