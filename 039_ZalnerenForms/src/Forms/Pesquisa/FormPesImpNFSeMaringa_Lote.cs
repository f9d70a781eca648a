/*
 * Lists imported NFS-e batches of a single service type, "Tomados" or "Prestados", and runs
 * import, processing, note listing and undo on them. BeforeLoadForm picks the type from
 * modeloTela, and BeforeLoadData then filters the grid by it, so that order matters. Each row
 * action reads the focused row's "handle", loads the batch through ImpNFSeMaringaBLL and opens a
 * modal form or changes data. Afterwards it reloads the grid. ValidarManutencao refuses
 * maintenance while the focused batch has any processed note.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesImpNFSeMaringa_Lote : FormPes
    {
        public SimpleButton btnListaNotas;
        public SimpleButton btnProcessarLote;
        public SimpleButton btnDesfazerLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        public SimpleButton btnImportarLote;

        /// <summary>
        /// Stays empty until BeforeLoadForm sets it; the filter, the window name and the import
        /// dialog's preselection all read it.
        /// </summary>
        private string _tipoServico = "";

        private IContainer components = null;

        public FormPesImpNFSeMaringa_Lote()
        {
            InitializeComponent();
            // The same "handle" field is bound to gridColumn1 and read from the focused row by
            // every button handler.
            Key = "handle";
            Chave = "pesimpnfsemaringa_lote";
        }

        protected override void Delete(object value)
        {
            try
            {
                // The key is unboxed straight to int, so a value of any other boxed type throws
                // InvalidCastException.
                new EntityManagerBLL().DeleteAutoTransaction<ImpNFSeMaringaLote>((int)value);
            }
            catch (Exception ex1)
            {
                Exception ex = ex1;
                throw ex;
            }
        }

        protected override void BeforeLoadForm()
        {
            // Only modeloTela 2 selects "Tomados"; every other value, including 0, falls back to
            // "Prestados".
            if (modeloTela == 2)
                this._tipoServico = "Tomados";
            else
                this._tipoServico = "Prestados";
            // The suffix keeps the two modes apart, e.g. "FormPesImpNFSeMaringa_Lote_Tomados"
            // versus "..._Prestados".
            this.nameForm = this.Name + "_" + this._tipoServico;
            Text = "Lote Importação - Serviços " + this._tipoServico;
        }

        public override void BeforeLoadData()
        {
            // For the Prestados mode this yields LOT.TipoServico = 'Prestados', so the two modes
            // never list each other's batches.
            Filter = string.Format("LOT.TipoServico = '{0}'", (object)this._tipoServico);
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            // An empty grid gives 0, which skips the check and allows the operation; otherwise the
            // handle cell must hold an int.
            int num = gridViewPes.RowCount <= 0 ? 0 : (int)gridViewPes.GetFocusedRowCellValue("handle");
            if (num > 0)
            {
                ImpNFSeMaringaLote loteNf = new ImpNFSeMaringaLote();
                IList<ImpNFSeMaringaNota> nfSeProcessadas = (IList<ImpNFSeMaringaNota>)new List<ImpNFSeMaringaNota>();
                loteNf = new ImpNFSeMaringaBLL().LoadLoteNFSe(num);
                nfSeProcessadas = (IList<ImpNFSeMaringaNota>)new ImpNFSeMaringaBLL().getListaNFSeProcessadas(loteNf);
                // A single processed note is enough to block the operation.
                if (nfSeProcessadas != null && nfSeProcessadas.Count > 0)
                {
                    ControlMessage.ShowMessage("Esta manutenção só é permitida caso o Lote não possua nenhum registro Processado.");
                    return false;
                }
            }
            return true;
        }

        private void btnImportarLote_Click(object sender, EventArgs e)
        {
            using (FormRotLoteNFSeMaringa_Importar maringaImportar = new FormRotLoteNFSeMaringa_Importar())
            {
                // The dialog opens with this form's service type preselected; the grid reloads
                // only when it closes with OK.
                maringaImportar.rdgTipoServico.EditValue = (object)this._tipoServico;
                maringaImportar.ShowDialog();
                if (maringaImportar.DialogResult != DialogResult.OK)
                    return;
                this.LoadData();
            }
        }

        private void btnProcessarLote_Click(object sender, EventArgs e)
        {
            int num = gridViewPes.RowCount <= 0 ? 0 : (int)gridViewPes.GetFocusedRowCellValue("handle");
            if (num > 0)
            {
                ImpNFSeMaringaLote loteNf = new ImpNFSeMaringaLote();
                loteNf = new ImpNFSeMaringaBLL().LoadLoteNFSe(num);
                // The processing dialog opens only when at least one note of the batch is still
                // unprocessed.
                if (new ImpNFSeMaringaBLL().getListaNFSeNaoProcessadas(loteNf).Count != 0)
                {
                    using (FormRotLoteNFSeMaringa_Processar maringaProcessar = new FormRotLoteNFSeMaringa_Processar())
                    {
                        maringaProcessar._lote = loteNf;
                        maringaProcessar.ShowDialog();
                        if (maringaProcessar.DialogResult != DialogResult.OK)
                            return;
                        // Reloads with the batch handle after a successful run, so the processed
                        // totals shown are current.
                        this.LoadData(num);
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnListaNotas_Click(object sender, EventArgs e)
        {
            int num = gridViewPes.RowCount <= 0 ? 0 : (int)gridViewPes.GetFocusedRowCellValue("handle");
            if (num > 0)
            {
                ImpNFSeMaringaLote loteNf = new ImpNFSeMaringaLote();
                loteNf = new ImpNFSeMaringaBLL().LoadLoteNFSe(num);
                using (FormPesImpNFSeMaringa_Nota formNota = new FormPesImpNFSeMaringa_Nota())
                {
                    formNota.isLookup = false;
                    // The batch must be set before ShowDialog so the notes form can list that
                    // batch's notes.
                    formNota._lote = loteNf;
                    formNota.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDesfazerLote_Click(object sender, EventArgs e)
        {
            int num = gridViewPes.RowCount <= 0 ? 0 : (int)gridViewPes.GetFocusedRowCellValue("handle");
            if (num > 0)
            {
                ImpNFSeMaringaLote loteNf = new ImpNFSeMaringaLote();
                IList<ImpNFSeMaringaNota> nfSeProcessadas = (IList<ImpNFSeMaringaNota>)new List<ImpNFSeMaringaNota>();
                loteNf = new ImpNFSeMaringaBLL().LoadLoteNFSe(num);
                nfSeProcessadas = (IList<ImpNFSeMaringaNota>)new ImpNFSeMaringaBLL().getListaNFSeProcessadas(loteNf);
                // With no processed notes there is nothing to undo, and the grid is not reloaded.
                if (nfSeProcessadas.Count == 0)
                {
                    ControlMessage.ShowMessage("Não existem registros para Desfazer o Lote.");
                }
                else
                {
                    // All notes are validated before anything is deleted; the first non-empty
                    // message from the billing check aborts the whole undo, and it names the
                    // offending note handle.
                    foreach (ImpNFSeMaringaNota impNfse in (IEnumerable<ImpNFSeMaringaNota>)nfSeProcessadas)
                    {
                        string value = "";
                        string empresas;
                        if (!string.IsNullOrEmpty(value = FaturamentoBLL.getValidarExclusaoFaturamento(impNfse.NtaHandle, out empresas, true, "Excluir")))
                        {
                            ControlMessage.ShowMessage(string.Format("{0}\n{1}\n\n{2}", (object)("Nota = " + impNfse.NtaHandle.ToString()), (object)ResourceMessage.NaoSeraPermitidaManutencaoRegistro, (object)value));
                            return;
                        }
                    }
                    if (ControlMessage.ShowMessageConfirmation(string.Format("Deseja Desfazer o Lote {0} ?", (object)loteNf.NumeroLote)))
                    {
                        ControlMessage.ShowMessageWait(string.Format("Desfazendo o Lote {0}, aguarde...", (object)loteNf.NumeroLote));
                        try
                        {
                            try
                            {
                                IEntityManager entityManager = (IEntityManager)new EntityManagerNHibernate();
                                // Each note's billing deletion and its own update run one note at
                                // a time, so an exception partway leaves earlier notes already
                                // undone and later ones untouched.
                                foreach (ImpNFSeMaringaNota impNfse in (IEnumerable<ImpNFSeMaringaNota>)nfSeProcessadas)
                                {
                                    FaturamentoBLL.Excluir_Faturamento(impNfse.NtaHandle);
                                    // Zeroing NtaHandle detaches the note from the billing record
                                    // just removed, before the note is persisted by its Handle.
                                    impNfse.NtaHandle = 0;
                                    entityManager.Clear();
                                    entityManager.UpdateAutoTransaction((object)impNfse, impNfse.Handle);
                                }
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        finally
                        {
                            // Runs in finally so the wait message closes even when deletion
                            // throws.
                            ControlMessage.CloseMessageWait();
                        }
                    }
                    // Runs whether or not the user confirmed, so a declined undo still refreshes
                    // the grid.
                    this.LoadData(num);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the base Insert, Edit and View buttons and docks the four batch buttons to the
        /// right of the bar. It binds nine columns by lowercase field name, and gridColumn1's
        /// "handle" is the field the handlers depend on. The display order follows VisibleIndex, so
        /// Total Processados appears before Status despite the AddRange order.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnListaNotas = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessarLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesfazerLote = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImportarLote = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControlBarra.Controls.Add((System.Windows.Forms.Control)this.btnImportarLote);
            this.panelControlBarra.Controls.Add((System.Windows.Forms.Control)this.btnProcessarLote);
            this.panelControlBarra.Controls.Add((System.Windows.Forms.Control)this.btnDesfazerLote);
            this.panelControlBarra.Controls.Add((System.Windows.Forms.Control)this.btnListaNotas);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 456);
            this.panelControlBarra.Size = new System.Drawing.Size(913, 40);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnListaNotas, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnDesfazerLote, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnProcessarLote, 0);
            this.panelControlBarra.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnImportarLote, 0);
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Visible = false;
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
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(913, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.Visible = false;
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
            this.gridControlPes.Size = new System.Drawing.Size(913, 399);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(878, 5);
            this.btnClose.TabIndex = 8;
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
            // btnListaNotas
            // 
            this.btnListaNotas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnListaNotas.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnListaNotas.Location = new System.Drawing.Point(795, 5);
            this.btnListaNotas.Margin = new System.Windows.Forms.Padding(0);
            this.btnListaNotas.Name = "btnListaNotas";
            this.btnListaNotas.Size = new System.Drawing.Size(83, 30);
            this.btnListaNotas.TabIndex = 7;
            this.btnListaNotas.Tag = "-1";
            this.btnListaNotas.Text = "&Notas";
            this.btnListaNotas.ToolTip = "Lista de Notas do Lote";
            this.btnListaNotas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnListaNotas.Click += new System.EventHandler(this.btnListaNotas_Click);
            // 
            // btnProcessarLote
            // 
            this.btnProcessarLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcessarLote.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnProcessarLote.Location = new System.Drawing.Point(629, 5);
            this.btnProcessarLote.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessarLote.Name = "btnProcessarLote";
            this.btnProcessarLote.Size = new System.Drawing.Size(83, 30);
            this.btnProcessarLote.TabIndex = 5;
            this.btnProcessarLote.Tag = "-1";
            this.btnProcessarLote.Text = "&Processar";
            this.btnProcessarLote.ToolTip = "Processar o Lote -> Importará as Pessoas e as Notas para o Trade";
            this.btnProcessarLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnProcessarLote.Click += new System.EventHandler(this.btnProcessarLote_Click);
            // 
            // btnDesfazerLote
            // 
            this.btnDesfazerLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDesfazerLote.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnDesfazerLote.Location = new System.Drawing.Point(712, 5);
            this.btnDesfazerLote.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesfazerLote.Name = "btnDesfazerLote";
            this.btnDesfazerLote.Size = new System.Drawing.Size(83, 30);
            this.btnDesfazerLote.TabIndex = 6;
            this.btnDesfazerLote.Tag = "-1";
            this.btnDesfazerLote.Text = "D&esfazer";
            this.btnDesfazerLote.ToolTip = "Desfazer o Lote -> Excluirá as Notas do Trade e o Lote poderá ser processado nov" +
    "amente";
            this.btnDesfazerLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDesfazerLote.Click += new System.EventHandler(this.btnDesfazerLote_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 59;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Path Arquivo";
            this.gridColumn2.FieldName = "patharquivo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 254;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Número Lote";
            this.gridColumn3.FieldName = "numerolote";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Quantidade Notas";
            this.gridColumn5.FieldName = "quantidadenotas";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 97;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Status";
            this.gridColumn6.FieldName = "status";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total Processados";
            this.gridColumn7.FieldName = "totalprocessados";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 97;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Usu. Importação";
            this.gridColumn8.FieldName = "i_usuario";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 91;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Dt. Importação";
            this.gridColumn9.FieldName = "i_data";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Hr. Importação";
            this.gridColumn10.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn10.FieldName = "i_hora";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // btnImportarLote
            // 
            this.btnImportarLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportarLote.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnImportarLote.Location = new System.Drawing.Point(546, 5);
            this.btnImportarLote.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportarLote.Name = "btnImportarLote";
            this.btnImportarLote.Size = new System.Drawing.Size(83, 30);
            this.btnImportarLote.TabIndex = 4;
            this.btnImportarLote.Tag = "-1";
            this.btnImportarLote.Text = "&Importar";
            this.btnImportarLote.ToolTip = "Importar Lote de NFS-e";
            this.btnImportarLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImportarLote.Click += new System.EventHandler(this.btnImportarLote_Click);
            // 
            // FormPesImpNFSeMaringa_Lote
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(913, 496);
            this.Name = "FormPesImpNFSeMaringa_Lote";
            this.nameForm = "FormPes";
            this.Text = "Lote";
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.panelControlBarra, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.panelControlFiltro, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.gridControlPes, 0);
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
