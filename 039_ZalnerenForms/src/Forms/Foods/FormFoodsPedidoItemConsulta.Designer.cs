namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsPedidoItemConsulta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grpProduto = new DevExpress.XtraEditors.GroupControl();
            this.edtItemDescricao = new DevExpress.XtraEditors.MemoEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.grpExcecoesObs = new DevExpress.XtraEditors.GroupControl();
            this.edtExcecoesListaHandle = new DevExpress.XtraEditors.TextEdit();
            this.edtA_DataHora = new DevExpress.XtraEditors.TextEdit();
            this.edtI_DataHora = new DevExpress.XtraEditors.TextEdit();
            this.edtA_Usu = new DevExpress.XtraEditors.TextEdit();
            this.lbllblUsuAlterou = new DevExpress.XtraEditors.LabelControl();
            this.edtI_Usu = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuIncluiu = new DevExpress.XtraEditors.LabelControl();
            this.edtExcecoesListaDescricao = new DevExpress.XtraEditors.MemoEdit();
            this.lblExcecoesListaHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.grpValores = new DevExpress.XtraEditors.GroupControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescPorc = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemQuant = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProduto)).BeginInit();
            this.grpProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecoesObs)).BeginInit();
            this.grpExcecoesObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecoesListaHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_DataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_DataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_Usu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_Usu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecoesListaDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).BeginInit();
            this.grpValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grpProduto);
            this.pnlPrincipal.Controls.Add(this.grpExcecoesObs);
            this.pnlPrincipal.Controls.Add(this.grpValores);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(637, 303);
            this.pnlPrincipal.TabIndex = 10003;
            // 
            // grpProduto
            // 
            this.grpProduto.Controls.Add(this.edtItemDescricao);
            this.grpProduto.Controls.Add(this.lblItem);
            this.grpProduto.Location = new System.Drawing.Point(6, 8);
            this.grpProduto.Name = "grpProduto";
            this.grpProduto.ShowCaption = false;
            this.grpProduto.Size = new System.Drawing.Size(621, 43);
            this.grpProduto.TabIndex = 0;
            // 
            // edtItemDescricao
            // 
            this.edtItemDescricao.EditValue = "";
            this.edtItemDescricao.Location = new System.Drawing.Point(80, 5);
            this.edtItemDescricao.Name = "edtItemDescricao";
            this.edtItemDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescricao.Properties.MaxLength = 180;
            this.edtItemDescricao.Properties.ReadOnly = true;
            this.edtItemDescricao.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtItemDescricao.Size = new System.Drawing.Size(532, 32);
            this.edtItemDescricao.StyleController = this.styleController;
            this.edtItemDescricao.TabIndex = 5;
            this.edtItemDescricao.TabStop = false;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(9, 15);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Produto : ";
            // 
            // grpExcecoesObs
            // 
            this.grpExcecoesObs.Controls.Add(this.edtExcecoesListaHandle);
            this.grpExcecoesObs.Controls.Add(this.edtA_DataHora);
            this.grpExcecoesObs.Controls.Add(this.edtI_DataHora);
            this.grpExcecoesObs.Controls.Add(this.edtA_Usu);
            this.grpExcecoesObs.Controls.Add(this.lbllblUsuAlterou);
            this.grpExcecoesObs.Controls.Add(this.edtI_Usu);
            this.grpExcecoesObs.Controls.Add(this.lblUsuIncluiu);
            this.grpExcecoesObs.Controls.Add(this.edtExcecoesListaDescricao);
            this.grpExcecoesObs.Controls.Add(this.lblExcecoesListaHandle);
            this.grpExcecoesObs.Controls.Add(this.edtObservacao);
            this.grpExcecoesObs.Controls.Add(this.lblObservacao);
            this.grpExcecoesObs.Location = new System.Drawing.Point(6, 147);
            this.grpExcecoesObs.Name = "grpExcecoesObs";
            this.grpExcecoesObs.ShowCaption = false;
            this.grpExcecoesObs.Size = new System.Drawing.Size(621, 148);
            this.grpExcecoesObs.TabIndex = 2;
            // 
            // edtExcecoesListaHandle
            // 
            this.edtExcecoesListaHandle.Location = new System.Drawing.Point(80, 7);
            this.edtExcecoesListaHandle.Name = "edtExcecoesListaHandle";
            this.edtExcecoesListaHandle.Properties.ReadOnly = true;
            this.edtExcecoesListaHandle.Size = new System.Drawing.Size(532, 20);
            this.edtExcecoesListaHandle.StyleController = this.styleController;
            this.edtExcecoesListaHandle.TabIndex = 1;
            this.edtExcecoesListaHandle.TabStop = false;
            // 
            // edtA_DataHora
            // 
            this.edtA_DataHora.EditValue = "";
            this.edtA_DataHora.Location = new System.Drawing.Point(458, 120);
            this.edtA_DataHora.Name = "edtA_DataHora";
            this.edtA_DataHora.Properties.MaxLength = 10;
            this.edtA_DataHora.Properties.ReadOnly = true;
            this.edtA_DataHora.Size = new System.Drawing.Size(119, 20);
            this.edtA_DataHora.StyleController = this.styleController;
            this.edtA_DataHora.TabIndex = 10;
            this.edtA_DataHora.TabStop = false;
            // 
            // edtI_DataHora
            // 
            this.edtI_DataHora.EditValue = "";
            this.edtI_DataHora.Location = new System.Drawing.Point(164, 120);
            this.edtI_DataHora.Name = "edtI_DataHora";
            this.edtI_DataHora.Properties.MaxLength = 10;
            this.edtI_DataHora.Properties.ReadOnly = true;
            this.edtI_DataHora.Size = new System.Drawing.Size(119, 20);
            this.edtI_DataHora.StyleController = this.styleController;
            this.edtI_DataHora.TabIndex = 7;
            this.edtI_DataHora.TabStop = false;
            // 
            // edtA_Usu
            // 
            this.edtA_Usu.Location = new System.Drawing.Point(375, 120);
            this.edtA_Usu.Name = "edtA_Usu";
            this.edtA_Usu.Properties.MaxLength = 10;
            this.edtA_Usu.Properties.ReadOnly = true;
            this.edtA_Usu.Size = new System.Drawing.Size(82, 20);
            this.edtA_Usu.StyleController = this.styleController;
            this.edtA_Usu.TabIndex = 9;
            this.edtA_Usu.TabStop = false;
            // 
            // lbllblUsuAlterou
            // 
            this.lbllblUsuAlterou.Location = new System.Drawing.Point(294, 124);
            this.lbllblUsuAlterou.Name = "lbllblUsuAlterou";
            this.lbllblUsuAlterou.Size = new System.Drawing.Size(78, 13);
            this.lbllblUsuAlterou.TabIndex = 8;
            this.lbllblUsuAlterou.Text = "Usu. Alteração :";
            // 
            // edtI_Usu
            // 
            this.edtI_Usu.EditValue = "";
            this.edtI_Usu.Location = new System.Drawing.Point(80, 120);
            this.edtI_Usu.Name = "edtI_Usu";
            this.edtI_Usu.Properties.MaxLength = 10;
            this.edtI_Usu.Properties.ReadOnly = true;
            this.edtI_Usu.Size = new System.Drawing.Size(82, 20);
            this.edtI_Usu.StyleController = this.styleController;
            this.edtI_Usu.TabIndex = 6;
            this.edtI_Usu.TabStop = false;
            // 
            // lblUsuIncluiu
            // 
            this.lblUsuIncluiu.Location = new System.Drawing.Point(9, 124);
            this.lblUsuIncluiu.Name = "lblUsuIncluiu";
            this.lblUsuIncluiu.Size = new System.Drawing.Size(69, 13);
            this.lblUsuIncluiu.TabIndex = 5;
            this.lblUsuIncluiu.Text = "Usu. Inclusão:";
            // 
            // edtExcecoesListaDescricao
            // 
            this.edtExcecoesListaDescricao.EditValue = "";
            this.edtExcecoesListaDescricao.Location = new System.Drawing.Point(80, 30);
            this.edtExcecoesListaDescricao.Name = "edtExcecoesListaDescricao";
            this.edtExcecoesListaDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtExcecoesListaDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtExcecoesListaDescricao.Properties.MaxLength = 180;
            this.edtExcecoesListaDescricao.Properties.ReadOnly = true;
            this.edtExcecoesListaDescricao.Size = new System.Drawing.Size(532, 33);
            this.edtExcecoesListaDescricao.StyleController = this.styleController;
            this.edtExcecoesListaDescricao.TabIndex = 2;
            this.edtExcecoesListaDescricao.TabStop = false;
            // 
            // lblExcecoesListaHandle
            // 
            this.lblExcecoesListaHandle.Location = new System.Drawing.Point(9, 12);
            this.lblExcecoesListaHandle.Name = "lblExcecoesListaHandle";
            this.lblExcecoesListaHandle.Size = new System.Drawing.Size(55, 13);
            this.lblExcecoesListaHandle.TabIndex = 0;
            this.lblExcecoesListaHandle.Text = "Exceções : ";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(80, 68);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 180;
            this.edtObservacao.Properties.ReadOnly = true;
            this.edtObservacao.Size = new System.Drawing.Size(532, 47);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 4;
            this.edtObservacao.TabStop = false;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(9, 85);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 3;
            this.lblObservacao.Text = "Observação :";
            // 
            // grpValores
            // 
            this.grpValores.Controls.Add(this.edtValorAcrescimo);
            this.grpValores.Controls.Add(this.lblValorAcrescimo);
            this.grpValores.Controls.Add(this.edtItemTotal);
            this.grpValores.Controls.Add(this.lblItemTotal);
            this.grpValores.Controls.Add(this.edtItemSubTotal);
            this.grpValores.Controls.Add(this.lblItemSubTotal);
            this.grpValores.Controls.Add(this.edtItemDesconto);
            this.grpValores.Controls.Add(this.edtItemValor);
            this.grpValores.Controls.Add(this.lblDescontoPerc);
            this.grpValores.Controls.Add(this.edtItemDescPorc);
            this.grpValores.Controls.Add(this.lblDesconto);
            this.grpValores.Controls.Add(this.lblItemValor);
            this.grpValores.Controls.Add(this.edtItemQuant);
            this.grpValores.Controls.Add(this.lblItemQuant);
            this.grpValores.Location = new System.Drawing.Point(6, 60);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(621, 80);
            this.grpValores.TabIndex = 1;
            this.grpValores.Text = "Valores";
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(80, 53);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Properties.ReadOnly = true;
            this.edtValorAcrescimo.Size = new System.Drawing.Size(115, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 9;
            this.edtValorAcrescimo.TabStop = false;
            this.edtValorAcrescimo.ToolTip = "Soma das exceções selecionadas";
            this.edtValorAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorAcrescimo
            // 
            this.lblValorAcrescimo.Location = new System.Drawing.Point(9, 57);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblValorAcrescimo.TabIndex = 8;
            this.lblValorAcrescimo.Text = "Acréscimo :";
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(434, 53);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(115, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 13;
            this.edtItemTotal.TabStop = false;
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemTotal.Location = new System.Drawing.Point(379, 57);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(35, 13);
            this.lblItemTotal.TabIndex = 12;
            this.lblItemTotal.Text = "Total :";
            // 
            // edtItemSubTotal
            // 
            this.edtItemSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemSubTotal.Location = new System.Drawing.Point(256, 53);
            this.edtItemSubTotal.Name = "edtItemSubTotal";
            this.edtItemSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.Mask.EditMask = "N02";
            this.edtItemSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemSubTotal.Properties.ReadOnly = true;
            this.edtItemSubTotal.Size = new System.Drawing.Size(115, 20);
            this.edtItemSubTotal.StyleController = this.styleController;
            this.edtItemSubTotal.TabIndex = 11;
            this.edtItemSubTotal.TabStop = false;
            // 
            // lblItemSubTotal
            // 
            this.lblItemSubTotal.Location = new System.Drawing.Point(201, 57);
            this.lblItemSubTotal.Name = "lblItemSubTotal";
            this.lblItemSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblItemSubTotal.TabIndex = 10;
            this.lblItemSubTotal.Text = "SubTotal :";
            // 
            // edtItemDesconto
            // 
            this.edtItemDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDesconto.Location = new System.Drawing.Point(434, 28);
            this.edtItemDesconto.Name = "edtItemDesconto";
            this.edtItemDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.Mask.EditMask = "N02";
            this.edtItemDesconto.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemDesconto.Properties.ReadOnly = true;
            this.edtItemDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtItemDesconto.StyleController = this.styleController;
            this.edtItemDesconto.TabIndex = 5;
            this.edtItemDesconto.TabStop = false;
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(256, 28);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N02";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N02";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemValor.Properties.ReadOnly = true;
            this.edtItemValor.Size = new System.Drawing.Size(115, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.TabStop = false;
            // 
            // lblDescontoPerc
            // 
            this.lblDescontoPerc.Location = new System.Drawing.Point(598, 32);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblDescontoPerc.TabIndex = 7;
            this.lblDescontoPerc.Text = "%";
            // 
            // edtItemDescPorc
            // 
            this.edtItemDescPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDescPorc.Location = new System.Drawing.Point(551, 28);
            this.edtItemDescPorc.Name = "edtItemDescPorc";
            this.edtItemDescPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemDescPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.EditFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.Mask.EditMask = "N02";
            this.edtItemDescPorc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemDescPorc.Properties.ReadOnly = true;
            this.edtItemDescPorc.Size = new System.Drawing.Size(43, 20);
            this.edtItemDescPorc.StyleController = this.styleController;
            this.edtItemDescPorc.TabIndex = 6;
            this.edtItemDescPorc.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(379, 32);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 4;
            this.lblDesconto.Text = "Desconto :";
            // 
            // lblItemValor
            // 
            this.lblItemValor.Location = new System.Drawing.Point(201, 32);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(31, 13);
            this.lblItemValor.TabIndex = 2;
            this.lblItemValor.Text = "Valor :";
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(80, 28);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Properties.ReadOnly = true;
            this.edtItemQuant.Size = new System.Drawing.Size(115, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 1;
            this.edtItemQuant.TabStop = false;
            // 
            // lblItemQuant
            // 
            this.lblItemQuant.Location = new System.Drawing.Point(9, 32);
            this.lblItemQuant.Name = "lblItemQuant";
            this.lblItemQuant.Size = new System.Drawing.Size(63, 13);
            this.lblItemQuant.TabIndex = 0;
            this.lblItemQuant.Text = "Quantidade :";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 303);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(637, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(542, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsPedidoItemConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 339);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsPedidoItemConsulta";
            this.Text = "Item do Pedido";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoItemConsulta_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoItemConsulta_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpProduto)).EndInit();
            this.grpProduto.ResumeLayout(false);
            this.grpProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecoesObs)).EndInit();
            this.grpExcecoesObs.ResumeLayout(false);
            this.grpExcecoesObs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecoesListaHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_DataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_DataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_Usu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_Usu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecoesListaDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).EndInit();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
