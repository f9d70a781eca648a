/*
 * Lists import batches (ImpLote) in a read-only grid inherited from FormPes, with buttons to
 * import a spreadsheet, process a batch, show its notes and undo it. Each button handler reads the
 * "handle" cell of the focused row, loads the batch through ImpLoteBLL and opens a dialog or acts
 * on it. Afterwards it calls atualizarImpLote with the current login and reloads the grid with
 * LoadData(handle). BeforeLoadData turns values read from an XML file under
 * GlobalUsuario.PathConfig into the SQL Filter string. ValidarManutencao rejects maintenance while
 * any note of the batch is processed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Zalneren.BLL;
using Zalneren.Forms.Forms.Filtro;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Entity;
using Zalneren.Forms.Properties;
using Zalneren.DAL;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesImpLote : Zalneren.Forms.Pesquisa.FormPes
    {
        public SimpleButton btnListaNotas;
        public SimpleButton btnProcessarLote;
        public SimpleButton btnDesfazerLote;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        public SimpleButton btnImportarExcel;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;

        private System.ComponentModel.IContainer components = null;
        private GridColumn gridColumn4;
        private GridColumn gridColumn14;
        private GridColumn gridColumn13;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;

        #region Constructor

        public FormPesImpLote()
        {
            InitializeComponent();
            // Key must match the FieldName of the grid column that holds the batch id, the same
            // "handle" field the button handlers read from the focused row.
            this.Key = "handle";
            this.Chave = "PesImpLote";
        }

        #endregion

        #region FormPes Implementation

        /// <summary>
        /// The value is unboxed with a cast to Int32, so a key of any other boxed type throws
        /// InvalidCastException before the delete runs.
        /// </summary>
        protected override void Delete(Object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<ImpLote>((Int32)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override Boolean ValidarManutencao(OperationForm op)
        {
            // With an empty grid the handle is 0, the batch check is skipped and maintenance is
            // allowed.
            Int32 handle = gridViewPes.RowCount > 0 ? (Int32)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                ImpLote impLote = new ImpLote();
                IList<ImpLoteNotas> listImpLoteNotas = new List<ImpLoteNotas>();

                impLote = new ImpLoteBLL().LoadLote(handle);
                listImpLoteNotas = new ImpLoteBLL().getListaNotasProcessadas(impLote);

                // A null list and an empty list both allow the operation; a single processed note
                // is enough to block it.
                if ((listImpLoteNotas != null) && (listImpLoteNotas.Count > 0))
                {
                    ControlMessage.ShowMessage("Esta manutenção só é permitida caso o Lote não possua nenhum registro Processado.");
                    return false;
                }
            }

            return true;
        }

        public override void BeforeLoadData()
        {
            //Carrega o XML de Configuração para considerar o Filtro nos Dados
            String pathFiltroConfig = String.Format("{0}FormFiltroPesquisaImpLote.xml", GlobalUsuario.PathConfig);

            // The base condition is true for every batch, so each clause below can be appended
            // with a leading AND. The label check at the end compares Filter against this exact
            // string.
            Filter = " LOT.HANDLE >= 0";

            if (System.IO.File.Exists(pathFiltroConfig))
            {
                System.Xml.XmlNodeList list;
                System.Xml.XmlDocument xmlFiltro = new System.Xml.XmlDocument();
                xmlFiltro.Load(pathFiltroConfig);

                //Captura do valor do XML
                list = xmlFiltro.SelectNodes("Root/Filter/HandleInicial");
                // A missing node yields an empty string, which skips that clause below. The same
                // pattern repeats for each filter field.
                String handleInicial = list.Count > 0 ? (list.Item(0) as System.Xml.XmlElement).InnerText : String.Empty;

                list = xmlFiltro.SelectNodes("Root/Filter/HandleFinal");
                String handleFinal = list.Count > 0 ? (list.Item(0) as System.Xml.XmlElement).InnerText : String.Empty;

                list = xmlFiltro.SelectNodes("Root/Filter/DtInclusaoInicial");
                String dataInclusaoInicial = list.Count > 0 ? (list.Item(0) as System.Xml.XmlElement).InnerText : String.Empty;

                list = xmlFiltro.SelectNodes("Root/Filter/DtInclusaoFinal");
                String dataInclusaoFinal = list.Count > 0 ? (list.Item(0) as System.Xml.XmlElement).InnerText : String.Empty;

                list = xmlFiltro.SelectNodes("Root/Filter/UsuInclusao");
                String usuInclusao = list.Count > 0 ? (list.Item(0) as System.Xml.XmlElement).InnerText : String.Empty;

                list = xmlFiltro.SelectNodes("Root/Filter/Status");
                String status = list.Count > 0 ? (list.Item(0) as System.Xml.XmlElement).InnerText : String.Empty;

                //Monta o filtro com os valores obtidos
                Int32 valorHandle;

                // Text that is not an integer is ignored by TryParse rather than failing. Example:
                // HandleInicial "10" and HandleFinal "20" give " LOT.HANDLE >= 0 AND LOT.HANDLE >=
                // 10 AND LOT.HANDLE <= 20", with an extra leading space per clause.
                if (!String.IsNullOrEmpty(handleInicial) && Int32.TryParse(handleInicial, out valorHandle))
                    Filter = String.Format(" {0} AND LOT.HANDLE >= {1}", Filter, valorHandle);

                if (!String.IsNullOrEmpty(handleFinal) && Int32.TryParse(handleFinal, out valorHandle))
                    Filter = String.Format(" {0} AND LOT.HANDLE <= {1}", Filter, valorHandle);

                if (!String.IsNullOrEmpty(dataInclusaoInicial))
                {
                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException on text it cannot read, which aborts the load.
                    DateTime dtInicial = Convert.ToDateTime(dataInclusaoInicial);
                    Filter = String.Format(" {0} AND LOT.I_DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtInicial));
                }

                if (!String.IsNullOrEmpty(dataInclusaoFinal))
                {
                    DateTime dtFinal = Convert.ToDateTime(dataInclusaoFinal);
                    Filter = String.Format(" {0} AND LOT.I_DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtFinal));
                }

                // Quotes are doubled before commas become "','", so the quotes that are added are
                // not doubled again. Example: "u1,u2" becomes IN ('u1','u2'). A space after a
                // comma stays inside the next value, so "u1, u2" yields ' u2'.
                if (!String.IsNullOrEmpty(usuInclusao))
                    Filter = String.Format(" {0} AND LOT.I_USUARIO IN ('{1}')", Filter, usuInclusao.Replace("'", "''").Replace(",", "','"));

                if (!String.IsNullOrEmpty(status))
                    Filter = String.Format(" {0} AND LOT.STATUS = '{1}'", Filter, status.Replace("'", "''"));
            }

            lblStatusFiltro.Visible = true;
            // The label shows "Com Filtro" only when at least one clause was added. If the XML
            // file is missing or every value in it is empty, Filter still equals the base
            // condition and "Sem Filtro" is shown.
            lblStatusFiltro.Text = !String.IsNullOrEmpty(Filter) && Filter != " LOT.HANDLE >= 0" ? "Com Filtro" : "Sem Filtro";
        }

        #endregion

        #region Events

        private void btnImportarExcel_Click(object sender, EventArgs e)
        {
            using (FormRotImpLote_ImportarPlanilhaExcel form = new FormRotImpLote_ImportarPlanilhaExcel())
            {
                form.ShowDialog();

                // The grid reloads only when the import dialog returns OK; a cancelled import
                // leaves the list unchanged.
                if (form.DialogResult == DialogResult.OK)
                    LoadData();
            }
        }

        private void btnProcessarLote_Click(object sender, EventArgs e)
        {
            Int32 handle = gridViewPes.RowCount > 0 ? (Int32)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                ImpLote impLote = new ImpLote();
                impLote = new ImpLoteBLL().LoadLote(handle);

                // The processing dialog opens only when the batch still has unprocessed notes.
                if (new ImpLoteBLL().getListaNotasNaoProcessadas(impLote).Count == 0)
                    ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
                else
                {
                    using (FormRotImpLote_Processar form = new FormRotImpLote_Processar())
                    {
                        form._lote = impLote;
                        form.ShowDialog();
                        // This runs whatever result the processing dialog returns, so the batch
                        // record is updated and reloaded even after a cancel.
                        new ImpLoteBLL().atualizarImpLote(handle, GlobalUsuario.Usuario.Login);

                        LoadData(handle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnListaNotas_Click(object sender, EventArgs e)
        {
            Int32 handle = gridViewPes.RowCount > 0 ? (Int32)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                ImpLote impLote = new ImpLote();
                impLote = new ImpLoteBLL().LoadLote(handle);

                // The notes form is shown modally and disposed by hand. The batch is then updated
                // and reloaded, because notes may have changed inside it.
                FormPesImpLote_Notas form = new FormPesImpLote_Notas();
                form.isLookup = false;
                form._lote = impLote;

                form.ShowDialog();
                form.Dispose();
                new ImpLoteBLL().atualizarImpLote(handle, GlobalUsuario.Usuario.Login);

                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDesfazerLote_Click(object sender, EventArgs e)
        {
            Int32 handle = gridViewPes.RowCount > 0 ? (Int32)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                ImpLote impLote = new ImpLote();
                IList<ImpLoteNotas> listImpLoteNotas = new List<ImpLoteNotas>();

                impLote = new ImpLoteBLL().LoadLote(handle);
                listImpLoteNotas = new ImpLoteBLL().getListaNotasProcessadas(impLote);

                if (listImpLoteNotas.Count == 0)
                    ControlMessage.ShowMessage("Não existem registros processados para Desfazer o Lote.");
                else
                {
                    // First pass: every processed note is checked before anything is deleted. One
                    // non-empty message shows the note's handle and stops the whole undo, so a
                    // batch is never left partly undone by a failed check.
                    foreach (ImpLoteNotas item in listImpLoteNotas)
                    {
                        string outMensagem = "";
                        string _outCnd_Condicao = "";

                        outMensagem = FaturamentoBLL.getValidarExclusaoFaturamento(item.NtaHandle, out _outCnd_Condicao, true, "Excluir");

                        if (!String.IsNullOrEmpty(outMensagem))
                        {
                            ControlMessage.ShowMessage(String.Format("{0}\n{1}\n\n{2}", "Nota = " + item.NtaHandle.ToString()
                                                                                      , ResourceMessage.NaoSeraPermitidaManutencaoRegistro
                                                                                      , outMensagem));
                            return;
                        }
                    }

                    // Second pass, only after confirmation: each note's billing is deleted and the
                    // note is written back as unprocessed.
                    if (ControlMessage.ShowMessageConfirmation("Deseja Desfazer o Lote ?"))
                    {
                        ControlMessage.ShowMessageWait("Desfazendo o Lote, aguarde...");
                        try
                        {
                            // One manager serves every update. Clear is called before each
                            // UpdateAutoTransaction, so one note is saved per transaction.
                            IEntityManager manager = new EntityManagerNHibernate();

                            foreach (ImpLoteNotas item in listImpLoteNotas)
                            {
                                FaturamentoBLL.Excluir_Faturamento(item.NtaHandle);

                                // Resetting Processar and NtaHandle to 0 returns the note to the
                                // unprocessed state, so the batch can be processed again.
                                item.Processar = false;
                                item.NtaHandle = 0;
                                item.AUsuario = GlobalUsuario.Usuario.Login;
                                item.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                                item.AHora = DateTimeUtil.RemoveData(DateTime.Now);

                                manager.Clear();
                                manager.UpdateAutoTransaction(item, item.Handle);
                            }

                            // The batch record is updated only after all notes are reset. An
                            // exception midway skips this step and the reload.
                            new ImpLoteBLL().atualizarImpLote(handle, GlobalUsuario.Usuario.Login);

                            LoadData(handle);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            // The wait message closes even when an exception is rethrown. The
                            // final information message appears only when the loop finished
                            // without one.
                            ControlMessage.CloseMessageWait();
                        }
                        ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        protected override Boolean ExecutarFiltro()
        {
            // The grid reloads and true is returned only when the filter dialog closes with OK;
            // any other result returns false without reloading.
            using (FormFiltroPesquisaImpLote formFiltro = new FormFiltroPesquisaImpLote())
            {
                formFiltro.ShowDialog();
                if (formFiltro.DialogResult == DialogResult.OK)
                {
                    this.LoadData();
                    return true;
                }
            }
            return false;
        }

        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The Insert, Edit and View buttons inherited from FormPes are hidden. The four batch
        /// buttons are docked right, and their SetChildIndex order decides where they sit beside
        /// the inherited buttons. Column display order comes from VisibleIndex, not from the
        /// AddRange order, so "Tipo Nota" appears before "Condição" and "Status" before the
        /// inclusion columns.
        /// </summary>
        private void InitializeComponent()
        {
            btnListaNotas = new DevExpress.XtraEditors.SimpleButton();
            btnProcessarLote = new DevExpress.XtraEditors.SimpleButton();
            btnDesfazerLote = new DevExpress.XtraEditors.SimpleButton();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            btnImportarExcel = new DevExpress.XtraEditors.SimpleButton();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlFiltro)).BeginInit();
            panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnImportarExcel);
            this.panelControlBarra.Controls.Add(this.btnProcessarLote);
            this.panelControlBarra.Controls.Add(this.btnDesfazerLote);
            this.panelControlBarra.Controls.Add(this.btnListaNotas);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 453);
            this.panelControlBarra.Size = new System.Drawing.Size(758, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnListaNotas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesfazerLote, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnProcessarLote, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnImportarExcel, 0);
            this.btnEdit.Visible = false;
            this.btnInsert.Visible = false;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn5, gridColumn7, gridColumn6, gridColumn8, gridColumn9, gridColumn10, gridColumn14, gridColumn11, gridColumn12, gridColumn4, gridColumn13, gridColumn15, gridColumn16 });
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(758, 57);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.btnView.Visible = false;
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
            this.gridControlPes.Size = new System.Drawing.Size(758, 396);
            this.btnClose.Location = new System.Drawing.Point(723, 5);
            this.btnClose.TabIndex = 8;
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            this.btnFiltro.Visible = true;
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
            this.btnListaNotas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnListaNotas.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnListaNotas.Location = new System.Drawing.Point(652, 5);
            this.btnListaNotas.Margin = new System.Windows.Forms.Padding(0);
            this.btnListaNotas.Name = "btnListaNotas";
            this.btnListaNotas.Size = new System.Drawing.Size(71, 30);
            this.btnListaNotas.TabIndex = 7;
            this.btnListaNotas.Tag = "-1";
            this.btnListaNotas.Text = "&Pedidos";
            this.btnListaNotas.ToolTip = "Lista de Pedidos do Lote";
            this.btnListaNotas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnListaNotas.Click += new System.EventHandler(this.btnListaNotas_Click);
            this.btnProcessarLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcessarLote.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnProcessarLote.Location = new System.Drawing.Point(486, 5);
            this.btnProcessarLote.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessarLote.Name = "btnProcessarLote";
            this.btnProcessarLote.Size = new System.Drawing.Size(83, 30);
            this.btnProcessarLote.TabIndex = 5;
            this.btnProcessarLote.Tag = "-1";
            this.btnProcessarLote.Text = "&Processar";
            this.btnProcessarLote.ToolTip = "Processar o Lote -> Importará as Pessoas e as Notas para o Trade";
            this.btnProcessarLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProcessarLote.Click += new System.EventHandler(this.btnProcessarLote_Click);
            this.btnDesfazerLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDesfazerLote.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnDesfazerLote.Location = new System.Drawing.Point(569, 5);
            this.btnDesfazerLote.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesfazerLote.Name = "btnDesfazerLote";
            this.btnDesfazerLote.Size = new System.Drawing.Size(83, 30);
            this.btnDesfazerLote.TabIndex = 6;
            this.btnDesfazerLote.Tag = "-1";
            this.btnDesfazerLote.Text = "D&esfazer";
            this.btnDesfazerLote.ToolTip = "Desfazer o Lote -> Excluirá as Notas do Trade e o Lote poderá ser processado nova" +
    "mente";
            this.btnDesfazerLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesfazerLote.Click += new System.EventHandler(this.btnDesfazerLote_Click);
            gridColumn1.Caption = "Controle";
            gridColumn1.FieldName = "handle";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 59;
            gridColumn2.Caption = "Path Arquivo";
            gridColumn2.FieldName = "origem_path";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 254;
            gridColumn3.Caption = "Origem";
            gridColumn3.FieldName = "origem_tipo";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 47;
            gridColumn5.Caption = "Filial";
            gridColumn5.FieldName = "fil_handle";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 48;
            gridColumn6.Caption = "Condição";
            gridColumn6.FieldName = "cnd_handle";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 59;
            gridColumn7.Caption = "Tipo Nota";
            gridColumn7.FieldName = "tno_handle";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 4;
            gridColumn7.Width = 59;
            gridColumn8.Caption = "Vendedor";
            gridColumn8.FieldName = "ven_handle";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            gridColumn8.Width = 62;
            gridColumn9.Caption = "Total Registros";
            gridColumn9.FieldName = "totalregistros";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 7;
            gridColumn10.Caption = "Total Processados";
            gridColumn10.FieldName = "totalprocessados";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 8;
            this.btnImportarExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportarExcel.Image = global::Zalneren.Forms.Properties.Resources.excel;
            this.btnImportarExcel.Location = new System.Drawing.Point(378, 5);
            this.btnImportarExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportarExcel.Name = "btnImportarExcel";
            this.btnImportarExcel.Size = new System.Drawing.Size(108, 30);
            this.btnImportarExcel.TabIndex = 4;
            this.btnImportarExcel.Tag = "-1";
            this.btnImportarExcel.Text = "&Importar Excel";
            this.btnImportarExcel.ToolTip = "Importar planilha excel com o Lote de Notas";
            this.btnImportarExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImportarExcel.Click += new System.EventHandler(this.btnImportarExcel_Click);
            gridColumn11.Caption = "Usu. Inclusão";
            gridColumn11.FieldName = "i_usuario";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 10;
            gridColumn12.Caption = "Dt. Inclusão";
            gridColumn12.FieldName = "i_data";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 11;
            gridColumn4.Caption = "Hr. Inclusão";
            gridColumn4.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn4.FieldName = "i_hora";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 12;
            gridColumn14.Caption = "Status";
            gridColumn14.FieldName = "status";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 9;
            gridColumn13.Caption = "Usu. Alteração";
            gridColumn13.FieldName = "a_usuario";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 13;
            gridColumn15.Caption = "Dt. Alteração";
            gridColumn15.FieldName = "a_data";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 14;
            gridColumn16.Caption = "Hr. Alteração";
            gridColumn16.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn16.FieldName = "a_hora";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 15;
            this.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.ClientSize = new System.Drawing.Size(758, 493);
            base.Name = "FormPesImpLote";
            this.nameForm = "FormPes";
            this.Text = "Lotes";
            base.Controls.SetChildIndex(this.panelControlBarra, 0);
            base.Controls.SetChildIndex(this.panelControlFiltro, 0);
            base.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlFiltro)).EndInit();
            panelControlFiltro.ResumeLayout(false);
            panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
