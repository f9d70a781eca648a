namespace Zalneren.Forms
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.repositoryItemTextEditUnidadeOrcamental = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barButtonItemRelatorios = new DevExpress.XtraBars.BarButtonItem();
            this.iPaintStyle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWXP = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemO3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemultraFlat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSair = new DevExpress.XtraBars.BarButtonItem();
            this.bar = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.lblUsuario = new DevExpress.XtraBars.BarStaticItem();
            this.lblServidor = new DevExpress.XtraBars.BarStaticItem();
            this.lblBanco = new DevExpress.XtraBars.BarStaticItem();
            this.lblLote = new DevExpress.XtraBars.BarStaticItem();
            this.lblEspacoEmBranco = new DevExpress.XtraBars.BarStaticItem();
            this.bbiZalneren = new DevExpress.XtraBars.BarButtonItem();
            this.bbiZalnerenTelefone = new DevExpress.XtraBars.BarButtonItem();
            this.lblEspacoEmBranco2 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiZalnerenSite = new DevExpress.XtraBars.BarButtonItem();
            this.bbiZalnerenFacebook = new DevExpress.XtraBars.BarButtonItem();
            this.bbiZalnerenYoutube = new DevExpress.XtraBars.BarButtonItem();
            this.bbiZalnerenBlog = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.iStatus2 = new DevExpress.XtraBars.BarStaticItem();
            this.ipsOXP = new DevExpress.XtraBars.BarButtonItem();
            this.ipsO2K = new DevExpress.XtraBars.BarButtonItem();
            this.beiDockMode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPagina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMDI = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemMenuArvore = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemExercicio = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemUnidadeOrcamental = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.bbtnUnidadeOrcamental = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiPesquisa = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiFavoritos = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUnidadeOrcamental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEditUnidadeOrcamental
            // 
            this.repositoryItemTextEditUnidadeOrcamental.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEditUnidadeOrcamental.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("repositoryItemTextEditUnidadeOrcamental.Appearance.BackColor2")));
            this.repositoryItemTextEditUnidadeOrcamental.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEditUnidadeOrcamental.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEditUnidadeOrcamental.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("repositoryItemTextEditUnidadeOrcamental.AppearanceReadOnly.BackColor2")));
            this.repositoryItemTextEditUnidadeOrcamental.AppearanceReadOnly.Options.UseBackColor = true;
            resources.ApplyResources(this.repositoryItemTextEditUnidadeOrcamental, "repositoryItemTextEditUnidadeOrcamental");
            this.repositoryItemTextEditUnidadeOrcamental.Name = "repositoryItemTextEditUnidadeOrcamental";
            this.repositoryItemTextEditUnidadeOrcamental.ReadOnly = true;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.bar,
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iStatus2,
            this.iPaintStyle,
            this.barButtonItemWXP,
            this.ipsOXP,
            this.ipsO2K,
            this.barButtonItemO3,
            this.barButtonItemDefault,
            this.beiDockMode,
            this.barEditItem1,
            this.barEditItem2,
            this.barButtonItem11,
            this.barButtonItem1,
            this.barButtonItem3,
            this.barButtonItem3D,
            this.barButtonItemFlat,
            this.barButtonItemultraFlat,
            this.barButtonItemSair,
            this.barButtonItem7,
            this.barButtonItemPagina,
            this.barButtonItemMDI,
            this.barCheckItemMenuArvore,
            this.barEditItemExercicio,
            this.barButtonItem15,
            this.barEditItemUnidadeOrcamental,
            this.lblUsuario,
            this.lblServidor,
            this.lblBanco,
            this.barButtonItemRelatorios,
            this.lblLote,
            this.lblEspacoEmBranco,
            this.bbiZalneren,
            this.bbiZalnerenTelefone,
            this.lblEspacoEmBranco2,
            this.bbiZalnerenSite,
            this.bbiZalnerenYoutube,
            this.bbiZalnerenBlog,
            this.bbiZalnerenFacebook});
            this.barManager.MainMenu = this.barMainMenu;
            this.barManager.MaxItemId = 172;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit6,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemRichTextEdit1});
            this.barManager.StatusBar = this.bar2;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "MainMenu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.FloatLocation = new System.Drawing.Point(92, 126);
            this.barMainMenu.FloatSize = new System.Drawing.Size(29, 21);
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRelatorios),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPaintStyle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSair, true)});
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMainMenu, "barMainMenu");
            // 
            // barButtonItemRelatorios
            // 
            resources.ApplyResources(this.barButtonItemRelatorios, "barButtonItemRelatorios");
            this.barButtonItemRelatorios.Id = 157;
            this.barButtonItemRelatorios.Name = "barButtonItemRelatorios";
            this.barButtonItemRelatorios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRelatorios_ItemClick);
            // 
            // iPaintStyle
            // 
            resources.ApplyResources(this.iPaintStyle, "iPaintStyle");
            this.iPaintStyle.CategoryGuid = new System.Guid("d0a113b2-425b-47f5-a6b5-0aefb1859507");
            this.iPaintStyle.Id = 60;
            this.iPaintStyle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("iPaintStyle.ItemAppearance.Normal.Font")));
            this.iPaintStyle.ItemAppearance.Normal.Options.UseFont = true;
            this.iPaintStyle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemO3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFlat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemultraFlat)});
            this.iPaintStyle.Name = "iPaintStyle";
            this.iPaintStyle.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemDefault
            // 
            resources.ApplyResources(this.barButtonItemDefault, "barButtonItemDefault");
            this.barButtonItemDefault.CategoryGuid = new System.Guid("d0a113b2-425b-47f5-a6b5-0aefb1859507");
            this.barButtonItemDefault.Id = 65;
            this.barButtonItemDefault.Name = "barButtonItemDefault";
            this.barButtonItemDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // barButtonItemWXP
            // 
            resources.ApplyResources(this.barButtonItemWXP, "barButtonItemWXP");
            this.barButtonItemWXP.CategoryGuid = new System.Guid("d0a113b2-425b-47f5-a6b5-0aefb1859507");
            this.barButtonItemWXP.Id = 61;
            this.barButtonItemWXP.Name = "barButtonItemWXP";
            this.barButtonItemWXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // barButtonItemO3
            // 
            resources.ApplyResources(this.barButtonItemO3, "barButtonItemO3");
            this.barButtonItemO3.CategoryGuid = new System.Guid("d0a113b2-425b-47f5-a6b5-0aefb1859507");
            this.barButtonItemO3.Id = 64;
            this.barButtonItemO3.Name = "barButtonItemO3";
            this.barButtonItemO3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // barButtonItem3D
            // 
            resources.ApplyResources(this.barButtonItem3D, "barButtonItem3D");
            this.barButtonItem3D.Id = 103;
            this.barButtonItem3D.Name = "barButtonItem3D";
            this.barButtonItem3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // barButtonItemFlat
            // 
            resources.ApplyResources(this.barButtonItemFlat, "barButtonItemFlat");
            this.barButtonItemFlat.Id = 104;
            this.barButtonItemFlat.Name = "barButtonItemFlat";
            this.barButtonItemFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // barButtonItemultraFlat
            // 
            resources.ApplyResources(this.barButtonItemultraFlat, "barButtonItemultraFlat");
            this.barButtonItemultraFlat.Id = 105;
            this.barButtonItemultraFlat.Name = "barButtonItemultraFlat";
            this.barButtonItemultraFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // barButtonItemSair
            // 
            resources.ApplyResources(this.barButtonItemSair, "barButtonItemSair");
            this.barButtonItemSair.Id = 109;
            this.barButtonItemSair.Name = "barButtonItemSair";
            this.barButtonItemSair.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bar
            // 
            this.bar.BarName = "Icon";
            this.bar.DockCol = 0;
            this.bar.DockRow = 1;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.OptionsBar.AllowRename = true;
            resources.ApplyResources(this.bar, "bar");
            this.bar.Visible = false;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblUsuario),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblServidor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblBanco, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblLote, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblEspacoEmBranco, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZalneren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZalnerenTelefone),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblEspacoEmBranco2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZalnerenSite),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZalnerenFacebook),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZalnerenYoutube),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZalnerenBlog)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // lblUsuario
            // 
            this.lblUsuario.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.lblUsuario, "lblUsuario");
            this.lblUsuario.Id = 151;
            this.lblUsuario.Name = "lblUsuario";
            // 
            // lblServidor
            // 
            this.lblServidor.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.lblServidor, "lblServidor");
            this.lblServidor.Id = 152;
            this.lblServidor.Name = "lblServidor";
            // 
            // lblBanco
            // 
            this.lblBanco.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.lblBanco, "lblBanco");
            this.lblBanco.Id = 153;
            this.lblBanco.Name = "lblBanco";
            // 
            // lblLote
            // 
            this.lblLote.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLote.Id = 158;
            this.lblLote.Name = "lblLote";
            // 
            // lblEspacoEmBranco
            // 
            this.lblEspacoEmBranco.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.lblEspacoEmBranco, "lblEspacoEmBranco");
            this.lblEspacoEmBranco.Id = 161;
            this.lblEspacoEmBranco.Name = "lblEspacoEmBranco";
            // 
            // bbiZalneren
            // 
            resources.ApplyResources(this.bbiZalneren, "bbiZalneren");
            this.bbiZalneren.Id = 165;
            this.bbiZalneren.Name = "bbiZalneren";
            // 
            // bbiZalnerenTelefone
            // 
            resources.ApplyResources(this.bbiZalnerenTelefone, "bbiZalnerenTelefone");
            this.bbiZalnerenTelefone.Id = 166;
            this.bbiZalnerenTelefone.Name = "bbiZalnerenTelefone";
            // 
            // lblEspacoEmBranco2
            // 
            resources.ApplyResources(this.lblEspacoEmBranco2, "lblEspacoEmBranco2");
            this.lblEspacoEmBranco2.Id = 167;
            this.lblEspacoEmBranco2.Name = "lblEspacoEmBranco2";
            // 
            // bbiZalnerenSite
            // 
            resources.ApplyResources(this.bbiZalnerenSite, "bbiZalnerenSite");
            this.bbiZalnerenSite.Id = 168;
            this.bbiZalnerenSite.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.site;
            this.bbiZalnerenSite.Name = "bbiZalnerenSite";
            this.bbiZalnerenSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiZalnerenSite_ItemClick);
            // 
            // bbiZalnerenFacebook
            // 
            resources.ApplyResources(this.bbiZalnerenFacebook, "bbiZalnerenFacebook");
            this.bbiZalnerenFacebook.Id = 171;
            this.bbiZalnerenFacebook.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.facebook;
            this.bbiZalnerenFacebook.Name = "bbiZalnerenFacebook";
            this.bbiZalnerenFacebook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiZalnerenFacebook_ItemClick);
            // 
            // bbiZalnerenYoutube
            // 
            resources.ApplyResources(this.bbiZalnerenYoutube, "bbiZalnerenYoutube");
            this.bbiZalnerenYoutube.Id = 169;
            this.bbiZalnerenYoutube.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.youtube;
            this.bbiZalnerenYoutube.Name = "bbiZalnerenYoutube";
            this.bbiZalnerenYoutube.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiZalnerenYoutube_ItemClick);
            // 
            // bbiZalnerenBlog
            // 
            resources.ApplyResources(this.bbiZalnerenBlog, "bbiZalnerenBlog");
            this.bbiZalnerenBlog.Id = 170;
            this.bbiZalnerenBlog.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.blog;
            this.bbiZalnerenBlog.Name = "bbiZalnerenBlog";
            this.bbiZalnerenBlog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiZalnerenBlog_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // iStatus2
            // 
            this.iStatus2.CategoryGuid = new System.Guid("d3532f9f-c716-4c40-8731-d110e1a41e64");
            this.iStatus2.Id = 51;
            this.iStatus2.LeftIndent = 2;
            this.iStatus2.Name = "iStatus2";
            resources.ApplyResources(this.iStatus2, "iStatus2");
            this.iStatus2.Width = 400;
            // 
            // ipsOXP
            // 
            resources.ApplyResources(this.ipsOXP, "ipsOXP");
            this.ipsOXP.CategoryGuid = new System.Guid("d0a113b2-425b-47f5-a6b5-0aefb1859507");
            this.ipsOXP.Id = 62;
            this.ipsOXP.ImageOptions.ImageIndex = ((int)(resources.GetObject("ipsOXP.ImageOptions.ImageIndex")));
            this.ipsOXP.Name = "ipsOXP";
            this.ipsOXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // ipsO2K
            // 
            resources.ApplyResources(this.ipsO2K, "ipsO2K");
            this.ipsO2K.CategoryGuid = new System.Guid("d0a113b2-425b-47f5-a6b5-0aefb1859507");
            this.ipsO2K.Id = 63;
            this.ipsO2K.ImageOptions.ImageIndex = ((int)(resources.GetObject("ipsO2K.ImageOptions.ImageIndex")));
            this.ipsO2K.Name = "ipsO2K";
            this.ipsO2K.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnStyleClick);
            // 
            // beiDockMode
            // 
            resources.ApplyResources(this.beiDockMode, "beiDockMode");
            this.beiDockMode.Edit = this.repositoryItemImageComboBox1;
            this.beiDockMode.Id = 67;
            this.beiDockMode.Name = "beiDockMode";
            this.beiDockMode.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 71;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = this.repositoryItemTextEdit2;
            this.barEditItem2.Id = 74;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barButtonItem11
            // 
            resources.ApplyResources(this.barButtonItem11, "barButtonItem11");
            this.barButtonItem11.Id = 92;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 97;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 98;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 110;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItemPagina
            // 
            resources.ApplyResources(this.barButtonItemPagina, "barButtonItemPagina");
            this.barButtonItemPagina.Id = 113;
            this.barButtonItemPagina.Name = "barButtonItemPagina";
            // 
            // barButtonItemMDI
            // 
            resources.ApplyResources(this.barButtonItemMDI, "barButtonItemMDI");
            this.barButtonItemMDI.Id = 115;
            this.barButtonItemMDI.Name = "barButtonItemMDI";
            // 
            // barCheckItemMenuArvore
            // 
            this.barCheckItemMenuArvore.BindableChecked = true;
            resources.ApplyResources(this.barCheckItemMenuArvore, "barCheckItemMenuArvore");
            this.barCheckItemMenuArvore.Checked = true;
            this.barCheckItemMenuArvore.Id = 116;
            this.barCheckItemMenuArvore.Name = "barCheckItemMenuArvore";
            // 
            // barEditItemExercicio
            // 
            resources.ApplyResources(this.barEditItemExercicio, "barEditItemExercicio");
            this.barEditItemExercicio.Edit = this.repositoryItemTextEditUnidadeOrcamental;
            this.barEditItemExercicio.Enabled = false;
            this.barEditItemExercicio.Id = 122;
            this.barEditItemExercicio.Name = "barEditItemExercicio";
            // 
            // barButtonItem15
            // 
            resources.ApplyResources(this.barButtonItem15, "barButtonItem15");
            this.barButtonItem15.Id = 126;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barEditItemUnidadeOrcamental
            // 
            resources.ApplyResources(this.barEditItemUnidadeOrcamental, "barEditItemUnidadeOrcamental");
            this.barEditItemUnidadeOrcamental.Edit = this.repositoryItemTextEdit6;
            this.barEditItemUnidadeOrcamental.Enabled = false;
            this.barEditItemUnidadeOrcamental.Id = 130;
            this.barEditItemUnidadeOrcamental.Name = "barEditItemUnidadeOrcamental";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit6.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("repositoryItemTextEdit6.Appearance.BackColor2")));
            this.repositoryItemTextEdit6.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.repositoryItemTextEdit6, "repositoryItemTextEdit6");
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repositoryItemLookUpEdit2.Columns"))), ((string)(resources.GetObject("repositoryItemLookUpEdit2.Columns1"))), ((int)(resources.GetObject("repositoryItemLookUpEdit2.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit2.Columns3"))), ((string)(resources.GetObject("repositoryItemLookUpEdit2.Columns4"))), ((bool)(resources.GetObject("repositoryItemLookUpEdit2.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit2.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEdit2.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEdit2.Columns8"))))});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ShowFooter = false;
            this.repositoryItemLookUpEdit2.ShowHeader = false;
            // 
            // repositoryItemTextEdit3
            // 
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Standard";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(38, 139);
            this.bar1.FloatSize = new System.Drawing.Size(29, 21);
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // bar3
            // 
            this.bar3.BarName = "Standard";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(38, 139);
            this.bar3.FloatSize = new System.Drawing.Size(29, 21);
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 4";
            this.bar4.DockCol = 1;
            this.bar4.DockRow = 1;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.Offset = 184;
            this.bar4.OptionsBar.AllowRename = true;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barEditItem3
            // 
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.Edit = this.repositoryItemTextEditUnidadeOrcamental;
            this.barEditItem3.EditValue = "Selecione um exercício";
            this.barEditItem3.Enabled = false;
            this.barEditItem3.Id = 122;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // bbtnUnidadeOrcamental
            // 
            this.bbtnUnidadeOrcamental.Id = 133;
            this.bbtnUnidadeOrcamental.Name = "bbtnUnidadeOrcamental";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 123;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 123;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.Appearance.BackColor = System.Drawing.Color.Gray;
            this.xtraTabbedMdiManager.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("xtraTabbedMdiManager.Appearance.BackColor2")));
            this.xtraTabbedMdiManager.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.xtraTabbedMdiManager.Appearance.Options.UseBackColor = true;
            this.xtraTabbedMdiManager.Appearance.Options.UseBorderColor = true;
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.ShowAutoHideButton = false;
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.DockMode = DevExpress.XtraBars.Docking.Helpers.DockMode.VS2005;
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("b8e6acbf-5a66-49e7-b2cd-ead27e07d0f4");
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(120, 200);
            this.dockPanel1.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Left;
            this.dockPanel1.TabsScroll = true;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl2);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup;
            this.navBarControl2.ContentButtonHint = null;
            resources.ApplyResources(this.navBarControl2, "navBarControl2");
            this.navBarControl2.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.AllowDrag | DevExpress.XtraNavBar.NavBarDragDrop.AllowDrop | DevExpress.XtraNavBar.NavBarDragDrop.AllowOuterDrop;
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup});
            this.navBarControl2.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.nbiPesquisa,
            this.nbiFavoritos});
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.NavigationPaneGroupClientHeight = 99999;
            this.navBarControl2.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControl2.StoreDefaultPaintStyleName = true;
            // 
            // navBarGroup
            // 
            resources.ApplyResources(this.navBarGroup, "navBarGroup");
            this.navBarGroup.Expanded = true;
            this.navBarGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.navBarGroup.Name = "navBarGroup";
            // 
            // navBarGroup1
            // 
            resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiPesquisa),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiFavoritos)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // nbiPesquisa
            // 
            resources.ApplyResources(this.nbiPesquisa, "nbiPesquisa");
            this.nbiPesquisa.ImageOptions.SmallImage = global::Zalneren.Forms.Properties.Resources.pesquisar;
            this.nbiPesquisa.Name = "nbiPesquisa";
            this.nbiPesquisa.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPesquisa_LinkClicked);
            // 
            // nbiFavoritos
            // 
            resources.ApplyResources(this.nbiFavoritos, "nbiFavoritos");
            this.nbiFavoritos.ImageOptions.SmallImage = global::Zalneren.Forms.Properties.Resources.favoritos;
            this.nbiFavoritos.Name = "nbiFavoritos";
            this.nbiFavoritos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiFavoritos_LinkClicked);
            // 
            // navBarItem1
            // 
            resources.ApplyResources(this.navBarItem1, "navBarItem1");
            this.navBarItem1.Name = "navBarItem1";
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // FormMain
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMain.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUnidadeOrcamental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarStaticItem iStatus2;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.BarSubItem iPaintStyle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWXP;
        private DevExpress.XtraBars.BarButtonItem ipsOXP;
        private DevExpress.XtraBars.BarButtonItem ipsO2K;
        private DevExpress.XtraBars.BarButtonItem barButtonItemO3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarEditItem beiDockMode;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3D;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFlat;
        private DevExpress.XtraBars.BarButtonItem barButtonItemultraFlat;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSair;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPagina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMDI;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMenuArvore;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarEditItem barEditItemExercicio;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarEditItem barEditItemUnidadeOrcamental;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarButtonItem bbtnUnidadeOrcamental;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraBars.BarStaticItem lblUsuario;
        private DevExpress.XtraBars.BarStaticItem lblServidor;
        private DevExpress.XtraBars.BarStaticItem lblBanco;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRelatorios;
        private DevExpress.XtraBars.BarStaticItem lblLote;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem nbiPesquisa;
        private DevExpress.XtraNavBar.NavBarItem nbiFavoritos;
        private DevExpress.XtraBars.BarStaticItem lblEspacoEmBranco;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarButtonItem bbiZalneren;
        private DevExpress.XtraBars.BarButtonItem bbiZalnerenTelefone;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUnidadeOrcamental;
        private DevExpress.XtraBars.BarStaticItem lblEspacoEmBranco2;
        private DevExpress.XtraBars.BarButtonItem bbiZalnerenSite;
        private DevExpress.XtraBars.BarButtonItem bbiZalnerenFacebook;
        private DevExpress.XtraBars.BarButtonItem bbiZalnerenYoutube;
        private DevExpress.XtraBars.BarButtonItem bbiZalnerenBlog;
    }
}
