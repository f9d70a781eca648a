using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotAnonimarPessoa : FormBase
    {

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraGrid.GridControl grdPessoasAnonimo;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPessoasAnonimo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        /// <summary>
        /// Check editor of the Selecionado column; its checked and unchecked values are the strings
        /// "SIM" and "NÃO", which the marking and collecting code compare against.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDigito;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocparc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoDocto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBanHandle;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtSaldoSubstituir;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnConsultarRecpag;
        /// <summary>
        /// Data source of the grid, assigned on load and reassigned after each anonymization.
        /// </summary>
        private BindingSource bsPessoaAnonima;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private System.ComponentModel.IContainer components = null;

        public FormRotAnonimarPessoa()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Finds the column by field name, not by the field reference, so a restored grid layout
        /// without it shows an error and stops instead of failing on a null column. DataRowCount
        /// counts only data rows the current filter lets through, so hidden rows keep their value.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            var colSelecionado = grdvwPessoasAnonimo.Columns.ColumnByFieldName("Selecionado");
            if (colSelecionado is null) { ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid."); return; }

            for (var I = 0; I < grdvwPessoasAnonimo.DataRowCount; I++)
            {
                // These strings must match chkAuxProc's ValueChecked and ValueUnchecked, or the
                // box shows no state and GetListaPessoaSelecionada ignores the row.
                var valor = marcar ? "SIM" : "NÃO";
                grdvwPessoasAnonimo.SetRowCellValue(I, colSelecionado, valor);
            }
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Returns the Codigo of each visible data row whose Selecionado value converts to exactly
        /// "SIM"; null or "NÃO" rows are skipped, so with nothing ticked the list is empty.
        /// </summary>
        private List<int> GetListaPessoaSelecionada()
        {
            var lista = new List<int>();
            var colSelecionado = grdvwPessoasAnonimo.Columns.ColumnByFieldName("Selecionado");
            var colCodigo = grdvwPessoasAnonimo.Columns.ColumnByFieldName("Codigo");
             for (var I = 0; I < grdvwPessoasAnonimo.DataRowCount; I++)
            {
                object valorSelecionado = grdvwPessoasAnonimo.GetRowCellValue(I, colSelecionado);
                if (valorSelecionado is null || Convert.ToString(valorSelecionado) != "SIM")
                    continue;

                var codigoPessoa = Convert.ToInt32(grdvwPessoasAnonimo.GetRowCellValue(I, colCodigo));
                lista.Add(codigoPessoa);
            }

            return lista;
        }
        /// <summary>
        /// Declining the confirmation returns before anything is read or changed. The list from
        /// GetListaPessoaSelecionada is passed on even when it is empty.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!ControlMessage.ShowMessageConfirmation("Atenção! \n\n Esse processo irá tornar anônimos os dados dos clientes selecionados, sendo assim irrecuperáveis e inacessíveis. Tem certeza que deseja realizar a ação?")) { return; }

            try {
                List<int> listaPessoasSelecionadas = GetListaPessoaSelecionada();

                new PessoasBLL().AnonimarInformacaoDePessoa(listaPessoasSelecionadas);

                // Clearing the binding first makes the grid drop the old rows before it binds to
                // the freshly queried list.
                bsPessoaAnonima.DataSource = null;
                bsPessoaAnonima.DataSource = PessoasBLL.getPessoasParaAnonimarInformacao();
            }
            catch (System.Exception ex){
                throw ex;
            }

        }

        /// <summary>
        /// Runs once when the form loads. The query result is bound straight to the grid.
        /// </summary>
        private void FormRotAnonimarPessoa_Load(object sender, EventArgs e)
        {
            List<v_PessoasParaAnonimarInformacao> pessoasParaAnonimar = PessoasBLL.getPessoasParaAnonimarInformacao();
            bsPessoaAnonima.DataSource = pessoasParaAnonimar;
        }

        /// <summary>
        /// Wired to btnConsultarRecpag. With no focused row the value is null and becomes 0, so the
        /// detail form opens only for a positive code. It opens modally and in view mode.
        /// </summary>
        private void btnConsultarPessoa_Click(object sender, EventArgs e)
        {
            var valorCodigo = grdvwPessoasAnonimo.GetFocusedRowCellValue("Codigo");
            var codigo = valorCodigo is null ? 0 : Convert.ToInt32(valorCodigo);
            if (codigo > 0)
            {
                var frmPessoa = new FormManPessoas();
                frmPessoa.KeyValue = codigo;
                frmPessoa.Operation = OperationForm.View;
                frmPessoa.ShowDialog();
            }

        }

        /// <summary>
        /// Disposes the designer's container, which owns the binding source, before the base form
        /// cleans up.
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
        /// Only the Selecionado column can be edited; each data column has AllowEdit set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConsultarRecpag = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grdPessoasAnonimo = new DevExpress.XtraGrid.GridControl();
            this.bsPessoaAnonima = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPessoasAnonimo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDigito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoDocto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBanHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoSubstituir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasAnonimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaAnonima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoasAnonimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConsultarRecpag);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 486);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(910, 36);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConsultarRecpag
            // 
            this.btnConsultarRecpag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarRecpag.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarRecpag.Location = new System.Drawing.Point(161, 5);
            this.btnConsultarRecpag.Name = "btnConsultarRecpag";
            this.btnConsultarRecpag.Size = new System.Drawing.Size(81, 26);
            this.btnConsultarRecpag.TabIndex = 55;
            this.btnConsultarRecpag.Text = "Consultar";
            this.btnConsultarRecpag.ToolTip = "Consultar Financeiro";
            this.btnConsultarRecpag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultarRecpag.Click += new System.EventHandler(this.btnConsultarPessoa_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(83, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(78, 26);
            this.btnNenhum.TabIndex = 3;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(78, 26);
            this.btnTodos.TabIndex = 2;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(745, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(825, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grdPessoasAnonimo
            // 
            this.grdPessoasAnonimo.DataSource = this.bsPessoaAnonima;
            this.grdPessoasAnonimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPessoasAnonimo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdPessoasAnonimo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPessoasAnonimo.Location = new System.Drawing.Point(0, 0);
            this.grdPessoasAnonimo.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPessoasAnonimo.MainView = this.grdvwPessoasAnonimo;
            this.grdPessoasAnonimo.Name = "grdPessoasAnonimo";
            this.grdPessoasAnonimo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtSaldoSubstituir});
            this.grdPessoasAnonimo.Size = new System.Drawing.Size(910, 486);
            this.grdPessoasAnonimo.TabIndex = 6;
            this.grdPessoasAnonimo.UseEmbeddedNavigator = true;
            this.grdPessoasAnonimo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPessoasAnonimo});
            // 
            // grdvwPessoasAnonimo
            // 
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPessoasAnonimo.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPessoasAnonimo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnHandle,
            this.gridColumnDigito,
            this.gridColumnDocparc,
            this.gridColumnDocumento,
            this.gridColumnConta,
            this.gridColumnTipoDocto,
            this.gridColumnOrigem,
            this.gridColumnFilial,
            this.gridColumnBanHandle,
            this.gridColumn1});
            this.grdvwPessoasAnonimo.GridControl = this.grdPessoasAnonimo;
            this.grdvwPessoasAnonimo.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPessoasAnonimo.Name = "grdvwPessoasAnonimo";
            this.grdvwPessoasAnonimo.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPessoasAnonimo.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPessoasAnonimo.OptionsMenu.EnableFooterMenu = false;
            this.grdvwPessoasAnonimo.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPessoasAnonimo.OptionsView.ColumnAutoWidth = false;
            this.grdvwPessoasAnonimo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPessoasAnonimo.OptionsView.ShowFooter = true;
            this.grdvwPessoasAnonimo.OptionsView.ShowGroupedColumns = true;
            this.grdvwPessoasAnonimo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "Selecionado";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 34;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Codigo";
            this.gridColumnHandle.FieldName = "Codigo";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 1;
            this.gridColumnHandle.Width = 54;
            // 
            // gridColumnDigito
            // 
            this.gridColumnDigito.Caption = "Nome";
            this.gridColumnDigito.FieldName = "Nome";
            this.gridColumnDigito.Name = "gridColumnDigito";
            this.gridColumnDigito.OptionsColumn.AllowEdit = false;
            this.gridColumnDigito.Visible = true;
            this.gridColumnDigito.VisibleIndex = 2;
            this.gridColumnDigito.Width = 200;
            // 
            // gridColumnDocparc
            // 
            this.gridColumnDocparc.Caption = "Fantasia";
            this.gridColumnDocparc.FieldName = "Fantasia";
            this.gridColumnDocparc.Name = "gridColumnDocparc";
            this.gridColumnDocparc.OptionsColumn.AllowEdit = false;
            this.gridColumnDocparc.Visible = true;
            this.gridColumnDocparc.VisibleIndex = 3;
            this.gridColumnDocparc.Width = 140;
            // 
            // gridColumnDocumento
            // 
            this.gridColumnDocumento.Caption = "CnpjCpf";
            this.gridColumnDocumento.FieldName = "CnpjCpf";
            this.gridColumnDocumento.Name = "gridColumnDocumento";
            this.gridColumnDocumento.OptionsColumn.AllowEdit = false;
            this.gridColumnDocumento.Visible = true;
            this.gridColumnDocumento.VisibleIndex = 4;
            this.gridColumnDocumento.Width = 74;
            // 
            // gridColumnConta
            // 
            this.gridColumnConta.Caption = "Telefone";
            this.gridColumnConta.FieldName = "Telefone";
            this.gridColumnConta.Name = "gridColumnConta";
            this.gridColumnConta.OptionsColumn.AllowEdit = false;
            this.gridColumnConta.Visible = true;
            this.gridColumnConta.VisibleIndex = 5;
            this.gridColumnConta.Width = 90;
            // 
            // gridColumnTipoDocto
            // 
            this.gridColumnTipoDocto.Caption = "Email";
            this.gridColumnTipoDocto.FieldName = "Email";
            this.gridColumnTipoDocto.Name = "gridColumnTipoDocto";
            this.gridColumnTipoDocto.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoDocto.Visible = true;
            this.gridColumnTipoDocto.VisibleIndex = 6;
            this.gridColumnTipoDocto.Width = 88;
            // 
            // gridColumnOrigem
            // 
            this.gridColumnOrigem.Caption = "Ultima Venda";
            this.gridColumnOrigem.FieldName = "UltimaVenda";
            this.gridColumnOrigem.Name = "gridColumnOrigem";
            this.gridColumnOrigem.OptionsColumn.AllowEdit = false;
            this.gridColumnOrigem.Visible = true;
            this.gridColumnOrigem.VisibleIndex = 7;
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.Caption = "Val. Ultima Venda";
            this.gridColumnFilial.FieldName = "ValorUltimaVenda";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 8;
            this.gridColumnFilial.Width = 58;
            // 
            // gridColumnBanHandle
            // 
            this.gridColumnBanHandle.Caption = "Total Venda";
            this.gridColumnBanHandle.FieldName = "QtdTotalVenda";
            this.gridColumnBanHandle.Name = "gridColumnBanHandle";
            this.gridColumnBanHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnBanHandle.Visible = true;
            this.gridColumnBanHandle.VisibleIndex = 9;
            this.gridColumnBanHandle.Width = 64;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Quant. Dias Usuario";
            this.gridColumn1.FieldName = "QtdDiasInclusaoUsu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // edtSaldoSubstituir
            // 
            this.edtSaldoSubstituir.AutoHeight = false;
            this.edtSaldoSubstituir.DisplayFormat.FormatString = "N04";
            this.edtSaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.EditFormat.FormatString = "N04";
            this.edtSaldoSubstituir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.Name = "edtSaldoSubstituir";
            // 
            // FormRotAnonimarPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(910, 522);
            this.Controls.Add(this.grdPessoasAnonimo);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotAnonimarPessoa";
            this.Text = "Atualizar Dados Anônimos";
            this.Load += new System.EventHandler(this.FormRotAnonimarPessoa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasAnonimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaAnonima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoasAnonimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
