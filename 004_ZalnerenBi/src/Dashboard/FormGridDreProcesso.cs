/*
 * Shows a profit-and-loss report in a grid. The user picks a model, an optional management group,
 * an optional cost center and a date range, and the "Filtrar" button runs a stored procedure and
 * binds the returned rows. On load, the form restores the saved grid layout and the last period
 * and model from its XML config file; on closing, it writes the period and model back. The Leave
 * handlers turn typed text into lookup entries, and the model's type can lock the cost center.
 * Hidden flag columns on each row drive bold text, background and border lines, and the context
 * menu exports, prints and manages the grid layout.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Zalneren.Bi.Base;
using Zalneren.Bi.Business;
using Zalneren.Bi.Cadastros;
using Zalneren.Bi.Infra.Componente;
using Zalneren.Bi.Tabelas;
using Zalneren.Bi.Tabelas.Dto;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Zalneren.Bi.Infra;
using Label = DevExpress.XtraEditors.LabelControl;

namespace Zalneren.Bi.Dashboard
{
    public partial class FormGridDreProcesso : FormBase
    {
        /// <summary>
        /// Used here only to run the report stored procedure; the other three layers serve the
        /// Leave lookups for their editors.
        /// </summary>
        private LayerGrupoGerencialFluxo layerGrupoGerencialFluxo;
        private LayerGrupoGerencial layerGrupoGerencial;
        private LayerCentroCustos layerCentroCustos;
        private LayerDrePai layerDrePai;
        public FormGridDreProcesso()
        {
            InitializeComponent();
            layerGrupoGerencialFluxo = new LayerGrupoGerencialFluxo();
            layerGrupoGerencial = new LayerGrupoGerencial();
            layerCentroCustos = new LayerCentroCustos();
            layerDrePai = new LayerDrePai();
        }

        /// <summary>
        /// Checks the start date, then the end date, then the model, in that order. It stops at the
        /// first empty one and puts the focus on it. The management group and cost center may stay
        /// empty and are then sent as 0.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (edtDataInicial.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Data Inicial é de preenchimento obrigatório.");
                edtDataInicial.Focus();
                return;
            }

            if (edtDataFinal.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Data Final é de preenchimento obrigatório.");
                edtDataFinal.Focus();
                return;
            }

            if (pcbDrePai.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Modelo é de preenchimento obrigatório.");
                pcbDrePai.Focus();
                return;
            }

            // The configured connection string is stored encrypted and must be decrypted before
            // the ADO.NET call can use it.
            string nomeConnection = ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;
            nomeConnection = Crypto._Decrypt(nomeConnection, true);

            // Each lookup editor's EditValue is read as "handle|text" and only the integer before
            // the first '|' is sent. For example, "12|Receitas" gives 12 and a bare "12" also
            // gives 12. A null value becomes "" through Convert.ToString and so gives 0, which the
            // procedure receives as "no filter value".
            SqlParameter[] sqlParameter = {    
                      new SqlParameter("@DRE_PAI",SqlDbType.Int){Value = !string.IsNullOrEmpty(Convert.ToString(pcbDrePai.EditValue)) ? Convert.ToInt32(pcbDrePai.EditValue.ToString().Split('|')[0]) : 0},
                      new SqlParameter("@GRG_handle", SqlDbType.Int){Value = !string.IsNullOrEmpty(Convert.ToString(pcbGrupoGerencial.EditValue)) ? Convert.ToInt32(pcbGrupoGerencial.EditValue.ToString().Split('|')[0]) : 0},
                      new SqlParameter("@DataInicial", SqlDbType.DateTime){Value = Convert.ToDateTime(edtDataInicial.EditValue)},
                      new SqlParameter("@DataFinal", SqlDbType.DateTime){Value = Convert.ToDateTime(edtDataFinal.EditValue)},
                      new SqlParameter("@CC_Handle", SqlDbType.Int){Value = !string.IsNullOrEmpty(Convert.ToString(pcbCentroCustos.EditValue)) ? Convert.ToInt32(pcbCentroCustos.EditValue.ToString().Split('|')[0]) : 0} 
                      };

            // The procedure's result set is mapped to DreProcesso rows, one per report line, and
            // is reused below for both the captions and the binding.
            var company = layerGrupoGerencialFluxo.ExecuteSqlDataAdapter<DreProcesso>(conectionString: nomeConnection,
                  nameStoredProcedure: "p_DRE_Processa", parms: sqlParameter);

            // Captions and visibility change only when rows come back, so an empty result keeps
            // the previous run's columns. Each ValorN column is shown only if the first row's
            // ReduzidoGRGn is non-null and then takes that text as its header. For example, a null
            // ReduzidoGRG3 hides Valor3.
            if (company.Any())
            {
                //Valor1
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor1").Visible = company.ToList().First().ReduzidoGRG1 != null;
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor1").Caption = company.ToList().First().ReduzidoGRG1;

                //Valor2
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor2").Visible = company.ToList().First().ReduzidoGRG2 != null;
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor2").Caption = company.ToList().First().ReduzidoGRG2;

                //Valor3
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor3").Visible = company.ToList().First().ReduzidoGRG3 != null;
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor3").Caption = company.ToList().First().ReduzidoGRG3;

                //Valor4
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor4").Visible = company.ToList().First().ReduzidoGRG4 != null;
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor4").Caption = company.ToList().First().ReduzidoGRG4;

                //Valor5
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor5").Visible = company.ToList().First().ReduzidoGRG5 != null;
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor5").Caption = company.ToList().First().ReduzidoGRG5;

                //Valor6
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor6").Visible = company.ToList().First().ReduzidoGRG6 != null;
                gridViewDREProcesso.Columns.ColumnByFieldName("Valor6").Caption = company.ToList().First().ReduzidoGRG6;
            }

            // The grid is unbound first so the new list replaces the old binding rather than being
            // compared with it; an empty result then shows an empty grid.
            gridDREProcesso.DataSource = null;
            gridDREProcesso.DataSource = company.ToList();
        }

        /// <summary>
        /// The Search button opens the group search form modally as a lookup. If the user confirmed
        /// a row (donotlookup is false), that row's Handle becomes the EditValue as a string. The
        /// Delete button clears the selection, so the filter goes out as 0.
        /// </summary>
        private void pcbGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                FormPesGrupoGerencial form = new FormPesGrupoGerencial() { isLookup = true };
                form.ShowDialog();

                var value = (!form.donotlookup) ? form.GetValueSelectedByFieldName("Handle") : null;
                if (value != null)
                {
                    pcbGrupoGerencial.EditValue = value.ToString();
                }
                // Focus returns to the editor after the dialog closes, so its Leave handler
                // resolves the text once the user moves on.
                pcbGrupoGerencial.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                pcbGrupoGerencial.EditValue = null;
            }
        }

        /// <summary>
        /// Resolves the typed text by asking the layer for an entry whose Descricao contains it. On
        /// a match, the editor shows that entry's LookupText; with no match, the typed text stays
        /// as it is.
        /// </summary>
        private void pcbGrupoGerencial_Leave(object sender, EventArgs e)
        {
            var r = layerGrupoGerencial.Lookup((DevExpress.XtraEditors.ComboBoxEdit)pcbGrupoGerencial, l => l.Descricao.Contains(pcbGrupoGerencial.Text), "LookupText");
            if (r != null)
            {
                pcbGrupoGerencial.Text = pcbGrupoGerencial != null ? r.LookupText : "";
            }
        }

        /// <summary>
        /// Persists the last period and model to the form's XML file, creating a file with a Root
        /// element first if none exists. Dates are written as dd/MM/yyyy. An empty date goes
        /// through Convert.ToDateTime(null), which gives DateTime.MinValue, so it is saved as
        /// "01/01/0001". An empty model is saved as "".
        /// </summary>
        private void FormTreeViewFluxo_FormClosing(object sender, FormClosingEventArgs e)
        {
            XmlDocument docXml = new XmlDocument();
            try
            {
                //faz testes para ver se o arquivo existe.. se nao existir cria...
                if (!File.Exists(this.pathConfigForm))
                {
                    XmlUtil.CreateXmlDoc(docXml, "Root", this.pathConfigForm);
                }
                docXml.Load(this.pathConfigForm);

                //salva ultimo Periodo
                XmlElement raiz = XmlUtil.GetNodo(docXml, null, "Root/Periodo");
                XmlUtil.GetNodo(docXml, raiz, "Root/Periodo/PeriodoInicial").InnerText = Convert.ToDateTime(edtDataInicial.EditValue).ToString("dd/MM/yyyy");
                XmlUtil.GetNodo(docXml, raiz, "Root/Periodo/PeriodoFinal").InnerText = Convert.ToDateTime(edtDataFinal.EditValue).ToString("dd/MM/yyyy");

                //Salva Ultimo DrePai
                raiz = XmlUtil.GetNodo(docXml, null, "Root/DrePai");
                // The raw EditValue ("handle|text" or a bare handle) is stored so that Load can
                // put it straight back into the editor.
                XmlUtil.GetNodo(docXml, raiz, "Root/DrePai/Valor").InnerText = this.pcbDrePai.EditValue != null ? this.pcbDrePai.EditValue.ToString() : "";

                docXml.Save(pathConfigForm);
                docXml = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Applies the saved grid layout first, then the saved period and model. A missing node
        /// makes a date default to today and the model to null.
        /// </summary>
        private void FormTreeViewFluxo_Load(object sender, EventArgs e)
        {
            try
            {
                GridUtil.loadConfXmlGrid(this.gridViewDREProcesso, this.nameForm, "GriDREProcesso");

                #region Confs dos Campos Fixos do Form
                try
                {
                    XmlDocument docXml = new XmlDocument();
                    docXml.Load(this.pathConfigForm);
                    //carregar ultimo Periodo
                    string PeriodoInicial = docXml.SelectNodes("Root/Periodo/PeriodoInicial").Count > 0 ? ((XmlElement)docXml.SelectNodes("Root/Periodo/PeriodoInicial").Item(0)).InnerText : DateTime.Today.ToString("dd/MM/yyyy");
                    string PeriodoFinal = docXml.SelectNodes("Root/Periodo/PeriodoFinal").Count > 0 ? ((XmlElement)docXml.SelectNodes("Root/Periodo/PeriodoFinal").Item(0)).InnerText : DateTime.Today.ToString("dd/MM/yyyy");
                    string dreAPi = docXml.SelectNodes("Root/DrePai/Valor").Count > 0 ? ((XmlElement)docXml.SelectNodes("Root/DrePai/Valor").Item(0)).InnerText : null;

                    //mostrar o Periodo na tela
                    edtDataInicial.EditValue = Convert.ToDateTime(PeriodoInicial);
                    edtDataFinal.EditValue = Convert.ToDateTime(PeriodoFinal);
                    pcbDrePai.EditValue = dreAPi;

                }
                catch
                {
                    File.Delete(this.pathConfigForm);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Repeats the model rule from pcbDrePai_Leave for the restored model: a "Fluxo" model
            // clears the cost center and makes it read-only. Unlike that handler, it does not
            // rewrite the model's text.
            var r = layerDrePai.Lookup((DevExpress.XtraEditors.ComboBoxEdit)pcbDrePai, l => l.Descricao.Contains(pcbDrePai.Text), "LookupText");
            if (r != null && r.Tipo == "Fluxo")
            {
                pcbCentroCustos.Text = string.Empty;
                pcbCentroCustos.ReadOnly = true;
            }
        }



        /// <summary>
        /// Saves the current column layout under the grid key "GriDREProcesso", the same key that
        /// Load reads.
        /// </summary>
        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GridUtil.saveConfXmlGrid(this.gridViewDREProcesso, this.nameForm, "GriDREProcesso");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only deletes the saved layout file, whose name is built from the user's config path, the
        /// form name and the grid key; the grid on screen keeps its current layout.
        /// </summary>
        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, "GriDREProcesso")))
                {
                    File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, "GriDREProcesso"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Styles data rows only; negative row handles belong to group and other non-data rows and
        /// are skipped. A true Negrito flag makes the row bold and a true Fundo flag gives it a
        /// silver background. A flag column that is missing or holds null (Convert.ToBoolean(null)
        /// is false) applies no style.
        /// </summary>
        private void gridViewDREProcesso_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            GridView View = sender as GridView;

            if (e.RowHandle >= 0)
            {
                GridColumn locked = View.Columns["Negrito"];
                if (locked != null && Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, locked)))
                {
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                }

                GridColumn locked1 = View.Columns["Fundo"];
                if (locked1 != null && Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, locked1)))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Silver;
                }
            }
        }

        /// <summary>
        /// Draws 1-pixel black lines for rows flagged BordaSuperior or BordaInferior. The top line
        /// sits at the cell's Y and the bottom one at Y + Height. For example, bounds with Y=40 and
        /// Height=20 put lines at 40 and 60. Setting Handled stops the grid's default cell
        /// painting, so the text is drawn here instead. A row with both flags gets both lines, and
        /// its text is drawn twice.
        /// </summary>
        private void gridViewDREProcesso_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            if (Convert.ToBoolean(gridViewDREProcesso.GetRowCellValue(e.RowHandle, gridViewDREProcesso.Columns["BordaSuperior"])))
            {
                Brush backgroundBrush = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Rectangle bounds = e.Bounds;
                e.Graphics.FillRectangle(backgroundBrush, bounds.X, bounds.Y, bounds.Width, 1);
                backgroundBrush.Dispose();
                e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                e.Handled = true;
            }

            if (Convert.ToBoolean(gridViewDREProcesso.GetRowCellValue(e.RowHandle, gridViewDREProcesso.Columns["BordaInferior"])))
            {
                Brush backgroundBrush = new SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Rectangle bounds = e.Bounds;
                e.Graphics.FillRectangle(backgroundBrush, bounds.X, bounds.Y + bounds.Height, bounds.Width, 1);
                backgroundBrush.Dispose();
                e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Same search/delete pattern as the group editor, using the cost center search form.
        /// </summary>
        private void pcbCentroCustos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                FormPesCentroCustos form = new FormPesCentroCustos() { isLookup = true };
                form.ShowDialog();

                var value = (!form.donotlookup) ? form.GetValueSelectedByFieldName("Handle") : null;
                if (value != null)
                {
                    pcbCentroCustos.EditValue = value.ToString();
                }
                pcbCentroCustos.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                pcbCentroCustos.EditValue = null;
            }

        }

        /// <summary>
        /// Same contains-match lookup as the group editor. With no match, the typed text is left
        /// unchanged.
        /// </summary>
        private void pcbCentroCustos_Leave(object sender, EventArgs e)
        {
            var r = layerCentroCustos.Lookup((DevExpress.XtraEditors.ComboBoxEdit)pcbCentroCustos, l => l.Descricao.Contains(pcbCentroCustos.Text), "LookupText");
            if (r != null)
            {
                pcbCentroCustos.Text = pcbCentroCustos != null ? r.LookupText : "";
            }
        }

        /// <summary>
        /// Same search/delete pattern, using the model search form.
        /// </summary>
        private void pcbDrePai_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                FormPesDrePai form = new FormPesDrePai() { isLookup = true };
                form.ShowDialog();

                var value = (!form.donotlookup) ? form.GetValueSelectedByFieldName("Handle") : null;
                if (value != null)
                {
                    pcbDrePai.EditValue = value.ToString();
                }
                pcbDrePai.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                pcbDrePai.EditValue = null;
            }
        }


        /// <summary>
        /// The model's type controls the cost center. A "Fluxo" model clears and locks it, and any
        /// other result, including no match, unlocks it. Unlike the other Leave handlers, a text
        /// with no match is blanked, leaving the model empty.
        /// </summary>
        private void pcbDrePai_Leave(object sender, EventArgs e)
        {
            var r = layerDrePai.Lookup((DevExpress.XtraEditors.ComboBoxEdit)pcbDrePai, l => l.Descricao.Contains(pcbDrePai.Text), "LookupText");

            if (r != null && r.Tipo == "Fluxo")
            {
                pcbCentroCustos.Text = string.Empty;
                pcbCentroCustos.ReadOnly = true;
            }
            else
            {
                pcbCentroCustos.ReadOnly = false;
            }
            pcbDrePai.Text = r != null ? r.LookupText : "";
        }

        /// <summary>
        /// The file type follows the chosen path: a path containing ".XLSX" in any letter case is
        /// exported as xlsx, and anything else as xls. A cancelled dialog returns an empty path,
        /// and nothing is exported.
        /// </summary>
        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            string pathName = ControlMessage.ShowSaveFileDialog("Documento Excel", this.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(pathName))
            {
                if (pathName.ToUpper().Contains(".XLSX"))
                {
                    gridViewDREProcesso.ExportToXlsx(pathName);
                    return;
                }
                gridViewDREProcesso.ExportToXls(pathName);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string pathName = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(pathName))
            {
                gridViewDREProcesso.ExportToText(pathName);
            }
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string pathName = ControlMessage.ShowSaveFileDialog("Documento Pdf", this.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(pathName))
            {
                gridViewDREProcesso.ExportToPdf(pathName);
            }
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string pathName = ControlMessage.ShowSaveFileDialog("Documento Html", this.Name, "Arquivos Html|*.html");

            if (!string.IsNullOrEmpty(pathName))
            {
                gridViewDREProcesso.ExportToHtml(pathName);
            }
        }

        /// <summary>
        /// The page header has to be set before the preview is built, or the printout would carry
        /// the previous header.
        /// </summary>
        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            ValidacoesImpressao();

            gridViewDREProcesso.ShowPrintPreview();
        }

        /// <summary>
        /// Fills the placeholders in the RTF page header with the editors' display texts. The title
        /// is the part of the model text after the first '|' when there is one. For example, "3|DRE
        /// Gerencial" gives "DRE Gerencial", while text without '|' is used whole. Empty group or
        /// cost center editors leave those header lines blank after the label.
        /// </summary>
        private void ValidacoesImpressao()
        {
            string rtfText = (@"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1046{\fonttbl{\f0\fnil\fcharset0 Arial;}{\f1\fnil\fcharset0 Calibri;}}
{\*\generator Riched20 10.0.18362}\viewkind4\uc1 
\pard\sl240\slmult1\qc\b\fs24\lang22 <titulo-relatorio>\par

\pard\sl240\slmult1\qj\b0\fs20 Grupo Gerencial: <grupo-gerencial>\par
Centro de Custo: <centro-custo>\par

\pard\sa200\sl276\slmult1 Periodo: <data-inicial> - <data-final>\f1\fs28\par
}");
            string[] partesModelo = pcbDrePai.Text.Split('|');
            gridViewDREProcesso.OptionsPrint.RtfPageHeader = rtfText
                    .Replace("<titulo-relatorio>", partesModelo.Length > 1 ? partesModelo[1] : pcbDrePai.Text)
                    .Replace("<grupo-gerencial>", pcbGrupoGerencial.Text)
                    .Replace("<centro-custo>", pcbCentroCustos.Text)
                    .Replace("<data-inicial>", edtDataInicial.Text)
                    .Replace("<data-final>", edtDataFinal.Text);
        }

        private enum NodeMenuItemID : int
        {
            Save = 6,
            Restore = 7,
        }
    }
}
