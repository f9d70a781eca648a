/*
 * Lists SPED batches in a read-only grid keyed by the "handle" field and adds toolbar actions that
 * each work on the focused row. Export writes the batch file to a path computed from the batch.
 * Duplicate copies the batch and opens the copy for editing. E-mail builds a checking report and
 * opens a mail dialog with both files attached. Validate launches a program whose path comes from
 * the "CAMINHO_PVA" parameter, which is read once when the form is first shown.
 */
namespace Zalneren.Forms.Forms.Pesquisa
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using global::Zalneren.BLL;
    using global::Zalneren.Entity;
    using global::Zalneren.Entity.Procedures;
    using global::Zalneren.Forms.Controls;
    using global::Zalneren.Forms.Forms.Manutencao;
    using global::Zalneren.Forms.Forms.Rotina;
    using global::Zalneren.Forms.Pesquisa;
    using global::Zalneren.Forms.Properties;
    using global::Zalneren.Forms.Util;
    using DevExpress.XtraGrid.Columns;

    #endregion

    public class FormPesSPED_Lote : FormPes
    {
        #region Atributos
        private GridColumn gridColumnHandle;
        private GridColumn gridColumnDescricao;
        private GridColumn gridColumnCodigoVersao;
        private GridColumn gridColumnData_Inicial;
        private GridColumn gridColumnData_Final;
        private GridColumn gridColumnFilial;
        private GridColumn gridColumnContador;
        private GridColumn gridColumnData_Contabil_Inicial;
        private GridColumn gridColumnData_Contabil_Final;
        private SimpleButton btnExportar;
        private SimpleButton btnValidarArquivo;
        private GridColumn gridColumnTipoEfd;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        public DevExpress.XtraEditors.SimpleButton btnEnviarEmail;
        /// <summary>
        /// Field initializers run before the constructor, so the parameter list is read once per
        /// form instance and later changes to parameters are not seen.
        /// </summary>
        private readonly IList<Parametros> paramlist = new ParametrosBLL().listaParametros();
        /// <summary>
        /// Starts as an empty object so the validate handler has something to read before the Shown
        /// event replaces it.
        /// </summary>
        private Parametros pathValidador = new Parametros();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FormPesSPED_Lote()
        {
            InitializeComponent();
            // The base form identifies rows by this field, and the buttons below read the same
            // "handle" cell.
            this.Key = "handle";
            this.Chave = "PesSped_Lote";
            this.ClassForm = typeof(FormManSPED_Lote);
        }
        #region Métodos

        /// <summary>
        /// The value is the row key cast to int. If no batch has that key, nothing is deleted and
        /// no error is raised.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                SpedLote spedlote = new EntityManagerBLL().Load<SpedLote>((int)value);
                if (spedlote != null)
                {
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().BeginTransaction();
                    new EntityManagerBLL().Delete(spedlote);
                    new EntityManagerBLL().CommitTransaction();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // With an empty grid the key is 0, so the handler does nothing.
            int spedLote = (gridViewPes.RowCount > 0) ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (spedLote > 0)
            {
                SpedLote splote = new SpedBLL().LoadSpedLote(spedLote);
                if (splote == null)
                    return;

                // The wait message is closed in the finally block, so it goes away even if file
                // generation throws.
                ControlMessage.ShowMessageWait("Gerando arquivo " + splote.TipoEfd + ", aguarde...");
                try
                {
                    // The E-mail button computes the same path to find this file, so the two must
                    // agree.
                    string arquivoPath = SpedBLL.getPathExportacaoSped(splote);
                    bool result = SpedBLL.GerarArquivo(spedLote, splote.TipoEfd, arquivoPath);
                    // A false result shows no message at all.
                    if (result)
                        ControlMessage.ShowMessageInformation(string.Format("{0}\n\n{1}", ResourceMessage.ProcessoExecutadoComSucesso, "Arquivo gerado -> " + arquivoPath));
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void setValoresPadroes()
        {
            // Looks the key up in the list loaded at construction, not in the database again.
            pathValidador = new ParametrosBLL().getParametro(paramlist, "CAMINHO_PVA");
        }

        private void btnValidarArquivo_Click(object sender, EventArgs e)
        {
            // Does nothing, with no message, when the path is empty or the file is missing. The
            // button is created hidden and disabled in InitializeComponent.
            if (!string.IsNullOrEmpty(pathValidador.Valor))
            {
                if (File.Exists(pathValidador.Valor))
                    Process.Start(pathValidador.Valor);
            }
        }

        private void FormPesSPED_Lote_Shown(object sender, EventArgs e)
        {
            this.setValoresPadroes();
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // A null row means no row is focused, which leads to the warning at the end.
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int HandleAtual = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));
                if (ControlMessage.ShowMessageConfirmation("Deseja realmente duplicar o Lote selecionado ?"))
                {
                    IList<p_DuplicarSpedLote> loteDuplicar = new List<p_DuplicarSpedLote>();
                    // Relies on the procedure returning at least one row. The first row's
                    // HANDLE_SPEDLOTE is the new batch, not the one that was copied.
                    loteDuplicar = SpedBLL.DuplicarSpedLote(HandleAtual, GlobalUsuario.Usuario.Login);
                    this.editarLote(loteDuplicar[0].HANDLE_SPEDLOTE);
                }

            }
            else if (row == null)
                ControlMessage.ShowMessage("Um Lote deve ser selecionado!");
        }

        /// <summary>
        /// Loads the grid for this one batch and opens it for update. If the update succeeds, it
        /// reloads the full list and refocuses the last key. For example, duplicating batch 12 into
        /// 13 shows 13, edits it, and then returns to the full list.
        /// </summary>
        private void editarLote(int lote)
        {
            if (lote > 0)
            {
                LoadData(lote);
                if (Update(lote, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            // Same selection rule as Export: no rows or a key of 0 means nothing happens.
            int spedLote = (gridViewPes.RowCount > 0) ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (spedLote > 0)
            {
                SpedLote splote = new SpedBLL().LoadSpedLote(spedLote);

                if (splote != null)
                {
                    String arquivoPath = SpedBLL.getPathExportacaoSped(splote);

                    // Only a file that was already exported can be sent; otherwise the user is
                    // told it was not found.
                    if (File.Exists(arquivoPath))
                    {
                        SistemasExternos se = new SistemasExternos();
                        // For batch 7 this gives "[SpedLote=7|Resumo=0]".
                        string param = string.Format("[SpedLote={0}|Resumo={1}]", splote.Handle.ToString(), "0");
                        String relatorioConferenciaSpedPath = "";

                        // Only the exact text "SPED Fiscal" selects the fiscal report; any other
                        // type gets the contributions report.
                        if (splote.TipoEfd == "SPED Fiscal")
                            relatorioConferenciaSpedPath = se.VisualizarRelatorioPath(
                                GlobalUsuario.Usuario.Login,
                                GlobalConfig.Config.Empresa.Trim(),
                                "Trade",
                                RelatorioBLL.getCaminhoRelatorio("REL_CONFERENCIA_SPED_FISCAL"),
                                param,
                                "MovCFOP_SpedFiscal.pdf"
                                );
                        else
                            relatorioConferenciaSpedPath = se.VisualizarRelatorioPath(
                                GlobalUsuario.Usuario.Login,
                                GlobalConfig.Config.Empresa.Trim(),
                                "Trade",
                                RelatorioBLL.getCaminhoRelatorio("REL_CONFERENCIA_SPED_CONTRIBUICOES"),
                                param,
                                "MovCFOP_SpedContribuicoes.pdf"
                                );

                        // Blocks the UI thread for 3 seconds before checking for the report. If
                        // the report is still missing, or the batch has no branch, no dialog and
                        // no message appear.
                        System.Threading.Thread.Sleep(3000);

                        if (File.Exists(relatorioConferenciaSpedPath) && splote.FilHandle != null)
                        {
                            // The dialog gets the batch branch's mail settings and two
                            // attachments, the SPED file first and then the report.
                            using (FormRotEnviarEmail form = new FormRotEnviarEmail())
                            {
                                form.ConfigFilNome = splote.FilHandle.Nome;
                                form.ConfigFilHost = splote.FilHandle.ConfigEmailHost;
                                form.ConfigFilUsuario = splote.FilHandle.ConfigEmailUsuario;
                                form.ConfigFilSenha = splote.FilHandle.ConfigEmailSenha;
                                form.ConfigFilPorta = splote.FilHandle.ConfigEmailPorta;
                                form.ConfigFilTimeout = splote.FilHandle.ConfigEmailTimeout;
                                form.ConfigFilAtivarSsl = splote.FilHandle.ConfigEmailAtivarSsl;
                                form.PathAnexos.Add(arquivoPath);
                                form.PathAnexos.Add(relatorioConferenciaSpedPath);
                                form.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        ControlMessage.ShowMessage("Arquivo do Sped não encontrado.");
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds ten columns whose FieldName values must match the loaded data, including "handle".
        /// It docks the four extra buttons to the right of the bar and sets their child order so
        /// they line up next to the inherited buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigoVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData_Inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData_Final = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData_Contabil_Inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData_Contabil_Final = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnValidarArquivo = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnTipoEfd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnEnviarEmail);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnExportar);
            this.panelControlBarra.Controls.Add(this.btnValidarArquivo);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 425);
            this.panelControlBarra.Size = new System.Drawing.Size(793, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnValidarArquivo, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExportar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarEmail, 0);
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
            this.gridColumnHandle,
            this.gridColumnFilial,
            this.gridColumnTipoEfd,
            this.gridColumnDescricao,
            this.gridColumnCodigoVersao,
            this.gridColumnData_Inicial,
            this.gridColumnData_Final,
            this.gridColumnData_Contabil_Inicial,
            this.gridColumnData_Contabil_Final,
            this.gridColumnContador});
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
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(793, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
            this.gridControlPes.Size = new System.Drawing.Size(793, 368);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(758, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            this.gridColumnHandle.Width = 57;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descrição";
            this.gridColumnDescricao.FieldName = "descricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 3;
            this.gridColumnDescricao.Width = 110;
            // 
            // gridColumnCodigoVersao
            // 
            this.gridColumnCodigoVersao.Caption = "Código Versão";
            this.gridColumnCodigoVersao.FieldName = "codigoversao";
            this.gridColumnCodigoVersao.Name = "gridColumnCodigoVersao";
            this.gridColumnCodigoVersao.Visible = true;
            this.gridColumnCodigoVersao.VisibleIndex = 4;
            // 
            // gridColumnData_Inicial
            // 
            this.gridColumnData_Inicial.Caption = "Data Inicial";
            this.gridColumnData_Inicial.FieldName = "data_inicial";
            this.gridColumnData_Inicial.Name = "gridColumnData_Inicial";
            this.gridColumnData_Inicial.Visible = true;
            this.gridColumnData_Inicial.VisibleIndex = 5;
            // 
            // gridColumnData_Final
            // 
            this.gridColumnData_Final.Caption = "Data Final";
            this.gridColumnData_Final.FieldName = "data_final";
            this.gridColumnData_Final.Name = "gridColumnData_Final";
            this.gridColumnData_Final.Visible = true;
            this.gridColumnData_Final.VisibleIndex = 6;
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.Caption = "Filial";
            this.gridColumnFilial.FieldName = "filial";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 1;
            // 
            // gridColumnContador
            // 
            this.gridColumnContador.Caption = "Contador";
            this.gridColumnContador.FieldName = "contador";
            this.gridColumnContador.Name = "gridColumnContador";
            this.gridColumnContador.Visible = true;
            this.gridColumnContador.VisibleIndex = 9;
            // 
            // gridColumnData_Contabil_Inicial
            // 
            this.gridColumnData_Contabil_Inicial.Caption = "Data Contábil Inicial";
            this.gridColumnData_Contabil_Inicial.FieldName = "data_contabil_inicial";
            this.gridColumnData_Contabil_Inicial.Name = "gridColumnData_Contabil_Inicial";
            this.gridColumnData_Contabil_Inicial.Visible = true;
            this.gridColumnData_Contabil_Inicial.VisibleIndex = 7;
            // 
            // gridColumnData_Contabil_Final
            // 
            this.gridColumnData_Contabil_Final.Caption = "Data Contábil Final";
            this.gridColumnData_Contabil_Final.FieldName = "data_contabil_final";
            this.gridColumnData_Contabil_Final.Name = "gridColumnData_Contabil_Final";
            this.gridColumnData_Contabil_Final.Visible = true;
            this.gridColumnData_Contabil_Final.VisibleIndex = 8;
            // 
            // btnExportar
            // 
            this.btnExportar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnExportar.Location = new System.Drawing.Point(582, 5);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(75, 30);
            this.btnExportar.TabIndex = 54;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.ToolTip = "Exportar arquivo SPED";
            this.btnExportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnValidarArquivo
            // 
            this.btnValidarArquivo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnValidarArquivo.Enabled = false;
            this.btnValidarArquivo.Image = global::Zalneren.Forms.Properties.Resources.check;
            this.btnValidarArquivo.Location = new System.Drawing.Point(657, 5);
            this.btnValidarArquivo.Name = "btnValidarArquivo";
            this.btnValidarArquivo.Size = new System.Drawing.Size(101, 30);
            this.btnValidarArquivo.TabIndex = 55;
            this.btnValidarArquivo.Text = "Validar Arquivo";
            this.btnValidarArquivo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnValidarArquivo.Visible = false;
            this.btnValidarArquivo.Click += new System.EventHandler(this.btnValidarArquivo_Click);
            // 
            // gridColumnTipoEfd
            // 
            this.gridColumnTipoEfd.Caption = "Tipo EFD";
            this.gridColumnTipoEfd.FieldName = "tipoefd";
            this.gridColumnTipoEfd.Name = "gridColumnTipoEfd";
            this.gridColumnTipoEfd.Visible = true;
            this.gridColumnTipoEfd.VisibleIndex = 2;
            this.gridColumnTipoEfd.Width = 93;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(512, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(70, 30);
            this.btnDuplicar.TabIndex = 53;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Lote";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarEmail.Image = global::Zalneren.Forms.Properties.Resources.Email;
            this.btnEnviarEmail.Location = new System.Drawing.Point(444, 5);
            this.btnEnviarEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(68, 30);
            this.btnEnviarEmail.TabIndex = 56;
            this.btnEnviarEmail.Tag = "-1";
            this.btnEnviarEmail.Text = "E-&mail";
            this.btnEnviarEmail.ToolTip = "Enviar Sped por e-mail.";
            this.btnEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // FormPesSPED_Lote
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(793, 465);
            this.Name = "FormPesSPED_Lote";
            this.nameForm = "FormPes";
            this.Text = "Lote SPED";
            this.Shown += new System.EventHandler(this.FormPesSPED_Lote_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
