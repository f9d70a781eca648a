namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {

        /// <summary>
        /// Buttons dock left in reverse add order, so Salvar, added last, sits leftmost.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoDeliveryBalcao));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFrete.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.EditFormat.FormatString = "N02";
            this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.Mask.EditMask = "N02";
            this.edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorFrete.Size = new System.Drawing.Size(81, 26);
            this.edtValorFrete.StyleController = this.styleController;
            this.edtValorFrete.TabIndex = 22;
            this.edtValorFrete.Leave += new System.EventHandler(this.edtValorFrete_Leave);
            // 
            // chkRetirarNoBalcao
            // 
            this.chkRetirarNoBalcao.Location = new System.Drawing.Point(141, 8);
            this.chkRetirarNoBalcao.MenuManager = this.barmMenu;
            this.chkRetirarNoBalcao.Name = "chkRetirarNoBalcao";
            this.chkRetirarNoBalcao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetirarNoBalcao.Properties.Appearance.Options.UseFont = true;
            this.chkRetirarNoBalcao.Properties.Caption = "Retirar no Balcão";
            this.chkRetirarNoBalcao.Size = new System.Drawing.Size(142, 23);
            this.chkRetirarNoBalcao.StyleController = this.styleController;
            this.chkRetirarNoBalcao.TabIndex = 14;
            this.chkRetirarNoBalcao.ToolTip = "Indica que o pedido será retirado no balcão (Ctrl+R)";
            this.chkRetirarNoBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkRetirarNoBalcao.CheckStateChanged += new System.EventHandler(this.chkRetirarNoBalcao_CheckStateChanged);
            // 
            // lkpTransportadora
            // 
            this.lkpTransportadora.EditValue = hintEntregador;
            this.lkpTransportadora.Location = new System.Drawing.Point(6, 32);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkpTransportadora.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpTransportadora.Properties.Appearance.Options.UseFont = true;
            this.lkpTransportadora.Properties.Appearance.Options.UseForeColor = true;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)))), serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, serializableAppearanceObject41, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTransportadora.Size = new System.Drawing.Size(275, 26);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 13;
            this.lkpTransportadora.ToolTip = "Busca o entregador pelo controle ou nome (Ctrl+F5)";
            this.lkpTransportadora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Enter += new System.EventHandler(this.lkpTransportadora_Enter);
            this.lkpTransportadora.Validated += new System.EventHandler(this.lkpTransportadora_Validated);
            // 
            // lblTransportador
            // 
            this.lblTransportador.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransportador.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTransportador.Appearance.Options.UseFont = true;
            this.lblTransportador.Appearance.Options.UseForeColor = true;
            this.lblTransportador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTransportador.Location = new System.Drawing.Point(6, 8);
            this.lblTransportador.Name = "lblTransportador";
            this.lblTransportador.Size = new System.Drawing.Size(90, 19);
            this.lblTransportador.TabIndex = 12;
            this.lblTransportador.Text = "Entregador:";
            // 
            // lblVlrFrete
            // 
            this.lblVlrFrete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVlrFrete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVlrFrete.Appearance.Options.UseFont = true;
            this.lblVlrFrete.Appearance.Options.UseForeColor = true;
            this.lblVlrFrete.Appearance.Options.UseTextOptions = true;
            this.lblVlrFrete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVlrFrete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVlrFrete.Location = new System.Drawing.Point(294, 8);
            this.lblVlrFrete.Name = "lblVlrFrete";
            this.lblVlrFrete.Size = new System.Drawing.Size(81, 19);
            this.lblVlrFrete.TabIndex = 16;
            this.lblVlrFrete.Text = "Valor frete:";
            // 
            // pnlBalcao
            // 
            this.pnlBalcao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBalcao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBalcao.Controls.Add(this.chkPedidoParaViagem);
            this.pnlBalcao.Controls.Add(this.edtValorAcrescimo);
            this.pnlBalcao.Controls.Add(this.edtValorDesconto);
            this.pnlBalcao.Controls.Add(this.lblTotAcrescimo);
            this.pnlBalcao.Controls.Add(this.lblTotDesconto);
            this.pnlBalcao.Location = new System.Drawing.Point(6, 0);
            this.pnlBalcao.Name = "pnlBalcao";
            this.pnlBalcao.Size = new System.Drawing.Size(572, 62);
            this.pnlBalcao.TabIndex = 19;
            // 
            // chkPedidoParaViagem
            // 
            this.chkPedidoParaViagem.Location = new System.Drawing.Point(6, 6);
            this.chkPedidoParaViagem.MenuManager = this.barmMenu;
            this.chkPedidoParaViagem.Name = "chkPedidoParaViagem";
            this.chkPedidoParaViagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPedidoParaViagem.Properties.Appearance.Options.UseFont = true;
            this.chkPedidoParaViagem.Properties.Caption = "Para Viagem";
            this.chkPedidoParaViagem.Size = new System.Drawing.Size(142, 23);
            this.chkPedidoParaViagem.StyleController = this.styleController;
            this.chkPedidoParaViagem.TabIndex = 23;
            this.chkPedidoParaViagem.ToolTip = "Indica que o pedido será retirado no balcão (Ctrl+R)";
            this.chkPedidoParaViagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(473, 30);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtValorAcrescimo.Size = new System.Drawing.Size(93, 26);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 17;
            this.edtValorAcrescimo.Leave += new System.EventHandler(this.edtValorAcrescimo_Leave);
            // 
            // edtValorDesconto
            // 
            this.edtValorDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtValorDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDesconto.Location = new System.Drawing.Point(366, 30);
            this.edtValorDesconto.Name = "edtValorDesconto";
            this.edtValorDesconto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtValorDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtValorDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorDesconto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorDesconto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtValorDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.Mask.EditMask = "N02";
            this.edtValorDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDesconto.Size = new System.Drawing.Size(96, 26);
            this.edtValorDesconto.StyleController = this.styleController;
            this.edtValorDesconto.TabIndex = 15;
            this.edtValorDesconto.Leave += new System.EventHandler(this.edtValorDesconto_Leave);
            // 
            // lblTotAcrescimo
            // 
            this.lblTotAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotAcrescimo.Appearance.Options.UseFont = true;
            this.lblTotAcrescimo.Appearance.Options.UseForeColor = true;
            this.lblTotAcrescimo.Appearance.Options.UseTextOptions = true;
            this.lblTotAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotAcrescimo.Location = new System.Drawing.Point(473, 5);
            this.lblTotAcrescimo.Name = "lblTotAcrescimo";
            this.lblTotAcrescimo.Size = new System.Drawing.Size(93, 18);
            this.lblTotAcrescimo.TabIndex = 16;
            this.lblTotAcrescimo.Text = "Acréscimos:";
            // 
            // lblTotDesconto
            // 
            this.lblTotDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotDesconto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotDesconto.Appearance.Options.UseFont = true;
            this.lblTotDesconto.Appearance.Options.UseForeColor = true;
            this.lblTotDesconto.Appearance.Options.UseTextOptions = true;
            this.lblTotDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotDesconto.Location = new System.Drawing.Point(366, 5);
            this.lblTotDesconto.Name = "lblTotDesconto";
            this.lblTotDesconto.Size = new System.Drawing.Size(96, 18);
            this.lblTotDesconto.TabIndex = 14;
            this.lblTotDesconto.Text = "Descontos:";
            // 
            // pnlTotais
            // 
            this.pnlTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTotais.Controls.Add(this.lblTotPedido);
            this.pnlTotais.Controls.Add(this.lblTotalPedido);
            this.pnlTotais.Controls.Add(this.lblTotalProdutos);
            this.pnlTotais.Controls.Add(this.lblTotProdutos);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTotais.Location = new System.Drawing.Point(578, 0);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(218, 62);
            this.pnlTotais.TabIndex = 20;
            // 
            // lblTotPedido
            // 
            this.lblTotPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotPedido.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotPedido.Appearance.Options.UseFont = true;
            this.lblTotPedido.Appearance.Options.UseForeColor = true;
            this.lblTotPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotPedido.Location = new System.Drawing.Point(112, 6);
            this.lblTotPedido.Name = "lblTotPedido";
            this.lblTotPedido.Size = new System.Drawing.Size(98, 20);
            this.lblTotPedido.TabIndex = 10;
            this.lblTotPedido.Text = "Total:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalPedido.Appearance.Options.UseBackColor = true;
            this.lblTotalPedido.Appearance.Options.UseFont = true;
            this.lblTotalPedido.Appearance.Options.UseForeColor = true;
            this.lblTotalPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotalPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalPedido.Location = new System.Drawing.Point(112, 31);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(98, 26);
            this.lblTotalPedido.TabIndex = 11;
            this.lblTotalPedido.Text = "0,00";
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalProdutos.Appearance.Options.UseFont = true;
            this.lblTotalProdutos.Appearance.Options.UseForeColor = true;
            this.lblTotalProdutos.Appearance.Options.UseTextOptions = true;
            this.lblTotalProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalProdutos.Location = new System.Drawing.Point(7, 31);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(98, 26);
            this.lblTotalProdutos.TabIndex = 9;
            this.lblTotalProdutos.Text = "0,00";
            // 
            // lblTotProdutos
            // 
            this.lblTotProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotProdutos.Appearance.Options.UseFont = true;
            this.lblTotProdutos.Appearance.Options.UseForeColor = true;
            this.lblTotProdutos.Appearance.Options.UseTextOptions = true;
            this.lblTotProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotProdutos.Location = new System.Drawing.Point(7, 8);
            this.lblTotProdutos.Name = "lblTotProdutos";
            this.lblTotProdutos.Size = new System.Drawing.Size(94, 17);
            this.lblTotProdutos.TabIndex = 8;
            this.lblTotProdutos.Text = "Produtos:";
            // 
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBotoesOperacoes.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBotoesOperacoes.Appearance.Options.UseBackColor = true;
            this.pnlBotoesOperacoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBotoesOperacoes.Controls.Add(this.btnItensExcluidos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnAgendar);
            this.pnlBotoesOperacoes.Controls.Add(this.lblSenhaBalcao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnPedidos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnProdutos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCadastroCliente);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExtratoPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFaturarPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSalvarPedido);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(2, 370);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(796, 50);
            this.pnlBotoesOperacoes.TabIndex = 18;
            // 
            // btnItensExcluidos
            // 
            this.btnItensExcluidos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnItensExcluidos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnItensExcluidos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnItensExcluidos.Appearance.Options.UseBackColor = true;
            this.btnItensExcluidos.Appearance.Options.UseFont = true;
            this.btnItensExcluidos.Appearance.Options.UseForeColor = true;
            this.btnItensExcluidos.Appearance.Options.UseTextOptions = true;
            this.btnItensExcluidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnItensExcluidos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnItensExcluidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensExcluidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnItensExcluidos.ImageOptions.Image")));
            this.btnItensExcluidos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItensExcluidos.Location = new System.Drawing.Point(706, 0);
            this.btnItensExcluidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensExcluidos.Name = "btnItensExcluidos";
            this.btnItensExcluidos.Size = new System.Drawing.Size(89, 50);
            this.btnItensExcluidos.TabIndex = 10;
            this.btnItensExcluidos.Tag = "-1";
            this.btnItensExcluidos.Text = "Itens Exc";
            this.btnItensExcluidos.ToolTip = "Itens Excluído";
            this.btnItensExcluidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnItensExcluidos.Visible = false;
            this.btnItensExcluidos.Click += new System.EventHandler(this.btnItensExcluidos_Click);
            // 
            // btnAgendar
            // 
            this.btnAgendar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnAgendar.Appearance.Options.UseFont = true;
            this.btnAgendar.Appearance.Options.UseTextOptions = true;
            this.btnAgendar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAgendar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAgendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAgendar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_opcoes;
            this.btnAgendar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgendar.Location = new System.Drawing.Point(603, 0);
            this.btnAgendar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAgendar.Name = "btnAgendar";
            this.btnAgendar.Size = new System.Drawing.Size(103, 50);
            this.btnAgendar.TabIndex = 9;
            this.btnAgendar.Tag = "-1";
            this.btnAgendar.Text = "F8-Agendar";
            this.btnAgendar.ToolTip = "Agendar o pedido";
            this.btnAgendar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAgendar.Visible = false;
            this.btnAgendar.Click += new System.EventHandler(this.btnAgendar_Click);
            // 
            // lblSenhaBalcao
            // 
            this.lblSenhaBalcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSenhaBalcao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSenhaBalcao.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaBalcao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSenhaBalcao.Appearance.Options.UseBackColor = true;
            this.lblSenhaBalcao.Appearance.Options.UseFont = true;
            this.lblSenhaBalcao.Appearance.Options.UseForeColor = true;
            this.lblSenhaBalcao.Appearance.Options.UseTextOptions = true;
            this.lblSenhaBalcao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSenhaBalcao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSenhaBalcao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSenhaBalcao.Location = new System.Drawing.Point(654, 15);
            this.lblSenhaBalcao.Name = "lblSenhaBalcao";
            this.lblSenhaBalcao.Size = new System.Drawing.Size(134, 32);
            this.lblSenhaBalcao.TabIndex = 8;
            this.lblSenhaBalcao.Text = "Senha: 0000";
            this.lblSenhaBalcao.Visible = false;
            // 
            // btnPedidos
            // 
            this.btnPedidos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPedidos.Appearance.Options.UseFont = true;
            this.btnPedidos.Appearance.Options.UseTextOptions = true;
            this.btnPedidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPedidos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPedidos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_pedidos;
            this.btnPedidos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPedidos.Location = new System.Drawing.Point(493, 0);
            this.btnPedidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(110, 50);
            this.btnPedidos.TabIndex = 5;
            this.btnPedidos.Tag = "-1";
            this.btnPedidos.Text = "F11-Pedidos";
            this.btnPedidos.ToolTip = "Abrir listagem de pedidos";
            this.btnPedidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
            // 
            // btnProdutos
            // 
            this.btnProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnProdutos.Appearance.Options.UseFont = true;
            this.btnProdutos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProdutos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_produtos;
            this.btnProdutos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProdutos.Location = new System.Drawing.Point(380, 0);
            this.btnProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new System.Drawing.Size(113, 50);
            this.btnProdutos.TabIndex = 4;
            this.btnProdutos.Tag = "-1";
            this.btnProdutos.Text = "F5-Produtos";
            this.btnProdutos.ToolTip = "Abrir listagem de produtos";
            this.btnProdutos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProdutos.Click += new System.EventHandler(this.btnProdutos_Click);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCadastroCliente.Appearance.Options.UseFont = true;
            this.btnCadastroCliente.Appearance.Options.UseTextOptions = true;
            this.btnCadastroCliente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCadastroCliente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCadastroCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCadastroCliente.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_clientes;
            this.btnCadastroCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCadastroCliente.Location = new System.Drawing.Point(287, 0);
            this.btnCadastroCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(93, 50);
            this.btnCadastroCliente.TabIndex = 3;
            this.btnCadastroCliente.Tag = "-1";
            this.btnCadastroCliente.Text = "F4-Cliente";
            this.btnCadastroCliente.ToolTip = "Abrir cadastro rápido de cliente";
            this.btnCadastroCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCadastroCliente.Click += new System.EventHandler(this.btnCadastroCliente_Click);
            // 
            // btnExtratoPedido
            // 
            this.btnExtratoPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnExtratoPedido.Appearance.Options.UseFont = true;
            this.btnExtratoPedido.Appearance.Options.UseTextOptions = true;
            this.btnExtratoPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExtratoPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnExtratoPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExtratoPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_extrato;
            this.btnExtratoPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExtratoPedido.Location = new System.Drawing.Point(192, 0);
            this.btnExtratoPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExtratoPedido.Name = "btnExtratoPedido";
            this.btnExtratoPedido.Size = new System.Drawing.Size(95, 50);
            this.btnExtratoPedido.TabIndex = 2;
            this.btnExtratoPedido.Tag = "-1";
            this.btnExtratoPedido.Text = "F6-Extrato";
            this.btnExtratoPedido.ToolTip = "Extrato do pedido (o pedido será salvo).";
            this.btnExtratoPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExtratoPedido.Click += new System.EventHandler(this.btnExtratoPedido_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnFaturarPedido.Appearance.Options.UseFont = true;
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFaturarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_faturar;
            this.btnFaturarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFaturarPedido.Location = new System.Drawing.Point(86, 0);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(106, 50);
            this.btnFaturarPedido.TabIndex = 1;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "F10-Faturar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // btnSalvarPedido
            // 
            this.btnSalvarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSalvarPedido.Appearance.Options.UseFont = true;
            this.btnSalvarPedido.Appearance.Options.UseTextOptions = true;
            this.btnSalvarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSalvarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSalvarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_salvar;
            this.btnSalvarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSalvarPedido.Location = new System.Drawing.Point(0, 0);
            this.btnSalvarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarPedido.Name = "btnSalvarPedido";
            this.btnSalvarPedido.Size = new System.Drawing.Size(86, 50);
            this.btnSalvarPedido.TabIndex = 0;
            this.btnSalvarPedido.Tag = "-1";
            this.btnSalvarPedido.Text = "F3-Salvar";
            this.btnSalvarPedido.ToolTip = "Salvar o pedido";
            this.btnSalvarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvarPedido.Click += new System.EventHandler(this.btnSalvarPedido_Click);
            // 
            // pnlUltimosPedidos
            // 
            this.pnlUltimosPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUltimosPedidos.Controls.Add(this.grdUltimosPedidos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlUltimosProdutos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlGridUltimosProdutos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlTotaisUltPedidos);
            this.pnlUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlUltimosPedidos.Location = new System.Drawing.Point(802, 48);
            this.pnlUltimosPedidos.Name = "pnlUltimosPedidos";
            this.pnlUltimosPedidos.Size = new System.Drawing.Size(200, 422);
            this.pnlUltimosPedidos.TabIndex = 2;
            // 
            // grdUltimosPedidos
            // 
            this.grdUltimosPedidos.ContextMenuStrip = this.cmsGridUltimosPedidos;
            this.grdUltimosPedidos.DataSource = this.bsUltimosPedidos;
            this.grdUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUltimosPedidos.Location = new System.Drawing.Point(0, 23);
            this.grdUltimosPedidos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdUltimosPedidos.MainView = this.grdvwUltimosPedidos;
            this.grdUltimosPedidos.Name = "grdUltimosPedidos";
            this.grdUltimosPedidos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDetalhePedido});
            this.grdUltimosPedidos.Size = new System.Drawing.Size(200, 208);
            this.grdUltimosPedidos.TabIndex = 16;
            this.grdUltimosPedidos.TabStop = false;
            this.grdUltimosPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwUltimosPedidos});
            // 
            // cmsGridUltimosPedidos
            // 
            this.cmsGridUltimosPedidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridUltimosPedidosIncluir});
            this.cmsGridUltimosPedidos.Name = "cmsGridItens1";
            this.cmsGridUltimosPedidos.Size = new System.Drawing.Size(326, 26);
            // 
            // mniGridUltimosPedidosIncluir
            // 
            this.mniGridUltimosPedidosIncluir.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.mniGridUltimosPedidosIncluir.Name = "mniGridUltimosPedidosIncluir";
            this.mniGridUltimosPedidosIncluir.Size = new System.Drawing.Size(325, 22);
            this.mniGridUltimosPedidosIncluir.Text = "Incluir todos itens deste pedido no pedido atual";
            this.mniGridUltimosPedidosIncluir.Click += new System.EventHandler(this.mniGridUltimosPedidosIncluir_Click);
            // 
            // grdvwUltimosPedidos
            // 
            this.grdvwUltimosPedidos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
        }

    }
}
