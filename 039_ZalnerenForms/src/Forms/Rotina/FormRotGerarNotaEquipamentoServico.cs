/*
 * Lists equipment service records that match filters stored in an XML file, lets the user tick
 * rows, and generates invoices (notas) for the ticked rows. When the form is shown it opens the
 * filter dialog; on OK, LoadData has BeforeLoadData read the XML into the private string
 * properties, resolves person and equipment handles, queries the services and binds them to the
 * grid. AtualizarLayout then locks or unlocks the invoicing editors depending on whether the grid
 * has rows. Faturar joins the Handle of every ticked row into listaHandle, validates the editors,
 * calls GerarFaturamento inside a transaction and reloads on success. Both tipo nota handlers
 * derive filial and modelo from the saved filial and service type filters.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Accessibility;
using Nucleo.Forms.Util;
using Zalneren;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotGerarNotaEquipamentoServico : FormBase
    {
        #region [Atributos].

        /// <summary>
        /// filial and modelo are recomputed by both tipo nota handlers before each search. filial
        /// is the integer before the first '|' of _filial, or 0 when no filial is saved.
        /// </summary>
        public int filial;
        public string modelo;

        /// <summary>
        /// _handletiponota and _handlecondicao are set by Faturar from the text before the first
        /// '|' in each editor. For example, a text of "12|X" gives 12.
        /// </summary>
        public int _handlefilial;
        public int _handletiponota;
        public int _handlecondicao;
        public string tiposervico;

        #endregion

        #region [Propriedades].

        /// <summary>
        /// Raw filter strings read by BeforeLoadData. Each one keeps its previous value when the
        /// XML file is missing, and becomes empty when its node is absent.
        /// </summary>
        private string _datainicial { get; set; }
        private string _datafinal { get; set; }
        private string _pessoa { get; set; }
        private string _tiposervico { get; set; }
        private string _equipamento { get; set; }
        private string _filial { get; set; }

        /// <summary>
        /// Result of GerarFaturamento. Only element 0's HANDLE_NOTAS is read, for the success
        /// message, and the list is set to null when the SQL call throws.
        /// </summary>
        List<pServicoEquipamento_Gerar_Faturamento> _listaHandleNotas { get; set; }
        #endregion

        #region [Construtor].
        /// <summary>
        /// Comma-separated Handle values of the ticked rows, rebuilt on every Faturar call. For
        /// example, ticking the rows with handles 5 and 9 gives "5,9".
        /// </summary>
        public string listaHandle = string.Empty;
        public FormRotGerarNotaEquipamentoServico()
        {
            InitializeComponent();
            // Fills the condition lookup with every Condicoes record, displaying Handle_Descricao
            // and keeping Handle as the value. The Plus button reloads the same list after its
            // search form closes.
            lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");
        }
        #endregion

        #region [Eventos].

        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using (FormFiltroGeraNotaEquipamentoServ frmFiltroGeraNotaEquipamentoServ = new FormFiltroGeraNotaEquipamentoServ())
            {
                frmFiltroGeraNotaEquipamentoServ.ShowDialog();

                // Only an OK result reloads; after a cancel the grid keeps its previous rows.
                if (frmFiltroGeraNotaEquipamentoServ.DialogResult == DialogResult.OK)
                {
                    ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

                    try
                    {
                        LoadData();
                        // Every freshly loaded row starts unticked, whatever AuxImp value the
                        // query returned.
                        MarcarRegistros(false);
                    }
                    finally
                    {
                        // The wait message is closed even when loading throws.
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
        }

        /// <summary>
        /// Método responsável por buscar os filtros do xml.
        /// </summary>
        private void BeforeLoadData()
        {
            // The file name is appended directly to PathConfig, so that path must already end with
            // a separator.
            string path = String.Format("{0}FormFiltroGeraNotaEquipamentoServ.xml", GlobalUsuario.PathConfig);

            if (File.Exists(path))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With a null resolver, loading does not fetch external DTDs or entities
                // referenced by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);

                XmlNodeList nodes = xmlDoc.SelectNodes("Root/Filter/DataInicial");
                // Each filter takes the text of the first matching element, or an empty string
                // when none exists.
                _datainicial = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;

                nodes = xmlDoc.SelectNodes("Root/Filter/DataFinal");
                _datafinal = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;

                nodes = xmlDoc.SelectNodes("Root/Filter/TipoServico");
                _tiposervico = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;

                nodes = xmlDoc.SelectNodes("Root/Filter/Pessoa");
                _pessoa = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;

                nodes = xmlDoc.SelectNodes("Root/Filter/Equipamento");
                _equipamento = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;

                nodes = xmlDoc.SelectNodes("Root/Filter/Filial");
                _filial = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
            }
        }

        /// <summary>
        /// Método responsável por carregar uma lista de serviço de equipamento.
        /// </summary>
        private void LoadData()
        {
            BeforeLoadData();

            IList<Pessoas> lstPessoas;

            // _pessoa is a comma-separated list of person handles. Handles that resolve to no
            // person are skipped, so a list where none resolve yields an empty list, whereas an
            // empty filter yields null.
            if (!string.IsNullOrEmpty(_pessoa))
            {
                lstPessoas = new List<Pessoas>();
                string[] pessoa = _pessoa.Split(',');

                for (int i = 0; i < pessoa.Count(); i++)
                {
                    Pessoas objPessoa = PessoasBLL.GetPessoasPorHandle(pessoa[i]);
                    if (objPessoa != null)
                        lstPessoas.Add(objPessoa);
                }
            }
            else
                lstPessoas = null;

            // Convert.ToDateTime parses with the current culture, so a saved date it cannot parse
            // throws here and aborts the load.
            DateTime? dtInicial = (string.IsNullOrEmpty(_datainicial)) ? (DateTime?)null : Convert.ToDateTime(_datainicial);
            DateTime? dtFinal = (string.IsNullOrEmpty(_datafinal)) ? (DateTime?)null : Convert.ToDateTime(_datafinal);
            string strtiposervico = (!string.IsNullOrEmpty(_tiposervico)) ? _tiposervico : "";

            int filHandle;
            // Only the part before the first '|' is used: "3|X" gives 3. A non-numeric first part
            // throws, and 0 is passed when no filial is saved.
            if (!string.IsNullOrEmpty(_filial))
            {
                string[] filial = _filial.Split('|');
                filHandle = Convert.ToInt32(filial[0]);
            }
            else
                filHandle = 0;

            IList<Equipamento> lstEquip;

            // Same scheme as the person filter: comma-separated equipment handles, unresolved ones
            // skipped, null when the filter is empty.
            if (!string.IsNullOrEmpty(_equipamento))
            {
                lstEquip = new List<Equipamento>();
                string[] equipamentos = _equipamento.Split(',');
                for (int i = 0; i < equipamentos.Count(); i++)
                {
                    Equipamento objEquip = EquipamentoBLL.GetEquipamentoPorHandle(equipamentos[i]);
                    if (objEquip != null)
                        lstEquip.Add(objEquip);
                }
            }
            else
                lstEquip = null;

            // The query result replaces the grid's data, and AtualizarLayout then reads IsEmpty
            // from the new rows.
            bsServEquip.DataSource = new EquipamentoBLL().ListServicosEquipamento(dtInicial, dtFinal, lstPessoas as ICollection, strtiposervico, lstEquip as ICollection, filHandle);
            AtualizarLayout();
        }

        /// <summary>
        /// Método responsável por marcar registros na grid de pesquisa.
        /// </summary>
        /// <param name="marcar"></param>
        private void MarcarRegistros(bool marcar)
        {
            // Row handles 0 to DataRowCount-1 are the view's data rows. The focused row is cached
            // and restored so the user's position survives the bulk update.
            GridColumn colSelecao = gridViewPesServEquip.Columns.ColumnByFieldName("AuxImp");
            int rowHandleCached = gridViewPesServEquip.FocusedRowHandle;

            int totalRegistros = gridViewPesServEquip.DataRowCount;

            for (int rowHandle = 0; rowHandle < totalRegistros; rowHandle++)
                gridViewPesServEquip.SetRowCellValue(rowHandle, colSelecao, marcar);

            gridViewPesServEquip.FocusedRowHandle = rowHandleCached;
        }

        /// <summary>
        /// Seleciona todos os registros.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        /// <summary>
        /// Remover a seleção de todos os registros.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Pesquisa o Tipo de Nota através do handle e filtra se for tomado ou prestado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            // Does nothing while the editor is read-only, which AtualizarLayout sets whenever the
            // grid is empty.
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                filial = 0;
                modelo = string.Empty;

                if (!string.IsNullOrEmpty(_filial))
                {
                    string[] filiais = _filial.Split('|');
                    filial = Convert.ToInt32(filiais[0]);
                }

                tiposervico = _tiposervico;

                // "Tomado" gives modelo "20" and "Prestado" gives "70". Any other service type
                // leaves modelo empty.
                if (tiposervico == "Tomado")
                    modelo = "20";
                else if (tiposervico == "Prestado")
                    modelo = "70";

                // The helper returns a Tiponota for this editor filtered by filial and modelo, or
                // null. On a match the text is rewritten to its Handle_Descricao, and when the
                // tipo nota's Condicao flag is true and it has a CndHandle, the condition editor
                // is filled as well.
                Tiponota objTipoNota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(lkpTipoNota, "Handle_Descricao", filial, modelo);

                if (objTipoNota != null)
                {
                    lkpTipoNota.Text = objTipoNota.Handle_Descricao;

                    if (Convert.ToBoolean(objTipoNota.Condicao))
                    {
                        if (objTipoNota.CndHandle != null)
                        {
                            lkpCondicao.Text = objTipoNota.CndHandle.Handle_Descricao;
                            // Closes any condition dropdown left open after its text changes.
                            lkpCondicao.CancelPopup();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Busca o tipo de nota.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Plus button (F5) opens the tipo nota search, filtered by the same filial and
            // modelo the Leave handler uses.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                filial = 0;
                modelo = string.Empty;

                if (!string.IsNullOrEmpty(_filial))
                {
                    string[] filiais = _filial.Split('|');
                    filial = Convert.ToInt32(filiais[0]);
                }

                tiposervico = _tiposervico;

                if (tiposervico == "Tomado")
                    modelo = "20";
                else if (tiposervico == "Prestado")
                    modelo = "70";

                using (FormPesTipoNota frmPesTipoNota = new FormPesTipoNota())
                {
                    frmPesTipoNota.filtrarMostra = true;
                    frmPesTipoNota.filHandle = filial;
                    frmPesTipoNota.modelo = modelo;

                    frmPesTipoNota.ShowDialog();
                    // A value is taken only when donotlookup is false; otherwise the editor text
                    // stays unchanged.
                    var returnPesquisa = (frmPesTipoNota.donotlookup == false) ? frmPesTipoNota.GetValueSelectedByFieldName("handle") : null;

                    if (returnPesquisa != null)
                    {
                        lkpTipoNota.Text = returnPesquisa.ToString();
                    }
                }

                lkpTipoNota.Focus();
            }
        }

        /// <summary>
        /// Método responsável em buscar as condições de pagamento.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCondicoes frmPesCondicoes = new FormPesCondicoes())
                {
                    frmPesCondicoes.ShowDialog();
                    // Reloaded after the search form closes, so conditions added there are in the
                    // list before the returned handle becomes the text.
                    lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

                    var returnPesquisa = (frmPesCondicoes.donotlookup == false) ? frmPesCondicoes.GetValueSelectedByFieldName("handle") : null;

                    if (returnPesquisa != null)
                        lkpCondicao.Text = returnPesquisa.ToString();
                }

                lkpCondicao.Focus();
            }

            // The Delete button (Delete key) clears the chosen condition.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCondicao.EditValue = null;
        }

        /// <summary>
        /// Método responsável por salvar as colunas atuais do gridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            // The layout is saved, and deleted by the restore item, under the view's Name as the
            // key.
            base.grid_SaveConfXml(gridViewPesServEquip, gridViewPesServEquip.Name);
        }

        /// <summary>
        /// Método responsável por apagar o xml criado para salvar as colunas do gridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnirestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            base.grid_DeleteConfXml(gridViewPesServEquip.Name);
        }

        /// <summary>
        /// Returns (false, "ListaNula") when no row is ticked and (false, "QtdeReg") for more than
        /// 2000 ticked rows. Otherwise it returns (true, ""), including when validation fails or
        /// the SQL call throws, because those cases show their own messages.
        /// </summary>
        public Tuple<bool, string> Faturar()
        {
            GridColumn colSelecao = gridViewPesServEquip.Columns.ColumnByFieldName("AuxImp");
            GridColumn colHandle = gridViewPesServEquip.Columns.ColumnByFieldName("Handle");
            listaHandle = string.Empty;
            int totalRegistros = gridViewPesServEquip.DataRowCount;
            int qtdeselecionados = 0;

            for (int rowHandle = 0; rowHandle < totalRegistros; rowHandle++)
            {
                var chkImp = gridViewPesServEquip.GetRowCellValue(rowHandle, colSelecao);
                // A null cell converts to false, so it counts as unticked.
                if (Convert.ToBoolean(chkImp))
                {
                    #region [Lista Handle].
                    var handle = gridViewPesServEquip.GetRowCellValue(rowHandle, colHandle);
                    listaHandle += string.Format("{0},", handle);
                    qtdeselecionados = qtdeselecionados + 1;
                    #endregion
                }
            }

            //Removo a última vírgula.
            if (listaHandle != string.Empty && listaHandle.Any())
                listaHandle = listaHandle.Remove(listaHandle.Length - 1, 1);
            else
                return new Tuple<bool, string>(false, "ListaNula");

            //Valida se a qtde de registros selecionados é menor ou igual a 2000.  
            if (qtdeselecionados <= 2000)
            {
                // ValidarCampos only checks that the editors are non-empty, so the Split below
                // throws if the text before '|' is not numeric.
                if (ValidarCampos())
                {

                    string[] tiponota = lkpTipoNota.Text.Split('|');
                    _handletiponota = Convert.ToInt32(tiponota[0]);

                    string[] condicao = lkpCondicao.Text.Split('|');
                    _handlecondicao = Convert.ToInt32(condicao[0]);

                    // The time part is dropped so only the date is passed to the invoice
                    // generation.
                    DateTime dtData = DateTimeUtil.RemoveHoras(edtData.DateTime);

                    // GerarFaturamento runs inside this transaction. Only SqlException is caught,
                    // which rolls back and shows the database message; other exception types are
                    // not caught here.
                    EntityManagerNHibernate entidade = new EntityManagerNHibernate();
                    try
                    {
                        entidade.BeginTransaction();
                        _listaHandleNotas = EquipamentoBLL.GerarFaturamento(_handletiponota, _handlecondicao, dtData, listaHandle, GlobalUsuario.Usuario.Login);
                        entidade.CommitTransaction();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        entidade.RollBackTransaction();
                        _listaHandleNotas = null;
                        ControlMessage.ShowMessageError(ex.Message);
                    }

                    // Success is reported only when the first result carries note handles. The
                    // grid is then reloaded from the same saved filters.
                    if (_listaHandleNotas != null && _listaHandleNotas[0].HANDLE_NOTAS != "")
                    {
                        ControlMessage.ShowMessageInformation($"{ResourceMessage.ProcessoExecutadoComSucesso}\nForam  geradas as notas {_listaHandleNotas[0].HANDLE_NOTAS}");
                        LoadData();
                    }
                }

                return new Tuple<bool, string>(true, "");
            }
            else
            {
                return new Tuple<bool, string>(false, "QtdeReg");
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the user confirms.
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaFaturamentoRegistro))
            {
              Tuple<bool, string> vlrRetorno =  Faturar();
                if (!vlrRetorno.Item1)
                {
                    // Any open wait message is closed before the failure reason is shown.
                    ControlMessage.CloseMessageWait();
                    switch (vlrRetorno.Item2)
                    {
                        case "ListaNula":
                            ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                            break;

                        case "QtdeReg":
                            ControlMessage.ShowMessage("Foi selecionado mais de 2000 registros, por favor selecione menos.");
                            break;
                    }                                        
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks tipo nota, condição, data and then the posting period, in that order. The first
        /// failure shows a message where one applies, focuses the field and returns false. The
        /// period check is delegated to GlobalConfig and shows no message here.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));

                if (lkpTipoNota.CanFocus)
                    lkpTipoNota.Focus();

                return false;
            }

            if (string.IsNullOrEmpty(lkpCondicao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Condição"));

                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();

                return false;
            }

            if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));

                if (edtData.CanFocus)
                    edtData.Focus();

                return false;
            }

            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, ""))
            {
                if (edtData.CanFocus)
                    edtData.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Atualiza.
        /// </summary>
        private void AtualizarLayout()
        {
            // Locks the tipo nota, condição and data editors while the grid is empty. Buttons[1]
            // is the Plus button on both lookups and Buttons[2] is the condition's Delete button.
            // Faturar also stays disabled while the license is expired.
            lkpTipoNota.Properties.ReadOnly = gridViewPesServEquip.IsEmpty;
            lkpCondicao.Properties.ReadOnly = gridViewPesServEquip.IsEmpty;
            btnFaturar.Enabled = !gridViewPesServEquip.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            lkpTipoNota.Properties.Buttons[1].Enabled = !gridViewPesServEquip.IsEmpty;
            lkpCondicao.Properties.Buttons[1].Enabled = !gridViewPesServEquip.IsEmpty;
            lkpCondicao.Properties.Buttons[2].Enabled = !gridViewPesServEquip.IsEmpty;
            edtData.Properties.ReadOnly = gridViewPesServEquip.IsEmpty;
        }
        #endregion

        private void FormRotGerarNotaEquipamentoServico_Shown(object sender, EventArgs e)
        {
            // Opens the filter dialog as soon as the form appears. AtualizarLayout runs again so
            // the editors are locked even when the dialog is cancelled and no data was loaded.
            btnFiltro_Click(sender, e);
            AtualizarLayout();
        }
    }
}
