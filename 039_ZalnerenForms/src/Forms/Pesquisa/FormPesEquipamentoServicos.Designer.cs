namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesEquipamentoServicos : Zalneren.Forms.Pesquisa.FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormPesEquipamentoServicos()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pesequipamentoservicos";
            ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManEquipamentoServico);
            inclusaoContinua = true;
        }

        protected override bool ExecutarFiltro()
        {
            using (var frm = new Forms.Util.FormFiltroPesquisaEquipamentoServico())
            {
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    base.LoadData();
                    return true;
                }
            }

            return false;
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
            var Equip = new BLL.EquipamentoBLL().LoadEquipamentoServicos(handle);
            if (op == OperationForm.Update)
            {
                if (Equip.Status == "Faturado")
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não será permitido alterar um registro com status Faturado.");
                    return false;
                }
            }
            if (op == OperationForm.Delete && Equip.NtaHandle > 0)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Esta Atividade do Equipamento gerou uma Nota.\nExclusão ou Alteração  não serão permitidas.");
                return false;
            }
            return true;
        }

        protected override void Delete(object value)
        {
            if (new BLL.EquipamentoBLL().ExcluirEquipamentoServico((int)value))
                Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        public override void BeforeLoadData()
        {
            var pathfilter = string.Format("{0}FormFiltroPesquisaEquipamentoServico.xml", GlobalUsuario.PathConfig);
            if (System.IO.File.Exists(pathfilter))
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                xDoc.Load(pathfilter);

                System.Xml.XmlNodeList nosRaiz = xDoc.SelectNodes("Root/Filter/DataInicial");
                string dataIni = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nosRaiz = xDoc.SelectNodes("Root/Filter/DataFinal");
                string dataFin = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nosRaiz = xDoc.SelectNodes("Root/Filter/Cliente");
                string cliente = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nosRaiz = xDoc.SelectNodes("Root/Filter/Motorista");
                string motorista = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nosRaiz = xDoc.SelectNodes("Root/Filter/Filial");
                string filial = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nosRaiz = xDoc.SelectNodes("Root/Filter/Equipamento");
                string equipamento = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                nosRaiz = xDoc.SelectNodes("Root/Filter/Item");
                string item = nosRaiz.Count > 0 ? (nosRaiz.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                Filter = string.Empty;

                if (!string.IsNullOrEmpty(cliente))
                {
                    var terceiro = cliente.Split('|');
                    var pesHandle = new BLL.PessoasBLL().GetHandlePessoaPorCodigo(System.Convert.ToInt32(terceiro[0].Trim()));

                    Filter = string.Format(" ES.PES_HANDLE = {0}", pesHandle);
                }

                if (!string.IsNullOrEmpty(dataIni))
                {
                    var inicio = System.Convert.ToDateTime(dataIni);
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} ES.DATA >= '{1}'", Filter, Component.Infra.Util.DateTimeUtil.DateTimeSQL(inicio));
                }

                if (!string.IsNullOrEmpty(dataFin))
                {
                    var final = System.Convert.ToDateTime(dataFin);
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} ES.DATA <= '{1}'", Filter, Component.Infra.Util.DateTimeUtil.DateTimeSQL(final));
                }


                if (!string.IsNullOrEmpty(item))
                {
                    var aux = item.Split('|');
                    var handleItem = new BLL.ItensBLL().GetHandleItemPorCodigo(aux[0].Trim());
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} ES.ITE_HANDLE = {1}", Filter, handleItem);
                }


                if (!string.IsNullOrEmpty(filial))
                {
                    var filialAux = filial.Split('|');
                    int filialHandle;
                    if (int.TryParse(filialAux[0].Trim(), out filialHandle))
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        Filter = string.Format("{0} ES.FIL_HANDLE = {1}", Filter, filialHandle);
                    }
                }

                if (!string.IsNullOrEmpty(equipamento))
                {
                    int equipamentoHandle;
                    if (int.TryParse(equipamento.Trim(), out equipamentoHandle))
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        Filter = string.Format("{0} ES.EQUIPAMENTO_HANDLE = {1}", Filter, equipamentoHandle);
                    }
                }

                if (!string.IsNullOrEmpty(motorista))
                {
                    var aux = motorista.Split('|');
                    var pesHandle = new BLL.PessoasBLL().GetHandlePessoaPorCodigo(System.Convert.ToInt32(aux[0].Trim()));
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    Filter = string.Format("{0} ES.MOTORISTA_HANDLE = {1}", Filter, pesHandle);
                }


            }

            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(this.Filter) ? "Com Filtro" : "Sem Filtro";
        }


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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(707, 40);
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
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn10,
            this.gridColumn6,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn7});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(707, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(707, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(672, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Visible = true;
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
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Filial";
            this.gridColumn4.FieldName = "fil_handle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Cliente";
            this.gridColumn3.FieldName = "cliente";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Equipamento";
            this.gridColumn5.FieldName = "equipamento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 200;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Item";
            this.gridColumn6.FieldName = "item";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 250;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "vlr_total";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "vlr_total", "{0:n}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Status";
            this.gridColumn8.FieldName = "status";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Tipo Serviço";
            this.gridColumn9.FieldName = "tipo_servico";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Motorista";
            this.gridColumn10.FieldName = "motorista";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 200;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Centro de Custo";
            this.gridColumn11.FieldName = "cent_custo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 200;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Nota";
            this.gridColumn12.FieldName = "nta_handle";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Qtde";
            this.gridColumn13.DisplayFormat.FormatString = "N02";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "qtd";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 8;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Valor";
            this.gridColumn14.DisplayFormat.FormatString = "N02";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "vlr_unit";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // FormPesEquipamentoServicos
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(707, 414);
            this.Name = "FormPesEquipamentoServicos";
            this.nameForm = "FormPes";
            this.Text = "Atividades Executadas Pelo Equipamento";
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
