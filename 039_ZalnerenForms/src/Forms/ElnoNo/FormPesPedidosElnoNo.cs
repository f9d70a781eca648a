/*
 * Lists invoices fetched from the ElnoNo web API for a date range in a checkbox grid and sends the
 * checked ones to Manager.Faturar. Shown looks up the integration record and builds managerWebApi,
 * and btnFiltrar_Click uses it to fill items, which bsFaturas binds to the grid. sbAceitar_Click
 * reads the unbound Selecionado cells, maps the checked Ids back to items, and rebinds the grid
 * without the invoices that imported successfully. The chosen period goes into the XML file at
 * pathConfigForm when the form closes and is read back on the next Load.
 */
using DevExpress.Data;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util.ElnoNo;
using Fatura = Zalneren.Forms.Util.ElnoNo.Fatura;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.ElnoNo {
    public partial class FormPesPedidosElnoNo : FormBase {
        /// <summary>
        /// Set in Shown from the first Integracoes row whose TipoIntegracao is "ElnoNo". It stays
        /// null when no such row exists, and btnFiltrar_Click refuses to search in that case.
        /// </summary>
        private Integracoes integracao;
        private ManagerWebApi managerWebApi;
        /// <summary>
        /// Holds the last array returned by ObterFaturas and bound to the grid. sbAceitar_Click
        /// looks up checked Ids here, then replaces it with the invoices that were not imported.
        /// </summary>
        Fatura.Item[] items;
        /// <summary>
        /// Rebuilt from scratch on every accept, in grid row order.
        /// </summary>
        List<Fatura.Item> itemsSelecionados;

        public FormPesPedidosElnoNo() {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order: integration, start date, end date, range. Only the first failing
        /// check shows a message and moves focus. Equal start and end dates pass, because the range
        /// comparison is a strict greater-than.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e) {
            if(integracao == null) {
                ControlMessage.ShowMessageInformation("O tipo de integração está nulo. Verifique o preenchimento dos dados na aba de Integrações");
                return;
            }
            if(edtDataInicial.EditValue == null) {
                ControlMessage.ShowMessageInformation("Campo Data Inicial é de preenchimento obrigatório.");
                edtDataInicial.Focus();
            } else if(edtDataFinal.EditValue == null) {
                ControlMessage.ShowMessageInformation("Campo Data Final é de preenchimento obrigatório.");
                edtDataFinal.Focus();
            } else if(edtDataInicial.DateTime > edtDataFinal.DateTime) {
                ControlMessage.ShowMessageInformation("Campo Data Inicial não pode ser posterior a Data Final.");
                edtDataInicial.Focus();
            } else {
                ControlMessage.ShowMessageWait("Pesquisando faturas... Aguarde!!!");

                List<KeyValuePair<string, string>> parametros = new List<KeyValuePair<string, string>>();
                // Both dates are sent as day-month-year joined by hyphens, with the time part
                // dropped. The status parameter is always "1".
                parametros.Add(new KeyValuePair<string, string>("data_ini", edtDataInicial.DateTime.ToString("dd-MM-yyyy")));
                parametros.Add(new KeyValuePair<string, string>("data_fim", edtDataFinal.DateTime.ToString("dd-MM-yyyy")));
                parametros.Add(new KeyValuePair<string, string>("status", "1"));

                var ret = managerWebApi.ObterFaturas(parametros);

                // On failure the grid keeps showing the previous items; only the wait box is
                // closed and the API message shown.
                if(ret.IsValid) {
                    items = (Fatura.Item[])ret.Data;
                    this.bsFaturas.DataSource = null;
                    this.bsFaturas.DataSource = items;
                    ControlMessage.CloseMessageWait();
                } else {
                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessageError(ret.Message);
                }
            }
        }

        /// <summary>
        /// Writes both editor dates as dd/MM/yyyy under Root/Periodo so Load can restore them. If
        /// the file is missing, it is first created with a Root element. An editor left empty
        /// converts through Convert.ToDateTime(null) to DateTime.MinValue, and that value is what
        /// gets saved.
        /// </summary>
        private void FormPesPedidosElnoNo_FormClosing(object sender, FormClosingEventArgs e) {
            XmlDocument xmlDocument = new XmlDocument();
            try {
                if(!File.Exists(pathConfigForm))
                    XmlUtil.CreateXmlDoc(xmlDocument, "Root", pathConfigForm);

                xmlDocument.Load(pathConfigForm);
                XmlElement xmlPeriodo = XmlUtil.GetNodo(xmlDocument, null, "Root/Periodo");

                XmlElement xmlPeriodoInicial = XmlUtil.GetNodo(xmlDocument, xmlPeriodo, "Root/Periodo/PeriodoInicial");
                xmlPeriodoInicial.InnerText = Convert.ToDateTime(edtDataInicial.EditValue).ToString("dd/MM/yyyy");

                XmlElement xmlPeriodoFinal = XmlUtil.GetNodo(xmlDocument, xmlPeriodo, "Root/Periodo/PeriodoFinal");
                xmlPeriodoFinal.InnerText = Convert.ToDateTime(edtDataFinal.EditValue).ToString("dd/MM/yyyy");

                xmlDocument.Save(pathConfigForm);
                xmlDocument = null;
            } catch(Exception ex) {
                throw ex;
            }
        }

        private void FormPesPedidosElnoNo_Load(object sender, EventArgs e) {
            try {
                // Grid settings load twice under different keys: "gcPedidosElnoNo" through
                // GridUtil, and "gvPedidosMaxMM" at the end. The menu's save and restore actions
                // use only the second key.
                GridUtil.loadConfXmlGrid(gvPedidosMaxMM, nameForm, "gcPedidosElnoNo");

                XmlDocument xmlDocument = new XmlDocument();
                try {
                    xmlDocument.Load(pathConfigForm);
                    var periodoInicial = xmlDocument.SelectNodes("Root/Periodo/PeriodoInicial");
                    string dtInicial, dtFinal;
                    // If either node is absent, that end falls back to today's date, independently
                    // of the other.
                    dtInicial = periodoInicial.Count > 0 ? (periodoInicial.Item(0) as XmlElement).InnerText : DateTime.Today.ToString("dd/MM/yyyy");
                    var periodoFinal = xmlDocument.SelectNodes("Root/Periodo/PeriodoFinal");
                    dtFinal = periodoFinal.Count > 0 ? (periodoFinal.Item(0) as XmlElement).InnerText : DateTime.Today.ToString("dd/MM/yyyy");
                    edtDataInicial.EditValue = Convert.ToDateTime(dtInicial);
                    edtDataFinal.EditValue = Convert.ToDateTime(dtFinal);
                } catch {
                    // Any failure here, such as a missing file, invalid XML or text that
                    // Convert.ToDateTime cannot parse under the current culture, deletes the file
                    // and leaves the editors as they were. The next close recreates the file.
                    File.Delete(pathConfigForm);
                }
            } catch(Exception ex) {
                throw ex;
            }
            this.grid_LoadConfXml(gvPedidosMaxMM, "gvPedidosMaxMM");
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void FormPesPedidosElnoNo_Shown(object sender, EventArgs e) {
            // Runs after Load. If no ElnoNo integration exists, managerWebApi stays null, and
            // btnFiltrar_Click checks for that before any request.
            this.integracao = new EntityManagerBLL().Consultar<Integracoes>(c => c.TipoIntegracao == "ElnoNo").FirstOrDefault();
            if(integracao != null)
                this.managerWebApi = new ManagerWebApi(integracao.Url, integracao.Empresa, integracao.Chave);
        }

        /// <summary>
        /// Sets the unbound Selecionado cell of every data row, row handles 0 to DataRowCount-1, to
        /// acao. If a restored layout no longer has that column, an error is shown and nothing
        /// changes.
        /// </summary>
        void MarcarDesmarcarTodos(bool acao) {
            GridColumn column = gvPedidosMaxMM.Columns.ColumnByFieldName("Selecionado");
            if(column == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else
                for(int i = 0; i < gvPedidosMaxMM.DataRowCount; i++)
                    gvPedidosMaxMM.SetRowCellValue(i, column, acao);
        }

        private void btnTodos_Click(object sender, EventArgs e) {
            this.MarcarDesmarcarTodos(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e) {
            this.MarcarDesmarcarTodos(false);
        }

        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
            grid_SaveConfXml(gvPedidosMaxMM, "gvPedidosMaxMM");
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
            grid_DeleteConfXml("gvPedidosMaxMM");
        }

        private void exibirRodapeToolStripMenuItem_Click(object sender, EventArgs e) {
            gvPedidosMaxMM.OptionsView.ShowFooter = !gvPedidosMaxMM.OptionsView.ShowFooter;
        }

        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e) {
            // Toggles the panel: any mode other than Default becomes Default, and Default becomes
            // Never, which is the designer's starting mode.
            if(gvPedidosMaxMM.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                gvPedidosMaxMM.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                gvPedidosMaxMM.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        private int getQtdRegistrosSelecionados() {
            int qtd = 0;
            // Commits a checkbox that is still being edited, so the user's last click is counted.
            gvPedidosMaxMM.CloseEditor();
            GridColumn column = gvPedidosMaxMM.Columns.ColumnByFieldName("Selecionado");
            for(int i = 0; i < gvPedidosMaxMM.DataRowCount; i++) {
                object oExibir = gvPedidosMaxMM.GetRowCellValue(i, column);
                if(oExibir != null && Convert.ToBoolean(oExibir))
                    qtd++;
            }
            return qtd;
        }

        /// <summary>
        /// Nothing is sent when no row is checked or the user declines. The selected-row count only
        /// gates the process; the loop below collects the actual items.
        /// </summary>
        private void sbAceitar_Click(object sender, EventArgs e) {
            int qtd = getQtdRegistrosSelecionados();
            if(qtd <= 0) {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }
            if(!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?"))
                return;

            ControlMessage.ShowMessageWait("Importando as faturas selecionadas... Aguarde!!!");
            GridColumn column = gvPedidosMaxMM.Columns.ColumnByFieldName("Selecionado");
            GridColumn columnItemID = gvPedidosMaxMM.Columns.ColumnByFieldName("Id");
            itemsSelecionados = new List<Fatura.Item>();

            for(int i = 0; i < gvPedidosMaxMM.DataRowCount; i++) {
                object oSelecionado = gvPedidosMaxMM.GetRowCellValue(i, column);
                // A cell holding null or false is skipped here.
                if(oSelecionado == null || Convert.ToBoolean(oSelecionado) == false)
                    continue;
                var oItemId = gvPedidosMaxMM.GetRowCellValue(i, columnItemID);
                // The grid's Id cell is converted to int and matched against items, so the list
                // holds objects from the array last returned by ObterFaturas.
                itemsSelecionados.Add(items.Where(w => w.Id == Convert.ToInt32(oItemId)).FirstOrDefault());
            }

            StringBuilder msgRetorno = new StringBuilder();
            // Manager is built from the same integration record that Shown loaded.
            Manager manager = new Manager(integracao);
            var result = manager.Faturar(itemsSelecionados.ToArray());
            ControlMessage.CloseMessageWait();
            if(result.IsValid) {
                var faturas = items.ToList();
                // Each entry's Data carries the invoice Id. For example, with Ids 10 and 12
                // checked, if 10 succeeds and 12 fails, 10 leaves the list, a success line for 10
                // is added, and 12 stays with its error message.
                foreach(var retorno in (List<RetornoDto>)result.Data) {
                    if(retorno.IsValid) {
                        // Uses the predicate-based Remove from DevExpress.Utils.Extensions to drop
                        // the matching invoice from the working list.
                        faturas.Remove(w => w.Id == Convert.ToInt32(retorno.Data));
                        msgRetorno.AppendLine(string.Format("Fatura [{0}] importada com sucesso.", retorno.Data));
                    }
                    else
                        msgRetorno.AppendLine(retorno.Message);
                }

                // All result lines appear together in one box, one line per returned entry,
                // whatever their outcome.
                ControlMessage.ShowMessageExceptionInformation(new Exception(msgRetorno.ToString()));

                items = faturas.ToArray();

                // Rebinding to the reduced array leaves only the invoices that were not imported
                // in the grid.
                this.bsFaturas.DataSource = null;
                this.bsFaturas.DataSource = items;
            } else
                ControlMessage.ShowMessageException(new Exception(result.Message));
        }
    }
}
