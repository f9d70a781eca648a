/*
 * Lists the items of a request in a read-only grid, limited to one request when _solicitacao is
 * set. The user can move an item's status between "Aberto" and "Atendido por Estoque", or open the
 * purchase-order item or outgoing-invoice item linked to it. Each action reads the handle from the
 * grid's focused row, reloads the item through PedidoBLL, and checks its status and InoHandleVenda
 * before acting. Status changes go through setAtualizarStatus, which asks for confirmation, writes
 * the item through a new EntityManagerNHibernate and reloads the grid on that handle. The insert,
 * edit and delete buttons of the base FormPes are hidden.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Views.Grid;
using FileHelpers;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Data;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesPedidoSolicitacaoItens : FormPes
    {
		/// <summary>
		/// Request whose items are listed. BeforeLoadData reads it, so it must be set before data
		/// loads; when it is null the list is not restricted.
		/// </summary>
		public PedidoSolicitacao _solicitacao;

		public FormPesPedidoSolicitacaoItens()
        {
            InitializeComponent();
            // Key matches the FieldName of the first grid column, handle, which every handler here
            // reads from the focused row.
            Key = "handle";
            Chave = "PesPedidoSolicitacaoItens";

			ClassForm = typeof(FormManPedidoSolicitacaoItens);
		}

		public override void BeforeLoadData()
		{
			// Reset first so a filter from an earlier load does not survive when _solicitacao is
			// null. With Handle 42 the filter becomes PSI.PSO_HANDLE = 42.
			Filter = "";
			if (_solicitacao != null)
				Filter = "PSI.PSO_HANDLE = " + _solicitacao.Handle.ToString();
		}

		private void btnAberto_Click(object sender, EventArgs e)
		{
			// With an empty grid the handle is 0 and the click does nothing. The cast requires the
			// handle cell to hold an int.
			int _handleSolicitacaoItens = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
			if (_handleSolicitacaoItens > 0)
			{
				PedidoSolicitacaoItens _solicitacaoItens = new PedidoSolicitacaoItens();
				_solicitacaoItens = new PedidoBLL().getPedidoSolicitacaoItem(_handleSolicitacaoItens);
				// An item already tied to an outgoing invoice item may not change status in either
				// direction.
				if (_solicitacaoItens.InoHandleVenda != null)
					ControlMessage.ShowMessage("Esta operação não será permitida porque este Item gerou Nota de Saída (Atendimento por Estoque).");
				else
				{
					// setAtualizarStatus reads the item again and repeats this status check itself
					// before changing anything.
					if (_solicitacaoItens.Status == "Atendido por Estoque")
						setAtualizarStatus("Aberto", "Atendido por Estoque");
					else
						ControlMessage.ShowMessage("Esta operação só é permitida quando o status = 'Atendido por Estoque'.");
				}
			}
		}

		private void btnAtendidoPorEstoque_Click(object sender, EventArgs e)
		{
			int _handleSolicitacaoItens = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
			if (_handleSolicitacaoItens > 0)
			{
				PedidoSolicitacaoItens _solicitacaoItens = new PedidoSolicitacaoItens();
				_solicitacaoItens = new PedidoBLL().getPedidoSolicitacaoItem(_handleSolicitacaoItens);
				if (_solicitacaoItens.InoHandleVenda != null)
					ControlMessage.ShowMessage("Esta operação não será permitida porque este Item gerou Nota de Saída (Atendimento por Estoque).");
				else
				{
					if (_solicitacaoItens.Status == "Aberto" || _solicitacaoItens.Status == "Atendido por Estoque")
					{
						if (_solicitacaoItens.Status == "Aberto")
							setAtualizarStatus("Atendido por Estoque", "Aberto");
						// Update runs in both allowed statuses, including after a declined
						// confirmation in setAtualizarStatus. The grid reloads on this handle only
						// when Update returns true.
						if (Update(_handleSolicitacaoItens, OperationForm.Update))
							LoadData(_handleSolicitacaoItens);

					}
					else
						ControlMessage.ShowMessage("Esta operação só é permitida quando o status = 'Aberto' ou 'Atendido por Estoque'.");
				}
			}
		}

		private void btnConsultarItemPedido_Click(object sender, EventArgs e)
		{
			string _handleItensPedido;

			DataRow row = gridViewPes.GetFocusedDataRow();
			if (row != null)
			{
				// A DBNull cell becomes an empty string here, so rows with no purchase item reach
				// the message below, as do rows holding 0.
				_handleItensPedido = gridViewPes.GetFocusedRowCellValue("gip_handle_compra").ToString();
				if (!String.IsNullOrEmpty(_handleItensPedido) && _handleItensPedido != "0")
				{
					GItensPed _itensPedido = new PedidoBLL().LoadItensPedido(Convert.ToInt32(_handleItensPedido));
					PedidosUtil.ConsultarItemPedido(_itensPedido);
				}
				else
					ControlMessage.ShowMessage("O registro não possui Item do Pedido de Compra gerado !");
			}
			else if (row == null)
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
		}
		
		/// <summary>
		/// Reads the focused item again and refuses unless its current status equals
		/// statusParaComparacao. After confirmation it stamps the new status, user and time, and
		/// saves the item.
		/// </summary>
		private void setAtualizarStatus(string statusNovo, string statusParaComparacao)
		{
			int _handleSolicitacaoItens = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
			if (_handleSolicitacaoItens > 0)
			{
				PedidoSolicitacaoItens _solicitacaoItens = new PedidoSolicitacaoItens();
				_solicitacaoItens = new PedidoBLL().getPedidoSolicitacaoItem(_handleSolicitacaoItens);
				// The check runs against a fresh read, so it holds even if the item changed after
				// the caller's own read.
				if (_solicitacaoItens.Status != statusParaComparacao)
				{
					ControlMessage.ShowMessage("Esta operação só é permitida quando o status = '" + statusParaComparacao + "'.");
					return;
				}
				else
				{
					if (ControlMessage.ShowMessageConfirmation("Deseja alterar o status para '" + statusNovo + "' ?"))
					{
						IEntityManager entityManager = new EntityManagerNHibernate();

						_solicitacaoItens.Status = statusNovo;
						// Quantity served from stock follows the status: with Quantidade 5, moving
						// to Atendido por Estoque stores 5, and moving back to Aberto stores 0.
						_solicitacaoItens.QuantidadeAtendidaEstoque = statusNovo == "Atendido por Estoque" ? _solicitacaoItens.Quantidade : 0;
						_solicitacaoItens.UsuAlteracao = GlobalUsuario.Usuario.Login;
						_solicitacaoItens.DataAlteracao = DateTime.Now;

						entityManager.Clear();
						entityManager.UpdateAutoTransaction(_solicitacaoItens, _solicitacaoItens.Handle);

						ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);

						// Reloads the grid with the changed handle so the new status is shown.
						LoadData(_handleSolicitacaoItens);

					}
				}
			}
			else
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
		}

		private void btnConsultarItemNota_Click(object sender, EventArgs e)
		{
			string _itemNotaSaida;

			DataRow row = gridViewPes.GetFocusedDataRow();
			if (row != null)
			{
				// Same rule as the purchase item check: DBNull, empty or 0 means no outgoing
				// invoice item exists.
				_itemNotaSaida = gridViewPes.GetFocusedRowCellValue("ino_handle_venda").ToString();
				if (!String.IsNullOrEmpty(_itemNotaSaida) && _itemNotaSaida != "0")
				{
					ItensNota _itensNota = new NotasBLL().LoadItensNota(Convert.ToInt32(_itemNotaSaida));
					NotasUtil.ConsultarItemNota(_itensNota);
				}
				else
					ControlMessage.ShowMessage("O registro não possui Item da Nota de Saída gerada !");
			}
			else if (row == null)
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
		}


		#region "[ CODIGO GERADO ]"

		#region Dispose

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnAtendidoPorEstoque = new DevExpress.XtraEditors.SimpleButton();
			this.btnConsultarItemPedido = new DevExpress.XtraEditors.SimpleButton();
			this.btnAberto = new DevExpress.XtraEditors.SimpleButton();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnConsultarItemNota = new DevExpress.XtraEditors.SimpleButton();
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
			this.panelControlBarra.Controls.Add(this.btnAberto);
			this.panelControlBarra.Controls.Add(this.btnAtendidoPorEstoque);
			this.panelControlBarra.Controls.Add(this.btnConsultarItemPedido);
			this.panelControlBarra.Controls.Add(this.btnConsultarItemNota);
			this.panelControlBarra.Location = new System.Drawing.Point(0, 450);
			this.panelControlBarra.Size = new System.Drawing.Size(843, 40);
			this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarItemNota, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarItemPedido, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnAtendidoPorEstoque, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnAberto, 0);
			// 
			// btnDelete
			// 
			this.btnDelete.Visible = false;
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
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn4,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn16,
            this.gridColumn15});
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
			this.panelControlFiltro.Size = new System.Drawing.Size(843, 57);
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
			this.gridControlPes.Size = new System.Drawing.Size(843, 393);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(808, 5);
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
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Controle";
			this.gridColumn1.FieldName = "handle";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 52;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Item Pedido O.S";
			this.gridColumn2.FieldName = "gip_handle_venda";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 88;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Controle Item";
			this.gridColumn3.FieldName = "ite_handle";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Quantidade";
			this.gridColumn4.FieldName = "quantidade";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 5;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Status";
			this.gridColumn5.FieldName = "status";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 10;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Valor";
			this.gridColumn6.FieldName = "valor";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 8;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Último Custo";
			this.gridColumn7.FieldName = "custo_valor";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 9;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Usu. Alteração";
			this.gridColumn8.FieldName = "usu_alteracao";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 11;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Dt. Alteração";
			this.gridColumn9.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
			this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn9.FieldName = "data_alteracao";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 12;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Item Pedido Compra";
			this.gridColumn10.FieldName = "gip_handle_compra";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 13;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Código Item";
			this.gridColumn11.FieldName = "ite_codigo";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 3;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Descrição Item";
			this.gridColumn12.FieldName = "ite_descricao";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 4;
			this.gridColumn12.Width = 81;
			// 
			// btnAtendidoPorEstoque
			// 
			this.btnAtendidoPorEstoque.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAtendidoPorEstoque.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
			this.btnAtendidoPorEstoque.Location = new System.Drawing.Point(392, 5);
			this.btnAtendidoPorEstoque.Margin = new System.Windows.Forms.Padding(0);
			this.btnAtendidoPorEstoque.Name = "btnAtendidoPorEstoque";
			this.btnAtendidoPorEstoque.Size = new System.Drawing.Size(140, 30);
			this.btnAtendidoPorEstoque.TabIndex = 58;
			this.btnAtendidoPorEstoque.Tag = "";
			this.btnAtendidoPorEstoque.Text = "Atendido por &Estoque";
			this.btnAtendidoPorEstoque.ToolTip = "Alterar o status do Item para \"Atendido por Estoque\"";
			this.btnAtendidoPorEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnAtendidoPorEstoque.Click += new System.EventHandler(this.btnAtendidoPorEstoque_Click);
			// 
			// btnConsultarItemPedido
			// 
			this.btnConsultarItemPedido.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConsultarItemPedido.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
			this.btnConsultarItemPedido.Location = new System.Drawing.Point(532, 5);
			this.btnConsultarItemPedido.Name = "btnConsultarItemPedido";
			this.btnConsultarItemPedido.Size = new System.Drawing.Size(138, 30);
			this.btnConsultarItemPedido.TabIndex = 59;
			this.btnConsultarItemPedido.Text = "&Consultar Item Pedido";
			this.btnConsultarItemPedido.ToolTip = "Consultar o item do pedido de compra gerado";
			this.btnConsultarItemPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnConsultarItemPedido.Click += new System.EventHandler(this.btnConsultarItemPedido_Click);
			// 
			// btnAberto
			// 
			this.btnAberto.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAberto.Image = global::Zalneren.Forms.Properties.Resources.order;
			this.btnAberto.Location = new System.Drawing.Point(321, 5);
			this.btnAberto.Margin = new System.Windows.Forms.Padding(0);
			this.btnAberto.Name = "btnAberto";
			this.btnAberto.Size = new System.Drawing.Size(71, 30);
			this.btnAberto.TabIndex = 55;
			this.btnAberto.Tag = "-1";
			this.btnAberto.Text = "&Aberto";
			this.btnAberto.ToolTip = "Alterar o status do Item para \"Aberto\"";
			this.btnAberto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnAberto.Click += new System.EventHandler(this.btnAberto_Click);
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "Qtd Atendida Estoque";
			this.gridColumn13.FieldName = "quantidade_atendida_estoque";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 6;
			this.gridColumn13.Width = 118;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "Qtd Solicitar";
			this.gridColumn14.FieldName = "quantidade_solicitar";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 7;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "Total Solicitar";
			this.gridColumn15.FieldName = "total_solicitar";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 15;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "Item Nota Saída";
			this.gridColumn16.FieldName = "ino_handle_venda";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 14;
			// 
			// btnConsultarItemNota
			// 
			this.btnConsultarItemNota.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConsultarItemNota.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
			this.btnConsultarItemNota.Location = new System.Drawing.Point(670, 5);
			this.btnConsultarItemNota.Name = "btnConsultarItemNota";
			this.btnConsultarItemNota.Size = new System.Drawing.Size(138, 30);
			this.btnConsultarItemNota.TabIndex = 60;
			this.btnConsultarItemNota.Text = "&Consultar Item Nota";
			this.btnConsultarItemNota.ToolTip = "Consultar o item da nota de venda gerada";
			this.btnConsultarItemNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnConsultarItemNota.Click += new System.EventHandler(this.btnConsultarItemNota_Click);
			// 
			// FormPesPedidoSolicitacaoItens
			// 
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(843, 490);
			this.Name = "FormPesPedidoSolicitacaoItens";
			this.nameForm = "FormPes";
			this.Text = "Itens da Solicitação";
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
        #endregion

		/// <summary>
		/// FieldName ties each grid column to the query result. The handlers read the handle,
		/// gip_handle_compra and ino_handle_venda cells.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		/// <summary>
		/// The two status buttons are public, unlike the other buttons, so code outside the form
		/// can reach them.
		/// </summary>
		public DevExpress.XtraEditors.SimpleButton btnAtendidoPorEstoque;
		private DevExpress.XtraEditors.SimpleButton btnConsultarItemPedido;
		public DevExpress.XtraEditors.SimpleButton btnAberto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraEditors.SimpleButton btnConsultarItemNota;
        #endregion
    }
}
