/*
 * Lists integration records in a search grid and adds three buttons that open the item, exception
 * and condition searches for the focused row. Each button handler reads the focused row's handle
 * through getValorRegistroPosicionadoNoGrid and stops when it is empty. Otherwise it loads the
 * Integracoes entity by that handle and passes it to a Chamar method, which shows the matching
 * child form modally. Delete overrides the base removal and rewraps every failure with a common
 * message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesIntegracoes : FormPes
    {
        public FormPesIntegracoes()
        {
            InitializeComponent();
            // The key column name matches the FieldName of the first grid column, "handle", which
            // is the same column the button handlers read.
            Key = "handle";
            Chave = "PesIntegracoes";
            ClassForm = typeof(FormManIntegracoes);
        }
        protected override void Delete(object value)
        {
            try {
                // Looks for an Integracoes row of type "Pedido Whatsapp" other than the one being
                // deleted. The delete below runs only when such a row exists; with none, the else
                // branch throws.
                var integracaoWhatsapp = new EntityManagerBLL().Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp" && c.Handle != (int)value).FirstOrDefault();
                if (integracaoWhatsapp != null)
                {
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction<Integracoes>((int)value);
                }
                else
                {
                    throw new Exception(" Não será possível excluir esta integração Pedido WhatsApp!");
                }
                
            } catch (Exception exc) {
                // Every failure, including the WhatsApp message thrown above, is rethrown with a
                // generic prefix. When an inner exception exists, its message follows a blank
                // line, e.g. "Não foi possível excluir esta Integração.\nouter\n\ninner".
                throw new Exception("Não foi possível excluir esta Integração.\n" + (exc.InnerException != null ? string.Format("{0}\n\n{1}", exc.Message, exc.InnerException.Message) : string.Format("{0}\n", exc.Message)));
            }
        }

        private void btnIntegracaoItem_Click(object sender, EventArgs e)
        {
            string valor = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(valor))
                return;

            // Convert.ToInt32 parses the handle text taken from the grid, which the check above
            // guarantees is non-empty.
            var integracao = new EntityManagerBLL().Load<Integracoes>(Convert.ToInt32(valor));
            ChamarPesquisaIntegracoesItens(integracao);
        }

        /// <summary>
        /// Returns an empty string when no data row is focused; the buttons then do nothing.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            string valor = string.Empty;
            DataRow row = grid.GetFocusedDataRow();
            if (row != null)
                valor = grid.GetFocusedRowCellValue(coluna).ToString();
            return valor;
        }
        public void ChamarPesquisaIntegracoesItens(Integracoes integracao)
        {
            // The using block disposes the child form once ShowDialog returns, so the instance
            // must not be kept or reused afterwards.
            using (var pesquisa = new FormPesIntegracoesItens())
            {
                // The integration is assigned before ShowDialog, so it is already set when the
                // dialog opens.
                pesquisa._integracao = integracao;
                pesquisa.isLookup = false;
                pesquisa.ShowDialog();
            }
        }

        private void btnIntegracaoExcecao_Click(object sender, EventArgs e)
        {
            string valor = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(valor))
                return;

            // Same flow as the items button, but it opens the exceptions search.
            var integracao = new EntityManagerBLL().Load<Integracoes>(Convert.ToInt32(valor));
            ChamarPesquisaIntegracoesExcecoes(integracao);
        }

        public void ChamarPesquisaIntegracoesExcecoes(Integracoes integracao)
        {
            using (var pesquisa = new FormPesIntegracoesExcecoes())
            {
                pesquisa._integracao = integracao;
                pesquisa.isLookup = false;
                pesquisa.ShowDialog();
            }
        }

        private void btnCondicao_Click(object sender, EventArgs e)
        {
            string valor = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(valor))
                return;

            // Same flow as the items button, but it opens the conditions search.
            var integracao = new EntityManagerBLL().Load<Integracoes>(Convert.ToInt32(valor));
            ChamarPesquisaIntegracoesCondicoes(integracao);
        }

        public void ChamarPesquisaIntegracoesCondicoes(Integracoes integracao)
        {
            using (var pesquisa = new FormPesIntegracoesCondicoes())
            {
                pesquisa._integracao = integracao;
                pesquisa.isLookup = false;
                pesquisa.ShowDialog();
            }
        }
    }
}
