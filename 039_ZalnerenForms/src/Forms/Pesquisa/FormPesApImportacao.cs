/*
 * Loads service orders from PedidoBLL and splits them by Status into a "não importada" grid, where
 * rows can be ticked, and an "importado" grid, where a generated order can be opened for viewing.
 * Accepting turns the ticked rows' id_os values into a comma-separated list and passes it to
 * PedidoBLL.ExecutarCriaGPedido along with the branch and order type chosen on the configuration
 * tab. The field lista is shared between loading and selection, while _filial and _tipopedido are
 * filled only by the lookups' Leave handlers. The branch must be resolved before the order type,
 * because the order-type lookup parses the branch text. The editor values are saved to and
 * restored from a per-form XML file by walking the control tree recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Component.Infra.Util;
using System.Xml;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity.DTO;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using System.IO;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesApImportacao : FormBase
    {
        /// <summary>
        /// DTO copies of every row from the last CarregarPedidosNovos call, imported rows included;
        /// getRegistrosSelecionados maps ticked grid rows back to entries here by id_orcamento.
        /// </summary>
        private IList<vAPlistaDTO> lista;
        /// <summary>
        /// Resolved branch, set only by lkpFilial_Leave and null when the lookup text did not
        /// resolve; btnAceitarPedido refuses to run while it is null.
        /// </summary>
        private SigFiliais _filial;
        /// <summary>
        /// Resolved order type, reassigned on every lkpTipoPedido_Leave that has a branch text, so
        /// it can become null again; btnAceitarPedido also requires it.
        /// </summary>
        private Tipopedido _tipopedido;

        public FormPesApImportacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data is loaded before the grid layouts are applied. The Leave handlers are then called
        /// directly, branch first, so that whatever text the lookups hold at this point is resolved
        /// into _filial and _tipopedido without the user visiting the configuration tab.
        /// </summary>
        private void FormPesPlugSales_Load(object sender, EventArgs e)
        {           
            CarregarPedidosNovos();
            grid_LoadConfXml(gvPedidosNaoImportados, "gvPedidosNaoImportados");
            grid_LoadConfXml(gwPedidosImportados, "gwPedidosImportados");
            lkpFilial_Leave(null, null);
            lkpTipoPedido_Leave(null, null);
        }
           
        private void FormPesPlugSales_Shown(object sender, EventArgs e)
        {
            // The designer selects tabConfiguracao, so the not-imported tab is switched to only
            // once the form is shown.
            tabPedidosPlugSales.SelectedTabPage = tabNaoImportados;
        }
        
        /// <summary>
        /// Rebuilds lista from the BLL on every call with Selecionado false, so any reload clears
        /// all ticks. A row whose Status matches neither literal appears in neither grid. A null
        /// Status throws inside the try and is only shown as an error message.
        /// </summary>
        private void CarregarPedidosNovos()
        {          
            try
            {
                IList<vAPListaOS> retorno = PedidoBLL.GetDadosApListaOS();
                lista = new List<vAPlistaDTO>();
                foreach (vAPListaOS p in retorno)
                {
                    lista.Add(new vAPlistaDTO()
                    {
                        Selecionado = false,
                        id_os = p.id_os,
                        id_orcamento = p.id_orcamento,
                        Data_Inicio = p.Data_Inicio,
                        Data_termino = p.Data_termino,
                        id_cliente = p.id_cliente,
                        cliente = p.cliente,
                        Placa = p.Placa,
                        Valor_Total_Serv = p.Valor_Total_Serv,
                        Valor_Total_Itens = p.Valor_Total_Itens,
                        Valor_Total_OS = p.Valor_Total_OS,
                        Status = p.Status,
                        GPE_HANDLE = p.GPE_HANDLE
                    });
                }
                bsPedidosNaoImportados.DataSource = null;
                bsPedidosImportados.DataSource = null;
                // The not-imported grid is bound to the DTOs, which carry the Selecionado flag,
                // while the imported grid gets the raw entities. The comparison is on lowercased
                // text, so "Não Importada" also matches; note the two literals differ in gender
                // ("importada" and "importado").
                bsPedidosNaoImportados.DataSource = lista.Where(w => w.Status.ToLower() == "não importada").ToList();
                bsPedidosImportados.DataSource = retorno.Where(w => w.Status.ToLower() == "importado").ToList();
                // Only the not-imported grid's saved layout is reapplied after rebinding.
                grid_LoadConfXml(gvPedidosNaoImportados, "gvPedidosNaoImportados");
            }
            catch (Exception e)
            {
                ControlMessage.ShowMessageError(e.Message);
            }
        }
        
        /// <summary>
        /// Writes the flag through the view, one row index at a time, up to DataRowCount. If a
        /// restored layout has lost the Selecionado column, nothing is changed and the user is told
        /// to restore the grid configuration.
        /// </summary>
        private void MarcarDesmarcarTodos(Boolean acao)
        {
            var column = gvPedidosNaoImportados.Columns.ColumnByFieldName("Selecionado");
            if (column == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\n" +
                    "Tente restaurar as configurações do grid.");
            else
            {
                for (int i = 0; i < gvPedidosNaoImportados.DataRowCount; i++)
                {
                    gvPedidosNaoImportados.SetRowCellValue(i, column, acao);
                }
            }
        }
        
        /// <summary>
        /// Returns an empty string when the focused cell has no value; otherwise it returns the
        /// text of the named column in the focused row.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(DevExpress.XtraGrid.Views.Grid.GridView gridView, string coluna)
        {
            string retorno = string.Empty;

            var obj = gridView.GetFocusedValue();
            if (obj != null)
                retorno = gridView.GetFocusedRowCellValue(coluna).ToString();

            return retorno;
        }
        
        /// <summary>
        /// Returns 0 without touching the grid when lista is null or empty; otherwise it counts the
        /// rows whose Selecionado cell converts to true.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            int retorno = 0;

            if (lista == null || lista.Count <= 0)
                return retorno;

            // fecha o editor do grid, para permitir a alteração dos registros
            gvPedidosNaoImportados.CloseEditor();            

            var column = gvPedidosNaoImportados.Columns.ColumnByFieldName("Selecionado");
            for (int i = 0; i < gvPedidosNaoImportados.DataRowCount; i++)
            {
                // verifica se o item está marcado
                var value = gvPedidosNaoImportados.GetRowCellValue(i, column);
                // A null cell counts as unticked.
                if (value != null && Convert.ToBoolean(value))
                    retorno++;
            }

            return retorno;
        }
        
        /// <summary>
        /// For each ticked row, reads its id_orcamento, finds the first lista entry with that value
        /// and adds a fresh copy of it, with Selecionado left at its default. A ticked row with no
        /// matching entry is skipped. If two ticked rows share an id_orcamento, both map to the
        /// first match, so that entry is added twice.
        /// </summary>
        public List<vAPlistaDTO> getRegistrosSelecionados()
        {
            List<vAPlistaDTO> retorno = new List<vAPlistaDTO>();


            // gera a lista de importações a partir do grid
            var column = gvPedidosNaoImportados.Columns.ColumnByFieldName("Selecionado");
            var cid_orcamento = gvPedidosNaoImportados.Columns.ColumnByFieldName("id_orcamento");
            for (int i = 0; i < gvPedidosNaoImportados.DataRowCount; i++)
            {
                // verifica se o item está marcado
                var value = gvPedidosNaoImportados.GetRowCellValue(i, column);
                // Convert.ToBoolean returns false for a null cell, so rows never ticked are
                // skipped.
                if (column != null && Convert.ToBoolean(value))
                {
                    int handle = Convert.ToInt32(gvPedidosNaoImportados.GetRowCellValue(i, cid_orcamento));

                    // Example: a ticked row showing id_orcamento 42 yields the first lista entry
                    // whose id_orcamento is 42, even if a later entry also has 42.
                    var p = lista.FirstOrDefault(f => f.id_orcamento == handle);

                    if (p != null)
                        retorno.Add(new vAPlistaDTO()
                        {
                            id_os = p.id_os,
                            id_orcamento = p.id_orcamento,
                            Data_Inicio = p.Data_Inicio,
                            Data_termino = p.Data_termino,
                            id_cliente = p.id_cliente,
                            cliente = p.cliente,
                            Placa = p.Placa,
                            Valor_Total_Serv = p.Valor_Total_Serv,
                            Valor_Total_Itens = p.Valor_Total_Itens,
                            Valor_Total_OS = p.Valor_Total_OS,
                            Status = p.Status,
                            GPE_HANDLE = p.GPE_HANDLE
                        });
                }
            }
           
            return retorno;
        }
    
        /// <summary>
        /// Example: a form named "FormPesApImportacao" gives PathConfig +
        /// "FormPesApImportacaoConfiguracao.xml". string.Format inserts no separator, so PathConfig
        /// must end with one for the file to land inside that folder.
        /// </summary>
        private string getPathConfigForm()
        {
            string fileName = string.Empty;
            fileName = (Name + "Configuracao");
            fileName = fileName.Replace(" ", "").Replace("-", "").Replace(".", "");
           return string.Format(@"{0}{1}.xml", GlobalUsuario.PathConfig, fileName);
        }
        
        /// <summary>
        /// Visits the control tree depth first, recursing into every control that is not a
        /// BaseEdit. Each editor reads the node Root/Configuracao/{name without its first three
        /// characters}, so lkpFilial maps to node "Filial". The switch compares exact type names,
        /// so a subclass of these editors falls to the default branch. A name shorter than three
        /// characters makes Substring throw; Form_LoadConfig catches that, reports it and deletes
        /// the file.
        /// </summary>
        private static void GetFiltroDocument(System.Xml.XmlDocument XML, Control c)
        {
            DateTime dataNula = DateTimeUtil.DataNula();
            XmlNodeList xnList;

            foreach (Control control in c.Controls)
            {
                if (control is DevExpress.XtraEditors.BaseEdit)
                {
                    switch (control.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            xnList = XML.SelectNodes(string.Format("Root/Configuracao/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            if (xnList.Count > 0 && xnList[0].InnerText != string.Empty)
                                (control as DevExpress.XtraEditors.CheckEdit).Checked = Convert.ToBoolean(((XmlElement) xnList.Item(0)).InnerText);
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            xnList = XML.SelectNodes(string.Format("Root/Configuracao/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            // A stored date equal to DateTimeUtil.DataNula is treated as empty and
                            // leaves the editor unchanged. The text is parsed with the current
                            // culture, so it round-trips only under the culture that saved it.
                            if (xnList.Count > 0 && xnList[0].InnerText != string.Empty && Convert.ToDateTime(xnList[0].InnerText) != dataNula)
                                (control as DevExpress.XtraEditors.DateEdit).DateTime = Convert.ToDateTime(((XmlElement) xnList.Item(0)).InnerText);
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            xnList = XML.SelectNodes(string.Format("Root/Configuracao/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            if (xnList.Count > 0 && xnList[0].InnerText != string.Empty)
                                (control as DevExpress.XtraEditors.RadioGroup).EditValue = ((XmlElement)xnList.Item(0)).InnerText;
                            break;   
                        default:
                            // Unlike the branches above, a missing node is not ignored here: it
                            // clears the editor's text.
                            xnList = XML.SelectNodes(string.Format("Root/Configuracao/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            (control as DevExpress.XtraEditors.BaseEdit).Text = xnList.Count <= 0? string.Empty : ((XmlElement) xnList.Item(0)).InnerText;
                            break;
                    }
                }
                else
                    GetFiltroDocument(XML, control);
            }
        }
        
        /// <summary>
        /// Mirrors GetFiltroDocument, writing one element per named editor. Editors with no name
        /// are skipped. An existing element is always looked up under Root/Configuracao, whatever
        /// nodoPai is, and a new one is appended to nodoPai.
        /// </summary>
        private void SetFiltroDocument(System.Xml.XmlDocument XML, XmlNode nodoPai, Control c)
        {
            XmlNodeList xnList;
            foreach (Control control in c.Controls)
            {
                if (control is DevExpress.XtraEditors.BaseEdit)
                {
                    if (string.IsNullOrEmpty(control.Name))
                        continue;

                    xnList = XML.SelectNodes(string.Format("Root/Configuracao/{0}", control.Name.Substring(3, control.Name.Length - 3)));

                    XmlElement element;
                    if (xnList.Count == 0)
                    {
                            element = XML.CreateElement(control.Name.Substring(3, control.Name.Length - 3));
                            nodoPai.AppendChild(element);
                    }
                    else
                        element = (XmlElement)xnList.Item(0);

                    switch (control.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            element.InnerText = (control as DevExpress.XtraEditors.CheckEdit).Checked.ToString();
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            element.InnerText = (control as DevExpress.XtraEditors.RadioGroup).Text;
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            // A null date is stored as empty text, which GetFiltroDocument then
                            // skips when loading.
                            if ((control as DevExpress.XtraEditors.DateEdit).DateTime != DateTimeUtil.DataNula())
                                element.InnerText = (control as DevExpress.XtraEditors.DateEdit).DateTime.ToString();
                            else
                                element.InnerText = string.Empty;
                            break;
                        default:
                            element.InnerText = (control as DevExpress.XtraEditors.BaseEdit).Text;
                            break;
                    }
                }
                else
                    SetFiltroDocument(XML, nodoPai, control);
            }
        }

        private void gwPedidosPlugSalesNovos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
          
        }



        #region BOTÕES

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarTodos(false);
        }

        /// <summary>
        /// Does nothing but warn until both the branch and the order type are resolved. Example:
        /// ticked rows with id_os 10 and 12 send "10,12" together with the user's login and both
        /// handles. The list is reloaded whether or not the BLL reports success, which clears all
        /// ticks; with nothing ticked, the BLL is still called with an empty string.
        /// </summary>
        private void btnAceitarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                if (_filial == null || _tipopedido == null)
                {
                    ControlMessage.ShowMessageWait("Verifique a aba de configurações!");
                }

                else
                {
                    // This local shadows the field lista; it holds only the copies of the ticked
                    // rows.
                    var lista = this.getRegistrosSelecionados();

                    var myHandles = lista.Select(s => s.id_os).ToList();
                    string myList = TransformarLista(myHandles, ',');

                    bool isCriado = PedidoBLL.ExecutarCriaGPedido(myList, GlobalUsuario.Usuario.Login, _filial.Handle, _tipopedido.Handle);

                    if (isCriado)
                        ControlMessage.ShowMessageInformation("Pedido Gerado com Sucesso!");

                    this.CarregarPedidosNovos();


                }

            }

            catch (Exception exception)
            {
                ControlMessage.ShowMessageError(("Erro ao Gerado Pedido! " + exception.Message));
            }
            


        }

        #endregion

        /// <summary>
        /// F4 runs the same path as the accept button and F5 reloads both grids; neither key acts
        /// in design mode.
        /// </summary>
        private void FormPesPlugSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (!DesignMode)
            {
                switch (e.KeyCode)
                {
                    case Keys.F4 :
                       btnAceitarPedido_Click(sender, e);
                        break;
                    case Keys.F5 :
                        CarregarPedidosNovos();
                        break;
                }
            }
        }

        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the layout of the not-imported grid only.
            grid_SaveConfXml(gvPedidosNaoImportados, "gvPedidosNaoImportados");
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gvPedidosNaoImportados");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both grids use the context menu that holds these two items, so from either grid they
        /// save or delete the imported grid's layout.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gwPedidosImportados, "gwPedidosImportados");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("gwPedidosImportados");
        }

        /// <summary>
        /// The Close-kind button opens the branch search dialog. Its handle is written into the
        /// text unless donotlookup is set. Focus then returns to the lookup, so leaving it later
        /// runs lkpFilial_Leave, which resolves _filial.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");

                    if (obj != null)
                        lkpFilial.Text = obj.ToString();
                }

                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Resolves only when the lookup is enabled and editable; otherwise _filial keeps its
        /// previous value. The text is replaced with HandleNome, or cleared when nothing resolves.
        /// Both order-type handlers read the part before the first '|' as an integer handle, so
        /// this text is expected in that form.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            //Verifica se está habilitado para editar o controle
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                lkpFilial.Text = _filial != null ?  _filial.HandleNome : "";
            }
        }
        /// <summary>
        /// Requires a branch text first. The branch handle is parsed from that text and fetched; if
        /// no branch is found, the dialog is filtered by handle 0.
        /// </summary>
        private void lkpTipoPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial"));

                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
            }
            else
            {
                if (e.Button.Kind == ButtonPredefines.Close)
                {
                    var str = new string[0];
                    str = lkpFilial.Text.Split('|');

                    SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(str[0]));

                    using (FormPesTipoPedido form = new FormPesTipoPedido())
                    {
                        
                        // The same model-code list is passed in lkpTipoPedido_Leave, so the two
                        // must be kept in step.
                        form.modelo = "151,152,153,154,155,156,157,199";
                        form.filHandle = filial !=  null ? filial.Handle : 0;
                        form.ShowDialog();
                        object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");

                        if (obj != null)
                            lkpTipoPedido.Text = obj.ToString();
                    }

                    lkpTipoPedido.Focus();
                }
            }
        }

        /// <summary>
        /// An empty branch text only shows the required-field message, which also happens at load
        /// if no branch has been restored.
        /// </summary>
        private void lkpTipoPedido_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial"));
            }
            else
            {
                String[] strResult = new string[0];
                strResult = lkpFilial.Text.Split('|');
                // Example: if lkpFilial.Text is "3|…", strResult[0] is "3" and order types are
                // resolved for branch 3. When nothing resolves, _tipopedido becomes null but the
                // typed text is left as it was.
                _tipopedido = new LookupTipoPedido().TipoPedidoHandleDescricaoFilialMod<Tipopedido>(lkpTipoPedido, "Handle_Descricao",Convert.ToInt32(strResult[0]), "151,152,153,154,155,156,157,199");
                if (_tipopedido != null)
                    lkpTipoPedido.Text = _tipopedido.Handle_Descricao;

            }
        }

        /// <summary>
        /// The file is applied only when it exists and has a Root/Configuracao node. Any failure
        /// while reading it is reported and the file is deleted, so the next save writes a fresh
        /// one.
        /// </summary>
        protected override void Form_LoadConfig()
        {
            base.Form_LoadConfig();
            pathConfigForm = getPathConfigForm();
            if (File.Exists(pathConfigForm))
            {
                try
                {
                    System.Xml.XmlDocument XML = new System.Xml.XmlDocument();
                    XML.Load(pathConfigForm);

                    XmlNodeList xnList = XML.SelectNodes("Root/Configuracao");

                    if (xnList.Count > 0)
                        GetFiltroDocument(XML, this);
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError("Não foi possível carregar as informações do filtro.\n\nErro: " + ex.Message);
                    File.Delete(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// Creates the file with a "Root" element if it is missing, then reloads it from disk. The
        /// Configuracao node is appended under XML.FirstChild, which must be that Root element for
        /// later Root/Configuracao lookups to find it. Every editor's value is then written and the
        /// file is saved.
        /// </summary>
        protected override void Form_SaveConfig()
        {
            base.Form_SaveConfig();
            pathConfigForm = getPathConfigForm();
            XmlDocument XML = new XmlDocument();
            if (!File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(XML, "Root", pathConfigForm);

            XML.Load(pathConfigForm);

            XmlElement nodoPai;
            XmlNodeList xnList = XML.SelectNodes("Root/Configuracao");
            if (xnList.Count == 0)
            {
                nodoPai = XML.CreateElement("Configuracao");
                XML.FirstChild.AppendChild(nodoPai);
            }
            else
                nodoPai = (XmlElement)xnList.Item(0);

            SetFiltroDocument(XML, nodoPai, this);
            XML.Save(pathConfigForm);
        }

        private void exibirRodapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gvPedidosNaoImportados.OptionsView.ShowFooter = !gvPedidosNaoImportados.OptionsView.ShowFooter;
        }

        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any mode other than Default switches to Default, and Default switches to Never.
            if (gvPedidosNaoImportados.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                gvPedidosNaoImportados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;    
            else
                gvPedidosNaoImportados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
         }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            CarregarPedidosNovos();
        }

        /// <summary>
        /// Returns an empty string for a null list. Example with ',': [5, 7, 9] builds "5", then
        /// "5,7", then "5,7,9". A null element adds nothing but its separator, so [5, null, 7]
        /// gives "5,,7", and a leading null is dropped: [null, 7] gives "7".
        /// </summary>
        public string TransformarLista(List<int?> lista, char separador)
        {
            if (lista == null)
                return string.Empty;

            string retorno = lista.Aggregate(string.Empty, (current, valor) => current.Length == 0 ? valor.ToString() : current.Trim() + separador + valor);

            return retorno;
        }

        private void btnVisualizarPedido_Click(object sender, EventArgs e)
        {
            // Takes GPE_HANDLE from the focused row of the imported grid and opens that order
            // modally in view mode.
            int gpe_handle = (int) gwPedidosImportados.GetFocusedRowCellValue("GPE_HANDLE");
            using (FormManPedido frmMan = new FormManPedido())
            {
                frmMan.KeyValue = Convert.ToInt32(gpe_handle);
                frmMan.Text = "Pedido";
                frmMan.Operation = OperationForm.View;
                frmMan.ShowDialog();
            }
        }
    }
}
