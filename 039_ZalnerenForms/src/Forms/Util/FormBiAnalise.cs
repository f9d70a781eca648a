/*
 * Loads the BI view linked to a dashboard, asks for its filters, runs the view's stored procedure
 * or SQL text, and shows the rows in a pivot grid whose fields all start in the filter area. The
 * Load handler sets biVisao and nomeArquivo, and the export and layout handlers read them, so
 * those handlers depend on Load having finished. MontaVisao turns each result row into a dynamic
 * object keyed by column name. Those keys become the pivot fields. The context-menu handlers
 * export, print, save the layout to the same path Load restores from, and switch totals on and
 * off.
 */
using DevExpress.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormBiAnalise : FormUtil
    {
        private EntityManagerBLL _repositorio;
        /// <summary>
        /// Lazy: the repository is only created on first access and then reused for the life of the
        /// form.
        /// </summary>
        private EntityManagerBLL Repositorio
        {
            get { return _repositorio ?? (_repositorio = new EntityManagerBLL()); }
        }

        /// <summary>
        /// Key of the dashboard whose view is shown; if left at zero, Load uses modeloTela instead,
        /// but only when that is positive.
        /// </summary>
        public int HandleDashboard { get; set; }

        private BiVisao biVisao;
        /// <summary>
        /// Derived from the view title in Load; serves both as the default export file name and as
        /// the key of the saved grid layout file.
        /// </summary>
        private string nomeArquivo;

        public FormBiAnalise()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Carrega a tela
        /// </summary>
        /// <param name="sender">Controle que gerou o evento</param>
        /// <param name="e">Eventos Gerados pelo Load</param>
        private void FormBiAnalise_Load(object sender, EventArgs e)
        {
            if (HandleDashboard == 0 && this.modeloTela > 0)
                HandleDashboard = modeloTela;

            // First() throws if the dashboard has no linked view, and only the first link is used
            // when there are several.
            var biDashboardVisao = Repositorio.Consultar<BiDashboardVisao>(c => c.HandleDashboard == this.HandleDashboard).First();
            biVisao = Repositorio.Consultar<BiVisao>(c => c.Handle == biDashboardVisao.HandleVisao).First();
            this.Text = biVisao.Titulo;

            nomeArquivo = biVisao.Titulo.CriarNomeArquivo();

            // The dialog gets the view handle and runs before MontaVisao, which reads the
            // parameter values from the repository afterwards; its result is not checked, so the
            // query runs however the dialog is closed.
            using (FormBiDashboardFiltro formBiDashboardFiltro = new FormBiDashboardFiltro())
            {
                formBiDashboardFiltro.Titulo = $@"Filtro de {biVisao.Titulo}";
                formBiDashboardFiltro.HandleVisao = biVisao.Handle;
                formBiDashboardFiltro.ShowDialog();
            }

            var visao = MontaVisao(biVisao);

            if (visao.Dados.Any())
            {
                // One field per distinct key across all rows, in order of first appearance, e.g.
                // rows {A,B} and {A,C} give fields A, B, C; each starts in the filter area with
                // the column name as caption.
                foreach (var pivotgridField in visao.Dados.SelectMany(linha => linha).Select(propriedade => propriedade.Key).Distinct().Select(chave => new DevExpress.XtraPivotGrid.PivotGridField { Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea, FieldName = chave, Caption = chave }))
                {
                    pivotGridControl1.Fields.Add(pivotgridField);
                }
            }

            pivotGridControl1.DataSource = visao.Dados;
            for (int i = 0; i < pivotGridControl1.Fields.Count; i++)
            {
                var field = pivotGridControl1.Fields[i];
                // Decimal columns without a "$" prefix were stored as double, so they get the
                // two-decimal N format here, e.g. 1234.5 shows as 1,234.50 in a culture that uses
                // those separators; "$" columns stay decimal and skip this.
                if (field.ActualDataType.Name == "Double")
                {
                    field.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    field.CellFormat.FormatString = "{0:N02}";
                }
            }
            // Restored after fields and formats are set up, so a saved layout overrides them; the
            // path is the same one the save handler writes.
            if (System.IO.File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo)))
                pivotGridControl1.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Static and builds its own repository, so it does not share the form's cached one.
        /// </summary>
        private static Entity.DTO.Dashboard.Visao MontaVisao(BiVisao biVisao)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();

            string subTitulo = string.Empty;
            Entity.DTO.Dashboard.Visao visao = new Entity.DTO.Dashboard.Visao { MostraLegenda = true, Series = new List<Entity.DTO.Dashboard.Serie>(), Handle = biVisao.Handle };
            List<ExpandoObject> dados = new List<ExpandoObject>();

            var parametros = repositorio.Consultar<BiVisaoParametro>(x => x.HandleVisao == biVisao.Handle);
            // Only parameters flagged MostraTitulo == 1 that have a last value go into the
            // subtitle; the query itself uses all parameters.
            var parametrosSelecionados = repositorio.Consultar<BiVisaoParametro>(x => x.HandleVisao == biVisao.Handle && x.MostraTitulo == 1 && x.UltimoValor != null);

            if (parametrosSelecionados.Any())
            {
                // e.g. Loja=3 and Tipo=A give " - ( Loja: 3,Tipo: A )"; the Substring drops the
                // trailing comma before the closing parenthesis.
                subTitulo = " - ( ";
                foreach (BiVisaoParametro item in parametrosSelecionados)
                    subTitulo += $"{item.Display}: {item.UltimoValor},";

                subTitulo = subTitulo.Substring(0, subTitulo.Length - 1);
                subTitulo += " )";
            }

            string query;
            List<SqlParameter> parametrosComando = new List<SqlParameter>();
            // FonteDados 1 means a stored procedure called by name; any other value uses the
            // view's query text.
            if (biVisao.FonteDados == 1)
            {
                query = string.Format("EXEC {0} ", biVisao.NomeProcedure);
                foreach (BiVisaoParametro p in parametros)
                {
                    string nomeParametro = $"@p{parametrosComando.Count}";
                    // Each value is UltimoValor when non-empty, else ValorDefault, and an empty
                    // string when both are null.
                    parametrosComando.Add(new SqlParameter(nomeParametro, (string.IsNullOrEmpty(p.UltimoValor) ? p.ValorDefault : p.UltimoValor) ?? string.Empty));
                    query += $" {nomeParametro},";
                }
                // With parameters this drops the comma after the last one, giving "EXEC proc  @p0,
                // @p1"; with none it drops the trailing space after the name instead.
                query = query.Substring(0, query.Length - 1); //Remove última vírgula

            }
            else
            {
                query = biVisao.Query;
                // Longest names are replaced first so a short name cannot eat into a longer one:
                // with :Data and :DataIni, replacing :Data first would turn :DataIni into @p0Ini.
                foreach (BiVisaoParametro p in parametros.OrderByDescending(x => (x.NomeParametro ?? string.Empty).Length))
                {
                    string nomeParametro = $"@p{parametrosComando.Count}";
                    parametrosComando.Add(new SqlParameter(nomeParametro, (string.IsNullOrEmpty(p.UltimoValor) ? p.ValorDefault : p.UltimoValor) ?? string.Empty));
                    // The quoted form ':name' is replaced first so its quotes vanish with it; the
                    // bare :name form is replaced after.
                    query = query.Replace($"':{p.NomeParametro}'", nomeParametro).Replace($":{p.NomeParametro}", nomeParametro);
                }
            }

            using (DbConnection connection = new EntityFrameworkPostgreSql.ConexaoPostgreSql(AppConfig.getStringConexaoNativa()))
            {
                connection.Open();

                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = query;
                    command.Parameters.AddRange(parametrosComando.ToArray());
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            dynamic mapeamento = new ExpandoObject();
                            // Viewing the ExpandoObject as a dictionary lets keys be added by
                            // column name at run time, and the pivot grid binds to those keys.
                            var propertyValues = ((IDictionary<string, Object>)mapeamento);

                            for (int i = 0; i < reader.VisibleFieldCount; i++)
                            {
                                // Null columns are skipped, so that row has no key for them.
                                // Fields are built from the keys of all rows, so a column
                                // that is null in row 0 still gets a pivot field.
                                if (reader[i] == DBNull.Value)
                                    continue;

                                string column = reader.GetName(i);
                                Type tipo = reader.GetFieldType(i);

                                switch (tipo.Name)
                                {
                                    // Formata moeda
                                    case "Decimal":

                                        // e.g. a decimal column "$Valor" becomes key "Valor"
                                        // holding a decimal; Replace strips every "$", not only
                                        // the first; if "Valor" also exists, the later column
                                        // overwrites the earlier.
                                        if (column.StartsWith("$", StringComparison.Ordinal))
                                        {
                                            column = column.Replace("$", "");
                                            propertyValues[column] = Convert.ToDecimal(reader[i]);
                                            break;
                                        }
                                        // Plain decimal columns become double, which is what
                                        // Load's "Double" format check matches.
                                        propertyValues[column] = Convert.ToDouble(reader[i]);
                                        break;
                                    case "Int32":
                                        propertyValues[column] = Convert.ToInt32(reader[i]);
                                        break;
                                    case "DateTime":
                                        propertyValues[column] = Convert.ToDateTime(reader[i]);
                                        break;
                                    case "Boolean":
                                        propertyValues[column] = Convert.ToBoolean(reader[i]);
                                        break;
                                    case "Byte":
                                        // Byte columns are stored as booleans, so any nonzero byte
                                        // becomes true.
                                        propertyValues[column] = Convert.ToBoolean(reader[i]);
                                        break;
                                    default:
                                        // Any other type, such as long or text, is stored as its
                                        // string form, so the grid treats it as text.
                                        propertyValues[column] = reader[i].ToString();
                                        break;
                                }
                            }

                            dados.Add(mapeamento);
                        }
                    }
                }

                // The using block would also dispose the connection; closing here just ends it
                // before the title is built.
                connection.Close();
            }

            visao.Titulo = string.IsNullOrEmpty(subTitulo) ? biVisao.Titulo : $"{biVisao.Titulo}{subTitulo}";
            visao.Dados = dados;

            return visao;
        }

        private void mniGridItemExportarExcel_Click(object sender, EventArgs e)
        {
            // An empty path means the dialog was cancelled and nothing is exported.
            string pathArquivo = ControlMessage.ShowSaveFileDialog("Documento Microsoft Excel", nomeArquivo, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(pathArquivo))
            {
                // The case-insensitive ".XLSX" check picks the format; any other name, including
                // one without an extension, goes to the .xls export.
                if (pathArquivo.ToUpper().Contains(".XLSX"))
                {
                    // Grouping is off here, which is what separates this export from the "com
                    // grupos" one.
                    var options = new XlsxExportOptionsEx { AllowGrouping = DevExpress.Utils.DefaultBoolean.False, AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.True };
                    pivotGridControl1.ExportToXlsx(pathArquivo, options);
                }
                else
                {
                    var options = new XlsExportOptionsEx { AllowGrouping = DevExpress.Utils.DefaultBoolean.False, AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.True };
                    pivotGridControl1.ExportToXls(pathArquivo, options);
                }
            }
        }
        private void mniGridItemExportarExcelComGrupos_Click(object sender, EventArgs e)
        {
            string pathArquivo = ControlMessage.ShowSaveFileDialog("Documento Microsoft Excel", nomeArquivo, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(pathArquivo))
            {
                if (pathArquivo.ToUpper().Contains(".XLSX"))
                {
                    // Default options, so grouping follows the export library's default rather
                    // than being turned off.
                    var options = new XlsxExportOptionsEx();
                    pivotGridControl1.ExportToXlsx(pathArquivo, options);
                }
                else
                {
                    var options = new XlsExportOptionsEx();
                    pivotGridControl1.ExportToXls(pathArquivo, options);
                }
            }
        }

        private void mniGridItemSalvarLayout_Click(object sender, EventArgs e)
        {
            // Writes the full layout to the path Load checks, so it comes back the next time this
            // view opens.
            pivotGridControl1.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void mniGridItemRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Passes the same nomeArquivo key used for saving; the grid currently shown is not
            // changed by this call.
            grid_DeleteConfXml(nomeArquivo);
        }

        private void ocultarMostrarTotalLinhaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowTotals)
            {
                pivotGridControl1.OptionsView.ShowRowTotals = false;
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowTotals = true;
            }
        }

        private void ocultarMostrarTotalGeralLinhaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The header flag decides both settings, so if the header and totals ever differ, the
            // totals are forced to match the header's new state.
            if (pivotGridControl1.OptionsView.ShowRowGrandTotalHeader)
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
                pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = true;
                pivotGridControl1.OptionsView.ShowRowGrandTotals = true;
            }
        }

        private void ocultarMostrarTotalColunaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnTotals)
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = false;
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = true;
            }
        }

        private void ocultarMostrarTotalGeralColunaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pairing as the row version: the header flag drives both column grand-total
            // settings.
            if (pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader)
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = true;
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = true;
            }
        }

        private void sbOpcoes_Click(object sender, EventArgs e)
        {
            // Shows the same context menu as the grid, at the current cursor position in screen
            // coordinates.
            cmsGridAnaliseBI.Show(MousePosition.X, MousePosition.Y);
        }

        private void mniGridItemImprimir_Click(object sender, EventArgs e)
        {
            //Exibe janela de imprimir grid pivotgrid
            pivotGridControl1.ShowPrintPreview();
        }
    }
}
