/*
 * Lists GrupoExcecao records in a read-only grid, optionally restricted to one Grupos2, and opens
 * FormManItensGrupoExcecao to insert or edit them. The grupos2 property is the shared state: it
 * builds the list filter and is handed to every maintenance dialog. Deleting removes the row first
 * and then, when the licence flag allows, pushes the removed record to SyncGrupoExcecao. Errors
 * are shown in message boxes and never rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Pesquisa
{

	public class FormPesGrupos2GrupoExcecao : FormPes
	{
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gcHandle;
		private GridColumn gcItem;
		private GridColumn gcDescricao;
		private GridColumn gcSelecaoMinima;
		private GridColumn gcSelecaoMaxima;
		private GridColumn gcQuantidade;
		public Grupos2 grupos2 { get; set; }

		private System.ComponentModel.IContainer components = null;

		public FormPesGrupos2GrupoExcecao()
		{
			InitializeComponent();
			// Matches the FieldName of the Controle column, so the grid's key value is the record
			// handle.
			Key = "handle";
			Chave = "PesGrupoExcecao";
			ClassForm = typeof(FormManItensGrupoExcecao);
		}

		public override void BeforeLoadData()
		{
			Filter = "";
			// With a Grupos2 whose Handle is 7, Filter becomes "GrupoExcecao.HandleGrupo2 = 7";
			// with no grupos2 the list is left unfiltered.
			if (grupos2 != null)
				Filter = "GrupoExcecao.HandleGrupo2 = " + grupos2.Handle.ToString();
		}

		protected override bool Insert()
		{
			try
			{
				using (var frm = new FormManItensGrupoExcecao { grupos2 = grupos2, Operation = OperationForm.Insert })
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						// A null KeyValue leaves the previous handleManutencao in place, but a
						// confirmed dialog still returns true.
						if (frm.KeyValue != null)
							handleManutencao = frm.KeyValue;
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				// Adds the inner exception message after a blank line when there is one.
				ControlMessage.ShowMessageError(ex.InnerException != null
					? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
					: string.Format("{0}\n", ex.Message));
			}
			return false;
		}

		protected override bool Update(object value, OperationForm op = OperationForm.None)
		{
			try
			{
				if (ClassForm != null)
				{
					using (var frm = new FormManItensGrupoExcecao { grupos2 = grupos2, KeyValue = value })
					{
						// Set before the dialog opens, so it holds the edited key even when the
						// user cancels.
						handleManutencao = value;
						frm.Operation = op;
						if (frm.ShowDialog() == DialogResult.OK)
						{
							return true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ControlMessage.ShowMessageError(ex.InnerException != null
					? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
					: string.Format("{0}\n", ex.Message));
			}
			return false;
		}

		protected override void Delete(object value)
		{
			try
			{
				// The entity is read before the delete so its values are still available for the
				// sync step after the row is gone.
				var grupoExcecao =
					managerBll.Consultar<GrupoExcecao>(c => c.Handle == (int)value).FirstOrDefault();

				grupoExcecao.Plataforma = "Nenhuma";
				new EntityManagerBLL().DeleteAutoTransaction<GrupoExcecao>((int)value);

				// A failed sync is only reported, and the delete stays in effect.
				if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
				{
					SyncGrupoExcecao syncGrupoExcecao = new SyncGrupoExcecao();

					var retorno = syncGrupoExcecao.Executar(grupoExcecao);

					if (!retorno.IsValid)
						ControlMessage.ShowMessage(retorno.Message);
				}
			}
			catch (Exception ex)
			{
				ControlMessage.ShowMessage(ex.ToString());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid shows only the six gc columns, in VisibleIndex order 0 to 5, with cell editing
		/// disabled.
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
			this.gcHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcItem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSelecaoMinima = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSelecaoMaxima = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 424);
			this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
			// 
			// btnDelete
			// 
			this.btnDelete.Size = new System.Drawing.Size(26, 32);
			// 
			// btnEdit
			// 
			this.btnEdit.Size = new System.Drawing.Size(26, 32);
			// 
			// btnInsert
			// 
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
            this.gcHandle,
            this.gcItem,
            this.gcDescricao,
            this.gcSelecaoMinima,
            this.gcSelecaoMaxima,
            this.gcQuantidade});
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
			this.panelControlFiltro.Size = new System.Drawing.Size(784, 57);
			// 
			// txtCarregarAuto
			// 
			this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
			this.txtCarregarAuto.Size = new System.Drawing.Size(44, 21);
			// 
			// btnView
			// 
			this.btnView.Size = new System.Drawing.Size(26, 32);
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
			this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gridControlPes.Location = new System.Drawing.Point(0, 57);
			this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
			this.gridControlPes.Size = new System.Drawing.Size(784, 367);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(754, 4);
			this.btnClose.Size = new System.Drawing.Size(26, 32);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(134, 4);
			this.btnReport.Size = new System.Drawing.Size(36, 32);
			// 
			// btnFiltro
			// 
			this.btnFiltro.Location = new System.Drawing.Point(108, 4);
			this.btnFiltro.Size = new System.Drawing.Size(26, 32);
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
			this.gridColumn1.Width = 54;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Exceção";
			this.gridColumn2.FieldName = "excecao";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 252;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Valor";
			this.gridColumn3.FieldName = "valor";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Ativa";
			this.gridColumn4.FieldName = "ativa";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 39;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Ordem";
			this.gridColumn5.FieldName = "ordem";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 49;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Qtd Item";
			this.gridColumn6.FieldName = "ite_quantidade";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;
			this.gridColumn6.Width = 100;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Descrição Item";
			this.gridColumn7.FieldName = "ite_descricao";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 5;
			this.gridColumn7.Width = 122;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Tipo Valor Item";
			this.gridColumn8.FieldName = "ite_tipo_valor";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Valor Item";
			this.gridColumn9.FieldName = "ite_valor";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Utilizar Ficha Item PA";
			this.gridColumn10.FieldName = "utilizar_ficha_item_pa";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 9;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Tipo Item";
			this.gridColumn11.FieldName = "ite_tipo";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 10;
			// 
			// gcHandle
			// 
			this.gcHandle.AppearanceCell.Options.UseTextOptions = true;
			this.gcHandle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcHandle.AppearanceHeader.Options.UseTextOptions = true;
			this.gcHandle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcHandle.Caption = "Controle";
			this.gcHandle.FieldName = "handle";
			this.gcHandle.Name = "gcHandle";
			this.gcHandle.OptionsColumn.AllowEdit = false;
			this.gcHandle.Visible = true;
			this.gcHandle.VisibleIndex = 0;
			// 
			// gcItem
			// 
			this.gcItem.AppearanceHeader.Options.UseTextOptions = true;
			this.gcItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcItem.Caption = "Item";
			this.gcItem.FieldName = "item";
			this.gcItem.Name = "gcItem";
			this.gcItem.OptionsColumn.AllowEdit = false;
			this.gcItem.Visible = true;
			this.gcItem.VisibleIndex = 1;
			// 
			// gcDescricao
			// 
			this.gcDescricao.AppearanceHeader.Options.UseTextOptions = true;
			this.gcDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcDescricao.Caption = "Descrição";
			this.gcDescricao.FieldName = "descricao";
			this.gcDescricao.Name = "gcDescricao";
			this.gcDescricao.OptionsColumn.AllowEdit = false;
			this.gcDescricao.Visible = true;
			this.gcDescricao.VisibleIndex = 2;
			// 
			// gcSelecaoMinima
			// 
			this.gcSelecaoMinima.AppearanceCell.Options.UseTextOptions = true;
			this.gcSelecaoMinima.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcSelecaoMinima.AppearanceHeader.Options.UseTextOptions = true;
			this.gcSelecaoMinima.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcSelecaoMinima.Caption = "Seleção Mínima";
			this.gcSelecaoMinima.FieldName = "selecaominima";
			this.gcSelecaoMinima.Name = "gcSelecaoMinima";
			this.gcSelecaoMinima.OptionsColumn.AllowEdit = false;
			this.gcSelecaoMinima.Visible = true;
			this.gcSelecaoMinima.VisibleIndex = 3;
			// 
			// gcSelecaoMaxima
			// 
			this.gcSelecaoMaxima.AppearanceCell.Options.UseTextOptions = true;
			this.gcSelecaoMaxima.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcSelecaoMaxima.AppearanceHeader.Options.UseTextOptions = true;
			this.gcSelecaoMaxima.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcSelecaoMaxima.Caption = "Seleção Máxima";
			this.gcSelecaoMaxima.FieldName = "selecaomaxima";
			this.gcSelecaoMaxima.Name = "gcSelecaoMaxima";
			this.gcSelecaoMaxima.OptionsColumn.AllowEdit = false;
			this.gcSelecaoMaxima.Visible = true;
			this.gcSelecaoMaxima.VisibleIndex = 4;
			// 
			// gcQuantidade
			// 
			this.gcQuantidade.AppearanceCell.Options.UseTextOptions = true;
			this.gcQuantidade.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcQuantidade.AppearanceHeader.Options.UseTextOptions = true;
			this.gcQuantidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcQuantidade.Caption = "Quantidade";
			this.gcQuantidade.FieldName = "quantidade";
			this.gcQuantidade.Name = "gcQuantidade";
			this.gcQuantidade.OptionsColumn.AllowEdit = false;
			this.gcQuantidade.Visible = true;
			this.gcQuantidade.VisibleIndex = 5;
			// 
			// FormPesItensGrupoExcecao
			// 
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(784, 464);
			this.Name = "FormPesItensGrupoExcecao";
			this.Text = "Grupo Exceção - Item";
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
	}
}
