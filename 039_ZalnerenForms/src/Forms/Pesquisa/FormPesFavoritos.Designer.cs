using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesFavoritos
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Formulários do Windows

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesFavoritos));
            this.grdFavoritos = new DevExpress.XtraGrid.GridControl();
            this.bsFavoritos = new System.Windows.Forms.BindingSource(this.components);
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.grdColumnImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.grdColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnHandleTela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelImage = new System.Windows.Forms.Panel();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFavoritos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFavoritos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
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
            // grdFavoritos
            // 
            this.grdFavoritos.DataSource = this.bsFavoritos;
            this.grdFavoritos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdFavoritos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdFavoritos.Location = new System.Drawing.Point(0, 0);
            this.grdFavoritos.MainView = this.cardView1;
            this.grdFavoritos.Name = "grdFavoritos";
            this.grdFavoritos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grdFavoritos.Size = new System.Drawing.Size(432, 414);
            this.grdFavoritos.TabIndex = 0;
            this.grdFavoritos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cardView1});
            // 
            // bsFavoritos
            // 
            this.bsFavoritos.DataSource = typeof(Zalneren.Entity.Favoritos);
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColumnImagem,
            this.grdColumnNome,
            this.grdColumnHandleTela});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.grdFavoritos;
            this.cardView1.MaximumCardColumns = 20;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AllowExpandCollapse = false;
            this.cardView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsBehavior.Sizeable = false;
            this.cardView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.cardView1.OptionsFilter.AllowFilterEditor = false;
            this.cardView1.OptionsFilter.AllowMRUFilterList = false;
            this.cardView1.OptionsFind.AllowFindPanel = false;
            this.cardView1.OptionsView.ShowCardCaption = false;
            this.cardView1.OptionsView.ShowCardExpandButton = false;
            this.cardView1.OptionsView.ShowEmptyFields = false;
            this.cardView1.OptionsView.ShowFieldCaptions = false;
            this.cardView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.cardView1.OptionsView.ShowQuickCustomizeButton = false;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.cardView1.DoubleClick += new System.EventHandler(this.cardView1_DoubleClick);
            this.grdColumnImagem.ColumnEdit = this.repositoryItemPictureEdit1;
            this.grdColumnImagem.FieldName = "Imagem";
            this.grdColumnImagem.Name = "grdColumnImagem";
            this.grdColumnImagem.Visible = true;
            this.grdColumnImagem.VisibleIndex = 0;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.CustomHeight = 64;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            // 
            // grdColumnNome
            // 
            this.grdColumnNome.AppearanceCell.Options.UseTextOptions = true;
            this.grdColumnNome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColumnNome.FieldName = "Nome";
            this.grdColumnNome.Name = "grdColumnNome";
            this.grdColumnNome.Visible = true;
            this.grdColumnNome.VisibleIndex = 1;
            // 
            // grdColumnHandleTela
            // 
            this.grdColumnHandleTela.FieldName = "HandleTela";
            this.grdColumnHandleTela.Name = "grdColumnHandleTela";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.grdFavoritos);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(432, 414);
            this.panelGrid.TabIndex = 1;
            // 
            // panelImage
            // 
            this.panelImage.Controls.Add(this.pictureBoxImage);
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(432, 0);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(252, 414);
            this.panelImage.TabIndex = 2;
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxImage.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxImage.Image")));
            this.pictureBoxImage.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(252, 414);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxImage.TabIndex = 0;
            this.pictureBoxImage.TabStop = false;
            // 
            // FormPesFavoritos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.panelImage);
            this.Controls.Add(this.panelGrid);
            this.Name = "FormPesFavoritos";
            this.Text = "Favoritos";
            this.Load += new System.EventHandler(this.FormPesFavoritos_Load);
            this.Enter += new System.EventHandler(this.FormPesFavoritos_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesFavoritos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFavoritos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFavoritos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.panelImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdFavoritos;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private BindingSource bsFavoritos;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnImagem;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnNome;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnHandleTela;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private Panel panelGrid;
        private Panel panelImage;
        private PictureBox pictureBoxImage;
    }
}
