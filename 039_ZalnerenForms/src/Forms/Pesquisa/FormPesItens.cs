/*
 * Item search screen built on the FormPes base class. The constructor reads parameters that decide
 * which maintenance form edits items and whether a per-branch stock grid is shown. Before each
 * load, BeforeLoadData builds the SQL condition in Filter from the screen mode, the type flags,
 * the inactive checkbox, a saved XML filter file and an optional group list. Most toolbar buttons
 * read the focused row's "handle", load that item and open a modal form for it. Insert, Update and
 * Delete override the base operations, and moving the grid focus refreshes the branch stock grid
 * through a stored procedure.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;
using System.Xml;
using System.IO;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesItens : FormPes
    {
        /// <summary>
        /// BeforeLoadData turns these flags into the item-type condition. The defaults select
        /// products only. Callers may set them before the data loads, but modeloTela 1, 2 and 3
        /// overwrite all five flags.
        /// </summary>
        public bool _filtrarProduto = true;
        public bool _filtrarMateriaPrima = false;
        public bool _filtrarItemComFichaTecnica = false;
        public bool _filtrarCombo = false;
        /// <summary>
        /// A comma-separated list of group-1 handles, placed as given inside a "GR1.Handle IN
        /// (...)" clause. The empty default adds no condition.
        /// </summary>
        public string _filtrarListaHandleGrupos1 = "";
        public bool _filtrarServico = false;
        /// <summary>
        /// Set once in the constructor. When true, the branch grid is visible and
        /// gridViewPes_FocusedRowChanged reloads it each time the focused row changes.
        /// </summary>
        public bool _paramPesquisaEstoque = false;

        public FormPesItens()
        {
            InitializeComponent();
            // The starting state comes from a global parameter. BeforeLoadData reads the checkbox
            // on every load: when it is unchecked, inactive items are excluded.
            chkInativos.Checked = GlobalParametro.GetValueToBool("ItensInativos");
            // "handle" is also the field that every button below reads from the focused row to
            // identify the item.
            this.Key = "handle";
            this.Chave = "PesItens";
            // The parameter is compared case-insensitively with "sim". Any other value selects
            // FormManItens. Insert and Update read the same parameter again instead of using this
            // type, but Update proceeds only while ClassForm is non-null.
            ClassForm = new EntityManagerBLL().GetValorParametro("GERAL", "USAR_TELA_SIMPLIFICADA_ITEM").ToLower() == "sim" ? typeof(FormManItensFoods) : typeof(FormManItens);
            _paramPesquisaEstoque = new EntityManagerBLL().GetValorParametro("GERAL", "USAR_PESQUISA_ITEM_COM_ESTOQUE_FILIAL").ToLower() == "sim";
            // With the parameter off, the bottom grid stays hidden and LoadEstoque is never
            // called.
            grdFiliais.Visible = _paramPesquisaEstoque;
        }

        /// <summary>
        /// value must be the boxed int handle of the item. Each cast below throws if another type
        /// is passed.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                ItensBLL iteBll = new ItensBLL();

                // Validation runs before anything is removed, so an exception here leaves the item
                // and its exception records untouched.
                iteBll.ValidarExclusaoItem((int)value);

                // The entity is read before the delete so it is still available in memory for the
                // WhatsApp sync at the end.
                Itens regDelete = managerBll.Consultar<Itens>(c => c.Handle == (int)value).FirstOrDefault();
                var listGrupos = managerBll.Consultar<GrupoExcecao>(c => c.Itens.Handle == (int)value).ToList();
                var listGrupos2 = managerBll.Consultar<Grupos2Excecoes>(c => c.HandleItem.Handle == (int)value).ToList();

                // Rows in both exception tables that reference the item are removed one call per
                // row, before the item itself is deleted.
                if (listGrupos2.Any())
                {
                    foreach (Grupos2Excecoes item in listGrupos2)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<Grupos2Excecoes>(item.Handle);
                    }
                }

                if (listGrupos.Any())
                {
                    foreach (GrupoExcecao item in listGrupos)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<GrupoExcecao>(item.Handle);
                    }
                }

                // The change is made on the in-memory entity passed to the sync call. It is not
                // saved before the delete.
                regDelete.Plataforma = "Nenhuma";
                new EntityManagerBLL().DeleteAutoTransaction<Itens>((int)value);

                // With the PDV module on, the ITENS table is exported and the "P2" record count is
                // adjusted by -1 to match the deleted item.
                if (ParametrosBLL.getUtilizaModuloPDV())
                {
                    new PdvBLL().ExportarTabela(0, "ITENS");
                    new PdvBLL().AtualizarQuantidadeRegistros("P2", -1, true);
                }

                // A failed sync only shows its message. The item has already been deleted at this
                // point.
                if (Zalneren.Forms.Util.GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    Zalneren.Forms.Util.PedidosWhatsApp.SyncItem syncItem = new Zalneren.Forms.Util.PedidosWhatsApp.SyncItem();
                    Entity.DTO.RetornoDto result = syncItem.Executar(regDelete);

                    if (!result.IsValid)
                        ControlMessage.ShowMessage(result.Message);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above goes to the caller of Delete.
                throw ex;

            }
        }

        /// <summary>
        /// Modes 1, 2 and 3 override the public flags. Any other modeloTela keeps the current flag
        /// values. Mode 2 leaves the title unchanged. Example with default flags and the inactive
        /// box unchecked: the result is " gr1.tipo = 'Produto' AND COALESCE(ITE.INATIVO,0) = 0".
        /// </summary>
        public override void BeforeLoadData()
        {
            if (modeloTela == 1)
            {
                Text = "Pesquisa de Matéria Prima";
                _filtrarProduto = false;
                _filtrarMateriaPrima = true;
                _filtrarItemComFichaTecnica = false;
                _filtrarCombo = false;
                _filtrarServico = false;
            }
            else if (modeloTela == 2)
            {
                _filtrarProduto = false;
                _filtrarMateriaPrima = false;
                _filtrarItemComFichaTecnica = true;
                _filtrarCombo = false;
                _filtrarServico = false;
            }
            else if (modeloTela == 3)
            {
                Text = "Pesquisa de Combos";
                _filtrarProduto = false;
                _filtrarMateriaPrima = false;
                _filtrarItemComFichaTecnica = false;
                _filtrarCombo = true;
                _filtrarServico = false;
            }

            // The string collects quoted type names separated by commas. For example, product plus
            // service gives "'Produto','Serviço'", which becomes " gr1.tipo
            // IN('Produto','Serviço')".
            string tiposItens = "";

            if (_filtrarProduto)
                tiposItens = "'Produto'";
            if (_filtrarMateriaPrima)
            {
                if (!string.IsNullOrEmpty(tiposItens))
                    tiposItens += ",";
                tiposItens += "'Matéria Prima'";
            }
            if (_filtrarCombo)
            {
                if (!string.IsNullOrEmpty(tiposItens))
                    tiposItens += ",";
                tiposItens += "'Combo'";
            }
            if (_filtrarServico)
            {
                // The title changes only for the product-plus-service combination. Service alone
                // keeps the current title.
                if (_filtrarProduto)
                    Text = "Pesquisa de Produtos / Serviços";
                if (!string.IsNullOrEmpty(tiposItens))
                    tiposItens += ",";
                tiposItens += "'Serviço'";
            }

            // The technical-sheet mode replaces the type condition entirely. It keeps only items
            // that appear as ITE_HANDLE_PA in FICHA_TECNICA. When every flag is false, the final
            // else falls back to products.
            if (_filtrarItemComFichaTecnica)
                Filter = " ite.handle in(SELECT ITE_HANDLE_PA FROM FICHA_TECNICA WHERE ITE_HANDLE_PA = ITE.HANDLE)";
            else if (!string.IsNullOrEmpty(tiposItens))
            {
                // A single type uses "=", and more than one type uses "IN(...)". The comma is the
                // only thing that tells the two cases apart.
                if (tiposItens.Contains(","))
                    Filter = " gr1.tipo IN(" + tiposItens + ")";
                else
                    Filter = " gr1.tipo = " + tiposItens;
            }
            else
                Filter = " gr1.tipo = 'Produto'";

            // The technical-sheet button appears only in modes 0 and 2. The combo button appears
            // only when combos are being filtered.
            btnFichaTecnica.Visible = modeloTela == 0 || modeloTela == 2;
            btnItensCombo.Visible = _filtrarCombo;


            // Filter is never empty here, because each branch above assigns it, so the condition
            // is appended straight after " AND".
            if (!chkInativos.Checked)
                Filter += " AND COALESCE(ITE.INATIVO,0) = 0";


            // The saved filter is read from the user's config folder on every load. If the file is
            // missing, this whole block is skipped.
            string arqFiltros = string.Format("{0}FormFiltroPesquisaItens.xml", GlobalUsuario.PathConfig);
            if (File.Exists(arqFiltros))
            {
                XmlDocument xmFiltros = new XmlDocument();
                xmFiltros.Load(arqFiltros);
                XmlNodeList nodes = xmFiltros.SelectNodes("Root/Filter/Grupos1");
                nodes = xmFiltros.SelectNodes("Root/Filter/Grupos1");
                // For each setting, the text of the first matching element is used, or an empty
                // string when the element is absent.
                string grupo1 = nodes.Count > 0 ? (((XmlElement)nodes.Item(0)).InnerText) : string.Empty;
                nodes = xmFiltros.SelectNodes("Root/Filter/Grupos2");
                string grupo2 = nodes.Count > 0 ? (((XmlElement)nodes.Item(0)).InnerText) : string.Empty;
                nodes = xmFiltros.SelectNodes("Root/Filter/Grupos3");
                string grupo3 = nodes.Count > 0 ? (((XmlElement)nodes.Item(0)).InnerText) : string.Empty;
                nodes = xmFiltros.SelectNodes("Root/Filter/Barra");
                string filtroBarra = nodes.Count > 0 ? (((XmlElement)nodes.Item(0)).InnerText) : string.Empty;
                nodes = xmFiltros.SelectNodes("Root/Filter/Fornecedor");
                string filtroFornecedor = nodes.Count > 0 ? (((XmlElement)nodes.Item(0)).InnerText) : string.Empty;


                if (!string.IsNullOrEmpty(grupo1))
                {
                    // Only the trimmed text before the first '|' is used as the handle. For
                    // example, "12|x" adds "GR1.Handle = 12". A blank handle part adds nothing.
                    string[] arr = grupo1.Split('|');

                    if (!string.IsNullOrEmpty(arr[0].Trim()))
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        Filter += string.Format("GR1.Handle = {0}", arr[0].Trim());
                    }
                }
                if (!string.IsNullOrEmpty(grupo2))
                {
                    string[] arr = grupo2.Split('|');

                    if (!string.IsNullOrEmpty(arr[0].Trim()))
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        Filter += string.Format("GR2.Handle = {0}", arr[0].Trim());
                    }
                }
                if (!string.IsNullOrEmpty(grupo3))
                {
                    string[] arr = grupo3.Split('|');

                    if (!string.IsNullOrEmpty(arr[0].Trim()))
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        Filter += string.Format("GR3.Handle = {0}", arr[0].Trim());
                    }
                }
                // Single quotes in the barcode are doubled so the value stays inside the SQL
                // literal. For example, "A'B" becomes BARRA = 'A''B'.
                if (!string.IsNullOrEmpty(filtroBarra))
                {
                    if (!string.IsNullOrEmpty(Filter))
                    {
                        Filter += " AND ";
                        Filter += string.Format("BARRA = '{0}'", filtroBarra.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrEmpty(filtroFornecedor))
                {
                    // The supplier code before the first '|' is resolved to a handle. Only the
                    // first match is used, and no match adds no condition.
                    string[] arrFornec = filtroFornecedor.Split('|');
                    if (!string.IsNullOrEmpty(arrFornec[0]))
                    {
                        var retorno = new PessoasBLL().GetHandleFornecedorPorCodigo(arrFornec[0]);

                        if (retorno != null && retorno.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(Filter))
                                Filter += " AND ";

                            // The supplier condition is appended by formatting the whole string
                            // again, with a space after the preceding AND.
                            Filter = string.Format("{0} ITE.PES_HANDLE = {1}", Filter, retorno[0].Handle);
                        }
                    }
                }
            }

            // This applies even when no saved filter file exists.
            if (!string.IsNullOrEmpty(_filtrarListaHandleGrupos1))
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                Filter += string.Format("GR1.Handle IN ({0})", this._filtrarListaHandleGrupos1);
            }

            lblStatusFiltro.Visible = true;

            // "Sem Filtro" appears only when Filter equals one of the two default strings exactly.
            // That is products only, with inactive items either included or excluded. Any mode,
            // type mix, saved filter or group list shows "Com Filtro".
            if (Filter == " gr1.tipo = 'Produto'" || Filter == " gr1.tipo = 'Produto' AND COALESCE(ITE.INATIVO,0) = 0")
                lblStatusFiltro.Text = "Sem Filtro";
            else
                lblStatusFiltro.Text = "Com Filtro";
        }

        /// <summary>
        /// Passes the focused row's "codigo" to the stock query form. The form uses mode 1 when
        /// ITENS/VISUALIZAR_ESTOQUE_POR_GRUPO is "SIM" in any letter case, and 0 otherwise.
        /// </summary>
        private void btnConsultarEstoque_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                FormRotConsultaItem frmConsultaItem = new FormRotConsultaItem();
                frmConsultaItem._codigoItem = this.gridViewPes.GetFocusedRowCellValue("codigo").ToString();
                frmConsultaItem.modeloTela = new ParametrosBLL().getValorParametro("ITENS", "VISUALIZAR_ESTOQUE_POR_GRUPO").ToUpper() == "SIM" ? 1 : 0; 
                frmConsultaItem.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void FormPesItens_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the filter dialog. Only when it returns OK does the grid reload and the method
        /// return true. Cancelling leaves the current data as it is.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaItens form = new FormFiltroPesquisaItens())
            {
                form.ShowDialog();

                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The new item's type is always set to "Produto", whichever screen mode is active. The
        /// returned key is stored in handleManutencao only when the dialog set one.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                FormMan form = null;

                if (managerBll.GetValorParametro("GERAL", "USAR_TELA_SIMPLIFICADA_ITEM").ToLower() == "sim")
                {
                    form = new FormManItensFoods();
                    (form as FormManItensFoods)._tipoItem = "Produto";
                }
                else
                {
                    form = new FormManItens();
                    (form as FormManItens)._tipoItem = "Produto";
                }

                form.Operation = OperationForm.Insert;

                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (form.KeyValue != null)
                        this.handleManutencao = form.KeyValue;

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// The lot screen opens only for items whose Lote flag is set. The client name returned by
        /// getNomeCliente chooses between two lot forms, and each form takes the item through a
        /// differently named field.
        /// </summary>
        private void btnIteLote_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handleIte = Convert.ToInt32(this.gridViewPes.GetFocusedRowCellValue("handle"));
                Itens item = new ItensBLL().LoadItens(handleIte);

                if (item.Lote)
                {
                    if (ParametrosBLL.getNomeCliente() == ("DENTAL"))
                    {
                        FormPesLoteEstoque_Assinaturas frmPesLoEst = new FormPesLoteEstoque_Assinaturas();
                        frmPesLoEst.isLookup = false;
                        frmPesLoEst.item = item;
                        frmPesLoEst.ShowDialog();
                    }
                    else
                    {
                        FormPesLoteEstoque frmPesLoEst = new FormPesLoteEstoque();
                        frmPesLoEst.isLookup = false;
                        frmPesLoEst._item = item;
                        frmPesLoEst.ShowDialog();
                    }
                }
                else
                    ControlMessage.ShowMessage("Esse item não possui lote.");
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// If LoadItens returns null, nothing opens and no message is shown.
        /// </summary>
        private void btnDescLonga_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handleIte = Convert.ToInt32(this.gridViewPes.GetFocusedRowCellValue("handle"));
                Itens item = new ItensBLL().LoadItens(handleIte);

                if (item != null)
                {
                    FormRotMostraIteDescLonga frmRotMosIte = new FormRotMostraIteDescLonga();
                    frmRotMosIte.item = item;
                    frmRotMosIte.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The view is made editable, but the designer sets AllowEdit false on every data column.
        /// Only the image column is switched back on below, so its editor can receive the click
        /// handled by repositoryItemImageEdit1_Click.
        /// </summary>
        private void FormPesItens_Load(object sender, EventArgs e)
        {
            this.gridViewPes.OptionsBehavior.Editable = true;

            gridViewPes.CustomDrawCell += new RowCellCustomDrawEventHandler(gridViewPes_CustomDrawCell);

            // For users whose cost access is "Ocultar", the three cost and price columns are
            // hidden. They are also removed from the column chooser, so the user cannot show them
            // again.
            if (GlobalUsuario.Usuario.AcessoCamposCustos == "Ocultar")
            {
                gridColumnPrecoValor.Visible = false;
                gridColumnPrecoValor.OptionsColumn.ShowInCustomizationForm = false;

                gridColumnCustoValor.Visible = false;
                gridColumnCustoValor.OptionsColumn.ShowInCustomizationForm = false;

                gridColumnVendaValor.Visible = false;
                gridColumnVendaValor.OptionsColumn.ShowInCustomizationForm = false;
            }

            gridColumnImagem.OptionsColumn.AllowEdit = true;

            btnExcecoesAuto.Visible = ParametrosBLL.getUtilizaModuloFoods();
        }

        /// <summary>
        /// After confirmation, the duplicate is created and opened in Duplicated mode. Its handle
        /// is taken from the first row returned by DuplicarItem.
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int itemHandle = Convert.ToInt32(this.gridViewPes.GetFocusedRowCellValue("handle"));

                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarItem> resultado = new List<p_DuplicarItem>();
                    resultado = ItensBLL.DuplicarItem(itemHandle, GlobalUsuario.Usuario.Login);
                    this.EditarItem(resultado[0].HANDLE_ITEM);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// A handle of zero or less does nothing. The grid first loads around the new item, then
        /// opens it. Only an OK result reloads the whole grid and moves the focus back to the last
        /// maintained key.
        /// </summary>
        void EditarItem(int item)
        {
            if (item > 0)
            {
                LoadData(item);

                if (Update(item, OperationForm.Duplicated))
                {
                    LoadData();
                    PositionLastKeyValue();  // Usado para posicionar no ultimo atualizado...
                }
            }
        }

        /// <summary>
        /// handleManutencao is set before the dialog opens, so positioning after the grid reloads
        /// can find the record. op defaults to None, and EditarItem passes Duplicated.
        /// </summary>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    FormMan form = null;

                    if (managerBll.GetValorParametro("GERAL", "USAR_TELA_SIMPLIFICADA_ITEM").ToLower() == "sim")
                    {
                        form = new FormManItensFoods();
                        (form as FormManItensFoods)._tipoItem = "Produto";
                    }
                    else
                    {
                        form = new FormManItens();
                        (form as FormManItens)._tipoItem = "Produto";
                    }

                    form.KeyValue = value;
                    handleManutencao = value;
                    form.Operation = op;

                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Opens the technical sheet with the loaded item as its finished product. It does nothing
        /// when the item cannot be loaded.
        /// </summary>
        private void btnFichaTecnica_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handleIte = Convert.ToInt32(this.gridViewPes.GetFocusedRowCellValue("handle"));

                Itens item = new ItensBLL().LoadItens(handleIte);

                if (item != null)
                {
                    using (FormPesFichaTecnica form = new FormPesFichaTecnica())
                    {
                        form._itemPA = item;
                        form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Reacts only to Ctrl+F7 with no other modifier, and opens the taxation routine as a modal
        /// form.
        /// </summary>
        private void FormPesItens_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7 && e.Modifiers == System.Windows.Forms.Keys.Control)
            {
                using (FormRotTributacao form = new FormRotTributacao())
                {
                    form.ShowDialog();
                }
            }

        }

        /// <summary>
        /// The image viewer opens only when "possui_foto" is true and the "foto" path is non-empty
        /// and exists on disk. Otherwise the click is ignored without a message.
        /// </summary>
        private void repositoryItemImageEdit1_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                bool possuiFoto = Convert.ToBoolean(this.gridViewPes.GetFocusedRowCellValue("possui_foto"));

                if (possuiFoto)
                {
                    string pathImagem = ((String)this.gridViewPes.GetFocusedRowCellValue("foto"));

                    if (!string.IsNullOrEmpty(pathImagem) && File.Exists(pathImagem))
                    {
                        using (FormUtilImagem _form = new FormUtilImagem())
                        {
                            _form.pathimagem = pathImagem;
                            _form.ShowDialog();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Opens the combo component list for the focused item. The button is visible only when
        /// combos are filtered.
        /// </summary>
        private void btnItensCombo_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handleIte = Convert.ToInt32(this.gridViewPes.GetFocusedRowCellValue("handle"));

                Itens item = new ItensBLL().LoadItens(handleIte);

                if (item != null)
                {
                    using (FormPesItensCombo form = new FormPesItensCombo())
                    {
                        form.isLookup = false;
                        form._item = item;
                        form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The button for this handler is shown only when the Foods module parameter is on, as set
        /// in FormPesItens_Load.
        /// </summary>
        private void btnExcecoesAuto_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handleIte = Convert.ToInt32(this.gridViewPes.GetFocusedRowCellValue("handle"));

                Itens item = new ItensBLL().LoadItens(handleIte);

                if (item != null)
                {
                    using (FormPesItensExcecoesAuto form = new FormPesItensExcecoesAuto())
                    {
                        form.isLookup = false;
                        form._item = item;
                        form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Returns the focused row's value as text, or an empty string when no row is focused. The
        /// callers below treat an empty result as "nothing selected".
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            string result = string.Empty;
            DataRow row = grid.GetFocusedDataRow();

            if (row != null)
                result = grid.GetFocusedRowCellValue(coluna).ToString();

            return result;
        }

        /// <summary>
        /// Loads the item through EntityManagerBLL and hands it to the public method below.
        /// </summary>
        private void btnExcecoes_Click(object sender, EventArgs e)
        {
            string handleItem = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);

            if (!string.IsNullOrEmpty(handleItem))
            {
                var item = new EntityManagerBLL().Load<Itens>(Convert.ToInt32(handleItem));

                ChamarPesquisaItemExcecoes(item);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Public so other code can open the exceptions list for an item it already holds.
        /// </summary>
        public void ChamarPesquisaItemExcecoes(Itens itens)
        {
            using (FormPesItensExcecoes form = new FormPesItensExcecoes())
            {
                form._itens = itens;
                form.isLookup = false;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the item's printer list in browse mode rather than lookup mode.
        /// </summary>
        private void btnImpressoras_Click(object sender, EventArgs e)
        {
            string handleItem = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);

            if (!string.IsNullOrEmpty(handleItem))
            {
                var item = new EntityManagerBLL().Load<Itens>(Convert.ToInt32(handleItem));

                using (FormPesItensImpressoras form = new FormPesItensImpressoras())
                {
                    form.item = item;
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the item's barcode list in browse mode.
        /// </summary>
        private void sbItensBarra_Click(object sender, EventArgs e)
        {
            string handleItem = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);

            if (!string.IsNullOrEmpty(handleItem))
            {
                var item = new EntityManagerBLL().Load<Itens>(Convert.ToInt32(handleItem));

                using (FormPesItensBarra form = new FormPesItensBarra())
                {
                    form._item = item;
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The markup form is opened with _tipoTela "Pesquisa". The grid reloads after the form
        /// closes, whatever the result.
        /// </summary>
        private void btnMarkup_Click(object sender, EventArgs e)
        {
            string handleItem = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);

            if (!string.IsNullOrEmpty(handleItem))
            {
                var item = new EntityManagerBLL().Load<Itens>(Convert.ToInt32(handleItem));

                using (FormRotMarkupItem form = new FormRotMarkupItem())
                {
                    form._itens = item;
                    form._tipoTela = "Pesquisa";
                    form.ShowDialog();
                }

                LoadData();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        /// <summary>
        /// Only cells of the qtd_estoque column are coloured. Both values come from display text,
        /// and blank counts as 0. The cell turns salmon when stock is negative or at or below the
        /// minimum. For example, stock 3 with minimum 5 gives salmon, 5 with 5 gives salmon, 6 with
        /// 5 stays normal, and both blank (0 &lt;= 0) gives salmon.
        /// </summary>
        private void gridViewPes_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            string colName = e.Column.FieldName;
            string qtd_estoque = gridViewPes.GetRowCellDisplayText(e.RowHandle, "qtd_estoque");
            string estoque_min = gridViewPes.GetRowCellDisplayText(e.RowHandle, "estoque_min");

            if (colName == "qtd_estoque")
            {
                decimal _qtd_estoque = string.IsNullOrEmpty(qtd_estoque) ? 0 : Convert.ToDecimal(qtd_estoque);
                decimal _estoque_min = string.IsNullOrEmpty(estoque_min) ? 0 : Convert.ToDecimal(estoque_min);

                if (_qtd_estoque < 0 || _qtd_estoque <= _estoque_min)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Salmon;
                }
            }
        }

        /// <summary>
        /// The NCM update routine is not tied to the focused row. The grid reloads after it closes.
        /// </summary>
        private void btnAtualizarNcm_Click(object sender, EventArgs e)
        {
            using (FormRotAtualizarNcm form = new FormRotAtualizarNcm())
            {
                form.ShowDialog();
            }

            LoadData();
        }

        /// <summary>
        /// Runs only when the branch stock grid is enabled. A missing or empty handle, for example
        /// with no focused row, skips the reload.
        /// </summary>
        private void gridViewPes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_paramPesquisaEstoque == true)
            {
                string handle = this.gridViewPes.GetFocusedRowCellValue("handle") == null ? "" : this.gridViewPes.GetFocusedRowCellValue("handle").ToString();
                if (string.IsNullOrEmpty(handle))
                    return;

                LoadEstoque(Convert.ToInt32(handle));
            }
        }

        /// <summary>
        /// A new connection is opened and closed on each call. The stored procedure's result table
        /// is bound to grdFiliais, whose columns expect HANDLE, NOME, QTD_ESTOQUE, QTD_PEDIDO,
        /// QTD_COMPRA, CUSTO_MEDIO and LOCALIZACAO.
        /// </summary>
        private void LoadEstoque(int handleItem)
        {
            // The connection and its command come from the database stand-in's provider.
            var cnn = new EntityFrameworkPostgreSql.ConexaoPostgreSql(AppConfig.getStringConexaoNativa());
            cnn.Open();
            DataTable dt = new DataTable("data");

            String sql = "EXEC p_ConsultaItensEstoque " + handleItem.ToString();

            var comando = cnn.CreateCommand();
            comando.CommandText = sql;

            // CommandTimeout is in seconds, so the query may run up to 60000 seconds before timing
            // out.
            comando.CommandTimeout = 60000;
            using (var leitor = comando.ExecuteReader())
                dt.Load(leitor);

            this.grdFiliais.DataSource = dt;

            cnn.Close();
        }
    }
}
