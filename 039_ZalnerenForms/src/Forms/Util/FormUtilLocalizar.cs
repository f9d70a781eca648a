/*
 * Dialog that lets the user search menu screens and returns the chosen item's handle. Load builds
 * a flat list from active menu items of menu handle 3. Each item that opens a screen is paired
 * with its parent's description, and the list is bound to the search lookup. Shown opens the popup
 * at once, and Abrir stores the selection in HandleMenuItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Util
{
    public class FormUtilLocalizar : Zalneren.Forms.Util.FormUtil
	{
		private DevExpress.XtraEditors.SimpleButton btnAbrir;
		private DevExpress.XtraEditors.LabelControl lblLocalizar;
		private DevExpress.XtraEditors.SearchLookUpEdit lkpLocalizar;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private System.Windows.Forms.BindingSource bsMenuItem;
		private System.ComponentModel.IContainer components = null;

		private EntityManagerBLL Repositorio { get; set; }
		public int HandleMenuItem { get; set; }

		private class MenuItemSearch
		{
			public int Handle { get; set; }
			public string MenuPai { get; set; }
			public string Descricao { get; set; }
		}

		public FormUtilLocalizar()
		{
			InitializeComponent();
		}

		private void FormUtilLocalizar_Load(object sender, EventArgs e)
		{
			Repositorio = new EntityManagerBLL();

			var lstMenu = Repositorio.Consultar<Menuitem>(x => x.Hmenu != null && x.Hmenu.Handle == 3 && x.Ativo);
			var lstMenuItens = lstMenu.Where(x => x.Htela != null);

			var ret = new List<MenuItemSearch>();
			foreach (var menuItem in lstMenuItens)
			{
				var item = new MenuItemSearch();
				item.Handle = menuItem.Handle;
				item.Descricao = menuItem.Descricao;

				// The parent's Classificacao is the child's with its last two characters dropped,
				// so "0102" looks up "01". With no match MenuPai stays null, and under the default
				// string order such items sort first.
				var menuPai = lstMenu.Where(x => x.Classificacao == menuItem.Classificacao.Substring(0, menuItem.Classificacao.Length - 2));
				if (menuPai.Any())
				{
					var menu = menuPai.FirstOrDefault();
					item.MenuPai = menu.Descricao;
				}
				ret.Add(item);   
			}

			bsMenuItem.DataSource = null;
			bsMenuItem.DataSource = ret.OrderBy(x => x.MenuPai).ThenBy(x => x.Descricao).ToList();
		}

		private void btnAbrir_Click(object sender, EventArgs e)
		{
			// EditValue starts as an empty string, so with no row chosen HandleMenuItem becomes 0.
			HandleMenuItem = lkpLocalizar.EditValue is int ? (int)lkpLocalizar.EditValue : 0;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void FormUtilLocalizar_Shown(object sender, EventArgs e)
		{
			lkpLocalizar.ShowPopup();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnAbrir = new DevExpress.XtraEditors.SimpleButton();
			this.lblLocalizar = new DevExpress.XtraEditors.LabelControl();
			this.lkpLocalizar = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.bsMenuItem = new System.Windows.Forms.BindingSource(this.components);
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
			this.panelControlPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpLocalizar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMenuItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// btnFechar
			// 
			this.btnFechar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnFechar.Location = new System.Drawing.Point(5, 5);
			this.btnFechar.Visible = false;
			// 
			// panelControlPrincipal
			// 
			this.panelControlPrincipal.Controls.Add(this.lkpLocalizar);
			this.panelControlPrincipal.Controls.Add(this.lblLocalizar);
			this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
			this.panelControlPrincipal.Size = new System.Drawing.Size(480, 72);
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Controls.Add(this.btnAbrir);
			this.panelControlBarra.Location = new System.Drawing.Point(0, 74);
			this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnAbrir, 0);
			// 
			// panelControlLinhaBottom
			// 
			this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 72);
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// btnAbrir
			// 
			this.btnAbrir.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAbrir.Location = new System.Drawing.Point(400, 5);
			this.btnAbrir.Name = "btnAbrir";
			this.btnAbrir.Size = new System.Drawing.Size(75, 26);
			this.btnAbrir.TabIndex = 2;
			this.btnAbrir.Text = "Abrir";
			this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
			// 
			// lblLocalizar
			// 
			this.lblLocalizar.Location = new System.Drawing.Point(12, 12);
			this.lblLocalizar.Name = "lblLocalizar";
			this.lblLocalizar.Size = new System.Drawing.Size(151, 13);
			this.lblLocalizar.TabIndex = 0;
			this.lblLocalizar.Text = "Informe o que deseja localizar :";
			// 
			// lkpLocalizar
			// 
			this.lkpLocalizar.EditValue = "";
			this.lkpLocalizar.Location = new System.Drawing.Point(12, 31);
			this.lkpLocalizar.Name = "lkpLocalizar";
			this.lkpLocalizar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.lkpLocalizar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpLocalizar.Properties.DataSource = this.bsMenuItem;
			this.lkpLocalizar.Properties.DisplayMember = "Descricao";
			this.lkpLocalizar.Properties.NullText = "[Nenhum Valor Encontrado]";
			this.lkpLocalizar.Properties.ValueMember = "Handle";
			this.lkpLocalizar.Properties.View = this.searchLookUpEdit1View;
			this.lkpLocalizar.Size = new System.Drawing.Size(456, 20);
			this.lkpLocalizar.TabIndex = 1;
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// FormUtilLocalizar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(480, 110);
			this.Name = "FormUtilLocalizar";
			this.Text = "Localizar";
			this.Load += new System.EventHandler(this.FormUtilLocalizar_Load);
			this.Shown += new System.EventHandler(this.FormUtilLocalizar_Shown);
			((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
			this.panelControlPrincipal.ResumeLayout(false);
			this.panelControlPrincipal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpLocalizar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMenuItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
