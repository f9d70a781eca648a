/*
 * Collects the criteria for a report of deleted orders: an order-date range, a deletion-date
 * range, and multi-selections for Filiais, Pessoas, Vendedores and Tipos Pedido, plus Pedido and
 * Número text fields. Each multi-select ButtonEdit opens FormUtilCheckSelecao from its ellipsis
 * button or F5. The dialog gets a list, a display member, a value member and the edit's current
 * text, and the chosen values are written back only when it returns OK. Order types are loaded
 * once in the constructor, while the other lists are fetched on every open.
 * ValidarInformacoesFiltro overrides the base filter form and rejects any date range whose start
 * is later than its end.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Tela para filtrar os pedidos para o relatório de log de exclusão de pedidos
    /// </summary>
    public class FormFiltroPesquisaLogExclusaoPedidos : FormUtilFiltro
    {
        /// <summary>
        /// Filled once in the constructor and handed to the order-type picker on every open, so
        /// reopening the picker runs no new query.
        /// </summary>
        private IList<Tipopedido> _listaTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblPessoas;
        private DevExpress.XtraEditors.LabelControl lblVendedores;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblFiliais;
        private DevExpress.XtraEditors.ButtonEdit edtPessoas;
        private DevExpress.XtraEditors.ButtonEdit edtVendedores;
        private DevExpress.XtraEditors.LabelControl lblTiposPedido;
        /// <summary>
        /// Public, so code outside the form can read or set these editors directly.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit edtTiposPedido;
        public DevExpress.XtraEditors.ButtonEdit edtFiliais;
        private DevExpress.XtraEditors.LabelControl lblPedido;
        private DevExpress.XtraEditors.TextEdit edtPedido;
        private DevExpress.XtraEditors.GroupControl grpExclusao;
        private DevExpress.XtraEditors.LabelControl lblDataFinalExclusao;
        private DevExpress.XtraEditors.LabelControl lblDataInicialExclusao;
        /// <summary>
        /// Public like the other date editors, so code outside the form can read the chosen dates
        /// straight from the controls.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDataInicialExclusao;
        public DevExpress.XtraEditors.DateEdit edtDataFinalExclusao;
        private DevExpress.XtraEditors.GroupControl grpData;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor padrão que inicializa os componentes
        /// </summary>
        public FormFiltroPesquisaLogExclusaoPedidos()
        {
            InitializeComponent();

            // Loaded before the form is shown, so an exception from this query propagates out of
            // the constructor and the form is never created.
            this._listaTipoPedido = new TipoPedidoBLL().ListTipoPedidoSaida();

            // Only the order-date range gets the not-empty rule. The deletion-date editors have no
            // rule and stay optional, and ValidarInformacoesFiltro compares them only when both
            // hold text.
            this.dxValidationProvider.SetValidationRule(this.edtDataInicial, this.validationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtDataFinal, this.validationRuleNotEmpty);
        }

        /// <summary>
        /// Implementa a funcionalidade do botão de filtrar os dados por filial
        /// </summary>
        private void edtFiliais_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(SigFiliais);
                form._lista = new EntityManagerBLL().List<SigFiliais>();
                form._display = "Nome";
                form._value = "Handle";
                // The current text goes in so the dialog can start with the earlier Handle values
                // marked, and the new selection comes back in the same property.
                form._value_Selecionados = edtFiliais.Text;

                form.ShowDialog();

                // On any result other than OK, the field keeps its previous text.
                if (form.DialogResult == DialogResult.OK)
                    edtFiliais.Text = form._value_Selecionados;
            }
        }

        /// <summary>
        /// Implementa a funcionalidade do botão de filtrar os dados por pessoa
        /// </summary>
        private void edtPessoas_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(PessoasDTO);

                // Pessoas is the only list loaded under a wait message. The finally closes the
                // message even if the query throws, so it cannot stay on screen.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

                try
                {
                    // Queried again on every click, unlike the cached order types.
                    form._lista = new PessoasBLL().ListPessoasDtoAtivas();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                form._display = "Nome";
                form._value = "Handle";
                form._value_Selecionados = edtPessoas.Text;

                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                    edtPessoas.Text = form._value_Selecionados;
            }
        }

        /// <summary>
        /// Implementa a funcionalidade do botão de filtrar os dados por vendedor
        /// </summary>
        private void edtVendedores_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Vendedores);
                form._lista = new EntityManagerBLL().List<Vendedores>();
                form._display = "Nome";
                form._value = "Handle";
                form._value_Selecionados = edtVendedores.Text;

                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                    edtVendedores.Text = form._value_Selecionados;
            }
        }

        /// <summary>
        /// Implementa a funcionalidade do botão de filtrar os dados por tipo de pedido
        /// </summary>
        private void edtTiposPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Tipopedido);
                // Reuses the list cached by the constructor instead of querying again.
                form._lista = this._listaTipoPedido;
                // Order types are shown by Descricao, while the other pickers use Nome.
                form._display = "Descricao";
                form._value = "Handle";
                form._value_Selecionados = edtTiposPedido.Text;

                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                    edtTiposPedido.Text = form._value_Selecionados;
            }
        }

        /// <summary>
        /// Função para verificar se a tecla digitada é válida no multicampo
        /// </summary>
        private void edtPessoas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All four multi-select fields share this keystroke filter, so changing it affects
            // each of them.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Função para verificar se a tecla digitada é válida no multicampo
        /// </summary>
        private void edtVendedores_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Função para verificar se a tecla digitada é válida no multicampo
        /// </summary>
        private void edtTiposPedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Função para verificar se a tecla digitada é válida no multicampo
        /// </summary>
        private void edtFiliais_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Função para validar os dados da tela
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            // Both texts must be non-empty before the dates are compared, so a range with one side
            // blank is never rejected. For example, start 10/05 with end 01/05 fails, but start
            // 10/05 with a blank end passes.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text)
                && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                // Focus moves to the start editor so the user can correct the value that was
                // rejected.
                edtDataInicial.Focus();

                return false;
            }
            else if (!string.IsNullOrEmpty(edtDataInicialExclusao.Text) && !string.IsNullOrEmpty(edtDataFinalExclusao.Text)
                    && edtDataInicialExclusao.DateTime > edtDataFinalExclusao.DateTime)
            {
                // The deletion range is only checked once the order-date range has passed, so each
                // attempt shows at most one message.
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                // Focus goes to the deletion start date, mirroring the handling of the order-date
                // range.
                edtDataInicialExclusao.Focus();

                return false;
            }

            // Also returns true when either range is partly or fully blank. This method checks
            // date order only and does not enforce required fields.
            return true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base Dispose runs whether or not disposing is true, so the inherited panel,
            // buttons and providers get their own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPessoas = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedores = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtFiliais = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiliais = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoas = new DevExpress.XtraEditors.ButtonEdit();
            this.edtVendedores = new DevExpress.XtraEditors.ButtonEdit();
            this.edtTiposPedido = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTiposPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtPedido = new DevExpress.XtraEditors.TextEdit();
            this.grpExclusao = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinalExclusao = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialExclusao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicialExclusao = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinalExclusao = new DevExpress.XtraEditors.DateEdit();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExclusao)).BeginInit();
            this.grpExclusao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialExclusao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialExclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalExclusao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalExclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 240);
            this.panelControlBarra.Size = new System.Drawing.Size(584, 36);
            this.panelControlBarra.TabIndex = 16;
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
            // lblPessoas
            // 
            this.lblPessoas.Location = new System.Drawing.Point(8, 55);
            this.lblPessoas.Name = "lblPessoas";
            this.lblPessoas.Size = new System.Drawing.Size(46, 13);
            this.lblPessoas.TabIndex = 2;
            this.lblPessoas.Text = "Pessoas :";
            // 
            // lblVendedores
            // 
            this.lblVendedores.Location = new System.Drawing.Point(8, 80);
            this.lblVendedores.Name = "lblVendedores";
            this.lblVendedores.Size = new System.Drawing.Size(64, 13);
            this.lblVendedores.TabIndex = 4;
            this.lblVendedores.Text = "Vendedores :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(178, 130);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 10;
            this.lblNumero.Text = "Número :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(228, 126);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Size = new System.Drawing.Size(90, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 11;
            // 
            // edtFiliais
            // 
            this.edtFiliais.Location = new System.Drawing.Point(81, 26);
            this.edtFiliais.Name = "edtFiliais";
            this.edtFiliais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtFiliais.Size = new System.Drawing.Size(463, 20);
            this.edtFiliais.StyleController = this.styleController;
            this.edtFiliais.TabIndex = 1;
            this.edtFiliais.ToolTip = "Lista de Filiais";
            this.edtFiliais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiliais_ButtonClick);
            this.edtFiliais.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFiliais_KeyPress);
            // 
            // lblFiliais
            // 
            this.lblFiliais.Location = new System.Drawing.Point(8, 30);
            this.lblFiliais.Name = "lblFiliais";
            this.lblFiliais.Size = new System.Drawing.Size(32, 13);
            this.lblFiliais.TabIndex = 0;
            this.lblFiliais.Text = "Filiais :";
            // 
            // edtPessoas
            // 
            this.edtPessoas.Location = new System.Drawing.Point(81, 51);
            this.edtPessoas.Name = "edtPessoas";
            this.edtPessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtPessoas.Size = new System.Drawing.Size(463, 20);
            this.edtPessoas.StyleController = this.styleController;
            this.edtPessoas.TabIndex = 3;
            this.edtPessoas.ToolTip = "Clique no botão [...] ou tecle F5 para localizar a pessoa.";
            this.edtPessoas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPessoas_ButtonClick);
            this.edtPessoas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPessoas_KeyPress);
            // 
            // edtVendedores
            // 
            this.edtVendedores.Location = new System.Drawing.Point(81, 76);
            this.edtVendedores.Name = "edtVendedores";
            this.edtVendedores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtVendedores.Size = new System.Drawing.Size(463, 20);
            this.edtVendedores.StyleController = this.styleController;
            this.edtVendedores.TabIndex = 5;
            this.edtVendedores.ToolTip = "Lista de Vendedores";
            this.edtVendedores.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtVendedores_ButtonClick);
            this.edtVendedores.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtVendedores_KeyPress);
            // 
            // edtTiposPedido
            // 
            this.edtTiposPedido.Location = new System.Drawing.Point(81, 101);
            this.edtTiposPedido.Name = "edtTiposPedido";
            this.edtTiposPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTiposPedido.Size = new System.Drawing.Size(463, 20);
            this.edtTiposPedido.StyleController = this.styleController;
            this.edtTiposPedido.TabIndex = 7;
            this.edtTiposPedido.ToolTip = "Clique no botão [...] ou tecle F5 para localizar o tipo de pedido.";
            this.edtTiposPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTiposPedido_ButtonClick);
            this.edtTiposPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTiposPedido_KeyPress);
            // 
            // lblTiposPedido
            // 
            this.lblTiposPedido.Location = new System.Drawing.Point(8, 105);
            this.lblTiposPedido.Name = "lblTiposPedido";
            this.lblTiposPedido.Size = new System.Drawing.Size(70, 13);
            this.lblTiposPedido.TabIndex = 6;
            this.lblTiposPedido.Text = "Tipos Pedido : ";
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(8, 130);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(39, 13);
            this.lblPedido.TabIndex = 8;
            this.lblPedido.Text = "Pedido :";
            // 
            // edtPedido
            // 
            this.edtPedido.Location = new System.Drawing.Point(81, 126);
            this.edtPedido.Name = "edtPedido";
            this.edtPedido.Size = new System.Drawing.Size(90, 20);
            this.edtPedido.StyleController = this.styleController;
            this.edtPedido.TabIndex = 9;
            this.edtPedido.ToolTip = "Controle do Pedido";
            this.edtPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // grpExclusao
            // 
            this.grpExclusao.Controls.Add(this.lblDataFinalExclusao);
            this.grpExclusao.Controls.Add(this.lblDataInicialExclusao);
            this.grpExclusao.Controls.Add(this.edtDataInicialExclusao);
            this.grpExclusao.Controls.Add(this.edtDataFinalExclusao);
            this.grpExclusao.Location = new System.Drawing.Point(300, 10);
            this.grpExclusao.Name = "grpExclusao";
            this.grpExclusao.Size = new System.Drawing.Size(267, 55);
            this.grpExclusao.TabIndex = 1;
            this.grpExclusao.Text = "Data Exclusão";
            // 
            // lblDataFinalExclusao
            // 
            this.lblDataFinalExclusao.Location = new System.Drawing.Point(140, 32);
            this.lblDataFinalExclusao.Name = "lblDataFinalExclusao";
            this.lblDataFinalExclusao.Size = new System.Drawing.Size(29, 13);
            this.lblDataFinalExclusao.TabIndex = 2;
            this.lblDataFinalExclusao.Text = "Final :";
            // 
            // lblDataInicialExclusao
            // 
            this.lblDataInicialExclusao.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialExclusao.Name = "lblDataInicialExclusao";
            this.lblDataInicialExclusao.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicialExclusao.TabIndex = 0;
            this.lblDataInicialExclusao.Text = "Inicial : ";
            // 
            // edtDataInicialExclusao
            // 
            this.edtDataInicialExclusao.CausesValidation = false;
            this.edtDataInicialExclusao.EditValue = null;
            this.edtDataInicialExclusao.Location = new System.Drawing.Point(46, 28);
            this.edtDataInicialExclusao.Name = "edtDataInicialExclusao";
            this.edtDataInicialExclusao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicialExclusao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtDataInicialExclusao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicialExclusao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicialExclusao.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicialExclusao.StyleController = this.styleController;
            this.edtDataInicialExclusao.TabIndex = 1;
            this.edtDataInicialExclusao.ToolTip = "Data Cancelamento Inicial";
            // 
            // edtDataFinalExclusao
            // 
            this.edtDataFinalExclusao.CausesValidation = false;
            this.edtDataFinalExclusao.EditValue = null;
            this.edtDataFinalExclusao.Location = new System.Drawing.Point(174, 28);
            this.edtDataFinalExclusao.Name = "edtDataFinalExclusao";
            this.edtDataFinalExclusao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinalExclusao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtDataFinalExclusao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinalExclusao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinalExclusao.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinalExclusao.StyleController = this.styleController;
            this.edtDataFinalExclusao.TabIndex = 3;
            this.edtDataFinalExclusao.ToolTip = "Data Cancelamento Final";
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new System.Drawing.Point(15, 10);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(274, 55);
            this.grpData.TabIndex = 0;
            this.grpData.Text = "Data";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(51, 28);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(147, 32);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial : ";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(180, 28);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.edtFiliais);
            this.groupControl1.Controls.Add(this.lblFiliais);
            this.groupControl1.Controls.Add(this.edtPessoas);
            this.groupControl1.Controls.Add(this.edtPedido);
            this.groupControl1.Controls.Add(this.lblPedido);
            this.groupControl1.Controls.Add(this.lblPessoas);
            this.groupControl1.Controls.Add(this.edtNumero);
            this.groupControl1.Controls.Add(this.edtVendedores);
            this.groupControl1.Controls.Add(this.lblNumero);
            this.groupControl1.Controls.Add(this.lblTiposPedido);
            this.groupControl1.Controls.Add(this.lblVendedores);
            this.groupControl1.Controls.Add(this.edtTiposPedido);
            this.groupControl1.Location = new System.Drawing.Point(15, 73);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(552, 154);
            this.groupControl1.TabIndex = 2;
            // 
            // FormFiltroPesquisaLogExclusaoPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 276);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpExclusao);
            this.Controls.Add(this.grpData);
            this.Name = "FormFiltroPesquisaLogExclusaoPedidos";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpData, 0);
            this.Controls.SetChildIndex(this.grpExclusao, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExclusao)).EndInit();
            this.grpExclusao.ResumeLayout(false);
            this.grpExclusao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialExclusao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialExclusao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalExclusao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalExclusao.Properties)).EndInit();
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
