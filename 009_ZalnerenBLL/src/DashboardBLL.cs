/*
 * Builds the BI dashboard content for one user. Each view's stored SQL or stored procedure runs
 * with parameter values filled in from its saved settings. The result rows become either a list of
 * DashPagarReceber records for card grids (chart type 4) or string-valued rows split into chart
 * series. GetDashboard loads the four quadrants and calls PreencheVisoesDashboard, which keeps
 * only the views the user is linked to and assembles each through MontaVisao. MontaGrafico then
 * turns one assembled Visao into a DevExpress GridControl or ChartControl that the caller places
 * on a form.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Series = DevExpress.XtraCharts.Series;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Zalneren.Entity;
using Zalneren.Entity.DTO.Dashboard;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace Zalneren.BLL
{
    /// <summary>
    /// Stateless helpers: every method opens its own EntityManagerBLL and, where data is read, its
    /// own database connection.
    /// </summary>
    public static class DashboardBLL
    {
        /// <summary>
        /// Returns an empty Dashboard, with default title, type and null quadrant lists, when no
        /// dashboard row matches the handle. Each First() call runs the query again.
        /// </summary>
        public static Dashboard GetDashboard(int handleDashboard, int usuario)
        {
            EntityManagerBLL emb = new EntityManagerBLL();

            IQueryable<BiDashboard> queryDashboard = emb.Consultar<BiDashboard>(x => x.Handle == handleDashboard);

            Dashboard dashboard = new Dashboard();

            if (queryDashboard.Any())
            {
                dashboard.Titulo = queryDashboard.First().Titulo;
                dashboard.Tipo = queryDashboard.First().Tipo;
                dashboard.ShowModal = queryDashboard.First().ShowModal;

                // Quadrants are numbered 1 to 4, and each list is ordered by Sequencia. These
                // queries are deferred and only run when PreencheVisoesDashboard enumerates them.
                IOrderedQueryable<BiDashboardVisao> quadranteUm = emb.Consultar<BiDashboardVisao>(x => x.HandleDashboard == handleDashboard && x.Quadrante == 1).OrderBy(x => x.Sequencia);
                IOrderedQueryable<BiDashboardVisao> quadranteDois = emb.Consultar<BiDashboardVisao>(x => x.HandleDashboard == handleDashboard && x.Quadrante == 2).OrderBy(x => x.Sequencia);
                IOrderedQueryable<BiDashboardVisao> quadranteTres = emb.Consultar<BiDashboardVisao>(x => x.HandleDashboard == handleDashboard && x.Quadrante == 3).OrderBy(x => x.Sequencia);
                IOrderedQueryable<BiDashboardVisao> quadranteQuatro = emb.Consultar<BiDashboardVisao>(x => x.HandleDashboard == handleDashboard && x.Quadrante == 4).OrderBy(x => x.Sequencia);


                dashboard.QuadranteUmVisoes = PreencheVisoesDashboard(quadranteUm, usuario);
                dashboard.QuadranteDoisVisoes = PreencheVisoesDashboard(quadranteDois, usuario);
                dashboard.QuadranteTresVisoes = PreencheVisoesDashboard(quadranteTres, usuario);
                dashboard.QuadranteQuatroVisoes = PreencheVisoesDashboard(quadranteQuatro, usuario);
            }


            return dashboard;
        }


        /// <summary>
        /// Keeps the input order. A view is skipped silently when the user has no BiVisaoUsuario
        /// link to it, or when its BiVisao row is missing. Each kept view runs its own SQL through
        /// MontaVisao, so the cost grows with the number of views.
        /// </summary>
        public static List<Visao> PreencheVisoesDashboard(IQueryable<BiDashboardVisao> dashboardVisoes, int usuario)
        {

            EntityManagerBLL emb = new EntityManagerBLL();

            List<Visao> visoes = new List<Visao>();
            if (dashboardVisoes.Any())
                foreach (var dashboardVisao in dashboardVisoes)
                {
                    var query = emb.Consultar<BiVisaoUsuario>(x => x.HandleVisao == dashboardVisao.HandleVisao && x.HandleUsuario == usuario);
                    if (query.Any())
                    {
                        var bivisoes = emb.Consultar<BiVisao>(x => x.Handle == dashboardVisao.HandleVisao);
                        if (bivisoes.Any())
                        {
                            BiVisao biVisao = bivisoes.First();
                            Visao visao = MontaVisao(biVisao);
                            visoes.Add(visao);
                        }
                    }
                    else
                        continue;
                }
            return visoes;
        }

        /// <summary>
        /// Hides the DiaExtenso and DiaMes fields on every card in two ways: on the column, and as
        /// a per-card layout difference. It also removes the spacing between cards. It runs for
        /// each card the LayoutView lays out.
        /// </summary>
        private static void view_CustomCardLayout(object sender, LayoutViewCustomCardLayoutEventArgs e)
        {
            LayoutView view = sender as LayoutView;
            foreach (DevExpress.XtraGrid.Columns.LayoutViewColumn column in view.Columns)
            {
                string[] columnsToHide = new string[] { "DiaExtenso", "DiaMes" };
                if (columnsToHide.Contains(column.FieldName))
                {
                    column.Visible = false;
                    e.CardDifferences.AddItemDifference(column.LayoutViewField.Name, DevExpress.XtraGrid.Views.Layout.LayoutItemDifferenceType.ItemVisibility, false);
                }
            }
            view.CardHorzInterval = 0;
            view.CardVertInterval = 0;
        }

        /// <summary>
        /// Colours the Saldo field red when negative and green when positive, and leaves zero in
        /// the default colour. The cast needs the cell value to be a boxed double.
        /// </summary>
        private static void view_CustomDrawCardFieldValue(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Saldo")
            {
                if ((double)e.CellValue < 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if ((double)e.CellValue > 0)
                {
                    e.Appearance.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Returns a GridControl when the first series has chart type 4, and a ChartControl
        /// otherwise. When the user has no link to the view, the control comes back unconfigured
        /// and empty. The menu strip is attached only to charts.
        /// </summary>
        public static Object MontaGrafico(Visao visao, int handleUsuario, ContextMenuStrip menuStrip)
        {
            EntityManagerBLL emb = new EntityManagerBLL();


            var users = emb.Consultar<BiVisaoUsuario>(x => x.HandleVisao == visao.Handle && x.HandleUsuario == handleUsuario);
            // Only the first series decides the control type. MontaVisao gives type-4 views
            // exactly one series, carrying that type.
            if (visao.Series.Any() && visao.Series.First().TipoGrafico == 4)
            {

                GridControl gridControl = new GridControl();
                if (users.Any())
                {
                    gridControl.Dock = DockStyle.Fill;
                    LayoutView gridView = new LayoutView();
                    gridView.CardCaptionFormat = "{2} {3}";
                    gridView.CardMinSize = new Size(160, 120);
                    gridView.CardHorzInterval = 0;
                    gridView.CardVertInterval = 0;
                    gridView.OptionsBehavior.AllowExpandCollapse = true;
                    gridView.OptionsBehavior.AllowRuntimeCustomization = true;
                    gridView.OptionsBehavior.AllowPanCards = true;
                    gridView.OptionsBehavior.Editable = false;
                    gridView.OptionsBehavior.ScrollVisibility = ScrollVisibility.Auto;
                    gridView.OptionsCustomization.AllowFilter = true;
                    gridView.OptionsCustomization.AllowSort = false;
                    gridView.OptionsFilter.AllowFilterEditor = true;
                    gridView.OptionsFind.AllowFindPanel = false;
                    gridView.OptionsMultiRecordMode.MaxCardColumns = 6;
                    gridView.OptionsMultiRecordMode.MaxCardRows = 6;
                    gridView.OptionsView.ShowCardCaption = true;
                    gridView.OptionsView.ShowCardExpandButton = true;
                    gridView.OptionsView.ShowCardLines = true;
                    gridView.OptionsView.ShowHeaderPanel = false;
                    gridView.OptionsView.ShowViewCaption = true;
                    gridView.CustomCardLayout += view_CustomCardLayout;
                    gridView.CustomDrawCardFieldValue += view_CustomDrawCardFieldValue;
                    gridView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
                    // Columns are generated from the record properties of DadosFixos. The Saldo,
                    // DiaExtenso and DiaMes handlers match those property names.
                    gridControl.DataSource = visao.DadosFixos;
                    gridControl.MainView = gridView;
                    gridControl.MainView.ViewCaption = visao.Titulo;
                }
                return gridControl;
            }
            else
            {
                ChartControl chart = new ChartControl();
                if (users.Any())
                {
                    chart.Legend.Visibility = visao.MostraLegenda ? DefaultBoolean.True : DefaultBoolean.False;

                    chart.ContextMenuStrip = menuStrip;

                    // A null palette falls back to "Blue". MontaVisao turns an empty palette into
                    // "Defaut" before it gets here.
                    chart.PaletteName = visao.Paleta == null ? "Blue" : visao.Paleta;

                    // CorFundo holds the red, green and blue parts separated by semicolons. For
                    // example, "240;248;255" gives Color.FromArgb(240, 248, 255). An empty or null
                    // value keeps the default back colour.
                    string[] cor = visao.CorFundo == null || visao.CorFundo == "" ? new string[] { } : visao.CorFundo.Split(';');
                    if (cor.Count() > 1)
                    {
                        chart.BackColor = Color.FromArgb(Convert.ToInt32(cor[0]), Convert.ToInt32(cor[1]), Convert.ToInt32(cor[2]));
                    }

                    if (!string.IsNullOrEmpty(visao.Titulo))
                    {
                        chart.Titles.Add(new ChartTitle());
                        chart.Titles[0].Text = visao.Titulo;
                        chart.Titles[0].Font = new Font("Tahoma", 20F);
                    }
                    foreach (Serie serie in visao.Series)
                    {
                        // GetTipoGrafico maps 1 to Line, 2 to Bar and 3 to Pie, and any other
                        // number to Line.
                        ViewType tipoGrafico = GetTipoGrafico(serie.TipoGrafico);
                        Series series1 = new Series(serie.Descricao, tipoGrafico) { LabelsVisibility = DefaultBoolean.True, ShowInLegend = true };
                        // Pie series explode their largest slice and allow slices to be exploded
                        // at runtime. The cast is valid because the series was created with
                        // ViewType.Pie.
                        if (tipoGrafico == ViewType.Pie)
                        {
                            SeriesTitle title = new SeriesTitle();
                            title.Text = serie.Descricao;
                            ((PieSeriesView)series1.View).Titles.Add(title);
                            ((PieSeriesView)series1.View).Animation = new PieFanAnimation { Duration = TimeSpan.FromMilliseconds(1000) };
                            ((PieSeriesView)series1.View).ExplodeMode = PieExplodeMode.MaxValue;
                            ((PieSeriesView)series1.View).RuntimeExploding = true;
                        }
                        // The label setup repeats for every point. Which branch runs depends on
                        // the label class the view type creates: bar series get a side-by-side
                        // label, pie series a pie label, and line series a point label. In the
                        // patterns, {A} is the argument, {V} the value and {VP:p2} the percentage
                        // with two decimals.
                        foreach (Dado dado in serie.Dados)
                        {
                            series1.Points.Add(new SeriesPoint(dado.Eixo_X, dado.Eixo_Y));
                            if (series1.Label is SideBySideBarSeriesLabel)
                            {
                                SideBySideBarSeriesLabel labelSerie = series1.Label as SideBySideBarSeriesLabel;
                                labelSerie.Position = BarSeriesLabelPosition.Top;
                                labelSerie.TextOrientation = TextOrientation.Horizontal;
                                labelSerie.TextPattern = "{A} : {V}";
                                labelSerie.EnableAntialiasing = DefaultBoolean.True;
                                labelSerie.Border.Visibility = DefaultBoolean.False;
                                labelSerie.Font = new Font("Tahoma", 8F);
                            }
                            else if (series1.Label is PieSeriesLabel)
                            {
                                PieSeriesLabel labelPie = series1.Label as PieSeriesLabel;
                                labelPie.Position = PieSeriesLabelPosition.TwoColumns;
                                labelPie.TextPattern = "{A}: {VP:p2} ({V:F1})";
                                labelPie.Border.Visibility = DefaultBoolean.False;
                                labelPie.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                                labelPie.TextOrientation = TextOrientation.BottomToTop;
                                labelPie.EnableAntialiasing = DefaultBoolean.True;
                                labelPie.Font = new Font("Tahoma", 8F);
                                // Hit testing is switched on only when a pie label is configured.
                                chart.RuntimeHitTesting = true;
                            }
                            else
                            {
                                PointSeriesLabel pointLabel = series1.Label as PointSeriesLabel;
                                pointLabel.TextPattern = "{A}: {VP:p2} ({V:F1})";
                                pointLabel.Position = PointLabelPosition.Outside;
                                pointLabel.TextOrientation = TextOrientation.Horizontal;
                                pointLabel.EnableAntialiasing = DefaultBoolean.Default;
                                pointLabel.Border.Visibility = DefaultBoolean.False;
                                pointLabel.Font = new Font("Tahoma", 8F);
                            }
                        }
                        chart.Series.Add(series1);
                    }
                    // After all series are added, the legend entries are set to show the argument
                    // text.
                    if (chart.Series.Count > 0)
                    {
                        foreach (Series serie in chart.Series)
                        {
                            serie.LegendTextPattern = "{A}";
                            serie.ShowInLegend = true;
                        }
                    }
                    chart.AnimationStartMode = ChartAnimationMode.OnDataChanged;
                    // Selecting a point selects every point that shares its argument across
                    // series.
                    chart.SeriesSelectionMode = SeriesSelectionMode.Argument;
                    chart.Dock = DockStyle.Fill;
                }
                return chart;
            }
        }



        /// <summary>
        /// Assembles a Visao from a BiVisao row. The SQL comes from a stored procedure call when
        /// FonteDados is 1, and from the stored query text otherwise. It runs on the native
        /// connection string, and the rows are shaped by chart type: type 4 fills DadosFixos, while
        /// every other type fills Dados and builds one series per value column, or a single series
        /// for pies.
        /// </summary>
        private static Visao MontaVisao(BiVisao biVisao)
        {

            EntityManagerBLL emb = new EntityManagerBLL();
            Visao visao = new Visao();
            string query;
            List<SqlParameter> parametros = new List<SqlParameter>();

            // All parameters feed the SQL. Only those marked MostraTitulo with a saved last value
            // are shown in the title.
            var IQbiParametros = emb.Consultar<BiVisaoParametro>(x => x.HandleVisao == biVisao.Handle);
            var IQbiParametrosVisiveis = emb.Consultar<BiVisaoParametro>(x => x.HandleVisao == biVisao.Handle && x.MostraTitulo == 1 && x.UltimoValor != null);
            // Builds the title suffix. For example, items (Filial, 3) and (Mes, 5) give " - (
            // Filial: 3,Mes: 5 )". The Substring call drops the last comma before the closing
            // parenthesis is added.
            string visiveis = string.Empty;
            if (IQbiParametrosVisiveis.Any())
            {
                visiveis = " - ( ";
                foreach (var item in IQbiParametrosVisiveis)
                {
                    visiveis += string.Format("{0}: {1},", item.Display, item.UltimoValor);

                }
                visiveis = visiveis.Substring(0, visiveis.Length - 1);
                visiveis += " )";
            }

            if (biVisao.FonteDados == 1)
            {
                // Produces text like "EXEC nome @p0, @p1". The final Substring removes the
                // trailing comma. With no parameters it removes the space after the procedure name
                // instead.
                query = string.Format("EXEC {0} ", biVisao.NomeProcedure);
                foreach (var parametro in IQbiParametros)
                {
                    // Names come from the running count, giving @p0, @p1 and so on, so they are
                    // unique within the command.
                    string nomeParametro = string.Format("@p{0}", parametros.Count);
                    query += string.Format(" {0},", nomeParametro);
                    // The value is UltimoValor when it is not empty, otherwise ValorDefault, and
                    // an empty string when ValorDefault is null.
                    parametros.Add(new SqlParameter(nomeParametro, (String.IsNullOrEmpty(parametro.UltimoValor) ? parametro.ValorDefault : parametro.UltimoValor) ?? string.Empty));
                }
                query = query.Substring(0, query.Length - 1);
            }
            else
            {
                // Stored queries refer to parameters as :Name. The quoted form ':Name' is replaced
                // first, so the quotes vanish and, for example, "ano = ':Ano'" becomes "ano =
                // @p0". Doing the unquoted replacement first would leave @p0 inside quotes as
                // literal text.
                query = biVisao.Query;
                foreach (var parametro in IQbiParametros)
                {
                    string nomeParametro = string.Format("@p{0}", parametros.Count);
                    string marcador = string.Format(":{0}", parametro.NomeParametro);
                    // Unquoted placeholders match only when no further name character follows, so
                    // a parameter name that is a prefix of another (for example :Ano and :AnoFim)
                    // leaves the longer one intact.
                    query = Regex.Replace(query.Replace(string.Format("'{0}'", marcador), nomeParametro), Regex.Escape(marcador) + @"(?!\w)", nomeParametro);
                    parametros.Add(new SqlParameter(nomeParametro, (String.IsNullOrEmpty(parametro.UltimoValor) ? parametro.ValorDefault : parametro.UltimoValor) ?? string.Empty));
                }
            }
            // Type 4 reads each row into a DashPagarReceber record for the card grid.
            if (biVisao.TipoGrafico == 4)
            {
                var listaGridPagarReceber = new List<DashPagarReceber>();

                // The connection, command and reader are disposed by their using blocks even if
                // reading throws.
                using (DbConnection con = new EntityFrameworkPostgreSql.ConexaoPostgreSql(AppConfig.getStringConexaoNativa()))
                {
                    con.Open();

                    using (DbCommand cmd = con.CreateCommand())
                    {
                        cmd.CommandText = query;
                        cmd.Parameters.AddRange(parametros.ToArray());

                        using (DbDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                var dashPagarReceber = new DashPagarReceber();
                                // Column i is written to the i-th property returned by
                                // GetProperties. The query's column order must therefore line up
                                // with that property order. Each value goes through its text form,
                                // and a database null becomes an empty string before conversion.
                                for (int i = 0; i < rdr.VisibleFieldCount; i++)
                                {
                                    var property = dashPagarReceber.GetType().GetProperties()[i];
                                    property.SetValue(dashPagarReceber, ConvertValueToClass(rdr[i].ToString(), property.PropertyType), null);
                                }

                                listaGridPagarReceber.Add(dashPagarReceber);
                            }


                        }
                    }
                    con.Close();
                }

                // The single series has no points. It exists only to carry type 4 to MontaGrafico.
                visao.MostraLegenda = true;
                visao.Series = new List<Serie>();
                visao.Handle = biVisao.Handle;
                // An empty palette becomes "Defaut", while a null palette stays null.
                visao.Paleta = biVisao.Paleta == "" ? "Defaut" : biVisao.Paleta;
                visao.CorFundo = biVisao.CorFundo == "" ? "" : biVisao.CorFundo;
                visao.Titulo = string.IsNullOrEmpty(visiveis) ? biVisao.Titulo : string.Format("{0}{1}", biVisao.Titulo, visiveis);
                visao.DadosFixos = listaGridPagarReceber;
                visao.Series.Add(new Serie() { Dados = new List<Dado>(), Descricao = biVisao.Titulo, TipoGrafico = biVisao.TipoGrafico });
            }
            else
            {
                // Each row becomes an ExpandoObject whose keys are the column names and whose
                // values are text. A database null becomes an empty string. A repeated column name
                // overwrites the earlier value in that row.
                var listaExpando = new List<ExpandoObject>();

                using (DbConnection con = new EntityFrameworkPostgreSql.ConexaoPostgreSql(AppConfig.getStringConexaoNativa()))
                {
                    con.Open();

                    using (DbCommand cmd = con.CreateCommand())
                    {
                        cmd.CommandText = query;
                        cmd.Parameters.AddRange(parametros.ToArray());

                        using (DbDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                dynamic expando = new ExpandoObject();

                                IDictionary<string, Object> item = expando as IDictionary<string, Object>;
                                for (int i = 0; i < rdr.VisibleFieldCount; i++)
                                {
                                    string columnName = rdr.GetName(i);
                                    item[columnName] = rdr[i].ToString();
                                }

                                listaExpando.Add(expando);
                            }
                        }
                    }
                    con.Close();
                }

                visao.MostraLegenda = true;
                visao.Series = new List<Serie>();
                visao.Handle = biVisao.Handle;

                visao.Titulo = string.IsNullOrEmpty(visiveis) ? biVisao.Titulo : string.Format("{0}{1}", biVisao.Titulo, visiveis);
                visao.Paleta = biVisao.Paleta == "" ? "Defaut" : biVisao.Paleta;
                visao.CorFundo = biVisao.CorFundo == "" ? "" : biVisao.CorFundo;

                //SERIES
                var Series = new List<List<Dado>>();
                var SeriesTitles = new List<string>();
                // The first column of every row is the X-axis argument, and each later column
                // holds Y values.
                bool primeiraColunaProcessada = true;
                int nroSeries = 0;

                //1) Carrega as series e valor do eixo X
                if (listaExpando.Any())
                {
                    // Series are laid out from the first row's columns only. For columns Mes,
                    // Receita and Despesa, a bar chart gets two series titled "Receita" and
                    // "Despesa". A pie (type 3) gets one series titled "Receita | Despesa". An
                    // empty result yields no series.
                    var item = listaExpando.First();
                    foreach (var column in item)
                    {
                        if (primeiraColunaProcessada)
                        {
                            primeiraColunaProcessada = false;
                        }
                        else
                        {
                            if (biVisao.TipoGrafico == 3)
                            {
                                if (SeriesTitles.Count > 0)
                                {
                                    SeriesTitles[0] = SeriesTitles[0] + " | " + column.Key;
                                }
                                else
                                {
                                    Series.Add(new List<Dado>());
                                    SeriesTitles.Add(column.Key);
                                    nroSeries++;
                                }
                            }
                            else
                            {
                                Series.Add(new List<Dado>());
                                SeriesTitles.Add(column.Key);
                                nroSeries++;
                            }

                        }
                    }
                }


                //2)Lê os dados e carrega os pontos 
                foreach (var item in listaExpando)
                {
                    // Second pass. columnI counts value columns, so it matches the series index
                    // built above. This relies on each row enumerating its keys in the order the
                    // reader added them.
                    int columnI = 0;
                    primeiraColunaProcessada = true;
                    string Eixo_X = string.Empty;

                    foreach (var column in item)
                    {
                        if (primeiraColunaProcessada)
                        {
                            Eixo_X = column.Value.ToString();
                            primeiraColunaProcessada = false;
                        }
                        else
                        {
                            object Eixo_Y_Value = column.Value;
                            double Eixo_Y = 0;

                            bool isEixoXValid = Eixo_X != null && !string.IsNullOrEmpty(Eixo_X.ToString());
                            // Y is parsed as a double under the current culture. A row with an
                            // empty X, or a non-numeric Y, adds no point for that column. columnI
                            // still advances, so later columns stay aligned: row ("Jan", "", "5")
                            // adds (Jan, 5) only to the second series.
                            bool isEixoYValid = Eixo_Y_Value != null && double.TryParse(Eixo_Y_Value.ToString(), out Eixo_Y);

                            if (isEixoXValid && isEixoYValid)
                            {
                                Dado dado = new Dado();
                                dado.Eixo_X = Eixo_X.ToString();
                                dado.Eixo_Y = Eixo_Y;
                                // Pies put every value into series 0. Row ("Jan", 10, 20)
                                // therefore adds two points, both with argument Jan.
                                if (biVisao.TipoGrafico == 3)
                                {
                                    Series[0].Add(dado);
                                }
                                else
                                {
                                    Series[columnI].Add(dado);
                                }
                            }
                            columnI++;
                        }
                    }
                }



                //3)Cria as series
                for (int i = 0; i < nroSeries; i++)
                {
                    visao.Series.Add(new Serie() { Dados = Series[i], Descricao = SeriesTitles[i], TipoGrafico = biVisao.TipoGrafico });
                }

                // The raw rows are kept alongside the series.
                visao.Dados = listaExpando;
            }
            return visao;
        }



        /// <summary>
        /// Builds one view by handle without checking any user link, unlike
        /// PreencheVisoesDashboard. Returns an empty Visao when the handle is not found.
        /// </summary>
        public static Visao GetVisaoPorHandle(int handleVisao)
        {
            EntityManagerBLL emb = new EntityManagerBLL();

            IQueryable<BiVisao> queryVisao = emb.Consultar<BiVisao>(x => x.Handle == handleVisao);

            Visao visao = new Visao();
            if (queryVisao.Any())
            {
                BiVisao biVisao = queryVisao.First();
                visao = MontaVisao(biVisao);
            }

            return visao;
        }

        /// <summary>
        /// Returns every parameter row of the view as a materialised list, which is empty when
        /// there are none.
        /// </summary>
        public static List<BiVisaoParametro> GetVisaoParametrosPorVisao(int handleVisao)
        {
            EntityManagerBLL emb = new EntityManagerBLL();
            IQueryable<BiVisaoParametro> queryVisao = emb.Consultar<BiVisaoParametro>(x => x.HandleVisao == handleVisao);
            return queryVisao.ToList();
        }


        /// <summary>
        /// Type 4 never reaches this method, because MontaGrafico builds a grid for it instead.
        /// </summary>
        private static ViewType GetTipoGrafico(int tipoGrafico)
        {
            switch (tipoGrafico)
            {
                case 1:
                    return ViewType.Line;
                case 2:
                    return ViewType.Bar;
                case 3:
                    return ViewType.Pie;
                default:
                    return ViewType.Line;
            }
        }

        /// <summary>
        /// Takes the interval of the first view link found in that dashboard quadrant. Returns 1
        /// when the quadrant has no links.
        /// </summary>
        public static int GetIntervaloExecucao(int handleDashboard, int quadrante)
        {
            EntityManagerBLL emb = new EntityManagerBLL();
            var iq = emb.Consultar<BiDashboardVisao>(x => x.HandleDashboard == handleDashboard && x.Quadrante == quadrante);
            int intervalo = 1;
            if (iq.Any())
            {
                BiDashboardVisao biBiDashboardVisao = iq.First();
                intervalo = biBiDashboardVisao.Intervalo;
            }
            return intervalo;
        }

        /// <summary>
        /// Chooses the conversion by Type.Name. Failed parses give 0, 0.0 or DateTime(1, 1, 1).
        /// Boolean accepts only integer text: "1" gives true, any other integer gives false, and
        /// non-integer text such as "True" falls through to the final return of false. A nullable
        /// type's Name is "Nullable`1", so it reaches the default branch, and any other type gets
        /// the text unchanged.
        /// </summary>
        private static object ConvertValueToClass(string value, Type propertyType)
        {
            switch (propertyType.Name)
            {
                case "Boolean":
                    if (int.TryParse(value, out int valorB))
                        return valorB == 1 ? true : false;
                    break;
                case "bool":
                    return bool.TryParse(value, out bool valorBool) && valorBool == true;
                case "Int32":
                    return int.TryParse(value, out int valor) ? valor : 0;
                case "Double":
                    return double.TryParse(value, out double valorDouble) ? valorDouble : 0.0;
                case "DateTime":
                    return DateTime.TryParse(value, out DateTime valorData) ? valorData : new DateTime(1, 1, 1);
                default:
                    if (propertyType.FullName.Contains("Nullable"))
                        return ConvertValueNullableToClass(value, propertyType);
                    else
                        return value;

            }
            return false;

        }

        /// <summary>
        /// Handles nullable DateTime and Int32 through the type argument that appears in FullName.
        /// A successful parse returns the value and a failure returns null, so an empty string from
        /// a database null becomes null. Any other nullable type also returns null.
        /// </summary>
        private static object ConvertValueNullableToClass(string value, Type propertyType)
        {
            if (propertyType.FullName.Contains("DateTime"))
            {
                DateTime? valorDataNula = new DateTime(1, 1, 1);
                var valido = DateTime.TryParse(value, out DateTime valorData);
                if (valido)
                    valorDataNula = valorData;
                return valido ? valorDataNula : null;
            }
            else if (propertyType.FullName.Contains("Int32"))
            {
                int? valorIntNulo = 0;
                var valido = int.TryParse(value, out int valorInt);
                if (valido)
                    valorIntNulo = valorInt;
                return valido ? valorIntNulo : null;
            }
            return null;
        }

    }
}
