/*
 * Drives a production-order search screen with two tabs: the inherited order grid, and an
 * "Apontamentos" tab showing the focused order's production entries (apontamentos) and their
 * raw-material consumption. The focused handle in gridViewPes drives the entry list, and the entry
 * BindingSource's position change loads that entry's consumption list. Buttons on the entry panel
 * add entries, invoice them, reverse or cancel the invoicing, list notes and print labels, each
 * keyed by the focused entry's "Handle". Invoicing and reversal run inside an entity-manager
 * transaction and refresh the entry grid only after success. BeforeLoadData builds the inherited
 * Filter either from _handlePedido or from a saved XML filter file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Rotina;
using NHibernate.Util;
namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search form for production orders built on FormPesAbas; edits open FormManOrdemProducao and
    /// the second tab holds entry maintenance.
    /// </summary>
    public class FormPesOrdemProducao : FormPesAbas
    {
        #region Declaração Variáveis
        /// <summary>
        /// Read once in the constructor, so a changed parameter only takes effect when the form is
        /// created again.
        /// </summary>
        private bool _paramImprimirEtiquetaApontamento;

        /// <summary>
        /// When above zero, the search is limited to that pedido and the filter button is disabled
        /// in the Load handler.
        /// </summary>
        public int _handlePedido = 0;
        /// <summary>
        /// Entries of the focused order; set to null when no order row is focused, which leaves the
        /// entry grid bound to nothing.
        /// </summary>
        private IList<OrdemProducaoItem> _listOrdemProducaoItem = new List<OrdemProducaoItem>();
        /// <summary>
        /// Consumption rows of the focused entry; null when the entry binding has no current item.
        /// </summary>
        private IList<OrdemProducaoItemConsumo> _listOrdemProducaoItemConsumo = new List<OrdemProducaoItemConsumo>();
        /// <summary>
        /// Makes setPermissaoUsuario run only on the first visit to the Apontamentos tab.
        /// </summary>
        private bool _setouPermissoesApontamento = false;
        #endregion

        #region Construtor
        /// <summary>
        /// Sets the search key column ("Handle"), the configuration key and the maintenance form
        /// type. It then reads the label parameter, comparing its upper-cased value to "SIM", so
        /// "sim" and "Sim" also enable printing.
        /// </summary>
        public FormPesOrdemProducao()
        {
            InitializeComponent();

            Key = "Handle";
            Chave = "PesOrdemProducao";
            ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManOrdemProducao);

            _paramImprimirEtiquetaApontamento = ((new ParametrosBLL()).getValorParametro("ORDEM_PRODUCAO", "IMPRIMIR_ETIQUETA_APONTAMENTO").ToUpper() == "SIM");
        }
        #endregion

        #region Implementações de métodos
        /// <summary>
        /// Blocks maintenance unless the focused order's status is exactly "Planejada"; any other
        /// status shows it in a message and returns false. The handle is read straight from the
        /// focused row, so the call assumes a row is focused.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            var status = (new OrdemProducaoBLL()).getOrdemProducaoPorHandle((int)gridViewPes.GetFocusedRowCellValue("handle"));
            if (status.Status != "Planejada")
            {
                ControlMessage.ShowMessage("Manutenção não será permitida porque o status é igual " + status.Status);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The success message appears only when ExcluirOrdemProducao returns true; a false result
        /// is silent here.
        /// </summary>
        protected override void Delete(object value)
        {
            if ((new OrdemProducaoBLL()).ExcluirOrdemProducao((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns the focused row's value for the column as text, or an empty string when the view
        /// has no focused data row. Callers treat empty as "nothing selected".
        /// </summary>
        private String getValorRegistroPosicionadoNoGrid(String coluna, DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            String s = string.Empty;
            DataRow dr = grid.GetFocusedDataRow();
            if (dr != null)
                s = grid.GetFocusedRowCellValue(coluna).ToString();
            return s;
        }

        /// <summary>
        /// Clearing DataSource before reassigning forces both the BindingSource and the grid to
        /// rebind even when the same list instance is passed again, so changed contents show up.
        /// </summary>
        private void AtualizarGridProducaoItem()
        {
            bsOrdemProducaoItem.DataSource = null;
            bsOrdemProducaoItem.DataSource = _listOrdemProducaoItem;
            grdOrdemProducaoItem.DataSource = null;
            grdOrdemProducaoItem.DataSource = bsOrdemProducaoItem;
        }

        /// <summary>
        /// Same forced rebind as the entry grid, applied to the consumption grid and its list.
        /// </summary>
        private void AtualizarGridProducaoItemConsumo()
        {
            bsOrdemProducaoItemConsumo.DataSource = null;
            bsOrdemProducaoItemConsumo.DataSource = _listOrdemProducaoItemConsumo;
            grdOrdemProducaoItemConsumo.DataSource = null;
            grdOrdemProducaoItemConsumo.DataSource = bsOrdemProducaoItemConsumo;
        }

        /// <summary>
        /// Reloads the focused order's entries from the database and rebinds the entry grid. With
        /// no focused order the list becomes null, so the grid empties.
        /// </summary>
        private void setAtualizarInfoOrdemProducaoPosicionada()
        {
            String valor = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (!string.IsNullOrEmpty(valor))
            {
                var ordemProducao = (new OrdemProducaoBLL()).getOrdemProducaoPorHandle(Convert.ToInt32(valor));
                _listOrdemProducaoItem = (new OrdemProducaoBLL()).ListProdutosPorOrdemProducao(ordemProducao);
            }
            else
                _listOrdemProducaoItem = null;

            AtualizarGridProducaoItem();
        }

        /// <summary>
        /// Runs whenever the entry binding moves. It loads the new current entry's consumption rows
        /// and sets whether "Qtd Consumida" can be edited.
        /// </summary>
        private void bsOrdemProducaoItem_PositionChanged(object sender, EventArgs e)
        {
            // Ignores the transient state in which the source has items but no valid position, so
            // the consumption list is not cleared mid-rebind.
            if (bsOrdemProducaoItem.Position < 0 && bsOrdemProducaoItem.Count > 0) return;
            if (bsOrdemProducaoItem.Current != null)
            {
                _listOrdemProducaoItemConsumo = (new OrdemProducaoBLL()).ListConsumosPorItemPA(bsOrdemProducaoItem.Current as OrdemProducaoItem);

                // An entry with a PA note (NtaHandlePa > 0) is already invoiced, so its consumed
                // quantity is locked and shown in black. Uninvoiced entries stay blue and
                // editable, matching the designer defaults.
                if ((bsOrdemProducaoItem.Current as OrdemProducaoItem).NtaHandlePa > 0)
                {
                    gridColumnQtdConsumida.AppearanceCell.ForeColor = Color.Black;
                    gridColumnQtdConsumida.AppearanceHeader.ForeColor = Color.Black;
                    repositoryItemQtdConsumida.ReadOnly = true;
                }
                else
                {
                    gridColumnQtdConsumida.AppearanceCell.ForeColor = Color.Blue;
                    gridColumnQtdConsumida.AppearanceHeader.ForeColor = Color.Blue;
                    repositoryItemQtdConsumida.ReadOnly = false;
                }
            }
            else
                _listOrdemProducaoItemConsumo = null;

            AtualizarGridProducaoItemConsumo();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Builds Filter before the grid loads. A pedido handle overrides everything. Otherwise,
        /// when the saved filter XML exists, Filter is rebuilt from its nodes. When the file is
        /// absent, Filter keeps its current value.
        /// </summary>
        public override void BeforeLoadData()
        {
            if (_handlePedido > 0)
                Filter = String.Format("OPR.GPE_HANDLE = {0}", _handlePedido);
            else
            {
                // GlobalUsuario.PathConfig is concatenated directly, so it must end with a path
                // separator.
                String fileFiltro = String.Format(@"{0}FormFiltroPesquisaOrdemProducao.xml", GlobalUsuario.PathConfig);
                if (System.IO.File.Exists(fileFiltro))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(fileFiltro);

                    XmlNodeList list = doc.SelectNodes("Root/Filter/Filiais");
                    // Each node is optional: a missing Root/Filter element yields an empty string,
                    // and that condition is skipped below.
                    String filiais = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);
                    list = doc.SelectNodes("Root/Filter/DataInicial");
                    String datainicial = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);
                    list = doc.SelectNodes("Root/Filter/DataFinal");
                    String dataFinal = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);
                    list = doc.SelectNodes("Root/Filter/Status");
                    String status = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);
                    list = doc.SelectNodes("Root/Filter/Pessoa");
                    String pessoa = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);
                    list = doc.SelectNodes("Root/Filter/ProdutoAcabado");
                    String produtoAcabado = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);
                    list = doc.SelectNodes("Root/Filter/Pedido");
                    String pedido = ((list.Count > 0) ? (list.Item(0) as XmlElement).InnerText : string.Empty);

                    // Each non-empty value adds one condition, with " AND " joining it to any
                    // earlier text. For example, filiais "1,2" and status "Planejada" produce "
                    // OPR.FIL_HANDLE IN (1,2) AND  OPR.STATUS = 'Planejada'".
                    Filter = string.Empty;
                    if (!String.IsNullOrEmpty(filiais))
                        Filter = String.Format("{0} OPR.FIL_HANDLE IN ({1})", Filter, filiais);

                    if (!String.IsNullOrEmpty(datainicial))
                    {
                        if (!String.IsNullOrEmpty(Filter)) Filter += " AND ";
                        // Convert.ToDateTime parses with the current culture, and an unparsable
                        // saved date throws here.
                        DateTime dataIni = Convert.ToDateTime(datainicial);
                        Filter = String.Format("{0} OPR.DATA_LANCAMENTO >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dataIni));
                    }
                    if (!String.IsNullOrEmpty(dataFinal))
                    {
                        if (!String.IsNullOrEmpty(Filter)) Filter += " AND ";
                        DateTime dataFin = Convert.ToDateTime(dataFinal);
                        Filter = String.Format("{0} OPR.DATA_LANCAMENTO <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dataFin));
                    }
                    if (!String.IsNullOrEmpty(status))
                    {
                        if (!String.IsNullOrEmpty(Filter)) Filter += " AND ";
                        // Single quotes in the status are doubled, so a status containing an
                        // apostrophe stays inside the SQL string literal.
                        Filter = String.Format("{0} OPR.STATUS = '{1}'", Filter, status.Replace("'", "''"));
                    }
                    if (!String.IsNullOrEmpty(pessoa))
                    {
                        if (!String.IsNullOrEmpty(Filter)) Filter += " AND ";
                        // The saved value holds the code before a '|'. For "123 | Name", fields[0]
                        // trims to "123", which is converted to an int and mapped to the person's
                        // handle.
                        var fields = pessoa.Split('|');
                        var handlePessoa = (new PessoasBLL()).GetHandlePessoaPorCodigo(Convert.ToInt32(fields[0].Trim()));
                        Filter = String.Format("{0} OPR.PES_HANDLE = {1}", Filter, handlePessoa);
                    }
                    if (!String.IsNullOrEmpty(produtoAcabado))
                    {
                        if (!String.IsNullOrEmpty(Filter)) Filter += " AND ";
                        // Same '|' layout as pessoa, but the item code stays a string, so
                        // non-numeric codes are accepted.
                        var fields = produtoAcabado.Split('|');
                        var handleProduto = (new ItensBLL()).GetHandleItemPorCodigo(fields[0].Trim());
                        Filter = String.Format("{0} OPR.ITE_HANDLE_PA = {1}", Filter, handleProduto);
                    }
                    if (!String.IsNullOrEmpty(pedido))
                    {
                        if (!String.IsNullOrEmpty(Filter)) Filter += " AND ";
                        Filter = String.Format("{0} OPR.GPE_HANDLE = {1}", Filter, pedido);
                    }
                }
            }

            // The label reflects whatever Filter holds after the steps above, including a value
            // left from an earlier load.
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = (!String.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro");
        }

        /// <summary>
        /// Outside lookup mode, the inherited double-click handler is detached from the order grid.
        /// Saved layouts for both detail grids are then loaded under their view names.
        /// </summary>
        private void FormPesOrdemProducao_Shown(object sender, EventArgs e)
        {
            if (!this.isLookup)
                gridViewPes.DoubleClick -= new EventHandler(this.gridViewPes_DoubleClick);

            grid_LoadConfXml(grdvwOrdemProducaoItem, grdvwOrdemProducaoItem.Name);
            grid_LoadConfXml(grdvwOrdemProducaoItemConsumo, grdvwOrdemProducaoItemConsumo.Name);
        }

        /// <summary>
        /// Switching tabs changes which panel controlPermiteDireiroAcesso points at. Back on the
        /// order tab, data is reloaded while keeping the focused handle.
        /// </summary>
        private void tabCentral_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabCentral.SelectedTabPage == tabPes)
            {
                controlPermiteDireiroAcesso = panelControlBarra;
                var handle = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
                if (!String.IsNullOrEmpty(handle))
                    LoadData(Convert.ToInt32(handle));
            }
            else if (tabCentral.SelectedTabPage == tabApontamentos)
            {
                controlPermiteDireiroAcesso = pnlManutProdutoAcabado;
                // controlPermiteDireiroAcesso is set before setPermissaoUsuario runs, and the flag
                // keeps it from running again on later visits.
                if (!_setouPermissoesApontamento)
                {
                    this.setPermissaoUsuario();
                    _setouPermissoesApontamento = true;
                }

                // Empties the current entry list before reloading it for the focused order.
                if (_listOrdemProducaoItem != null && _listOrdemProducaoItem.Any())
                    _listOrdemProducaoItem.Clear();
                this.setAtualizarInfoOrdemProducaoPosicionada();
            }
        }

        /// <summary>
        /// Adds entries only for orders with status "Planejada" or "Faturada Parcial". The entry
        /// dialog reopens after every OK, refreshing the entry grid each time, and the loop ends
        /// when the dialog closes with any other result.
        /// </summary>
        private void btnApontamentoIncluir_Click(object sender, EventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (!string.IsNullOrEmpty(handle))
            {
                var ordemProducao = (new OrdemProducaoBLL()).getOrdemProducaoPorHandle(Convert.ToInt32(handle));
                if (ordemProducao.Status == "Planejada" || ordemProducao.Status == "Faturada Parcial")
                {
                    bool loop = true;
                    while (loop)
                    {
                        // A new dialog is created and disposed on each pass, so no state carries
                        // over between entries.
                        using (FormRotOrdemProducaoApontamento form = new FormRotOrdemProducaoApontamento())
                        {
                            form._ordemProducao = ordemProducao;
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                this.setAtualizarInfoOrdemProducaoPosicionada();
                                loop = true;
                            }
                            else
                                loop = false;
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage("Operação não será permitida porque a Ordem de Produção está " + ordemProducao.Status);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Handle is 0 when the entry grid is empty, which leads to the select-a-record message. An
        /// entry with NtaHandlePa &gt; 0 has already been invoiced and is rejected before
        /// confirmation is asked.
        /// </summary>
        private void btnApontamentoFaturamento_Click(object sender, EventArgs e)
        {
            var handle = (grdvwOrdemProducaoItem.RowCount > 0 ? (int)grdvwOrdemProducaoItem.GetFocusedRowCellValue("Handle") : 0);
            if (handle > 0)
            {
                var ordemProducaoItem = (new EntityManagerBLL()).Load<OrdemProducaoItem>(handle);
                if (ordemProducaoItem.NtaHandlePa > 0)
                    ControlMessage.ShowMessage("Este apontamento já foi faturado.");
                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaFaturamentoRegistro))
                {
                    // Cost and note-type checks run before the wait message and transaction start,
                    // so a failed check leaves nothing to roll back.
                    if (this.ValidarAntesFaturar(ordemProducaoItem))
                    {
                        // Stays null unless the invoicing call returns, which gates the label and
                        // refresh steps below.
                        List<pOrdemProducao_Gerar_Faturamento> list = null;
                        ControlMessage.ShowMessageWait(ResourceMessage.AguardeExecutandoFaturamento);
                        try
                        {
                            var manager = new EntityManagerNHibernate();
                            try
                            {
                                manager.BeginTransaction();
                                // Invoicing runs inside the manager's transaction. On SqlException
                                // it is rolled back and list stays null, so the label and refresh
                                // steps below are skipped. Other exception types are rolled back
                                // and rethrown.
                                list = OrdemProducaoBLL.GerarFaturamentoOrdemProducao(handle, GlobalUsuario.Usuario.Login);
                                manager.CommitTransaction();
                            }
                            catch (SqlException ex)
                            {
                                manager.RollBackTransaction();
                                ControlMessage.ShowMessageError(ex.Message);
                            }
                            catch
                            {
                                manager.RollBackTransaction();
                                throw;
                            }
                        }
                        finally
                        {
                            // Closes the wait message whether invoicing succeeded, was rolled
                            // back, or an exception is propagating.
                            ControlMessage.CloseMessageWait();
                        }

                        // HANDLE_NOTAS is read from the first returned row only, and an empty
                        // value skips both the label and the refresh.
                        if (list != null && !String.IsNullOrEmpty(list[0].HANDLE_NOTAS))
                        {
                            if (this._paramImprimirEtiquetaApontamento)
                            {
                                // The generated note handles are comma-separated and only the
                                // first is sent to the label program. For "15, 16", "15" is
                                // printed.
                                var handlesNotas = list[0].HANDLE_NOTAS.Split(',');
                                (new SistemasExternos()).ExecutarWEtiqueta(GlobalUsuario.Usuario.Login, "IMPRESSAO_ETIQUETA", "3", handlesNotas[0].Trim());
                            }
                            else
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\nForam geradas as notas " + list[0].HANDLE_NOTAS);

                            // Reloads the entries so the new note handles appear and the
                            // consumption column locks.
                            this.setAtualizarInfoOrdemProducaoPosicionada();
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the notes search as a modal non-lookup window, restricted to notes originating
        /// from this entry via the ("OrdemProducaoItem", handle) tuple.
        /// </summary>
        private void btnApontamentoNotas_Click(object sender, EventArgs e)
        {
            var handle = (grdvwOrdemProducaoItem.RowCount > 0 ? (int)grdvwOrdemProducaoItem.GetFocusedRowCellValue("Handle") : 0);
            if (handle > 0)
            {
                FormPesNotas form = new FormPesNotas();
                form._origemNota = new Tuple<string,int>("OrdemProducaoItem", handle);
                form.isLookup = false;
                form.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnApontamentoCancelar_Click(object sender, EventArgs e)
        {
            this.DesfazerOuCancelarFaturamento("Cancelar");
        }

        private void btnApontamentoEstornar_Click(object sender, EventArgs e)
        {
            this.DesfazerOuCancelarFaturamento("Estornar");
        }

        /// <summary>
        /// Shared by reverse ("Estornar") and cancel ("Cancelar"); the string chooses both the BLL
        /// call and the wording of the failure message. It requires a user with PermiteEstornar and
        /// an invoiced entry on an order that is not "Cancelada". The already-cancelled check
        /// applies only to "Cancelar".
        /// </summary>
        private void DesfazerOuCancelarFaturamento(string operacao)
        {
            if (GlobalUsuario.Usuario != null && GlobalUsuario.Usuario.PermiteEstornar)
            {
                var handle = (grdvwOrdemProducaoItem.RowCount > 0 ? (int)grdvwOrdemProducaoItem.GetFocusedRowCellValue("Handle") : 0);
                if (handle > 0)
                {
                    var ordemProducaoItem = (new EntityManagerBLL()).Load<OrdemProducaoItem>(handle);
                    if (ordemProducaoItem.OprHandle.Status == "Cancelada")
                        ControlMessage.ShowMessage("Operação não será permitida porque a Ordem de Produção está cancelada.");
                    else if (ordemProducaoItem.NtaHandlePa == 0)
                        ControlMessage.ShowMessage("Operação não será permitida porque o Apontamento não foi faturado.");
                    else if (operacao == "Cancelar" && ordemProducaoItem.Cancelado)
                        ControlMessage.ShowMessage("Operação não será permitida porque o Apontamento já foi cancelado.");
                    else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                    {
                        string msgr = "";
                        string valMsgRetorno;
                        // Each of the three notes is checked only if its handle is above zero; a
                        // non-empty result is a reason the note cannot be deleted.
                        string msgrPa = (ordemProducaoItem.NtaHandlePa > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(ordemProducaoItem.NtaHandlePa, out valMsgRetorno, true, "Excluir") : "");
                        string msgrPerda = (ordemProducaoItem.NtaHandlePerda > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(ordemProducaoItem.NtaHandlePerda, out valMsgRetorno, true, "Excluir") : "");
                        string msgrMp = (ordemProducaoItem.NtaHandleMp > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(ordemProducaoItem.NtaHandleMp, out valMsgRetorno, true, "Excluir") : "");
                        // Joins the non-empty reasons, one per line. An empty result means every
                        // linked note passed and the operation may proceed.
                        msgr = (String.IsNullOrEmpty(msgrPa) ? "" : msgrPa + "\r\n") +
                               (String.IsNullOrEmpty(msgrPerda) ? "" : msgrPerda + "\r\n") +
                               (String.IsNullOrEmpty(msgrMp) ? "" : msgrMp + "\r\n");
                        if (String.IsNullOrEmpty(msgr))
                        {
                            var manager = new EntityManagerBLL();
                            // The transaction begins before the try, so both catch blocks roll
                            // back a transaction that is known to be open.
                            manager.BeginTransaction();
                            try
                            {
                                if (operacao == "Estornar")
                                    new OrdemProducaoBLL().DesfazerFaturamentoOrdemProducao(ordemProducaoItem.Handle, GlobalUsuario.Usuario.Login);
                                else
                                    new OrdemProducaoBLL().CancelarFaturamentoOrdemProducao(ordemProducaoItem.Handle, GlobalUsuario.Usuario.Login);
                                // The refresh and success message follow the commit, so they are
                                // skipped when the BLL call throws.
                                manager.CommitTransaction();
                                this.setAtualizarInfoOrdemProducaoPosicionada();
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                            }
                            catch (SqlException exc)
                            {
                                manager.RollBackTransaction();
                                ControlMessage.ShowMessageError(exc.Message);
                            }
                            catch
                            {
                                manager.RollBackTransaction();
                                throw;
                            }
                        }
                        else
                            ControlMessage.ShowMessage(String.Format("{0}\n\n{1}", "Não será possível " + operacao + " o registro.", msgr));
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPodeExecutarAcao);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which is shown and returns false. The
        /// finished product must have a non-zero CustoValor. The loss item is checked only when
        /// both IteHandlePerda and QtdPerda are above zero. Each configured note type (PA, loss,
        /// MP) must not have RpGera equal to 1.
        /// </summary>
        private bool ValidarAntesFaturar(OrdemProducaoItem ordemProducaoItem)
        {
            if (ordemProducaoItem.IteHandlePa.CustoValor == 0)
            {
                ControlMessage.ShowMessage("O Item definido como Produto Acabado não possui Último Custo.");
                return false;
            }

            if (ordemProducaoItem.IteHandlePerda > 0 && ordemProducaoItem.QtdPerda > 0)
            {
                ItensBLL itensbll = new ItensBLL();
                // The loss item is loaded fresh through ItensBLL, whereas the finished product's
                // cost is read from the navigation property already on the entry.
                var item = itensbll.LoadItens(ordemProducaoItem.IteHandlePerda.Value);
                if (item.CustoValor == 0)
                {
                    ControlMessage.ShowMessage("O Item definido como Perda não possui Último Custo.");
                    return false;
                }
            }

            if (ordemProducaoItem.TnoHandlePa > 0)
            {
                var nota = new TipoNotaBLL().LoadTipoNota(ordemProducaoItem.TnoHandlePa);
                if (nota.RpGera == 1)
                {
                    ControlMessage.ShowMessage("O Tipo Nota definido como 'Entrada Produto Acabado' não pode gerar financeiro.");
                    return false;
                }
            }

            if (ordemProducaoItem.TnoHandlePerda > 0)
            {
                var nota = new TipoNotaBLL().LoadTipoNota(ordemProducaoItem.TnoHandlePerda);
                if (nota.RpGera == 1)
                {
                    ControlMessage.ShowMessage("O Tipo Nota definido como 'Entrada Perda' não pode gerar financeiro.");
                    return false;
                }
            }

            if (ordemProducaoItem.TnoHandleMp > 0)
            {
                var nota = new TipoNotaBLL().LoadTipoNota(ordemProducaoItem.TnoHandleMp);
                if (nota.RpGera == 1)
                {
                    ControlMessage.ShowMessage("O Tipo Nota definido como 'Saída Matéria Prima' não pode gerar financeiro.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Prints a label for an already invoiced entry, passing the PA note handle; uninvoiced
        /// entries (NtaHandlePa == 0) are refused.
        /// </summary>
        private void btnApontamentoEtiqueta_Click(object sender, EventArgs e)
        {
            var handle = (grdvwOrdemProducaoItem.RowCount > 0 ? (int)grdvwOrdemProducaoItem.GetFocusedRowCellValue("Handle") : 0);
            if (handle > 0)
            {
                var ordemProducaoItem = (new EntityManagerBLL()).Load<OrdemProducaoItem>(handle);
                if (ordemProducaoItem.NtaHandlePa == 0)
                    ControlMessage.ShowMessage("Este apontamento ainda não foi faturado.");
                else
                    (new SistemasExternos()).ExecutarWEtiqueta(GlobalUsuario.Usuario.Login, "IMPRESSAO_ETIQUETA", "3", ordemProducaoItem.NtaHandlePa.ToString());
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Saves the entry grid's current layout under the view's name, the same key that Shown
        /// uses to load it.
        /// </summary>
        private void mniGridProdutoAcabadoSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwOrdemProducaoItem, grdvwOrdemProducaoItem.Name);
        }

        /// <summary>
        /// Deletes the saved entry-grid layout file under the view's name.
        /// </summary>
        private void mniGridProdutoAcabadoRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwOrdemProducaoItem.Name);
        }

        /// <summary>
        /// Saves the consumption grid's layout under its view name.
        /// </summary>
        private void mniGridMateriaPrimaSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwOrdemProducaoItemConsumo, grdvwOrdemProducaoItemConsumo.Name);
        }

        /// <summary>
        /// Deletes the saved consumption-grid layout.
        /// </summary>
        private void mniGridMateriaPrimaRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwOrdemProducaoItemConsumo.Name);
        }

        /// <summary>
        /// Selecting all text on click means a typed quantity replaces the old value instead of
        /// being inserted into it.
        /// </summary>
        private void repositoryItemQtdConsumida_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        /// <summary>
        /// Same select-all behaviour when the editor gains focus through the keyboard.
        /// </summary>
        private void repositoryItemQtdConsumida_Enter(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        /// <summary>
        /// PostEditor pushes the typed value into the bound OrdemProducaoItemConsumo, and
        /// CloseEditor ends editing before the object is saved. Without posting, the old quantity
        /// would be saved. Saving goes through UpdateAutoTransaction keyed by the row's Handle.
        /// </summary>
        private void repositoryItemQtdConsumida_Leave(object sender, EventArgs e)
        {
            if (bsOrdemProducaoItemConsumo.Current != null)
            {
                this.grdvwOrdemProducaoItemConsumo.PostEditor();
                this.grdvwOrdemProducaoItemConsumo.CloseEditor();

                OrdemProducaoItemConsumo ordemProducaoItemConsumo = bsOrdemProducaoItemConsumo.Current as OrdemProducaoItemConsumo;
                (new EntityManagerBLL()).UpdateAutoTransaction(ordemProducaoItemConsumo, ordemProducaoItemConsumo.Handle);
            }
        }
        #endregion

        /// <summary>
        /// Shows the filter dialog modally. On OK it reloads the data and returns true; any other
        /// result returns false without reloading.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaOrdemProducao form = new FormFiltroPesquisaOrdemProducao())
            {
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disables filtering when the form is opened for a single pedido. It only ever turns the
        /// button off, so a button already disabled stays disabled.
        /// </summary>
        private void FormPesOrdemProducao_Load(object sender, EventArgs e)
        {
            if (btnFiltro.Enabled)
                btnFiltro.Enabled = (_handlePedido == 0);
        }

        #region Designer
        /// <summary>
        /// Columns of the inherited order grid, mapped to lower-case result-set fields such as
        /// "handle", which the code reads by that exact name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraTab.XtraTabPage tabApontamentos;
        private DevExpress.XtraEditors.GroupControl grpProdutoAcabado;
        /// <summary>
        /// The entry grid is bound through bsOrdemProducaoItem, and its "Handle" column is what the
        /// entry buttons read.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdOrdemProducaoItem;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwOrdemProducaoItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.PanelControl pnlManutProdutoAcabado;
        private DevExpress.XtraEditors.SimpleButton btnApontamentoCancelar;
        private DevExpress.XtraEditors.SimpleButton btnApontamentoFaturamento;
        private DevExpress.XtraEditors.SimpleButton btnApontamentoEtiqueta;
        private DevExpress.XtraEditors.GroupControl grpMateriasPrimas;
        /// <summary>
        /// The consumption grid uses repositoryItemQtdConsumida as the only editor for its
        /// "QtdConsumida" column.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdOrdemProducaoItemConsumo;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwOrdemProducaoItemConsumo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMpHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMateriaPrima;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorCusto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdConsumida;
        /// <summary>
        /// Its PositionChanged event, wired in InitializeComponent, is what loads the consumption
        /// rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrdemProducaoItem;
        private System.Windows.Forms.BindingSource bsOrdemProducaoItemConsumo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.SimpleButton btnApontamentoIncluir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        public DevExpress.XtraEditors.SimpleButton btnApontamentoNotas;
        public DevExpress.XtraEditors.SimpleButton btnApontamentoEstornar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        public System.Windows.Forms.ContextMenuStrip cmsGridMateriaPrima;
        private System.Windows.Forms.ToolStripMenuItem mniGridMateriaPrimaSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridMateriaPrimaRestaurarLayout;
        private System.Windows.Forms.ContextMenuStrip cmsGridProdutoAcabado;
        private System.Windows.Forms.ToolStripMenuItem mniGridProdutoAcabadoSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridProdutoAcabadoRestaurarLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdInicial;
        /// <summary>
        /// Spin editor with a three-decimal "N03" mask; its Click, Enter and Leave events select
        /// text and save edits.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQtdConsumida;
        /// <summary>
        /// Container that owns the context menus and binding sources, so disposing it releases them
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab, grids, columns and buttons and wires every event used above, including
        /// tab change, entry position change, editor events, and the Load and Shown handlers.
        /// "QtdConsumida" starts blue and editable until an entry is focused.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesOrdemProducao));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabApontamentos = new DevExpress.XtraTab.XtraTabPage();
            this.grpMateriasPrimas = new DevExpress.XtraEditors.GroupControl();
            this.grdOrdemProducaoItemConsumo = new DevExpress.XtraGrid.GridControl();
            this.cmsGridMateriaPrima = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridMateriaPrimaSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridMateriaPrimaRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsOrdemProducaoItemConsumo = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwOrdemProducaoItemConsumo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMpHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMateriaPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdConsumida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemQtdConsumida = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValorCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpProdutoAcabado = new DevExpress.XtraEditors.GroupControl();
            this.grdOrdemProducaoItem = new DevExpress.XtraGrid.GridControl();
            this.cmsGridProdutoAcabado = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridProdutoAcabadoSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridProdutoAcabadoRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsOrdemProducaoItem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwOrdemProducaoItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutProdutoAcabado = new DevExpress.XtraEditors.PanelControl();
            this.btnApontamentoNotas = new DevExpress.XtraEditors.SimpleButton();
            this.btnApontamentoEstornar = new DevExpress.XtraEditors.SimpleButton();
            this.btnApontamentoIncluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnApontamentoEtiqueta = new DevExpress.XtraEditors.SimpleButton();
            this.btnApontamentoCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnApontamentoFaturamento = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).BeginInit();
            this.tabCentral.SuspendLayout();
            this.tabPes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.tabApontamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMateriasPrimas)).BeginInit();
            this.grpMateriasPrimas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdemProducaoItemConsumo)).BeginInit();
            this.cmsGridMateriaPrima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducaoItemConsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwOrdemProducaoItemConsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQtdConsumida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdutoAcabado)).BeginInit();
            this.grpProdutoAcabado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdemProducaoItem)).BeginInit();
            this.cmsGridProdutoAcabado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwOrdemProducaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutProdutoAcabado)).BeginInit();
            this.pnlManutProdutoAcabado.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 496);
            this.panelControlBarra.Size = new System.Drawing.Size(782, 40);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn20,
            this.gridColumn27,
            this.gridColumn3,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn28,
            this.gridColumn8,
            this.gridColumn2});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(782, 57);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(782, 439);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(747, 5);
            // 
            // tabCentral
            // 
            this.tabCentral.SelectedTabPage = this.tabPes;
            this.tabCentral.Size = new System.Drawing.Size(784, 561);
            this.tabCentral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabApontamentos});
            this.tabCentral.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCentral_SelectedPageChanged);
            this.tabCentral.Controls.SetChildIndex(this.tabApontamentos, 0);
            this.tabCentral.Controls.SetChildIndex(this.tabPes, 0);
            // 
            // tabPes
            // 
            this.tabPes.Size = new System.Drawing.Size(782, 536);
            this.tabPes.Text = "Produção";
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 53;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Item Pedido";
            this.gridColumn2.FieldName = "gip_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Controle Pessoa";
            this.gridColumn3.FieldName = "pes_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 88;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Código Produto Acabado";
            this.gridColumn4.FieldName = "ite_codigo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 132;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição Produto Acabado";
            this.gridColumn5.FieldName = "ite_descricao_pa";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 235;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Controle Produto Acabado";
            this.gridColumn6.FieldName = "ite_handle_pa";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 145;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nome Pessoa";
            this.gridColumn7.FieldName = "pes_nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 122;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Pedido";
            this.gridColumn8.FieldName = "gpe_handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 12;
            // 
            // tabApontamentos
            // 
            this.tabApontamentos.Controls.Add(this.grpMateriasPrimas);
            this.tabApontamentos.Controls.Add(this.grpProdutoAcabado);
            this.tabApontamentos.Name = "tabApontamentos";
            this.tabApontamentos.Size = new System.Drawing.Size(782, 536);
            this.tabApontamentos.Text = "Apontamentos";
            // 
            // grpMateriasPrimas
            // 
            this.grpMateriasPrimas.Controls.Add(this.grdOrdemProducaoItemConsumo);
            this.grpMateriasPrimas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMateriasPrimas.Location = new System.Drawing.Point(0, 230);
            this.grpMateriasPrimas.Name = "grpMateriasPrimas";
            this.grpMateriasPrimas.Size = new System.Drawing.Size(782, 306);
            this.grpMateriasPrimas.TabIndex = 12;
            this.grpMateriasPrimas.Text = "Matérias Primas";
            // 
            // grdOrdemProducaoItemConsumo
            // 
            this.grdOrdemProducaoItemConsumo.ContextMenuStrip = this.cmsGridMateriaPrima;
            this.grdOrdemProducaoItemConsumo.DataSource = this.bsOrdemProducaoItemConsumo;
            this.grdOrdemProducaoItemConsumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdOrdemProducaoItemConsumo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdOrdemProducaoItemConsumo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdOrdemProducaoItemConsumo.Location = new System.Drawing.Point(2, 23);
            this.grdOrdemProducaoItemConsumo.LookAndFeel.UseWindowsXPTheme = true;
            this.grdOrdemProducaoItemConsumo.MainView = this.grdvwOrdemProducaoItemConsumo;
            this.grdOrdemProducaoItemConsumo.Name = "grdOrdemProducaoItemConsumo";
            this.grdOrdemProducaoItemConsumo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemQtdConsumida});
            this.grdOrdemProducaoItemConsumo.Size = new System.Drawing.Size(778, 281);
            this.grdOrdemProducaoItemConsumo.TabIndex = 14;
            this.grdOrdemProducaoItemConsumo.UseEmbeddedNavigator = true;
            this.grdOrdemProducaoItemConsumo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwOrdemProducaoItemConsumo});
            // 
            // cmsGridMateriaPrima
            // 
            this.cmsGridMateriaPrima.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridMateriaPrimaSalvarLayout,
            this.mniGridMateriaPrimaRestaurarLayout});
            this.cmsGridMateriaPrima.Name = "contextMenuStrip1";
            this.cmsGridMateriaPrima.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridMateriaPrimaSalvarLayout
            // 
            this.mniGridMateriaPrimaSalvarLayout.Name = "mniGridMateriaPrimaSalvarLayout";
            this.mniGridMateriaPrimaSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMateriaPrimaSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridMateriaPrimaSalvarLayout.Click += new System.EventHandler(this.mniGridMateriaPrimaSalvarLayout_Click);
            // 
            // mniGridMateriaPrimaRestaurarLayout
            // 
            this.mniGridMateriaPrimaRestaurarLayout.Name = "mniGridMateriaPrimaRestaurarLayout";
            this.mniGridMateriaPrimaRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMateriaPrimaRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridMateriaPrimaRestaurarLayout.Click += new System.EventHandler(this.mniGridMateriaPrimaRestaurarLayout_Click);
            // 
            // grdvwOrdemProducaoItemConsumo
            // 
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwOrdemProducaoItemConsumo.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwOrdemProducaoItemConsumo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMpHandle,
            this.gridColumnMateriaPrima,
            this.gridColumnQtdInicial,
            this.gridColumnQtdConsumida,
            this.gridColumnValorCusto});
            this.grdvwOrdemProducaoItemConsumo.GridControl = this.grdOrdemProducaoItemConsumo;
            this.grdvwOrdemProducaoItemConsumo.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwOrdemProducaoItemConsumo.Name = "grdvwOrdemProducaoItemConsumo";
            this.grdvwOrdemProducaoItemConsumo.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwOrdemProducaoItemConsumo.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwOrdemProducaoItemConsumo.OptionsMenu.EnableFooterMenu = false;
            this.grdvwOrdemProducaoItemConsumo.OptionsPrint.ExpandAllDetails = true;
            this.grdvwOrdemProducaoItemConsumo.OptionsView.ColumnAutoWidth = false;
            this.grdvwOrdemProducaoItemConsumo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwOrdemProducaoItemConsumo.OptionsView.ShowFooter = true;
            this.grdvwOrdemProducaoItemConsumo.OptionsView.ShowGroupedColumns = true;
            this.grdvwOrdemProducaoItemConsumo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnMpHandle
            // 
            this.gridColumnMpHandle.Caption = "Controle";
            this.gridColumnMpHandle.FieldName = "Handle";
            this.gridColumnMpHandle.Name = "gridColumnMpHandle";
            this.gridColumnMpHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnMpHandle.Visible = true;
            this.gridColumnMpHandle.VisibleIndex = 0;
            this.gridColumnMpHandle.Width = 57;
            // 
            // gridColumnMateriaPrima
            // 
            this.gridColumnMateriaPrima.Caption = "Matéria Prima";
            this.gridColumnMateriaPrima.FieldName = "IteHandleMp.Codigo_Descricao";
            this.gridColumnMateriaPrima.Name = "gridColumnMateriaPrima";
            this.gridColumnMateriaPrima.OptionsColumn.AllowEdit = false;
            this.gridColumnMateriaPrima.Visible = true;
            this.gridColumnMateriaPrima.VisibleIndex = 1;
            this.gridColumnMateriaPrima.Width = 389;
            // 
            // gridColumnQtdInicial
            // 
            this.gridColumnQtdInicial.Caption = "Qtd Inicial";
            this.gridColumnQtdInicial.FieldName = "QtdInicial";
            this.gridColumnQtdInicial.Name = "gridColumnQtdInicial";
            this.gridColumnQtdInicial.OptionsColumn.AllowEdit = false;
            this.gridColumnQtdInicial.Visible = true;
            this.gridColumnQtdInicial.VisibleIndex = 2;
            // 
            // gridColumnQtdConsumida
            // 
            this.gridColumnQtdConsumida.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnQtdConsumida.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnQtdConsumida.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnQtdConsumida.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnQtdConsumida.Caption = "Qtd Consumida";
            this.gridColumnQtdConsumida.ColumnEdit = this.repositoryItemQtdConsumida;
            this.gridColumnQtdConsumida.FieldName = "QtdConsumida";
            this.gridColumnQtdConsumida.Name = "gridColumnQtdConsumida";
            this.gridColumnQtdConsumida.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnQtdConsumida.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnQtdConsumida.OptionsColumn.AllowShowHide = false;
            this.gridColumnQtdConsumida.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnQtdConsumida.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnQtdConsumida.OptionsFilter.AllowFilter = false;
            this.gridColumnQtdConsumida.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnQtdConsumida.Visible = true;
            this.gridColumnQtdConsumida.VisibleIndex = 3;
            this.gridColumnQtdConsumida.Width = 91;
            // 
            // repositoryItemQtdConsumida
            // 
            this.repositoryItemQtdConsumida.AutoHeight = false;
            this.repositoryItemQtdConsumida.DisplayFormat.FormatString = "N03";
            this.repositoryItemQtdConsumida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQtdConsumida.EditFormat.FormatString = "N03";
            this.repositoryItemQtdConsumida.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQtdConsumida.Mask.EditMask = "N03";
            this.repositoryItemQtdConsumida.Name = "repositoryItemQtdConsumida";
            this.repositoryItemQtdConsumida.Click += new System.EventHandler(this.repositoryItemQtdConsumida_Click);
            this.repositoryItemQtdConsumida.Enter += new System.EventHandler(this.repositoryItemQtdConsumida_Enter);
            this.repositoryItemQtdConsumida.Leave += new System.EventHandler(this.repositoryItemQtdConsumida_Leave);
            // 
            // gridColumnValorCusto
            // 
            this.gridColumnValorCusto.Caption = "Valor Custo";
            this.gridColumnValorCusto.FieldName = "ValorCusto";
            this.gridColumnValorCusto.Name = "gridColumnValorCusto";
            this.gridColumnValorCusto.OptionsColumn.AllowEdit = false;
            this.gridColumnValorCusto.Visible = true;
            this.gridColumnValorCusto.VisibleIndex = 4;
            this.gridColumnValorCusto.Width = 87;
            // 
            // grpProdutoAcabado
            // 
            this.grpProdutoAcabado.Controls.Add(this.grdOrdemProducaoItem);
            this.grpProdutoAcabado.Controls.Add(this.pnlManutProdutoAcabado);
            this.grpProdutoAcabado.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProdutoAcabado.Location = new System.Drawing.Point(0, 0);
            this.grpProdutoAcabado.Name = "grpProdutoAcabado";
            this.grpProdutoAcabado.Size = new System.Drawing.Size(782, 230);
            this.grpProdutoAcabado.TabIndex = 11;
            this.grpProdutoAcabado.Text = "Produto Acabado";
            // 
            // grdOrdemProducaoItem
            // 
            this.grdOrdemProducaoItem.ContextMenuStrip = this.cmsGridProdutoAcabado;
            this.grdOrdemProducaoItem.DataSource = this.bsOrdemProducaoItem;
            this.grdOrdemProducaoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdOrdemProducaoItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdOrdemProducaoItem.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdOrdemProducaoItem.Location = new System.Drawing.Point(2, 23);
            this.grdOrdemProducaoItem.LookAndFeel.UseWindowsXPTheme = true;
            this.grdOrdemProducaoItem.MainView = this.grdvwOrdemProducaoItem;
            this.grdOrdemProducaoItem.Name = "grdOrdemProducaoItem";
            this.grdOrdemProducaoItem.Size = new System.Drawing.Size(778, 154);
            this.grdOrdemProducaoItem.TabIndex = 14;
            this.grdOrdemProducaoItem.UseEmbeddedNavigator = true;
            this.grdOrdemProducaoItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwOrdemProducaoItem});
            // 
            // cmsGridProdutoAcabado
            // 
            this.cmsGridProdutoAcabado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridProdutoAcabadoSalvarLayout,
            this.mniGridProdutoAcabadoRestaurarLayout});
            this.cmsGridProdutoAcabado.Name = "cmsItensNota";
            this.cmsGridProdutoAcabado.Size = new System.Drawing.Size(206, 48);
            this.cmsGridProdutoAcabado.Text = "Duplicar Item";
            // 
            // mniGridProdutoAcabadoSalvarLayout
            // 
            this.mniGridProdutoAcabadoSalvarLayout.Name = "mniGridProdutoAcabadoSalvarLayout";
            this.mniGridProdutoAcabadoSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridProdutoAcabadoSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridProdutoAcabadoSalvarLayout.Click += new System.EventHandler(this.mniGridProdutoAcabadoSalvarLayout_Click);
            // 
            // mniGridProdutoAcabadoRestaurarLayout
            // 
            this.mniGridProdutoAcabadoRestaurarLayout.Name = "mniGridProdutoAcabadoRestaurarLayout";
            this.mniGridProdutoAcabadoRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridProdutoAcabadoRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridProdutoAcabadoRestaurarLayout.Click += new System.EventHandler(this.mniGridProdutoAcabadoRestaurarLayout_Click);
            // 
            // bsOrdemProducaoItem
            // 
            this.bsOrdemProducaoItem.PositionChanged += new System.EventHandler(this.bsOrdemProducaoItem_PositionChanged);
            // 
            // grdvwOrdemProducaoItem
            // 
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwOrdemProducaoItem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwOrdemProducaoItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn34,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn33,
            this.gridColumn15,
            this.gridColumn29,
            this.gridColumn32,
            this.gridColumn10});
            this.grdvwOrdemProducaoItem.GridControl = this.grdOrdemProducaoItem;
            this.grdvwOrdemProducaoItem.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwOrdemProducaoItem.Name = "grdvwOrdemProducaoItem";
            this.grdvwOrdemProducaoItem.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwOrdemProducaoItem.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwOrdemProducaoItem.OptionsMenu.EnableFooterMenu = false;
            this.grdvwOrdemProducaoItem.OptionsPrint.ExpandAllDetails = true;
            this.grdvwOrdemProducaoItem.OptionsView.ColumnAutoWidth = false;
            this.grdvwOrdemProducaoItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwOrdemProducaoItem.OptionsView.ShowFooter = true;
            this.grdvwOrdemProducaoItem.OptionsView.ShowGroupedColumns = true;
            this.grdvwOrdemProducaoItem.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Controle";
            this.gridColumn24.FieldName = "Handle";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            this.gridColumn24.Width = 56;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Produto Acabado";
            this.gridColumn34.FieldName = "IteHandlePa.Codigo_Descricao";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 1;
            this.gridColumn34.Width = 185;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Qtd Produzida";
            this.gridColumn31.FieldName = "QtdProduzida";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 2;
            this.gridColumn31.Width = 83;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Operador";
            this.gridColumn30.FieldName = "UsuOperador";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Dt Produção Ini";
            this.gridColumn25.DisplayFormat.FormatString = "g";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.FieldName = "DataProducaoIni";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 83;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Dt Produção Fim";
            this.gridColumn26.DisplayFormat.FormatString = "g";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn26.FieldName = "DataProducaoFim";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 5;
            this.gridColumn26.Width = 92;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Nota PA";
            this.gridColumn33.FieldName = "NtaHandlePa";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            this.gridColumn33.Width = 51;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Nota MP";
            this.gridColumn15.FieldName = "NtaHandleMp";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn15.Width = 54;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Qtd Perda";
            this.gridColumn29.FieldName = "QtdPerda";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 8;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Nota Perda";
            this.gridColumn32.FieldName = "NtaHandlePerda";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 9;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Cancelado";
            this.gridColumn10.FieldName = "Cancelado";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // pnlManutProdutoAcabado
            // 
            this.pnlManutProdutoAcabado.Controls.Add(this.btnApontamentoNotas);
            this.pnlManutProdutoAcabado.Controls.Add(this.btnApontamentoEstornar);
            this.pnlManutProdutoAcabado.Controls.Add(this.btnApontamentoIncluir);
            this.pnlManutProdutoAcabado.Controls.Add(this.btnApontamentoEtiqueta);
            this.pnlManutProdutoAcabado.Controls.Add(this.btnApontamentoCancelar);
            this.pnlManutProdutoAcabado.Controls.Add(this.btnApontamentoFaturamento);
            this.pnlManutProdutoAcabado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutProdutoAcabado.Location = new System.Drawing.Point(2, 177);
            this.pnlManutProdutoAcabado.Name = "pnlManutProdutoAcabado";
            this.pnlManutProdutoAcabado.Size = new System.Drawing.Size(778, 51);
            this.pnlManutProdutoAcabado.TabIndex = 10039;
            // 
            // btnApontamentoNotas
            // 
            this.btnApontamentoNotas.ImageOptions.Image = Zalneren.Forms.Properties.Resources.detail;
            this.btnApontamentoNotas.Location = new System.Drawing.Point(322, 8);
            this.btnApontamentoNotas.Margin = new System.Windows.Forms.Padding(0);
            this.btnApontamentoNotas.Name = "btnApontamentoNotas";
            this.btnApontamentoNotas.Size = new System.Drawing.Size(74, 32);
            this.btnApontamentoNotas.TabIndex = 3;
            this.btnApontamentoNotas.Tag = "-1";
            this.btnApontamentoNotas.Text = "Notas";
            this.btnApontamentoNotas.ToolTip = "Notas do Apontamento da Ordem de Produção";
            this.btnApontamentoNotas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnApontamentoNotas.Click += new System.EventHandler(this.btnApontamentoNotas_Click);
            // 
            // btnApontamentoEstornar
            // 
            this.btnApontamentoEstornar.ImageOptions.Image = Zalneren.Forms.Properties.Resources._1327001750_coins_delete;
            this.btnApontamentoEstornar.Location = new System.Drawing.Point(399, 8);
            this.btnApontamentoEstornar.Margin = new System.Windows.Forms.Padding(0);
            this.btnApontamentoEstornar.Name = "btnApontamentoEstornar";
            this.btnApontamentoEstornar.Size = new System.Drawing.Size(74, 32);
            this.btnApontamentoEstornar.TabIndex = 4;
            this.btnApontamentoEstornar.Tag = "-1";
            this.btnApontamentoEstornar.Text = "E&stornar";
            this.btnApontamentoEstornar.ToolTip = "Desfazer as notas geradas";
            this.btnApontamentoEstornar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnApontamentoEstornar.Click += new System.EventHandler(this.btnApontamentoEstornar_Click);
            // 
            // btnApontamentoIncluir
            // 
            this.btnApontamentoIncluir.ImageOptions.Image = Zalneren.Forms.Properties.Resources.novo;
            this.btnApontamentoIncluir.Location = new System.Drawing.Point(9, 8);
            this.btnApontamentoIncluir.Name = "btnApontamentoIncluir";
            this.btnApontamentoIncluir.Size = new System.Drawing.Size(137, 32);
            this.btnApontamentoIncluir.TabIndex = 1;
            this.btnApontamentoIncluir.Text = "Incluir Apontamento";
            this.btnApontamentoIncluir.ToolTip = "Incluir apontamento de produção";
            this.btnApontamentoIncluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnApontamentoIncluir.Click += new System.EventHandler(this.btnApontamentoIncluir_Click);
            // 
            // btnApontamentoEtiqueta
            // 
            this.btnApontamentoEtiqueta.ImageOptions.Image = Zalneren.Forms.Properties.Resources.printer;
            this.btnApontamentoEtiqueta.Location = new System.Drawing.Point(649, 8);
            this.btnApontamentoEtiqueta.Name = "btnApontamentoEtiqueta";
            this.btnApontamentoEtiqueta.Size = new System.Drawing.Size(84, 32);
            this.btnApontamentoEtiqueta.TabIndex = 6;
            this.btnApontamentoEtiqueta.Text = "Etiqueta";
            this.btnApontamentoEtiqueta.ToolTip = "Imprimir etiqueta";
            this.btnApontamentoEtiqueta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnApontamentoEtiqueta.Click += new System.EventHandler(this.btnApontamentoEtiqueta_Click);
            // 
            // btnApontamentoCancelar
            // 
            this.btnApontamentoCancelar.ImageOptions.Image = Zalneren.Forms.Properties.Resources.stop;
            this.btnApontamentoCancelar.Location = new System.Drawing.Point(476, 8);
            this.btnApontamentoCancelar.Name = "btnApontamentoCancelar";
            this.btnApontamentoCancelar.Size = new System.Drawing.Size(84, 32);
            this.btnApontamentoCancelar.TabIndex = 5;
            this.btnApontamentoCancelar.Text = "Cancelar";
            this.btnApontamentoCancelar.ToolTip = "Cancelar as notas geradas";
            this.btnApontamentoCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnApontamentoCancelar.Click += new System.EventHandler(this.btnApontamentoCancelar_Click);
            // 
            // btnApontamentoFaturamento
            // 
            this.btnApontamentoFaturamento.ImageOptions.Image = Zalneren.Forms.Properties.Resources.money;
            this.btnApontamentoFaturamento.Location = new System.Drawing.Point(235, 8);
            this.btnApontamentoFaturamento.Name = "btnApontamentoFaturamento";
            this.btnApontamentoFaturamento.Size = new System.Drawing.Size(84, 32);
            this.btnApontamentoFaturamento.TabIndex = 2;
            this.btnApontamentoFaturamento.Text = "Faturar";
            this.btnApontamentoFaturamento.ToolTip = "Faturar o apontamento";
            this.btnApontamentoFaturamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnApontamentoFaturamento.Click += new System.EventHandler(this.btnApontamentoFaturamento_Click);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Filial";
            this.gridColumn20.FieldName = "fil_handle";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 36;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Qtd Solicitada";
            this.gridColumn21.FieldName = "qtd_solicitada";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 8;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Qtd Perda";
            this.gridColumn22.FieldName = "qtd_perda";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 9;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Qtd Produzida";
            this.gridColumn23.FieldName = "qtd_produzida";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 10;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Data Lançamento";
            this.gridColumn27.FieldName = "data_lancamento";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            this.gridColumn27.Width = 94;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Status";
            this.gridColumn28.FieldName = "status";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 11;
            // 
            // FormPesOrdemProducao
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesOrdemProducao";
            this.nameForm = "FormPes";
            this.Text = "Produção";
            this.Load += new System.EventHandler(this.FormPesOrdemProducao_Load);
            this.Shown += new System.EventHandler(this.FormPesOrdemProducao_Shown);
            this.Controls.SetChildIndex(this.tabCentral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).EndInit();
            this.tabCentral.ResumeLayout(false);
            this.tabPes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.tabApontamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMateriasPrimas)).EndInit();
            this.grpMateriasPrimas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdemProducaoItemConsumo)).EndInit();
            this.cmsGridMateriaPrima.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducaoItemConsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwOrdemProducaoItemConsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQtdConsumida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdutoAcabado)).EndInit();
            this.grpProdutoAcabado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdemProducaoItem)).EndInit();
            this.cmsGridProdutoAcabado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwOrdemProducaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutProdutoAcabado)).EndInit();
            this.pnlManutProdutoAcabado.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
