/*
 * Shows one BI view as a read-only grid. On Load, the dashboard handle leads to its view record,
 * and a filter dialog is shown. MontaVisao then builds a SQL command from either the view's
 * procedure name or its query text, plus stored parameter values. It runs that command and turns
 * each row into an ExpandoObject, and those objects become the grid's data source. A grid layout
 * XML file, keyed by nameForm and a file name made from the view title, is restored on load and
 * saved from the menu. The column-header menu gains fix-left, fix-right and no-fix items, which
 * read the clicked column name back from fields.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO.Dashboard;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormBiListagem : Zalneren.Forms.Util.FormUtil
    {
        #region Atributos

        /// <summary>
        /// Backing field for Repositorio, filled on first access and reused afterwards.
        /// </summary>
        private EntityManagerBLL _repositorio;
        private BiVisao biVisao;
        /// <summary>
        /// Set on Load from the view title. It is the layout file key and the default Excel file
        /// name, while the text and PDF exports use this.Text instead.
        /// </summary>
        private string nomeArquivo;

        #endregion Atributos

        #region Propriedades

        private EntityManagerBLL Repositorio => _repositorio ?? (_repositorio = new EntityManagerBLL());

        /// <summary>
        /// Each of the three fixedColumn properties is written in grdvwListagem_PopupMenuShowing
        /// and read by the matching ChangeFixedColumnStyle handler.
        /// </summary>
        private string fixedColumnLeft { get; set; }

        private string fixedColumnRight { get; set; }

        private string fixedColumnNone { get; set; }

        /// <summary>
        /// Must be set before the form loads, because Load looks up the dashboard view record by
        /// this value.
        /// </summary>
        public int HandleDashboard { get; set; }
        #endregion Propriedades

        #region Construtores

        public FormBiListagem()
        {
            InitializeComponent();
        }

        #endregion Construtores

        #region Métodos

        private void FormUtilAnalise_Load(object sender, EventArgs e)
        {
            // First() throws if no record matches, and when several match only the first is used;
            // the same holds for the BiVisao lookup.
            BiDashboardVisao biDashboardVisao = Repositorio.Consultar<BiDashboardVisao>(c => c.HandleDashboard == HandleDashboard).First();
            this.biVisao = Repositorio.Consultar<BiVisao>(c => c.Handle == biDashboardVisao.HandleVisao).First();
            this.Text = biVisao.Titulo;
            nomeArquivo = this.biVisao.Titulo.CriarNomeArquivo();
            Zalneren.Entity.DTO.Dashboard.Visao visao;
            // The dialog's result is not inspected. MontaVisao runs after the dialog closes and
            // reads the parameter values again from the repository.
            using (FormBiDashboardFiltro form = new FormBiDashboardFiltro())
            {
                form.Titulo = string.Format("Filtro de {0}", this.biVisao.Titulo);
                form.HandleVisao = biVisao.Handle;
                form.ShowDialog();
            };
            // Only visao.Dados is used here; the form caption stays the plain title without the
            // parameter suffix.
            visao = MontaVisao(biVisao);
            //Lista
            grdListagem.DataSource = visao.Dados;
            // The layout path is built from the user's config folder, nameForm and nomeArquivo, so
            // each view title has its own layout file. The layout is restored only if that file
            // exists.
            if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo)))
                grdvwListagem.RestoreLayoutFromXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo),
                                                                                   DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Static and self-contained: it makes its own repository and connection, and it depends
        /// only on the given view.
        /// </summary>
        private static Entity.DTO.Dashboard.Visao MontaVisao(BiVisao biVisao)
        {
            var Repositorio = new EntityManagerBLL();
            var parametroGrafico = string.Empty;
            var visao = new Entity.DTO.Dashboard.Visao();
            var listaLinha = new List<ExpandoObject>();
            var valoresParametros = new List<string>();

            var parametros = Repositorio.Consultar<BiVisaoParametro>(x => x.HandleVisao == biVisao.Handle);
            // Only parameters with MostraTitulo == 1 and a non-null UltimoValor appear in the
            // title suffix.
            var parametrosTitulo = Repositorio.Consultar<BiVisaoParametro>(x => x.HandleVisao == biVisao.Handle && x.MostraTitulo == 1 && x.UltimoValor != null);

            if (parametrosTitulo.Any())
            {
                parametroGrafico = " - ( ";

                foreach (var parametro in parametrosTitulo)
                    parametroGrafico += string.Format("{0}: {1},", parametro.Display, parametro.UltimoValor);

                // Drops the trailing comma. For example, Loja=5 and Tipo=A build " - ( Loja:
                // 5,Tipo: A," and end as " - ( Loja: 5,Tipo: A )".
                parametroGrafico = parametroGrafico.Substring(0, parametroGrafico.Length - 1);
                parametroGrafico += " )";
            }

            string query;

            // FonteDados 1 means a stored procedure is called; any other value uses the stored
            // query text.
            if (biVisao.FonteDados == 1)
            {
                query = string.Format("EXEC {0} ", biVisao.NomeProcedure);

                foreach (var parametro in parametros)
                {
                    // The placeholder number equals the list count, so @pN lines up with
                    // valoresParametros[N].
                    query += string.Format(" @p{0},", valoresParametros.Count);
                    valoresParametros.Add(string.IsNullOrEmpty(parametro.UltimoValor) ? parametro.ValorDefault : parametro.UltimoValor);
                }

                // Removes the last comma. Two parameters give "EXEC proc  @p0, @p1"; with no
                // parameters this drops the space after the procedure name.
                query = query.Substring(0, query.Length - 1);
            }
            else
            {
                query = biVisao.Query;

                // Longest names are replaced first, so ":codigo" is bound before ":cod" can
                // consume its prefix. The quoted form ':name' is replaced before the bare form so
                // that its quotes go away with it.
                foreach (var parametro in parametros.OrderByDescending(x => (x.NomeParametro ?? string.Empty).Length))
                {
                    string nomeBind = string.Format("@p{0}", valoresParametros.Count);
                    query = query.Replace(string.Format("':{0}'", parametro.NomeParametro), nomeBind)
                                 .Replace(string.Format(":{0}", parametro.NomeParametro), nomeBind);
                    // An empty or null UltimoValor falls back to ValorDefault.
                    valoresParametros.Add(string.IsNullOrEmpty(parametro.UltimoValor) ? parametro.ValorDefault : parametro.UltimoValor);
                }
            }

            using (var conn = new EntityFrameworkPostgreSql.ConexaoPostgreSql(AppConfig.getStringConexaoNativa()))
            {
                conn.Open();
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = query;
                    for (int p = 0; p < valoresParametros.Count; p++)
                        command.Parameters.Add(new SqlParameter(string.Format("@p{0}", p), valoresParametros[p] ?? string.Empty));

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var eo = new ExpandoObject();
                            var eoColl = (IDictionary<string, object>)eo;
                            // Each row becomes a dynamic object keyed by column name, so the grid
                            // can build its columns from the result set.
                            for (int i = 0; i < reader.VisibleFieldCount; i++)
                            {
                                string name = reader.GetName(i);
                                Type type = reader.GetFieldType(i);

                                // Values are converted by CLR type name. Byte columns become
                                // Boolean. DBNull and any other type become strings, and DBNull
                                // gives an empty string.
                                if (type.Name == "Decimal" && !(reader[i] is System.DBNull))
                                    eoColl[name] = Convert.ToDecimal(reader[i]);
                                else if (type.Name == "Int32" && !(reader[i] is System.DBNull))
                                    eoColl[name] = Convert.ToInt32(reader[i]);
                                else if (type.Name == "DateTime" && !(reader[i] is System.DBNull))
                                    eoColl[name] = Convert.ToDateTime(reader[i]);
                                else if (type.Name == "Boolean" && !(reader[i] is System.DBNull))
                                    eoColl[name] = Convert.ToBoolean(reader[i]);
                                else if (type.Name == "Byte" && !(reader[i] is System.DBNull))
                                    eoColl[name] = Convert.ToBoolean(reader[i]);
                                else
                                    eoColl[name] = reader[i].ToString();
                            }
                            listaLinha.Add(eo);
                        }
                    }
                }
                conn.Close();
            }
            // Series stays empty and the legend flag is set.
            visao.MostraLegenda = true;
            visao.Series = new List<Serie>();
            visao.Handle = biVisao.Handle;
            // The title gets the parameter suffix only when some parameter qualified for it.
            visao.Titulo = string.IsNullOrEmpty(parametroGrafico) ? biVisao.Titulo : string.Format("{0}{1}", biVisao.Titulo, parametroGrafico);
            visao.Dados = listaLinha;

            return visao;
        }

        #endregion Métodos

        #region Eventos

        private void mniGridItemExportarExcel_Click(object sender, EventArgs e)
        {
            string diretorioSalvar;
            diretorioSalvar = ControlMessage.ShowSaveFileDialog("Documento Microsoft Excel", nomeArquivo, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(diretorioSalvar))
            {
                // Any path containing ".xlsx", in any letter case, is exported as XLSX; every
                // other path goes to XLS.
                if (diretorioSalvar.ToUpper().Contains(".XLSX"))
                    grdListagem.ExportToXlsx(diretorioSalvar, new XlsxExportOptionsEx
                    {
                        AllowGrouping = DevExpress.Utils.DefaultBoolean.True,
                        AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.False
                    });

                else //Exportar como XLS
                    grdListagem.ExportToXls(diretorioSalvar, new XlsExportOptionsEx
                    {
                        AllowGrouping = DevExpress.Utils.DefaultBoolean.True,
                        AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.False
                    });

            }
        }

        private void mniGridItemSalvarLayout_Click(object sender, EventArgs e)
        {
            // Writes to the same path that Load checks, so the saved layout comes back the next
            // time this view opens.
            grdvwListagem.SaveLayoutToXml(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void mniGridItemRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(nomeArquivo);
        }

        private void mniExibirRodape_Click(object sender, EventArgs e)
        {
            // Each click flips the footer between shown and hidden.
            grdvwListagem.OptionsView.ShowFooter = !grdvwListagem.OptionsView.ShowFooter;
        }

        private void btnOpcoes_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, which is what Show(x, y) expects, so the
            // menu opens at the cursor.
            this.cmsGridListagem.Show(MousePosition.X, MousePosition.Y);
        }

        private void mniGridItemImprimir_Click(object sender, EventArgs e)
        {
            grdvwListagem.ShowPrintPreview();
        }

        private void grdvwListagem_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            // Runs for both the print preview and printing, and hands the printing system to the
            // shared grid print setup.
            GridUtil.setConfigurarImpressaoGrid((e.PrintingSystem as PrintingSystemBase));
        }

        private void mniGridItemExportarTxt_Click(object sender, EventArgs e)
        {
            // The default name is the raw form caption, which is not passed through
            // CriarNomeArquivo.
            string diretorio = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Text, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(diretorio))
                grdvwListagem.ExportToText(diretorio);
        }

        private void mniGridItemExportarPDF_Click(object sender, EventArgs e)
        {
            string diretorio = ControlMessage.ShowSaveFileDialog("Documento PDF", this.Text, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(diretorio))
                grdvwListagem.ExportToPdf(diretorio);
        }

        private void grdvwListagem_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;

            // Only column-header menus opened over a real column get the extra items; other grid
            // menus are left unchanged.
            if (menu == null || e.HitInfo.Column == null)
                return;

            var miFixedLeft = new DXMenuItem("Fixar Esquerda", new EventHandler(ChangeFixedColumnStyleLeft));
            menu.Items.Add(miFixedLeft);
            // All three fields receive the same field name. A handler reads its field when the
            // item is clicked, so the value from the latest menu opening decides which column
            // changes.
            fixedColumnLeft = e.HitInfo.Column.FieldName;

            var miFixedRight = new DXMenuItem("Fixar Direita", new EventHandler(ChangeFixedColumnStyleRight));
            menu.Items.Add(miFixedRight);
            fixedColumnRight = e.HitInfo.Column.FieldName;

            var miFixedNone = new DXMenuItem("Sem Fixar", new EventHandler(ChangeFixedColumnStyleNone));
            menu.Items.Add(miFixedNone);
            fixedColumnNone = e.HitInfo.Column.FieldName;
        }

        private void ChangeFixedColumnStyleLeft(object sender, EventArgs e)
        {
            // The column is found by field name in the view's column collection.
            grdvwListagem.Columns[fixedColumnLeft].Fixed = FixedStyle.Left;
        }

        private void ChangeFixedColumnStyleRight(object sender, EventArgs e)
        {
            grdvwListagem.Columns[fixedColumnRight].Fixed = FixedStyle.Right;
        }

        private void ChangeFixedColumnStyleNone(object sender, EventArgs e)
        {
            grdvwListagem.Columns[fixedColumnNone].Fixed = FixedStyle.None;
        }

        #endregion Eventos
    }
}
