/*
 * Search grid for Grupos2 records built on FormPes. The constructor sets the key column, the
 * search key and the edit form, and the base form runs listing, editing and deletion through the
 * overridden Delete. Three extra toolbar buttons act on the focused row's "handle" cell: one opens
 * the exceptions search for that group, one duplicates the group through a stored procedure and
 * opens the copy for editing, and one opens a routine that copies the group's exceptions. When
 * PedidosWhatsAppLiberado is set, each deletion is followed by a sync call for the deleted group.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Zalneren.Forms.Forms.Pesquisa
{
	public class FormPesGrupos2 : FormPes
	{
		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		public global::DevExpress.XtraEditors.SimpleButton btnGr2Excecoes;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		public global::DevExpress.XtraEditors.SimpleButton btnDuplicar;

		public global::DevExpress.XtraEditors.SimpleButton btnDuplicarExcecoes;

		private global::System.ComponentModel.IContainer components = null;

		public FormPesGrupos2()
		{
			InitializeComponent();
			// "handle" must match the FieldName of the grid column that holds the record id, since
			// the base form reads keys through it.
			Key = "handle";
			Chave = "PesGrupos2";
			ClassForm = typeof(FormManGrupos2);
		}

		/// <summary>
		/// A group still used by items is refused with the linked-to-item message; any other
		/// exception reaches the caller with its own message.
		/// </summary>
		protected override void Delete(object value)
		{
			GruposBLL bll = new GruposBLL();
			// Groups still used by items are refused here.
			if (bll.Grupos2EmItens((int)value)) throw new Exception("Não será possível excluir esse grupo pois ele está vinculado a algum Item.");
			// The record is loaded before the delete so that the object, with Plataforma set to
			// "Nenhuma", can still be passed to the sync after its row is gone.
			Grupos2 grupos2 = managerBll.Consultar<Grupos2>(g => g.Handle == (int)value).FirstOrDefault();
			grupos2.Plataforma = "Nenhuma";
			new EntityManagerBLL().DeleteAutoTransaction<Grupos2>((int)value);
			if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
			{
				var syncGrupo2 = new SyncGrupo2();
				RetornoDto retornoDto = syncGrupo2.Executar(grupos2);
				// A failed sync only shows its message, because the delete has already been
				// committed by then.
				if (!retornoDto.IsValid)
					ControlMessage.ShowMessage(retornoDto.Message);
			}
		}

		public void ChamarPesquisaGr2Excecoes(Grupos2 grupos2)
		{
			// The using block disposes the dialog once ShowDialog returns. isLookup is cleared
			// before the dialog is shown.
			using (FormPesGrupos2Excecoes formPesGruposExcecoes = new FormPesGrupos2Excecoes())
			{
				formPesGruposExcecoes._grupos2 = grupos2;
				formPesGruposExcecoes.isLookup = false;
				formPesGruposExcecoes.ShowDialog();
			}
		}

		/// <summary>
		/// Returns the named cell of the focused row as text, or an empty string when no row is
		/// focused. Callers treat the empty string as "nothing selected".
		/// </summary>
		private string getValorRegistroPosicionadoNoGrid(string coluna, DevExpress.XtraGrid.Views.Grid.GridView grid)
		{
			string retorno = string.Empty;
			DataRow row = grid.GetFocusedDataRow();

			if (row != null)
				retorno = grid.GetFocusedRowCellValue(coluna).ToString();

			return retorno;
		}

		private void btnGr2Excecoes_Click(object sender, EventArgs e)
		{
			var value = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
			if (!string.IsNullOrEmpty(value))
			{
				var EMBLL = new EntityManagerBLL();
				// The full entity is loaded by its handle, so the dialog receives the stored
				// record rather than grid values.
				var query = EMBLL.Load<Grupos2>(Convert.ToInt32(value));
				ChamarPesquisaGr2Excecoes(query);
			}
			else
			{
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
			}
		}

		private void btnDuplicar_Click(object sender, EventArgs e)
		{
			DataRow row = gridViewPes.GetFocusedDataRow();

			if (row != null)
			{
				int Handle_Grupo2 = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));
				if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
				{
					IList<p_DuplicarGrupo2> retorno = new List<p_DuplicarGrupo2>();
					// The procedure returns rows, and the first row's HANDLE_GRUPO2 is taken as
					// the handle of the new copy.
					retorno = GruposBLL.DuplicarGrupo2(Handle_Grupo2, GlobalUsuario.Usuario.Login);
					EditarGrupo(retorno[0].HANDLE_GRUPO2);
				}
			}
			else
			{
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
			}
		}

		private void EditarGrupo(int grupo2)
		{
			// A handle of zero or less skips editing. If Update in Duplicated mode returns true,
			// the full list is reloaded and the last key is focused again.
			if (grupo2 > 0)
			{
				LoadData(grupo2);
				if (Update(grupo2, OperationForm.Duplicated))
				{
					LoadData();
					PositionLastKeyValue();
				}
			}
		}

		private void btnDuplicarExcecoes_Click(object sender, EventArgs e)
		{
			var value = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
			if (!string.IsNullOrEmpty(value))
			{
				var EMBLL = new EntityManagerBLL();
				var query = EMBLL.Load<Grupos2>(Convert.ToInt32(value));
				ChamarRotinaDuplicaGr2Excecoes(query);
			}
			else
			{
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
			}
		}

		/// <summary>
		/// Follows the same open, show modally, then dispose pattern as ChamarPesquisaGr2Excecoes.
		/// </summary>
		public void ChamarRotinaDuplicaGr2Excecoes(Grupos2 grupo2)
		{
			using (FormRotDuplicarExcecoesGr2 telaDuplicarExcecoesGr2 = new FormRotDuplicarExcecoesGr2())
			{
				telaDuplicarExcecoesGr2._grupo2 = grupo2;
				telaDuplicarExcecoesGr2.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three extra buttons are docked right and given child index 0 after the base buttons.
		/// The "handle" column is shown first, and "tipo" is not shown.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zalneren.Forms.Forms.Pesquisa.FormPesGrupos2));
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnGr2Excecoes = new DevExpress.XtraEditors.SimpleButton();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
			this.btnDuplicarExcecoes = new DevExpress.XtraEditors.SimpleButton();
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
			this.panelControlBarra.Appearance.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(System.Drawing.Drawing2D.LinearGradientMode.Vertical));
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Controls.Add(this.btnDuplicarExcecoes);
			this.panelControlBarra.Controls.Add(this.btnDuplicar);
			this.panelControlBarra.Controls.Add(this.btnGr2Excecoes);
			this.panelControlBarra.Location = new Point(0, 374);
			this.panelControlBarra.Size = new Size(693, 40);
			this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnGr2Excecoes, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicarExcecoes, 0);
			// 
			// btnDelete
			// 
			this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
			this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// btnEdit
			// 
			this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
			this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// btnInsert
			// 
			this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
			this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
			this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridViewPes.OptionsBehavior.Editable = false;
			this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
			this.gridViewPes.OptionsView.ColumnAutoWidth = false;
			this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			this.gridViewPes.OptionsView.ShowGroupedColumns = true;
			this.gridViewPes.OptionsView.ShowGroupPanel = false;
			// 
			// panelControlFiltro
			// 
			this.panelControlFiltro.Appearance.BackColor = Color.Transparent;
			this.panelControlFiltro.Appearance.Options.UseBackColor = true;
			this.panelControlFiltro.Size = new Size(693, 57);
			// 
			// btnFiltrar
			// 
			this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
			// 
			// txtCarregarAuto.Properties
			// 
			this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
			// 
			// btnView
			// 
			this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
			this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// lblStatusFiltro.Appearance
			// 
			this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblStatusFiltro.Appearance.Options.UseFont = true;
			this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
			// 
			// gridControlPes.EmbeddedNavigator.Buttons.Append
			// 
			this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
			this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
			// 
			// gridControlPes.EmbeddedNavigator.Buttons.CancelEdit
			// 
			this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
			this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			// 
			// gridControlPes.EmbeddedNavigator.Buttons.Edit
			// 
			this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
			this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
			// 
			// gridControlPes.EmbeddedNavigator.Buttons.EndEdit
			// 
			this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
			this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			// 
			// gridControlPes.EmbeddedNavigator.Buttons.Remove
			// 
			this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
			this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
			this.gridControlPes.Size = new Size(693, 317);
			// 
			// btnClose
			// 
			this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
			this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnClose.Location = new Point(658, 5);
			// 
			// btnReport
			// 
			this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
			this.btnReport.Location = new Point(155, 5);
			// 
			// btnFiltro
			// 
			this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
			this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// btnSalvarLayoutGrid
			// 
			this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
			this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// btnRestaurarLayoutGrid
			// 
			this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
			this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// btnFavorito
			// 
			this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
			this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Código";
			this.gridColumn1.FieldName = "codigo";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Nome";
			this.gridColumn2.FieldName = "nome";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			this.gridColumn2.Width = 100;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Reduzido";
			this.gridColumn3.FieldName = "reduzido";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			this.gridColumn3.Width = 100;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Controle";
			this.gridColumn4.FieldName = "handle";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 0;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Tipo";
			this.gridColumn5.FieldName = "tipo";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Width = 100;
			// 
			// btnGr2Excecoes
			// 
			this.btnGr2Excecoes.Dock = DockStyle.Right;
			this.btnGr2Excecoes.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
			this.btnGr2Excecoes.Location = new Point(567, 5);
			this.btnGr2Excecoes.Margin = new System.Windows.Forms.Padding(0);
			this.btnGr2Excecoes.Name = "btnGr2Excecoes";
			this.btnGr2Excecoes.Size = new Size(91, 30);
			this.btnGr2Excecoes.TabIndex = 54;
			this.btnGr2Excecoes.Tag = "-1";
			this.btnGr2Excecoes.Text = "Exceções";
			this.btnGr2Excecoes.ToolTip = "Cadastro de exceções";
			this.btnGr2Excecoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnGr2Excecoes.Click += new EventHandler(btnGr2Excecoes_Click);
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Possui Composição";
			this.gridColumn6.FieldName = "possui_composicao";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 4;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Permite Itens sem Valor";
			this.gridColumn7.FieldName = "permite_item_sem_valor";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 5;
			this.gridColumn7.Width = 128;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Abrir Tela Exceções";
			this.gridColumn8.FieldName = "abrir_tela_excecoes";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 6;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Status Inicial Produção";
			this.gridColumn9.FieldName = "status_producao";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 7;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Visível Tela Lançamento";
			this.gridColumn10.FieldName = "visivel_tela_lancamento";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 8;
			// 
			// btnDuplicar
			// 
			this.btnDuplicar.Dock = DockStyle.Right;
			this.btnDuplicar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
			this.btnDuplicar.Location = new Point(497, 5);
			this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
			this.btnDuplicar.Name = "btnDuplicar";
			this.btnDuplicar.Size = new Size(70, 30);
			this.btnDuplicar.TabIndex = 55;
			this.btnDuplicar.Tag = "-1";
			this.btnDuplicar.Text = "&Duplicar";
			this.btnDuplicar.ToolTip = "Duplicar Item";
			this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnDuplicar.Click += new EventHandler(btnDuplicar_Click);
			// 
			// btnDuplicarExcecoes
			// 
			this.btnDuplicarExcecoes.Dock = DockStyle.Right;
			this.btnDuplicarExcecoes.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
			this.btnDuplicarExcecoes.Location = new Point(376, 5);
			this.btnDuplicarExcecoes.Margin = new System.Windows.Forms.Padding(0);
			this.btnDuplicarExcecoes.Name = "btnDuplicarExcecoes";
			this.btnDuplicarExcecoes.Size = new Size(121, 30);
			this.btnDuplicarExcecoes.TabIndex = 56;
			this.btnDuplicarExcecoes.Tag = "-1";
			this.btnDuplicarExcecoes.Text = "&Duplicar Exceções";
			this.btnDuplicarExcecoes.ToolTip = "Duplicar exceções para grupo de destino";
			this.btnDuplicarExcecoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnDuplicarExcecoes.Click += new EventHandler(btnDuplicarExcecoes_Click);
			// 
			// FormPesGrupos2
			// 
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new Size(693, 414);
			this.IconOptions.ShowIcon = false;
			this.Name = "FormPesGrupos2";
			this.Text = "Pesquisa de Grupos 2";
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
