/*
 * A filter dialog for order-item searches, built on FormUtilFiltro, collects inclusion and
 * cancellation date ranges, three group lookups, product and salesperson selections, and order and
 * item numbers. The constructor fills each group lookup through EntityManagerBLL and makes both
 * inclusion dates required through the inherited validation provider. The text of the group
 * lookups is parsed back into group entities when the product picker opens, so the chosen groups
 * narrow the item list that ItensBLL returns. Product and salesperson fields keep the
 * FormUtilCheckSelecao result as text, which is handed back to the picker to preselect. The
 * override ValidarInformacoesFiltro rejects inverted date ranges.
 */
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Classe controle referente ao objeto da Tela FormFiltroPesquisaFoodsPedidosItens 
    /// </summary>
    public class FormFiltroPesquisaFoodsPedidosItens : FormUtilFiltro
    {
        private DevExpress.XtraEditors.LabelControl lblVendedores;
        private DevExpress.XtraEditors.LabelControl lblItemPedido;
        private DevExpress.XtraEditors.TextEdit edtItemPedido;
        private DevExpress.XtraEditors.LabelControl lblProdutos;
        private DevExpress.XtraEditors.ButtonEdit edtVendedores;
        /// <summary>
        /// Holds the product selection as the text returned by FormUtilCheckSelecao; its KeyPress
        /// goes through edtFiliais_KeyPress, so typed input is filtered by
        /// GeralUtil.ValidarCampoMultiSelecao.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit edtProdutos;
        private DevExpress.XtraEditors.LabelControl lblPedido;
        private DevExpress.XtraEditors.TextEdit edtPedido;
        private DevExpress.XtraEditors.GroupControl grpCancelamento;
        private DevExpress.XtraEditors.LabelControl lblDataFinalCancelamento;
        private DevExpress.XtraEditors.LabelControl lblDataInicialCancelamento;
        /// <summary>
        /// The cancellation range has no required rule; it is only compared in
        /// ValidarInformacoesFiltro when both ends have text.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDataInicialCancelamento;
        public DevExpress.XtraEditors.DateEdit edtDataFinalCancelamento;
        private DevExpress.XtraEditors.GroupControl grpData;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// The three group lookups expect text of the form "handle | nome", which
        /// edtProdutos_ButtonClick splits to load the group.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lkpGrupos3;
        public DevExpress.XtraEditors.LookUpEdit lkpGrupos2;
        public DevExpress.XtraEditors.LookUpEdit lkpGrupos1;
        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private System.ComponentModel.IContainer components = null;

        public FormFiltroPesquisaFoodsPedidosItens()
        {
            InitializeComponent();

            // Each lookup shows the Handle_Nome column and stores Handle as its value.
            lkpGrupos1.SetDataSource(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
            lkpGrupos2.SetDataSource(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
            lkpGrupos3.SetDataSource(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");

            // Only the inclusion dates get the not-empty rule, so the dialog needs both of them
            // while the cancellation dates stay optional.
            this.dxValidationProvider.SetValidationRule(edtDataInicial, this.validationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtDataFinal, this.validationRuleNotEmpty);
        }

        #region [EVENTOS CONTROLE]

        /// <summary>
        /// Plus opens the group search, reloads the list and writes the picked row into the text;
        /// Delete clears the selection.
        /// </summary>
        private void lkpGrupos1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesGrupos1 frm = new FormPesGrupos1();
                frm.ShowDialog();
                // The list is reloaded after the dialog closes so groups added inside the search
                // form are present before the text is set.
                lkpGrupos1.SetDataSource(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
                // With handle 7 and name Bebidas the text becomes "7 | Bebidas"; when donotlookup
                // is set the text is emptied and no group filters the products.
                this.lkpGrupos1.Text = frm.donotlookup ? "" : frm.GetValueSelectedByFieldName("handle") + " | " + frm.GetValueSelectedByFieldName("nome");
                // A form shown with ShowDialog is not disposed on close, so it is disposed here by
                // hand.
                frm.Dispose();
                this.lkpGrupos1.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpGrupos1.EditValue = null;
            }
        }

        /// <summary>
        /// Same flow as lkpGrupos1_ButtonClick, using FormPesGrupos2 and Grupos2.
        /// </summary>
        private void lkpGrupos2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesGrupos2 frm = new FormPesGrupos2();
                frm.ShowDialog();
                lkpGrupos2.SetDataSource(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
                this.lkpGrupos2.Text = frm.donotlookup ? "" : frm.GetValueSelectedByFieldName("handle") + " | " + frm.GetValueSelectedByFieldName("nome");
                frm.Dispose();
                this.lkpGrupos2.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpGrupos2.EditValue = null;
            }
        }

        /// <summary>
        /// Same flow as lkpGrupos1_ButtonClick, using FormPesGrupos3 and Grupos3.
        /// </summary>
        private void lkpGrupos3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesGrupos3 frm = new FormPesGrupos3();
                frm.ShowDialog();
                lkpGrupos3.SetDataSource(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
                this.lkpGrupos3.Text = frm.donotlookup ? "" : frm.GetValueSelectedByFieldName("handle") + " | " + frm.GetValueSelectedByFieldName("nome");
                frm.Dispose();
                this.lkpGrupos3.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpGrupos3.EditValue = null;
            }
        }

        /// <summary>
        /// Opens a multi-selection list of items narrowed by whichever group lookups have text.
        /// </summary>
        private void edtProdutos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(ItensDTO);

                string[] vetor;
                Grupos1 grupos1 = null;
                Grupos2 grupos2 = null;
                Grupos3 grupos3 = null;

                // The lookup text must begin with the numeric handle: "7 | Bebidas" splits to "7
                // ", trims to "7" and loads group 7; an empty lookup leaves its group null.
                if (!string.IsNullOrEmpty(lkpGrupos1.Text))
                {
                    vetor = lkpGrupos1.Text.Split('|');
                    grupos1 = new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(vetor[0].Trim()));
                }
                if (!string.IsNullOrEmpty(lkpGrupos2.Text))
                {
                    vetor = lkpGrupos2.Text.Split('|');
                    grupos2 = new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(vetor[0].Trim()));
                }
                if (!string.IsNullOrEmpty(lkpGrupos3.Text))
                {
                    vetor = lkpGrupos3.Text.Split('|');
                    grupos3 = new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(vetor[0].Trim()));
                }

                // Null groups are passed as they are, so CriteriaListItens receives only the
                // groups the user filled in.
                frm._lista = new ItensBLL().CriteriaListItens(grupos1, grupos2, grupos3);
                frm._display = "Codigo_Descricao";
                frm._value = "Handle";
                // The current field text is passed in so earlier choices show as selected.
                frm._value_Selecionados = this.edtProdutos.Text;

                frm.ShowDialog();

                // Only OK replaces the field text; closing any other way keeps the previous
                // selection.
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.edtProdutos.Text = frm._value_Selecionados;
                }
            }
        }

        /// <summary>
        /// Opens a multi-selection list of all Vendedores, shown by Nome and selected by Handle,
        /// seeded with the current text.
        /// </summary>
        private void edtVendedores_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Vendedores);

                frm._lista = new EntityManagerBLL().List<Vendedores>();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = this.edtVendedores.Text;

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    this.edtVendedores.Text = frm._value_Selecionados;
                }
            }
        }

        private void edtPessoas_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Wired to edtVendedores; keystrokes are checked by GeralUtil.ValidarCampoMultiSelecao.
        /// </summary>
        private void edtVendedores_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Wired to edtProdutos rather than to a field of its own name.
        /// </summary>
        private void edtFiliais_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// The inclusion range is checked before the cancellation range, and the first inverted
        /// range stops the check: it shows the message, focuses that range's start field and
        /// returns false. A start of the 10th with an end of the 5th fails, while equal dates pass
        /// because the comparison is strict.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text) && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(edtDataInicialCancelamento.Text) && !string.IsNullOrEmpty(edtDataFinalCancelamento.Text) && edtDataInicialCancelamento.DateTime > edtDataFinalCancelamento.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicialCancelamento.Focus();
                return false;
            }
            else
                return true;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only when called with disposing
            // true; the base class releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVendedores = new DevExpress.XtraEditors.LabelControl();
            this.lblItemPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtItemPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtProdutos = new DevExpress.XtraEditors.ButtonEdit();
            this.lblProdutos = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedores = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtPedido = new DevExpress.XtraEditors.TextEdit();
            this.grpCancelamento = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinalCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicialCancelamento = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinalCancelamento = new DevExpress.XtraEditors.DateEdit();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lkpGrupos3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelamento)).BeginInit();
            this.grpCancelamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCancelamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCancelamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 269);
            this.panelControlBarra.Size = new System.Drawing.Size(584, 36);
            this.panelControlBarra.TabIndex = 3;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(419, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(499, 5);
            this.btnFechar.TabIndex = 1;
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
            // lblVendedores
            // 
            this.lblVendedores.Location = new System.Drawing.Point(8, 132);
            this.lblVendedores.Name = "lblVendedores";
            this.lblVendedores.Size = new System.Drawing.Size(64, 13);
            this.lblVendedores.TabIndex = 8;
            this.lblVendedores.Text = "Vendedores :";
            // 
            // lblItemPedido
            // 
            this.lblItemPedido.Location = new System.Drawing.Point(178, 157);
            this.lblItemPedido.Name = "lblItemPedido";
            this.lblItemPedido.Size = new System.Drawing.Size(64, 13);
            this.lblItemPedido.TabIndex = 12;
            this.lblItemPedido.Text = "Item Pedido :";
            // 
            // edtItemPedido
            // 
            this.edtItemPedido.Location = new System.Drawing.Point(248, 153);
            this.edtItemPedido.Name = "edtItemPedido";
            this.edtItemPedido.Size = new System.Drawing.Size(90, 20);
            this.edtItemPedido.StyleController = this.styleController;
            this.edtItemPedido.TabIndex = 13;
            this.edtItemPedido.ToolTip = "Controle do Item do Pedido";
            this.edtItemPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtProdutos
            // 
            this.edtProdutos.Location = new System.Drawing.Point(78, 103);
            this.edtProdutos.Name = "edtProdutos";
            this.edtProdutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtProdutos.Size = new System.Drawing.Size(465, 20);
            this.edtProdutos.StyleController = this.styleController;
            this.edtProdutos.TabIndex = 7;
            this.edtProdutos.ToolTip = "Lista de Produtos";
            this.edtProdutos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtProdutos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtProdutos_ButtonClick);
            this.edtProdutos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFiliais_KeyPress);
            // 
            // lblProdutos
            // 
            this.lblProdutos.Location = new System.Drawing.Point(8, 107);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Size = new System.Drawing.Size(50, 13);
            this.lblProdutos.TabIndex = 6;
            this.lblProdutos.Text = "Produtos :";
            // 
            // edtVendedores
            // 
            this.edtVendedores.Location = new System.Drawing.Point(78, 128);
            this.edtVendedores.Name = "edtVendedores";
            this.edtVendedores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtVendedores.Size = new System.Drawing.Size(465, 20);
            this.edtVendedores.StyleController = this.styleController;
            this.edtVendedores.TabIndex = 9;
            this.edtVendedores.ToolTip = "Lista de Vendedores";
            this.edtVendedores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtVendedores.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtVendedores_ButtonClick);
            this.edtVendedores.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtVendedores_KeyPress);
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(8, 158);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(39, 13);
            this.lblPedido.TabIndex = 10;
            this.lblPedido.Text = "Pedido :";
            // 
            // edtPedido
            // 
            this.edtPedido.Location = new System.Drawing.Point(78, 153);
            this.edtPedido.Name = "edtPedido";
            this.edtPedido.Size = new System.Drawing.Size(90, 20);
            this.edtPedido.StyleController = this.styleController;
            this.edtPedido.TabIndex = 11;
            this.edtPedido.ToolTip = "Controle do Pedido";
            this.edtPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpCancelamento
            // 
            this.grpCancelamento.Controls.Add(this.lblDataFinalCancelamento);
            this.grpCancelamento.Controls.Add(this.lblDataInicialCancelamento);
            this.grpCancelamento.Controls.Add(this.edtDataInicialCancelamento);
            this.grpCancelamento.Controls.Add(this.edtDataFinalCancelamento);
            this.grpCancelamento.Location = new System.Drawing.Point(300, 10);
            this.grpCancelamento.Name = "grpCancelamento";
            this.grpCancelamento.Size = new System.Drawing.Size(267, 55);
            this.grpCancelamento.TabIndex = 1;
            this.grpCancelamento.Text = "Data Cancelamento";
            // 
            // lblDataFinalCancelamento
            // 
            this.lblDataFinalCancelamento.Location = new System.Drawing.Point(140, 32);
            this.lblDataFinalCancelamento.Name = "lblDataFinalCancelamento";
            this.lblDataFinalCancelamento.Size = new System.Drawing.Size(29, 13);
            this.lblDataFinalCancelamento.TabIndex = 2;
            this.lblDataFinalCancelamento.Text = "Final :";
            // 
            // lblDataInicialCancelamento
            // 
            this.lblDataInicialCancelamento.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialCancelamento.Name = "lblDataInicialCancelamento";
            this.lblDataInicialCancelamento.Size = new System.Drawing.Size(34, 13);
            this.lblDataInicialCancelamento.TabIndex = 0;
            this.lblDataInicialCancelamento.Text = "Inicial :";
            // 
            // edtDataInicialCancelamento
            // 
            this.edtDataInicialCancelamento.CausesValidation = false;
            this.edtDataInicialCancelamento.EditValue = null;
            this.edtDataInicialCancelamento.Location = new System.Drawing.Point(46, 28);
            this.edtDataInicialCancelamento.Name = "edtDataInicialCancelamento";
            this.edtDataInicialCancelamento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataInicialCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicialCancelamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicialCancelamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataInicialCancelamento.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicialCancelamento.StyleController = this.styleController;
            this.edtDataInicialCancelamento.TabIndex = 1;
            this.edtDataInicialCancelamento.ToolTip = "Data Exclusão Inicial";
            this.edtDataInicialCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataFinalCancelamento
            // 
            this.edtDataFinalCancelamento.CausesValidation = false;
            this.edtDataFinalCancelamento.EditValue = null;
            this.edtDataFinalCancelamento.Location = new System.Drawing.Point(173, 28);
            this.edtDataFinalCancelamento.Name = "edtDataFinalCancelamento";
            this.edtDataFinalCancelamento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataFinalCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinalCancelamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinalCancelamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataFinalCancelamento.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinalCancelamento.StyleController = this.styleController;
            this.edtDataFinalCancelamento.TabIndex = 3;
            this.edtDataFinalCancelamento.ToolTip = "Data Exclusão Final";
            this.edtDataFinalCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new System.Drawing.Point(15, 10);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(272, 55);
            this.grpData.TabIndex = 0;
            this.grpData.Text = "Data Inclusão";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(49, 28);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            this.edtDataInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(145, 32);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(29, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final :";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(34, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial :";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(178, 28);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            this.edtDataFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lkpGrupos3);
            this.groupControl1.Controls.Add(this.lkpGrupos2);
            this.groupControl1.Controls.Add(this.lkpGrupos1);
            this.groupControl1.Controls.Add(this.lblGrupo3);
            this.groupControl1.Controls.Add(this.lblGrupo2);
            this.groupControl1.Controls.Add(this.lblGrupo1);
            this.groupControl1.Controls.Add(this.edtProdutos);
            this.groupControl1.Controls.Add(this.lblProdutos);
            this.groupControl1.Controls.Add(this.edtPedido);
            this.groupControl1.Controls.Add(this.lblPedido);
            this.groupControl1.Controls.Add(this.edtItemPedido);
            this.groupControl1.Controls.Add(this.edtVendedores);
            this.groupControl1.Controls.Add(this.lblItemPedido);
            this.groupControl1.Controls.Add(this.lblVendedores);
            this.groupControl1.Location = new System.Drawing.Point(15, 73);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(552, 183);
            this.groupControl1.TabIndex = 2;
            // 
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(78, 78);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos3.Properties.DisplayMember = "Descricao";
            this.lkpGrupos3.Properties.NullText = "";
            this.lkpGrupos3.Properties.ShowHeader = false;
            this.lkpGrupos3.Properties.ValueMember = "Handle";
            this.lkpGrupos3.Size = new System.Drawing.Size(465, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 5;
            this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
            this.lkpGrupos3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(78, 53);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos2.Properties.DisplayMember = "Descricao";
            this.lkpGrupos2.Properties.NullText = "";
            this.lkpGrupos2.Properties.ShowHeader = false;
            this.lkpGrupos2.Properties.ValueMember = "Handle";
            this.lkpGrupos2.Size = new System.Drawing.Size(465, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
            this.lkpGrupos2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            // 
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(78, 28);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos1.Properties.DisplayMember = "Descricao";
            this.lkpGrupos1.Properties.NullText = "";
            this.lkpGrupos1.Properties.ShowHeader = false;
            this.lkpGrupos1.Properties.ValueMember = "Handle";
            this.lkpGrupos1.Size = new System.Drawing.Size(465, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
            this.lkpGrupos1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(8, 82);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo3.TabIndex = 4;
            this.lblGrupo3.Text = "Grupo 3 :";
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(8, 57);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo2.TabIndex = 2;
            this.lblGrupo2.Text = "Grupo 2 :";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(8, 32);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            // 
            // FormFiltroPesquisaFoodsPedidosItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 305);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpCancelamento);
            this.Controls.Add(this.grpData);
            this.Name = "FormFiltroPesquisaFoodsPedidosItens";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpData, 0);
            this.Controls.SetChildIndex(this.grpCancelamento, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelamento)).EndInit();
            this.grpCancelamento.ResumeLayout(false);
            this.grpCancelamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCancelamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCancelamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
