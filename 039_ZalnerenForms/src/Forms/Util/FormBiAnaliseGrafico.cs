/*
 * Loads one BI view, shows its query result in a pivot grid, and draws a chart from that grid. On
 * load, GetData resolves the dashboard handle to its view record and shows a filter dialog.
 * MontaVisao then builds a parameterised query from the view's stored parameter values, runs it
 * and turns each row into an expando object. The keys of the first row become pivot fields, a
 * saved XML layout is laid over them, and the view's chart type picks the series view. The layout
 * file path is built from _formatNameGrid, the user config path, nameForm and nomeArquivo, and the
 * save, restore and load code all use that same path.
 */
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO.Dashboard;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public class FormBiAnaliseGrafico : FormBase
    {
        /// <summary>
        /// Backing field for Repositorio; stays null until the property is first read.
        /// </summary>
        private EntityManagerBLL _repositorio;

        #region Propriedades
        /// <summary>
        /// Created on first access and reused for the form's lifetime; the static MontaVisao cannot
        /// reach it and creates its own instance.
        /// </summary>
        private Zalneren.BLL.EntityManagerBLL Repositorio => _repositorio ?? ( _repositorio = new Zalneren.BLL.EntityManagerBLL() );

        /// <summary>
        /// Dashboard whose first view is shown; when left at 0, GetData falls back to modeloTela if
        /// that is positive.
        /// </summary>
        public int HandleDashboard { get; set; }
        #endregion

        #region Variaveis
        /// <summary>
        /// Set by GetData; its title becomes the window text and the source of nomeArquivo.
        /// </summary>
        BiVisao biVisao;
        /// <summary>
        /// Derived from the view title; part of the layout file path and the suggested name for
        /// Excel exports.
        /// </summary>
        string nomeArquivo;
        #endregion

        #region Construtor
        public FormBiAnaliseGrafico()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        private void FormBiAnaliseGrafico_Load( object sender, EventArgs e )
        {
            // nameForm comes from whatever Text holds when Load fires, with spaces, accents and
            // special characters stripped; it is the form-specific part of the layout file path.
            nameForm = this.Text.RemoverEspacosEmBranco( ).RemoverAcentos( ).RemoverCaracteresEspeciais( );
        }
        #endregion
        /// <summary>
        /// Returns a Visao whose Dados holds one ExpandoObject per result row. Titles from flagged
        /// parameters are appended to the view title, e.g. Display "Mes" = "3" and "Loja" = "5"
        /// gives " - ( Mes: 3,Loja: 5 )".
        /// </summary>
        private static Visao MontaVisao( BiVisao biVisao )
        {
            var rep = new Zalneren.BLL.EntityManagerBLL();
            var expandos = new List<ExpandoObject>();
            var valoresProcedure = new List<string>( );
            string query;

            // All parameters of the view, in the order the repository returns them; that order
            // fixes the @pN numbering on the procedure path.
            var parametros = rep.Consultar<BiVisaoParametro>( x => x.HandleVisao == biVisao.Handle );
            // Only parameters flagged MostraTitulo == 1 that already hold a last value appear in
            // the title.
            var temParametrosExibirNoTitulo = rep.Consultar<BiVisaoParametro>( x => x.HandleVisao == biVisao.Handle && x.MostraTitulo == 1 && x.UltimoValor != null );
            var ultimosParametrosTitulo = string.Empty;
            if( temParametrosExibirNoTitulo.Any( ) )
            {
                ultimosParametrosTitulo = " - ( ";
                foreach( var parametro in temParametrosExibirNoTitulo )
                {
                    ultimosParametrosTitulo += $"{parametro.Display}: {parametro.UltimoValor},";
                }
                // Drops the comma left by the last parameter before closing the parenthesis.
                ultimosParametrosTitulo = ultimosParametrosTitulo.Substring( 0, ultimosParametrosTitulo.Length - 1 );
                ultimosParametrosTitulo += " )";
            }

            // Procedure path: every parameter gets a slot, so two parameters give "EXEC proc  @p0,
            // @p1" once the trailing comma is cut; with none, the cut removes only the trailing
            // space. Each value is the last value, else the default if the last value is null or
            // empty, else an empty string.
            if( biVisao.FonteDados == ( int )TipoFonteDados.ProcedureDoBanco )
            {
                query = $"EXEC {biVisao.NomeProcedure} ";
                foreach( var parametro in parametros )
                {
                    query += $" @p{valoresProcedure.Count},";
                    valoresProcedure.Add( ( string.IsNullOrEmpty( parametro.UltimoValor ) ? parametro.ValorDefault : parametro.UltimoValor ) ?? string.Empty );
                }
                query = query.Substring( 0, query.Length - 1 );
            }
            else
            {
                query = biVisao.Query;

                // Query path: each ":name" marker is replaced by @pN. Longest names go first so
                // that a ":data" marker does not eat the start of ":dataFim" and leave "@p0Fim".
                // Parameters whose marker is absent get no slot, so the numbering stays dense.
                // Replace swaps every occurrence of one marker for the same @pN.
                foreach( var parametro in parametros.OrderByDescending( x => ( x.NomeParametro ?? string.Empty ).Length ) )
                {
                    var marcador = $":{parametro.NomeParametro}";
                    if( query == null || !query.Contains( marcador ) )
                        continue;

                    query = query.Replace( marcador, $"@p{valoresProcedure.Count}" );
                    valoresProcedure.Add( ( string.IsNullOrEmpty( parametro.UltimoValor ) ? parametro.ValorDefault : parametro.UltimoValor ) ?? string.Empty );
                }
            }

            // Parameters are added in index order, so @p0 receives valoresProcedure[0], and so on.
            using( var conn = new EntityFrameworkPostgreSql.ConexaoPostgreSql( AppConfig.getStringConexaoNativa( ) ) )
            {
                conn.Open( );
                using( var cmd = conn.CreateCommand( ) )
                {
                    cmd.CommandText = query;
                    for( var p = 0; p < valoresProcedure.Count; p++ )
                        cmd.Parameters.Add( new SqlParameter( $"@p{p}", valoresProcedure[ p ] ) );

                    using( var sqlReader = cmd.ExecuteReader( ) )
                    {
                        while( sqlReader.Read( ) )
                        {
                            IDictionary<string, object> expando = new ExpandoObject( );

                            // Each column is converted by the name of its reader field type:
                            // decimals, ints, dates and booleans keep their type, and byte columns
                            // become booleans (non-zero is true). Nulls and any other type fall to
                            // ToString, so a DBNull becomes an empty string.
                            for( var i = 0; i < sqlReader.VisibleFieldCount; i++ )
                            {
                                var colName = sqlReader.GetName( i );
                                var colType = sqlReader.GetFieldType( i );
                                if( colType.Name == "Decimal" && ( sqlReader[ i ] != DBNull.Value ) )
                                    expando[ colName ] = Convert.ToDecimal( sqlReader[ i ] );
                                else if( colType.Name == "Int32" && ( sqlReader[ i ] != DBNull.Value ) )
                                    expando[ colName ] = Convert.ToInt32( sqlReader[ i ] );
                                else if( colType.Name == "DateTime" && ( sqlReader[ i ] != DBNull.Value ) )
                                    expando[ colName ] = Convert.ToDateTime( sqlReader[ i ] );
                                else if( colType.Name == "Boolean" && ( sqlReader[ i ] != DBNull.Value ) )
                                    expando[ colName ] = Convert.ToBoolean( sqlReader[ i ] );
                                else if( colType.Name == "Byte" && ( sqlReader[ i ] != DBNull.Value ) )
                                    expando[ colName ] = Convert.ToBoolean( sqlReader[ i ] );
                                else
                                    expando[ colName ] = sqlReader[ i ].ToString();
                            }

                            // Rows keep reader order. A repeated column name overwrites the
                            // earlier value under the same key.
                            expandos.Add( ( ExpandoObject )expando );
                        }
                    }
                }
                conn.Close( );
            }

            // Series is left empty; the pivot grid supplies chart data instead.
            return new Visao {
                MostraLegenda = true,
                Series = new List<Serie>( ),
                Handle = biVisao.Handle,
                Titulo = string.IsNullOrEmpty( ultimosParametrosTitulo ) ? biVisao.Titulo : $"{biVisao.Titulo}{ultimosParametrosTitulo}",
                Dados = expandos
            };
        }
        #region Overrides
        /// <summary>
        /// Base load runs first; the grid is then filled, and only afterwards is the chart bound to
        /// it.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            InitPivotGrid( );
            BindChart( );
        }

        void BindChart()
        {
            // In order for the Chart to start listening to the changes of cells' selection in the PivotGrid, 
            // assign the PivotGrid to the Chart's DataSource.
            chartControl.DataSource = pivotGridControl;
        }


        void InitPivotGrid()
        {
            pivotGridControl.OptionsChartDataSource.ProvideDataByColumns = false;
            // Optimize PivotGrid initialization.
            pivotGridControl.BeginUpdate();
            // The grid stays locked while GetData runs, including the modal filter dialog, so the
            // added fields and the restored layout are applied in one refresh at EndUpdate.
            pivotGridControl.DataSource = GetData("SalesPerson");
            pivotGridControl.EndUpdate();
        }
        void SetFilter()
        {
        }
        void SetSelection()
        {
            // !!! Use the SetSelectionByFieldValues method to change chart's default series points.
            // Preselected cells are represented according to these arguments on the first Chart's draw.
            pivotGridControl.Cells.SetSelectionByFieldValues(false, "Chocolade");
            pivotGridControl.Cells.SetSelectionByFieldValues(false, "Chai");
        }
        #endregion

        /// <summary>
        /// The steps run in a fixed order: resolve the view, show the filter dialog, run the query,
        /// add fields, restore the layout, then set the chart type. The layout can only bind to
        /// fields that already exist. First() throws if the dashboard has no view or the view
        /// record is not found.
        /// </summary>
        IList GetData(string tableName)
        {
            if( HandleDashboard == 0 && modeloTela > 0 )
                HandleDashboard = modeloTela;

            // Only the first view linked to the dashboard is shown.
            var modeloDashboard = Repositorio.Consultar<BiDashboardVisao>( c => c.HandleDashboard == HandleDashboard ).First( );
            biVisao = Repositorio.Consultar<BiVisao>( c => c.Handle == modeloDashboard.HandleVisao ).First( );
            // The window text becomes the view title; later text and PDF exports use it as their
            // default name.
            this.Text = biVisao.Titulo;
            nomeArquivo = this.biVisao.Titulo.CriarNomeArquivo( );

            Visao visao;

            using( var frmFiltro = new FormBiDashboardFiltro( ) )
            {
                frmFiltro.Titulo = $"Filtro de {biVisao.Titulo}";
                frmFiltro.HandleVisao = biVisao.Handle;
                frmFiltro.ShowDialog( );
            }
            // Runs after the dialog has closed. It reads the parameters' last values from the
            // repository.
            visao = MontaVisao( biVisao );

            //associando a coluna de propriedade de cada linha do IList
            foreach( var dado in
                ( visao.Dados.Count > 0 ? visao.Dados[ 0 ] : new ExpandoObject( ) ).Select( propriedade => new PivotGridField {
                    Area = PivotArea.FilterArea,
                    FieldName = propriedade.Key,
                    Caption = propriedade.Key,


                } ) )
            {
                // Fields come from the keys of the first row only, so an empty result adds no
                // fields. Every field starts in the filter area. The fields must exist
                // before the saved layout below is restored over them.
                pivotGridControl.Fields.Add( dado );
            }

            //carrega o layoutsave
            if( File.Exists( String.Format( _formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo ) ) )
                pivotGridControl.RestoreLayoutFromXml( String.Format( _formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo ),
                    DevExpress.Utils.OptionsLayoutBase.FullLayout );

            // Polar is drawn as stacked bars, Radar as a radar area, and any unlisted value as
            // bars.
            switch( biVisao.TipoGrafico )
            {
                case ( int )TipoGraficoBi.Line:
                    chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Line );
                    break;

                case ( int )TipoGraficoBi.Bar:
                    chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Bar );
                    break;

                case ( int )TipoGraficoBi.Pie:
                    chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Pie );
                    break;
                case ( int )TipoGraficoBi.Radar:
                    chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.RadarArea );
                    break;

                case ( int )TipoGraficoBi.Polar:
                    chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.StackedBar );
                    break;

                default:
                    chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Bar );
                    break;
            }
            // These rows become the pivot grid's DataSource in InitPivotGrid.
            return visao.Dados;
        }


        /// <summary>
        /// All five total options are switched together, keyed off ShowColumnGrandTotalHeader
        /// alone. The designer starts them all false, so the first click shows them.
        /// </summary>
        private void btnLineGranTotal_Click( object sender, EventArgs e )
        {
            if( pivotGridControl.OptionsView.ShowColumnGrandTotalHeader )
            {
                pivotGridControl.OptionsView.ShowColumnGrandTotalHeader = false;
                pivotGridControl.OptionsView.ShowColumnGrandTotals = false;
                pivotGridControl.OptionsView.ShowColumnTotals = false;
                pivotGridControl.OptionsView.ShowRowGrandTotalHeader = false;
                pivotGridControl.OptionsView.ShowRowGrandTotals = false;
            }
            else
            {
                pivotGridControl.OptionsView.ShowColumnGrandTotalHeader = true;
                pivotGridControl.OptionsView.ShowColumnGrandTotals = true;
                pivotGridControl.OptionsView.ShowColumnTotals = true;
                pivotGridControl.OptionsView.ShowRowGrandTotalHeader = true;
                pivotGridControl.OptionsView.ShowRowGrandTotals = true;
            }

        }

        /// <summary>
        /// Writes the full layout to the same path GetData reads, so the current arrangement comes
        /// back next time this view opens.
        /// </summary>
        private void mniGridItemSalvarLayout_Click( object sender, EventArgs e )
        {
            pivotGridControl.SaveLayoutToXml( String.Format( _formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo ), DevExpress.Utils.OptionsLayoutBase.FullLayout );
        }

        /// <summary>
        /// Deleting the file leaves the open grid unchanged. GetData restores a layout only when
        /// the file exists, so the default applies from the next opening on.
        /// </summary>
        private void mniGridItemRestaurarLayout_Click( object sender, EventArgs e )
        {
            if( ControlMessage.ShowMessageConfirmation( "Deseja restaurar a configuração padrão da pesquisa ?" ) )
            {
                if( File.Exists( String.Format( _formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo ) ) )
                    File.Delete( String.Format( _formatNameGrid, GlobalUsuario.PathConfig, nameForm, nomeArquivo ) );

                ControlMessage.ShowMessage( "Configuração foi restaurada com sucesso.\nAs alterações terão efeito na próxima vez que o usuário abrir a tela." );
            }
        }

        private void mniGridItemExportarExcel_Click( object sender, EventArgs e )
        {
            // The chosen name is upper-cased and searched for ".XLSX"; any name without it,
            // whichever filter was used, is exported as XLS.
            var filename = ControlMessage.ShowSaveFileDialog( "Documento Microsoft Excel", nomeArquivo, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx" );
            if( !String.IsNullOrEmpty( filename ) )
            {
                if( filename.ToUpper().Contains( ".XLSX" ) )
                {
                    XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                    options.AllowGrouping = DevExpress.Utils.DefaultBoolean.False;
                    options.AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.True;
                    pivotGridControl.ExportToXlsx( filename, options );
                }
                else
                {
                    XlsExportOptionsEx options = new XlsExportOptionsEx();
                    options.AllowGrouping = DevExpress.Utils.DefaultBoolean.False;
                    options.AllowFixedColumnHeaderPanel = DevExpress.Utils.DefaultBoolean.True;
                    pivotGridControl.ExportToXls( filename, options );
                }
            }
        }

        private void mniGridItemExportarTxt_Click( object sender, EventArgs e )
        {
            // Text and PDF exports suggest the window text as the file name, whereas Excel
            // suggests nomeArquivo.
            var filename = ControlMessage.ShowSaveFileDialog( "Documento Texto", this.Text, "Arquivos Texto|*.txt" );
            if( !String.IsNullOrEmpty( filename ) )
                pivotGridControl.ExportToText( filename );
        }

        private void mniGridItemExportarPDF_Click( object sender, EventArgs e )
        {
            var filename = ControlMessage.ShowSaveFileDialog( "Documento PDF", this.Text, "Arquivos PDF|*.pdf" );
            if( !String.IsNullOrEmpty( filename ) )
                pivotGridControl.ExportToPdf( filename );

        }

        private void mniGridItemImprimir_Click( object sender, EventArgs e )
        {
            pivotGridControl.ShowPrintPreview();
        }

        /// <summary>
        /// The chart menu changes only the series template of the open chart. The choice is not
        /// stored, so the next load again uses the view's TipoGrafico.
        /// </summary>
        private void linhaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Line );
        }

        private void barraToolStripMenuItem_Click( object sender, EventArgs e )
        {
            chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Bar );
        }

        private void pizzaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.Pie );
        }

        private void radarToolStripMenuItem_Click( object sender, EventArgs e )
        {
            chartControl.SeriesTemplate.ChangeView( DevExpress.XtraCharts.ViewType.RadarArea );
        }
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer; the base form then releases its own controls.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnLineGranTotal = new DevExpress.XtraEditors.SimpleButton();
            this.pivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.cmsGridListagem = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.mniGridItemSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemExportarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.cmsTrocarGrafico = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.linhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).BeginInit();
            this.cmsGridListagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.cmsTrocarGrafico.SuspendLayout();
            this.SuspendLayout();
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point( 12, 12 );
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add( this.btnLineGranTotal );
            this.splitContainerControl1.Panel1.Controls.Add( this.pivotGridControl );
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add( this.chartControl );
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size( 1060, 638 );
            this.splitContainerControl1.SplitterPosition = 299;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnLineGranTotal
            // 
            this.btnLineGranTotal.Location = new System.Drawing.Point( 834, 0 );
            this.btnLineGranTotal.Name = "btnLineGranTotal";
            this.btnLineGranTotal.Size = new System.Drawing.Size( 92, 23 );
            this.btnLineGranTotal.TabIndex = 3;
            this.btnLineGranTotal.Text = "Line GranTotal";
            this.btnLineGranTotal.Click += new System.EventHandler( this.btnLineGranTotal_Click );
            // 
            // pivotGridControl
            // 
            this.pivotGridControl.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.pivotGridControl.ContextMenuStrip = this.cmsGridListagem;
            this.pivotGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl.Location = new System.Drawing.Point( 0, 0 );
            this.pivotGridControl.Name = "pivotGridControl";
            this.pivotGridControl.OptionsChartDataSource.AutoTransposeChart = true;
            this.pivotGridControl.OptionsChartDataSource.MaxAllowedPointCountInSeries = 0;
            this.pivotGridControl.OptionsChartDataSource.MaxAllowedSeriesCount = 0;
            this.pivotGridControl.OptionsMenu.EnableFormatRulesMenu = true;
            this.pivotGridControl.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.pivotGridControl.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotGridControl.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridControl.OptionsView.ShowColumnTotals = false;
            this.pivotGridControl.OptionsView.ShowRowGrandTotalHeader = false;
            this.pivotGridControl.OptionsView.ShowRowGrandTotals = false;
            this.pivotGridControl.Size = new System.Drawing.Size( 1060, 334 );
            this.pivotGridControl.TabIndex = 2;
            // 
            // cmsGridListagem
            // 
            this.cmsGridListagem.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
            this.cmsGridListagem.ImageScalingSize = new System.Drawing.Size( 20, 20 );
            this.cmsGridListagem.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItemSalvarLayout,
            this.mniGridItemRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridItemExportarExcel,
            this.mniGridItemExportarTxt,
            this.mniGridItemExportarPDF,
            this.toolStripSeparator1,
            this.mniGridItemImprimir,
            this.toolStripSeparator2,
            this.toolStripSeparator3} );
            this.cmsGridListagem.Name = "cmsItensNota";
            this.cmsGridListagem.Size = new System.Drawing.Size( 206, 160 );
            this.cmsGridListagem.Text = "Análise BI";
            // 
            // mniGridItemSalvarLayout
            // 
            this.mniGridItemSalvarLayout.Name = "mniGridItemSalvarLayout";
            this.mniGridItemSalvarLayout.Size = new System.Drawing.Size( 205, 22 );
            this.mniGridItemSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItemSalvarLayout.Click += new System.EventHandler( this.mniGridItemSalvarLayout_Click );
            // 
            // mniGridItemRestaurarLayout
            // 
            this.mniGridItemRestaurarLayout.Name = "mniGridItemRestaurarLayout";
            this.mniGridItemRestaurarLayout.Size = new System.Drawing.Size( 205, 22 );
            this.mniGridItemRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItemRestaurarLayout.Click += new System.EventHandler( this.mniGridItemRestaurarLayout_Click );
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size( 202, 6 );
            // 
            // mniGridItemExportarExcel
            // 
            this.mniGridItemExportarExcel.Name = "mniGridItemExportarExcel";
            this.mniGridItemExportarExcel.Size = new System.Drawing.Size( 205, 22 );
            this.mniGridItemExportarExcel.Text = "Exportar para Excel";
            this.mniGridItemExportarExcel.Click += new System.EventHandler( this.mniGridItemExportarExcel_Click );
            // 
            // mniGridItemExportarTxt
            // 
            this.mniGridItemExportarTxt.Name = "mniGridItemExportarTxt";
            this.mniGridItemExportarTxt.Size = new System.Drawing.Size( 205, 22 );
            this.mniGridItemExportarTxt.Text = "Exportar para Texto";
            this.mniGridItemExportarTxt.Click += new System.EventHandler( this.mniGridItemExportarTxt_Click );
            // 
            // mniGridItemExportarPDF
            // 
            this.mniGridItemExportarPDF.Name = "mniGridItemExportarPDF";
            this.mniGridItemExportarPDF.Size = new System.Drawing.Size( 205, 22 );
            this.mniGridItemExportarPDF.Text = "Exportar para PDF";
            this.mniGridItemExportarPDF.Click += new System.EventHandler( this.mniGridItemExportarPDF_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 202, 6 );
            // 
            // mniGridItemImprimir
            // 
            this.mniGridItemImprimir.Name = "mniGridItemImprimir";
            this.mniGridItemImprimir.Size = new System.Drawing.Size( 205, 22 );
            this.mniGridItemImprimir.Text = "Imprimir";
            this.mniGridItemImprimir.Click += new System.EventHandler( this.mniGridItemImprimir_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 202, 6 );
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size( 202, 6 );
            // 
            // chartControl
            // 
            this.chartControl.ContextMenuStrip = this.cmsTrocarGrafico;
            xyDiagram1.AxisX.Label.Angle = 45;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.PaneDistance = 20;
            this.chartControl.Diagram = xyDiagram1;
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Legend.MaxHorizontalPercentage = 30D;
            this.chartControl.Location = new System.Drawing.Point( 0, 0 );
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesDataMember = "Series";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            // 
            // 
            // 
            this.chartControl.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.chartControl.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.chartControl.Size = new System.Drawing.Size( 1060, 299 );
            this.chartControl.TabIndex = 3;
            this.chartControl.ToolTipOptions.ShowForSeries = true;
            // 
            // cmsTrocarGrafico
            // 
            this.cmsTrocarGrafico.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.linhaToolStripMenuItem,
            this.barraToolStripMenuItem,
            this.pizzaToolStripMenuItem,
            this.radarToolStripMenuItem} );
            this.cmsTrocarGrafico.Name = "cmsTrocarGrafico";
            this.cmsTrocarGrafico.Size = new System.Drawing.Size( 105, 92 );
            // 
            // linhaToolStripMenuItem
            // 
            this.linhaToolStripMenuItem.Name = "linhaToolStripMenuItem";
            this.linhaToolStripMenuItem.Size = new System.Drawing.Size( 104, 22 );
            this.linhaToolStripMenuItem.Text = "Linha";
            this.linhaToolStripMenuItem.Click += new System.EventHandler( this.linhaToolStripMenuItem_Click );
            // 
            // barraToolStripMenuItem
            // 
            this.barraToolStripMenuItem.Name = "barraToolStripMenuItem";
            this.barraToolStripMenuItem.Size = new System.Drawing.Size( 104, 22 );
            this.barraToolStripMenuItem.Text = "Barra";
            this.barraToolStripMenuItem.Click += new System.EventHandler( this.barraToolStripMenuItem_Click );
            // 
            // pizzaToolStripMenuItem
            // 
            this.pizzaToolStripMenuItem.Name = "pizzaToolStripMenuItem";
            this.pizzaToolStripMenuItem.Size = new System.Drawing.Size( 104, 22 );
            this.pizzaToolStripMenuItem.Text = "Pizza";
            this.pizzaToolStripMenuItem.Click += new System.EventHandler( this.pizzaToolStripMenuItem_Click );
            // 
            // radarToolStripMenuItem
            // 
            this.radarToolStripMenuItem.Name = "radarToolStripMenuItem";
            this.radarToolStripMenuItem.Size = new System.Drawing.Size( 104, 22 );
            this.radarToolStripMenuItem.Text = "Radar";
            this.radarToolStripMenuItem.Click += new System.EventHandler( this.radarToolStripMenuItem_Click );
            // 
            // FormBiAnaliseGrafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1084, 662 );
            this.Controls.Add( this.splitContainerControl1 );
            this.Name = "FormBiAnaliseGrafico";
            this.Padding = new System.Windows.Forms.Padding( 12 );
            this.Text = "Data Analysis";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).EndInit();
            this.cmsGridListagem.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.cmsTrocarGrafico.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Holds the query rows as its data source and is itself the chart's data source. Its
        /// context menu offers the layout, export and print actions.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl;
        /// <summary>
        /// Bound to the pivot grid in BindChart. The series template reads its arguments and values
        /// from the grid's chart data, and the view type is replaced both at load and from its
        /// context menu.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl;
        /// <summary>
        /// Toggles the grid's total rows and columns on and off.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnLineGranTotal;
        /// <summary>
        /// Context menu of the pivot grid, holding the save and restore layout, export and print
        /// items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGridListagem;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarPDF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Context menu of the chart; its four items set line, bar, pie or radar area views.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsTrocarGrafico;
        private System.Windows.Forms.ToolStripMenuItem linhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pizzaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radarToolStripMenuItem;

        #endregion
    }
}
