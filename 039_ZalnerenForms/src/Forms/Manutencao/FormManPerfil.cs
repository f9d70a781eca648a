/*
 * Edits a profile's name and which screens it may access. LoadKey asks PerfilBLL for the profile,
 * its rights and all screens, then turns each screen into a ValueChecked row that is ticked when a
 * right already points at that screen. The grid shows these rows, and the two buttons tick or
 * clear every row. Save walks the rows, finds or creates the matching right and flags it deleted
 * when unticked, then hands the profile and all rights to the BLL. The dto field and the grid's
 * list are shared between these steps, so Save works on whatever LoadKey or the constructor left
 * there.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider.Internal;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Formulario do Cadastro de Perfis
/// </summary>
namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPerfil : FormMan
    {
        // Declarações globais
        private PerfilBLL bll;
        /// <summary>
        /// Holds the rights loaded for the current profile; Save adds new rights to this same
        /// collection before sending it.
        /// </summary>
        private PerfilDTO dto;

        #region Construtor

        /// <summary>
        /// Construtor do form Perfil
        /// </summary>
        public FormManPerfil()
        {
            //Inicializa Componentes
            this.InitializeComponent();

            dto = new PerfilDTO();
            // Starts with an empty list so Save can search and add rights before any profile is
            // loaded.
            dto.Direitos = new List<Direito>();

            // Cria o BLL do formulário
            this.bll = new PerfilBLL();

            //Carrega Perfil e controles do Grid
            bsPerfil.DataSource = new Perfil();
            // With no key loaded the grid is empty, so Save then sends the profile with no rights.
            gridControlPes.DataSource = new List<ValueChecked>();

            //Adiciona databindings aos componentes
            this.txtNome.DataBindings.Add("EditValue", bsPerfil, "Nome");
        }

        #endregion

        #region Métodos Implementados

        /// <summary>
        /// Carrega o formulario de acordo com a chave(Perfil,Direitos,Telas)
        /// </summary>
        /// <param name="value">Condicao de Carregamento</param>
        protected override void LoadKey(object value)
        {
            // The key must be an int profile id; any other boxed type fails at this cast.
            dto = bll.LoadPerfilWinform((int)value);

            List<ValueChecked> wlist = new List<ValueChecked>();
            foreach (Tela item in dto.Telas)
            {
                ValueChecked wport = new ValueChecked();
                wport.Descricao = item.Descricao;
                // A row is ticked when any right's screen has the same Handle as this screen, so
                // matching is by Handle and not by object identity.
                wport.Marcado = ((List<Direito>)dto.Direitos).Exists(d => d.Htela.Handle == item.Handle);
                wport.Item = item;
                wlist.Add(wport);
            }

            // Rebinding swaps the whole Perfil object, and the txtNome binding from the
            // constructor follows it.
            bsPerfil.DataSource = dto.Perfil;
            gridControlPes.DataSource = wlist;
        }

        /// <summary>
        /// Salva Perfil, Direitos
        /// </summary>
        protected override bool Save()
        {
            List<ValueChecked> list = (List<ValueChecked>)gridControlPes.DataSource;

            foreach (var value in list)
            {
                // Finds the right for this row's screen by Handle. Item must hold a Tela, as
                // LoadKey puts there.
                Direito direito = ((List<Direito>)dto.Direitos).Find(d => d.Htela.Handle == ((Tela)value.Item).Handle);
                if (direito == null)
                {
                    // A new right is created only for a screen that had none, and it is tied to
                    // the profile currently bound to the form.
                    direito = new Direito { Hperfil = (Perfil)this.bsPerfil.DataSource, Htela = (Tela)value.Item };
                    dto.Direitos.Add(direito);
                }

                // Rights are never removed from the list, only flagged. Example: an unticked row
                // whose screen already had a right gets IsDeleted true, and a ticked row with no
                // earlier right gets a new right with IsDeleted false.
                direito.IsDeleted = !value.Marcado;
            }

            bll.SavePerfil((Perfil)this.bsPerfil.DataSource, dto.Direitos);

            return true;
        }

        #endregion
        private void edtTelaMarcarTodos_Click(object sender, EventArgs e)
        {
            List<ValueChecked> list = (List<ValueChecked>)gridControlPes.DataSource;
            foreach (var value in list)
                value.Marcado = true;
            // Changing Marcado in code does not update the grid by itself, so the view is
            // refreshed to show the new ticks.
            this.gridViewPes.RefreshData();
        }

        private void edtTelaDesmarcarTodos_Click(object sender, EventArgs e)
        {
            List<ValueChecked> list = (List<ValueChecked>)gridControlPes.DataSource;
            foreach (var value in list)
                value.Marcado = false;
            this.gridViewPes.RefreshData();
        }
        // Inicialização do Formulario
        #region "Inicialização do Formulario"

        #region Declarações dos controles
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPerfil;
        private DevExpress.XtraTab.XtraTabPage tabPerfil;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tqabDireitosAcesso;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton edtTelaDesmarcarTodos;
        private DevExpress.XtraEditors.SimpleButton edtTelaMarcarTodos;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsPerfil;
        public DevExpress.XtraGrid.GridControl gridControlPes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        #endregion

        /// <summary>
        /// Limpar todos os recursos em uso.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		#region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControlPerfil = new DevExpress.XtraTab.XtraTabControl();
            this.tabPerfil = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tqabDireitosAcesso = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPes = new DevExpress.XtraGrid.GridControl();
            this.gridViewPes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtTelaDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.edtTelaMarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.bsPerfil = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPerfil)).BeginInit();
            this.xtraTabControlPerfil.SuspendLayout();
            this.tabPerfil.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            this.tqabDireitosAcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(446, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(526, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 306);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(611, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 308);
            this.panelControlBarra.Size = new System.Drawing.Size(611, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(611, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // xtraTabControlPerfil
            // 
            this.xtraTabControlPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPerfil.Location = new System.Drawing.Point(0, 28);
            this.xtraTabControlPerfil.Name = "xtraTabControlPerfil";
            this.xtraTabControlPerfil.SelectedTabPage = this.tabPerfil;
            this.xtraTabControlPerfil.Size = new System.Drawing.Size(611, 278);
            this.xtraTabControlPerfil.TabIndex = 0;
            this.xtraTabControlPerfil.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPerfil,
            this.tqabDireitosAcesso});
            // 
            // tabPerfil
            // 
            this.tabPerfil.Controls.Add(this.groupBox1);
            this.tabPerfil.Name = "tabPerfil";
            this.tabPerfil.Size = new System.Drawing.Size(605, 250);
            this.tabPerfil.Text = "Perfil";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(9, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Identificação";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(15, 39);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.MaxLength = 50;
            this.txtNome.Size = new System.Drawing.Size(362, 20);
            this.txtNome.StyleController = this.styleController;
            this.txtNome.TabIndex = 0;
            this.txtNome.Tag = ".";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nome";
            // 
            // tqabDireitosAcesso
            // 
            this.tqabDireitosAcesso.Controls.Add(this.gridControlPes);
            this.tqabDireitosAcesso.Controls.Add(this.edtTelaDesmarcarTodos);
            this.tqabDireitosAcesso.Controls.Add(this.edtTelaMarcarTodos);
            this.tqabDireitosAcesso.Controls.Add(this.labelControl5);
            this.tqabDireitosAcesso.Name = "tqabDireitosAcesso";
            this.tqabDireitosAcesso.Size = new System.Drawing.Size(605, 278);
            this.tqabDireitosAcesso.Text = "Direitos de acesso controles tela";
            // 
            // gridControlPes
            // 
            // 
            // gridControlPes.EmbeddedNavigator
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
            this.gridControlPes.Location = new System.Drawing.Point(9, 22);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.MainView = this.gridViewPes;
            this.gridControlPes.Name = "gridControlPes";
            this.gridControlPes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlPes.Size = new System.Drawing.Size(587, 221);
            this.gridControlPes.TabIndex = 10003;
            this.gridControlPes.UseEmbeddedNavigator = true;
            this.gridControlPes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPes});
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
            this.gridColumn2});
            this.gridViewPes.GridControl = this.gridControlPes;
            this.gridViewPes.GroupFormat = "{0} [#image]{1} {2}";
            this.gridViewPes.Name = "gridViewPes";
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowColumnHeaders = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Marcado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 33;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tela";
            this.gridColumn2.FieldName = "Descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 300;
            // 
            // edtTelaDesmarcarTodos
            // 
            this.edtTelaDesmarcarTodos.Location = new System.Drawing.Point(112, 249);
            this.edtTelaDesmarcarTodos.Name = "edtTelaDesmarcarTodos";
            this.edtTelaDesmarcarTodos.Size = new System.Drawing.Size(97, 23);
            this.edtTelaDesmarcarTodos.TabIndex = 10002;
            this.edtTelaDesmarcarTodos.Text = "Desmarcar Todos";
            this.edtTelaDesmarcarTodos.Click += new System.EventHandler(this.edtTelaDesmarcarTodos_Click);
            // 
            // edtTelaMarcarTodos
            // 
            this.edtTelaMarcarTodos.Location = new System.Drawing.Point(9, 249);
            this.edtTelaMarcarTodos.Name = "edtTelaMarcarTodos";
            this.edtTelaMarcarTodos.Size = new System.Drawing.Size(97, 23);
            this.edtTelaMarcarTodos.TabIndex = 10001;
            this.edtTelaMarcarTodos.Text = "Marcar Todos";
            this.edtTelaMarcarTodos.Click += new System.EventHandler(this.edtTelaMarcarTodos_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(9, 6);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Telas";
            // 
            // FormManPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(611, 344);
            this.Controls.Add(this.xtraTabControlPerfil);
            this.Name = "FormManPerfil";
            this.Text = "Perfil";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControlPerfil, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPerfil)).EndInit();
            this.xtraTabControlPerfil.ResumeLayout(false);
            this.tabPerfil.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            this.tqabDireitosAcesso.ResumeLayout(false);
            this.tqabDireitosAcesso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerfil)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #endregion
    }

    /// <summary>
    /// One grid row: Marcado feeds the check column, Descricao the "Tela" column, and Item keeps
    /// the Tela object for Save.
    /// </summary>
    public class ValueChecked
    {
        public bool Marcado { get; set; }

        public Object Item { get; set; }

        public string Descricao { get; set; }
    }
}
