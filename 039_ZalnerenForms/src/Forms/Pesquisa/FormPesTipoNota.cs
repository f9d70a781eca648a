/*
 * Search form for note types that builds its Filter string from public fields, blocks deletion of
 * linked types, and can duplicate the focused type. Callers set the filter fields. BeforeLoadData
 * then rebuilds Filter from them, joining conditions with AND. The duplicate button copies the
 * type through TipoNotaBLL, and editarTipoNota then runs Update on the copy.
 */
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using System;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesTipoNota : FormPes
    {
        /// <summary>
        /// Branch handle. Only a value above zero adds a TNO.FIL_HANDLE condition.
        /// </summary>
        public int filHandle;
        /// <summary>
        /// Each flag, when true, adds one fixed condition to Filter. All start false, so by default
        /// nothing is filtered.
        /// </summary>
        public bool filtrarMostra = false;
        public bool filtrarBalcao = false;
        public bool filtrarTipoNotaProduto = false;
        public bool filtrarTipoNotaServicoEntrada = false;
        public bool filtrarTipoNotaServicoSaida = false;
        public bool filtrarTipoNotaTransporte = false;
        public bool filtrarTipoNotaNFePropria = false;
        public bool filtrarTipoNotaCFePropria = false;
        public bool filtrarTipoNotaNFCePropria = false;
        public bool filtrarTipoNotaProdutoSaidaEServicoSaida = false;
        /// <summary>
        /// Comma-separated lists. Null, empty or exactly "0" skips the condition.
        /// </summary>
        public string modelo;
        public string modeloDocto;

        /// <summary>
        /// Key is the handle column, the same field the duplicate button reads.
        /// </summary>
        public FormPesTipoNota()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pestiponota";
            ClassForm = typeof(Forms.Manutencao.FormManTipoNota);
        }

        /// <summary>
        /// The value is the row's handle as an int. Both link checks run before the delete, so a
        /// linked type throws a user-facing message and stays in place.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                if (new TipoNotaBLL().TipoNotaPossuiLigacaoComNota((int)value))
                    throw new Exception("Não será possível excluir esse Tipo de Nota porque possui relacionamento com Notas !");
                if (new TipoNotaBLL().TipoNotaPossuiLigacaoComTipoPedido((int)value))
                    throw new Exception("Não será possível excluir esse Tipo de Nota porque possui relacionamento com Tipo de Pedidos !");

                new EntityManagerBLL().Clear();

                new EntityManagerBLL().DeleteAutoTransaction<Entity.Tiponota>((int)value);
            }
            catch (Exception ex)
            {
                // Rethrows the inner exception when present, so callers see the underlying message
                // rather than the wrapper.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Filter is reset first, so a condition from an earlier load does not survive once its
        /// field is cleared. Each block appends " AND" only when Filter already holds text.
        /// Example: filHandle 3 and modelo "55, x,65" give "TNO.FIL_HANDLE = 3 AND TNO.MODELO IN
        /// (55,65)".
        /// </summary>
        public override void BeforeLoadData()
        {
            Filter = "";
            if (filHandle > 0)
                Filter = string.Format(@"TNO.FIL_HANDLE = " + filHandle);

            if (!string.IsNullOrEmpty(modelo) && modelo != "0")
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO IN ({1})", Filter, SomenteInteiros(modelo));
            }

            if (!string.IsNullOrEmpty(modeloDocto) && modeloDocto != "0")
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO_DOCTO IN ({1})", Filter, SomenteInteiros(modeloDocto));
            }

            if (filtrarMostra)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MOSTRA = {1}", Filter, 1);
            }
            if (filtrarBalcao)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.BALCAO = {1}", Filter, 1);
            }
            // Conditions combine with AND. For example, product plus transport returns no rows,
            // since the product range excludes 30 and 80.
            if (filtrarTipoNotaProduto)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO >= 51 AND TNO.MODELO <= 99 AND TNO.MODELO NOT IN (20,30,70,80)", Filter);
            }
            // Service entry wins over service exit: with both flags set, only MODELO = 20 is
            // added.
            if (filtrarTipoNotaServicoEntrada)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO = 20", Filter);
            }
            else if (filtrarTipoNotaServicoSaida)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO = 70", Filter);
            }

            if (filtrarTipoNotaProdutoSaidaEServicoSaida)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO >= 51 AND TNO.MODELO <= 99 AND (TNO.MODELO <> 80)", Filter);
            }

            if (filtrarTipoNotaTransporte)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO IN (30,80)", Filter);
            }

            // Setting more than one of these three yields no rows, because MODELO_DOCTO can match
            // only one value.
            if (filtrarTipoNotaNFePropria)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO_DOCTO = 55 AND TNO.NF_ORIGEM = 'P'", Filter);
            }

            if (filtrarTipoNotaCFePropria)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO_DOCTO = 59 AND TNO.NF_ORIGEM = 'P'", Filter);
            }

            if (filtrarTipoNotaNFCePropria)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND";

                Filter = string.Format(@"{0} TNO.MODELO_DOCTO = 65 AND TNO.NF_ORIGEM = 'P'", Filter);
            }
        }

        /// <summary>
        /// Trims each comma-separated piece and keeps only those that parse as int. "55, 065,a"
        /// becomes "55,65", and with no valid piece the result is an empty string.
        /// </summary>
        private static string SomenteInteiros(string valores)
        {
            var lista = new List<string>();
            foreach (var item in valores.Split(','))
            {
                int numero;
                if (int.TryParse(item.Trim(), out numero))
                    lista.Add(numero.ToString());
            }
            return string.Join(",", lista);
        }

        /// <summary>
        /// Without a focused row this only shows a warning. Otherwise it confirms with the user and
        /// duplicates under the logged-in user's login.
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            var idTipoNota = 0;

            var row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {
                idTipoNota = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));

                if (ControlMessage.ShowMessageConfirmation("Deseja realmente duplicar o Tipo de Nota selecionado?"))
                {
                    IList<Entity.Procedures.p_DuplicarTipoNota> retorno = new List<Entity.Procedures.p_DuplicarTipoNota>();
                    retorno = TipoNotaBLL.DuplicarTipoNota(idTipoNota, GlobalUsuario.Usuario.Login);

                    // The first returned record carries the new copy's handle.
                    this.editarTipoNota(retorno[0].HANDLE_TIPONOTA);
                }
            }
            else if (row == null)
                ControlMessage.ShowMessage("Um Tipo de Nota deve ser selecionado!");
        }

        /// <summary>
        /// Handles of zero or below are ignored. When Update returns true, the list is reloaded and
        /// focus returns to the last key value.
        /// </summary>
        private void editarTipoNota(int TipoNota) {
            if (TipoNota > 0)
            {
                LoadData(TipoNota);
                if (Update(TipoNota, Zalneren.Forms.OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// Wired to btnDuplicar_Click in InitializeComponent.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
    }
}
