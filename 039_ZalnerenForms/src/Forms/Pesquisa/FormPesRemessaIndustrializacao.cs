/*
 * Lists industrialization shipment records (RemessaIndustrializacao) in the FormPes search grid,
 * and adds four toolbar buttons that act on the focused row. Each button reads the row's handle
 * with getHandlePosicionadoNoGrid and queries the record through managerBll. The three note
 * buttons then either open the existing note in FormPesNotas or, after the user confirms, have a
 * new FerramentaRemessaIndustrializacao built on the same managerBll generate it. The grid is then
 * reloaded with LoadData(handle). Edits and deletes must first pass ValidarManutencao, which asks
 * that same helper whether the record can still change.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Model;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Linq;
using Zalneren.Util;
using static Zalneren.Forms.Controls.ControlMessage;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesRemessaIndustrializacao : FormPes
    {
        #region Variaveis

        /// <summary>
        /// Reassigned with a fresh instance, built on the form's managerBll, before every use, so
        /// no state carries over between clicks.
        /// </summary>
        private FerramentaRemessaIndustrializacao ferramentaRemessaIndustrializacao;
        private GridColumn gridColumnHandle;
        private GridColumn gridColumnSequencia;
        private GridColumn gridColumnFornecedor;
        private GridColumn gridColumnCliente;
        private GridColumn gridColumnTotalServicos;
        private GridColumn gridColumnNumeroNotaServico;
        private GridColumn gridColumnNumeroNotaRetornoMatPrima;
        private GridColumn gridColumnNumeroNotaRetornoAcomodacao;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnData;
        private SimpleButton btnMateriaPrima;
        private SimpleButton btnGerarNotaServico;
        private SimpleButton btnGerarNotaRetorno;
        private SimpleButton btnGerarNotaAcomodacao;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtor
        public FormPesRemessaIndustrializacao()
        {
            InitializeComponent();
            // "handle" is also the FieldName of gridColumnHandle, and getHandlePosicionadoNoGrid
            // reads that cell by the same name.
            Key = "handle";
            Chave = "PesRemessaIndustrializacao";
            ClassForm = typeof(FormManRemessaIndustrializacao);
        }
        #endregion

        #region Metodos        

        /// <summary>
        /// The int cast sits inside the try, so a bad key and any failure from the delete both
        /// surface as the same message, and the original exception is discarded.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                managerBll.DeleteAutoTransaction<RemessaIndustrializacao>((int)value);
            }
            catch
            {
                throw new Exception("Não será possível excluir esse grupo pois ele está vinculado a algum Item.");
            }
        }

        /// <summary>
        /// Returns 0 when no row is focused or the cell can't be cast to int, for example DBNull.
        /// Callers then query handle 0 and, when that finds nothing, ask the user to select a
        /// record.
        /// </summary>
        private int getHandlePosicionadoNoGrid()
        {
            var dataRow = gridViewPes.GetFocusedDataRow();
            var handle = 0;
            try { handle = dataRow != null ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0; }
            catch (Exception) { }
            return handle;
        }
        #endregion

        #region Eventos


        private void btnMateriaPrima_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();
            var remessaIndustrializacao =
                managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handle).FirstOrDefault();
            if (remessaIndustrializacao == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

            // The dialog gets the loaded entity itself, and the grid is reloaded only when the
            // dialog returns OK.
            using (var remessaIndustrializacaoMatPrima = new FormPesRemessaIndustrializacaoMatPrima())
            {
                remessaIndustrializacaoMatPrima.remessaIndustrializacao = remessaIndustrializacao;
                if (remessaIndustrializacaoMatPrima.ShowDialog() == DialogResult.OK)
                    LoadData(handle);
            }
        }

        private void btnGerarNotaServico_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();

            // managerBll is cleared before the lookup so the note handles checked below come from
            // this query.
            managerBll.Clear();
            var remessaIndustrializacao =
                managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handle).FirstOrDefault();

            if (remessaIndustrializacao == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

            // A stored note handle means the note already exists, so it is opened for viewing
            // rather than generated again. For example, HandleNotaProduto = 57 opens FormPesNotas
            // with ("FaturamentoAgrupado", 57). The ?? 0 cannot apply here because null was just
            // ruled out.
            if (remessaIndustrializacao.HandleNotaProduto != null)
            {
                var formLookUpNotas = new FormPesNotas
                {
                    _origemNota = new Tuple<string, int>("FaturamentoAgrupado", remessaIndustrializacao.HandleNotaProduto ?? 0),
                    isLookup = false
                };

                // The using disposes the notes form once its modal dialog closes.
                using (formLookUpNotas) formLookUpNotas.ShowDialog();
            }
            else
            {
                // Declining returns early, so the grid is not reloaded.
                if (!ControlMessage.ShowMessageConfirmation("Deseja gerar a nota de remessa do produto?"))
                    return;

                ferramentaRemessaIndustrializacao = new FerramentaRemessaIndustrializacao(managerBll);
                ferramentaRemessaIndustrializacao.GerarNotaRemessaProduto(remessaIndustrializacao.Handle);

            }
            // Runs after both viewing and generating, so a newly generated note number shows in
            // its column.
            LoadData(handle);

        }


        private void btnGerarNotaRetorno_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();

            managerBll.Clear();
            var remessaIndustrializacao =
                managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handle).FirstOrDefault();

            if (remessaIndustrializacao == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

            // Checks the raw-material return note. Generation is delegated to
            // GerarNotaRemessaMateriaPrima.
            if (remessaIndustrializacao.HandleNotaRetornoMatPrima != null)
            {
                var formLookUpNotas = new FormPesNotas
                {
                    _origemNota = new Tuple<string, int>("FaturamentoAgrupado", remessaIndustrializacao.HandleNotaRetornoMatPrima ?? 0),
                    isLookup = false
                };

                using (formLookUpNotas) formLookUpNotas.ShowDialog();
            }
            else
            {

                if (!ControlMessage.ShowMessageConfirmation("Deseja gerar a nota de retorno de matéria prima?"))
                    return;

                ferramentaRemessaIndustrializacao = new FerramentaRemessaIndustrializacao(managerBll);
                ferramentaRemessaIndustrializacao.GerarNotaRemessaMateriaPrima(remessaIndustrializacao.Handle);
            }
            LoadData(handle);

        }

        private void btnGerarNotaAcomodacao_Click(object sender, EventArgs e)
        {
            var handle = getHandlePosicionadoNoGrid();

            managerBll.Clear();
            var remessaIndustrializacao =
                managerBll.Consultar<RemessaIndustrializacao>(c => c.Handle == handle).FirstOrDefault();

            if (remessaIndustrializacao == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

            // Same pattern for the accommodation note, using HandleNotaRetornoAcomodacao and
            // GerarNotaRemessaAcomodacao.
            if (remessaIndustrializacao.HandleNotaRetornoAcomodacao != null)
            {
                var formLookUpNotas = new FormPesNotas
                {
                    _origemNota = new Tuple<string, int>("FaturamentoAgrupado", remessaIndustrializacao.HandleNotaRetornoAcomodacao ?? 0),
                    isLookup = false
                };

                using (formLookUpNotas) formLookUpNotas.ShowDialog();
            }
            else
            {

                if (!ControlMessage.ShowMessageConfirmation("Deseja gerar a nota de remessa de acomodação?"))
                    return;

                ferramentaRemessaIndustrializacao = new FerramentaRemessaIndustrializacao(managerBll);
                ferramentaRemessaIndustrializacao.GerarNotaRemessaAcomodacao(remessaIndustrializacao.Handle);
            }
            LoadData(handle);
        }


        /// <summary>
        /// op is not inspected, so the same check gates every maintenance operation. With no row
        /// focused the helper is asked about handle 0. A false result shows the explanation and is
        /// returned, which blocks the operation.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            int handle = getHandlePosicionadoNoGrid();

            ferramentaRemessaIndustrializacao = new FerramentaRemessaIndustrializacao(managerBll);

            var result = ferramentaRemessaIndustrializacao.PodeAlterarExcluirRemessaIndustrializacao(handle);
            if(!result)
                ControlMessage.ShowMessageInformation(
                    "A Remessa de Industrialização não permite esse tipo de manutenção pois ela já possui uma nota de Produto, Retorno Matéria Prima ou de Acomodação.");

            return result;
        }

        #endregion

        #region Protected e Privados
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created components, and the base form still disposes
            // its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Each SetChildIndex(…, 0) moves a control to the front, so the four new
        /// right-docked buttons end up last in z-order. Column FieldNames are lowercase and must
        /// match the names in the data LoadData binds. gridColumnNumeroNotaServico shows
        /// handlenotaproduto, and gridColumnData is placed second through VisibleIndex 1 even
        /// though it is listed after handle.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesRemessaIndustrializacao));
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalServicos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumeroNotaServico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumeroNotaRetornoMatPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumeroNotaRetornoAcomodacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnMateriaPrima = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarNotaServico = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarNotaRetorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarNotaAcomodacao = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnGerarNotaAcomodacao);
            this.panelControlBarra.Controls.Add(this.btnGerarNotaRetorno);
            this.panelControlBarra.Controls.Add(this.btnGerarNotaServico);
            this.panelControlBarra.Controls.Add(this.btnMateriaPrima);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 410);
            this.panelControlBarra.Size = new System.Drawing.Size(800, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMateriaPrima, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarNotaServico, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarNotaRetorno, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarNotaAcomodacao, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Size = new System.Drawing.Size(26, 32);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Size = new System.Drawing.Size(26, 32);
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Size = new System.Drawing.Size(26, 32);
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
            this.gridColumnData,
            this.gridColumnSequencia,
            this.gridColumnFornecedor,
            this.gridColumnCliente,
            this.gridColumnTotalServicos,
            this.gridColumnNumeroNotaServico,
            this.gridColumnNumeroNotaRetornoMatPrima,
            this.gridColumnNumeroNotaRetornoAcomodacao,
            this.gridColumnStatus});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ActiveFilterString;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(800, 46);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 21);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Size = new System.Drawing.Size(26, 32);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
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
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(800, 364);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(770, 4);
            this.btnClose.Size = new System.Drawing.Size(26, 32);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(134, 4);
            this.btnReport.Size = new System.Drawing.Size(36, 32);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltro.Location = new System.Drawing.Point(108, 4);
            this.btnFiltro.Size = new System.Drawing.Size(26, 32);
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.gridColumnHandle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHandle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            // 
            // gridColumnSequencia
            // 
            this.gridColumnSequencia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSequencia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSequencia.Caption = "Seq.";
            this.gridColumnSequencia.FieldName = "sequencia";
            this.gridColumnSequencia.Name = "gridColumnSequencia";
            this.gridColumnSequencia.Visible = true;
            this.gridColumnSequencia.VisibleIndex = 2;
            // 
            // gridColumnFornecedor
            // 
            this.gridColumnFornecedor.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnFornecedor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnFornecedor.Caption = "Fornecedor";
            this.gridColumnFornecedor.FieldName = "fornecedor";
            this.gridColumnFornecedor.Name = "gridColumnFornecedor";
            this.gridColumnFornecedor.Visible = true;
            this.gridColumnFornecedor.VisibleIndex = 3;
            // 
            // gridColumnCliente
            // 
            this.gridColumnCliente.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCliente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCliente.Caption = "Cliente";
            this.gridColumnCliente.FieldName = "cliente";
            this.gridColumnCliente.Name = "gridColumnCliente";
            this.gridColumnCliente.Visible = true;
            this.gridColumnCliente.VisibleIndex = 4;
            // 
            // gridColumnTotalServicos
            // 
            this.gridColumnTotalServicos.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTotalServicos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTotalServicos.Caption = "Total Serviços";
            this.gridColumnTotalServicos.FieldName = "totalservicos";
            this.gridColumnTotalServicos.Name = "gridColumnTotalServicos";
            this.gridColumnTotalServicos.Visible = true;
            this.gridColumnTotalServicos.VisibleIndex = 5;
            // 
            // gridColumnNumeroNotaServico
            // 
            this.gridColumnNumeroNotaServico.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNumeroNotaServico.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNumeroNotaServico.Caption = "NFe Produto";
            this.gridColumnNumeroNotaServico.FieldName = "handlenotaproduto";
            this.gridColumnNumeroNotaServico.Name = "gridColumnNumeroNotaServico";
            this.gridColumnNumeroNotaServico.Visible = true;
            this.gridColumnNumeroNotaServico.VisibleIndex = 6;
            // 
            // gridColumnNumeroNotaRetornoMatPrima
            // 
            this.gridColumnNumeroNotaRetornoMatPrima.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNumeroNotaRetornoMatPrima.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNumeroNotaRetornoMatPrima.Caption = "NFe Retorno MP";
            this.gridColumnNumeroNotaRetornoMatPrima.FieldName = "handlenotaretornomatprima";
            this.gridColumnNumeroNotaRetornoMatPrima.Name = "gridColumnNumeroNotaRetornoMatPrima";
            this.gridColumnNumeroNotaRetornoMatPrima.Visible = true;
            this.gridColumnNumeroNotaRetornoMatPrima.VisibleIndex = 7;
            // 
            // gridColumnNumeroNotaRetornoAcomodacao
            // 
            this.gridColumnNumeroNotaRetornoAcomodacao.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNumeroNotaRetornoAcomodacao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNumeroNotaRetornoAcomodacao.Caption = "NFe Retorno Acomodação";
            this.gridColumnNumeroNotaRetornoAcomodacao.FieldName = "handlenotaretornoacomodacao";
            this.gridColumnNumeroNotaRetornoAcomodacao.Name = "gridColumnNumeroNotaRetornoAcomodacao";
            this.gridColumnNumeroNotaRetornoAcomodacao.Visible = true;
            this.gridColumnNumeroNotaRetornoAcomodacao.VisibleIndex = 8;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 9;
            // 
            // gridColumnData
            // 
            this.gridColumnData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnData.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 1;
            // 
            // btnMateriaPrima
            // 
            this.btnMateriaPrima.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMateriaPrima.Location = new System.Drawing.Point(673, 4);
            this.btnMateriaPrima.Name = "btnMateriaPrima";
            this.btnMateriaPrima.Size = new System.Drawing.Size(94, 32);
            this.btnMateriaPrima.TabIndex = 51;
            this.btnMateriaPrima.Text = "Materia Prima";
            this.btnMateriaPrima.Click += new System.EventHandler(this.btnMateriaPrima_Click);
            // 
            // btnGerarNotaServico
            // 
            this.btnGerarNotaServico.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarNotaServico.Location = new System.Drawing.Point(286, 4);
            this.btnGerarNotaServico.Name = "btnGerarNotaServico";
            this.btnGerarNotaServico.Size = new System.Drawing.Size(112, 32);
            this.btnGerarNotaServico.TabIndex = 53;
            this.btnGerarNotaServico.Text = "Nota de Produto";
            this.btnGerarNotaServico.Click += new System.EventHandler(this.btnGerarNotaServico_Click);
            // 
            // btnGerarNotaRetorno
            // 
            this.btnGerarNotaRetorno.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarNotaRetorno.Location = new System.Drawing.Point(404, 5);
            this.btnGerarNotaRetorno.Name = "btnGerarNotaRetorno";
            this.btnGerarNotaRetorno.Size = new System.Drawing.Size(112, 32);
            this.btnGerarNotaRetorno.TabIndex = 54;
            this.btnGerarNotaRetorno.Text = "Nota de Retorno";
            this.btnGerarNotaRetorno.Click += new System.EventHandler(this.btnGerarNotaRetorno_Click);
            // 
            // btnGerarNotaAcomodacao
            // 
            this.btnGerarNotaAcomodacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarNotaAcomodacao.Location = new System.Drawing.Point(522, 4);
            this.btnGerarNotaAcomodacao.Name = "btnGerarNotaAcomodacao";
            this.btnGerarNotaAcomodacao.Size = new System.Drawing.Size(145, 32);
            this.btnGerarNotaAcomodacao.TabIndex = 55;
            this.btnGerarNotaAcomodacao.Text = "Nota de Acomodação";
            this.btnGerarNotaAcomodacao.Click += new System.EventHandler(this.btnGerarNotaAcomodacao_Click);
            // 
            // FormPesRemessaIndustrializacao
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPesRemessaIndustrializacao";
            this.Text = "Remessa de Industrialização";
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
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
