/*
 * Invoice search filter dialog built on FormUtilFiltro, with editors for branches, person, item,
 * due day, due type and two date ranges (sale and readjustment), several of them public so a
 * caller can read them. Lookup buttons open selection forms and write the chosen code or values
 * back into the editor text. When focus leaves the person or item editor, its text is resolved
 * into a code-plus-name string, or cleared when nothing matches. The ValidarInformacoesFiltro
 * override rejects date ranges whose start is after their end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroPesquisaFaturasHono : FormUtilFiltro
    {

        /// <summary>
        /// Public so the caller can read the chosen sale and readjustment dates straight from the
        /// editors.
        /// </summary>
        public DateEdit edtDataVendaInicial;
        public DateEdit edtDataVendaFinal;
        public DateEdit edtDataReajusteInicial;
        public DateEdit edtDataReajusteFinal;
        private GroupControl grpPeriodoVenda;
        private LabelControl lblDataVendaFinal;
        private LabelControl lblDataVendaInicial;
        private GroupControl grpPeriodoReajuste;
        private LabelControl lblDataReajusteFinal;
        private LabelControl lblDataReajusteInicial;

        public ComboBoxEdit lkpGrupo1;
        public ComboBoxEdit lkpGrupo2;
        public ComboBoxEdit lkpGrupo3;
        private GroupControl gpbFiltro;
        private ButtonEdit edtFilial;
        private LabelControl lblFilial;
        private SpinEdit edtDiaVencimento;
        private LabelControl lblDiaVencimento;
        private LabelControl lblPessoa;
        public ComboBoxEdit lkpPessoa;
        private LabelControl lblTipoVencimento;
        private ComboBoxEdit lkpItem;
        private LabelControl llbItem;
        public ComboBoxEdit cbbTipoVencimento;
        /// <summary>
        /// Dispose only disposes this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormFiltroPesquisaFaturasHono()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Lists every SigFiliais, showing Nome and storing Handle, and passes the current text in
        /// as the selected values. The text is replaced only when the dialog returns OK, so
        /// cancelling keeps the previous selection.
        /// </summary>
        private void edtFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var formSelecao = new Zalneren.Forms.Forms.Util.FormUtilCheckSelecao())
            {
                formSelecao.Tipo = typeof(Zalneren.Entity.SigFiliais);
                formSelecao._lista = new EntityManagerBLL().List<SigFiliais>();
                formSelecao._display = "Nome";
                formSelecao._value = "Handle";
                formSelecao._value_Selecionados = edtFilial.Text;
                formSelecao.ShowDialog();
                if (formSelecao.DialogResult == DialogResult.OK)
                    this.edtFilial.Text = formSelecao._value_Selecionados;
            }
        }

        private void edtFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling is left entirely to GeralUtil.ValidarCampoMultiSelecao, which receives
            // the event args.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // Skipped when the editor is disabled or read-only, so text set by code is not looked
            // up again.
            if(lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                 Pessoas pes = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                // An unmatched entry is cleared rather than left as free text in the filter.
                lkpPessoa.Text = pes != null ? pes.Codigo_Nome : "";
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also reachable with F5, opens the search; the Combo button
            // does nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas formPesquisa = new FormPesPessoas())
                {
                    formPesquisa.chkInativos.Visible = false;
                    formPesquisa.ShowDialog();

                    // When donotlookup is set or nothing is selected, codigo stays null and the
                    // editor text is left unchanged.
                    var codigo = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("codigo") : null;
                    if (codigo != null) this.lkpPessoa.Text = codigo.ToString();
                }
                // Focus returns to the editor, so the raw code is resolved to Codigo_Nome once the
                // user leaves it.
                this.lkpPessoa.Focus();
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesServicos formPesquisa = new FormPesServicos())
                {
                    formPesquisa.ShowDialog();

                    var codigo = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("codigo") : null;
                    if (codigo != null) lkpItem.Text = codigo.ToString();
                }
                this.lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // Runs on Leave rather than Validated and passes "Serviço" to the lookup. A null
                // result blanks the text, just as for the person.
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "Serviço");
                lkpItem.Text = item != null ? item.Codigo_Descricao : "";
            }
        }


        /// <summary>
        /// A range is checked only when both of its ends have text, so a one-sided range passes.
        /// For example, a sale start of 10/05 and end of 01/05 shows the message, focuses the start
        /// and returns false, and the readjustment range is not checked.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            if(!String.IsNullOrEmpty(edtDataVendaInicial.Text) && !String.IsNullOrEmpty(edtDataVendaFinal.Text) && (edtDataVendaInicial.DateTime > edtDataVendaFinal.DateTime))
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataVendaInicial.Focus();
                return false;
            }

            if (!String.IsNullOrEmpty(edtDataReajusteInicial.Text) && !String.IsNullOrEmpty(edtDataReajusteFinal.Text) && (edtDataReajusteInicial.DateTime > edtDataReajusteFinal.DateTime))
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataReajusteInicial.Focus();
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Date editors have CausesValidation off and reject null input. The due-type combo has an
        /// empty first item and disallows typing, and the due-day spin edit holds whole numbers
        /// starting at 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtDataVendaInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataVendaFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataReajusteInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataReajusteFinal = new DevExpress.XtraEditors.DateEdit();
            this.grpPeriodoVenda = new DevExpress.XtraEditors.GroupControl();
            this.lblDataVendaFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataVendaInicial = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodoReajuste = new DevExpress.XtraEditors.GroupControl();
            this.lblDataReajusteFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataReajusteInicial = new DevExpress.XtraEditors.LabelControl();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.cbbTipoVencimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.llbItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtDiaVencimento = new DevExpress.XtraEditors.SpinEdit();
            this.lblDiaVencimento = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVenda)).BeginInit();
            this.grpPeriodoVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoReajuste)).BeginInit();
            this.grpPeriodoReajuste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiaVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 202);
            this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(414, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(494, 5);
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
            // edtDataVendaInicial
            // 
            this.edtDataVendaInicial.CausesValidation = false;
            this.edtDataVendaInicial.EditValue = null;
            this.edtDataVendaInicial.Location = new System.Drawing.Point(67, 28);
            this.edtDataVendaInicial.Name = "edtDataVendaInicial";
            this.edtDataVendaInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataVendaInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVendaInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVendaInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVendaInicial.Size = new System.Drawing.Size(83, 20);
            this.edtDataVendaInicial.StyleController = this.styleController;
            this.edtDataVendaInicial.TabIndex = 1;
            this.edtDataVendaInicial.ToolTip = "Data Venda Inicial";
            this.edtDataVendaInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataVendaFinal
            // 
            this.edtDataVendaFinal.CausesValidation = false;
            this.edtDataVendaFinal.EditValue = null;
            this.edtDataVendaFinal.Location = new System.Drawing.Point(188, 28);
            this.edtDataVendaFinal.Name = "edtDataVendaFinal";
            this.edtDataVendaFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataVendaFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVendaFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVendaFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVendaFinal.Size = new System.Drawing.Size(83, 20);
            this.edtDataVendaFinal.StyleController = this.styleController;
            this.edtDataVendaFinal.TabIndex = 3;
            this.edtDataVendaFinal.ToolTip = "Data Venda Final";
            this.edtDataVendaFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataReajusteInicial
            // 
            this.edtDataReajusteInicial.CausesValidation = false;
            this.edtDataReajusteInicial.EditValue = null;
            this.edtDataReajusteInicial.Location = new System.Drawing.Point(46, 28);
            this.edtDataReajusteInicial.Name = "edtDataReajusteInicial";
            this.edtDataReajusteInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataReajusteInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataReajusteInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataReajusteInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataReajusteInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataReajusteInicial.StyleController = this.styleController;
            this.edtDataReajusteInicial.TabIndex = 1;
            this.edtDataReajusteInicial.ToolTip = "Data Reajuste Inicial";
            this.edtDataReajusteInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataReajusteFinal
            // 
            this.edtDataReajusteFinal.CausesValidation = false;
            this.edtDataReajusteFinal.EditValue = null;
            this.edtDataReajusteFinal.Location = new System.Drawing.Point(175, 28);
            this.edtDataReajusteFinal.Name = "edtDataReajusteFinal";
            this.edtDataReajusteFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataReajusteFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataReajusteFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataReajusteFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataReajusteFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataReajusteFinal.StyleController = this.styleController;
            this.edtDataReajusteFinal.TabIndex = 3;
            this.edtDataReajusteFinal.ToolTip = "Data Reajuste Final";
            this.edtDataReajusteFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpPeriodoVenda
            // 
            this.grpPeriodoVenda.Controls.Add(this.edtDataVendaInicial);
            this.grpPeriodoVenda.Controls.Add(this.lblDataVendaFinal);
            this.grpPeriodoVenda.Controls.Add(this.lblDataVendaInicial);
            this.grpPeriodoVenda.Controls.Add(this.edtDataVendaFinal);
            this.grpPeriodoVenda.Location = new System.Drawing.Point(12, 133);
            this.grpPeriodoVenda.Name = "grpPeriodoVenda";
            this.grpPeriodoVenda.Size = new System.Drawing.Size(277, 55);
            this.grpPeriodoVenda.TabIndex = 1;
            this.grpPeriodoVenda.Text = "Período Venda";
            // 
            // lblDataVendaFinal
            // 
            this.lblDataVendaFinal.Location = new System.Drawing.Point(155, 32);
            this.lblDataVendaFinal.Name = "lblDataVendaFinal";
            this.lblDataVendaFinal.Size = new System.Drawing.Size(29, 13);
            this.lblDataVendaFinal.TabIndex = 2;
            this.lblDataVendaFinal.Text = "Final: ";
            // 
            // lblDataVendaInicial
            // 
            this.lblDataVendaInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataVendaInicial.Name = "lblDataVendaInicial";
            this.lblDataVendaInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataVendaInicial.TabIndex = 0;
            this.lblDataVendaInicial.Text = "Inicial : ";
            // 
            // grpPeriodoReajuste
            // 
            this.grpPeriodoReajuste.Controls.Add(this.lblDataReajusteFinal);
            this.grpPeriodoReajuste.Controls.Add(this.lblDataReajusteInicial);
            this.grpPeriodoReajuste.Controls.Add(this.edtDataReajusteInicial);
            this.grpPeriodoReajuste.Controls.Add(this.edtDataReajusteFinal);
            this.grpPeriodoReajuste.Location = new System.Drawing.Point(297, 133);
            this.grpPeriodoReajuste.Name = "grpPeriodoReajuste";
            this.grpPeriodoReajuste.Size = new System.Drawing.Size(267, 55);
            this.grpPeriodoReajuste.TabIndex = 2;
            this.grpPeriodoReajuste.Text = "Período Reajuste";
            // 
            // lblDataReajusteFinal
            // 
            this.lblDataReajusteFinal.Location = new System.Drawing.Point(139, 32);
            this.lblDataReajusteFinal.Name = "lblDataReajusteFinal";
            this.lblDataReajusteFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataReajusteFinal.TabIndex = 2;
            this.lblDataReajusteFinal.Text = "Final : ";
            // 
            // lblDataReajusteInicial
            // 
            this.lblDataReajusteInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataReajusteInicial.Name = "lblDataReajusteInicial";
            this.lblDataReajusteInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataReajusteInicial.TabIndex = 0;
            this.lblDataReajusteInicial.Text = "Inicial : ";
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.cbbTipoVencimento);
            this.gpbFiltro.Controls.Add(this.llbItem);
            this.gpbFiltro.Controls.Add(this.lkpItem);
            this.gpbFiltro.Controls.Add(this.lblTipoVencimento);
            this.gpbFiltro.Controls.Add(this.edtDiaVencimento);
            this.gpbFiltro.Controls.Add(this.lblDiaVencimento);
            this.gpbFiltro.Controls.Add(this.lblPessoa);
            this.gpbFiltro.Controls.Add(this.lkpPessoa);
            this.gpbFiltro.Controls.Add(this.edtFilial);
            this.gpbFiltro.Controls.Add(this.lblFilial);
            this.gpbFiltro.Location = new System.Drawing.Point(12, 12);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(552, 113);
            this.gpbFiltro.TabIndex = 0;
            // 
            // cbbTipoVencimento
            // 
            this.cbbTipoVencimento.Location = new System.Drawing.Point(247, 85);
            this.cbbTipoVencimento.Name = "cbbTipoVencimento";
            this.cbbTipoVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoVencimento.Properties.Items.AddRange(new object[] {
            "",
            "Mês Competência",
            "Próximo Mês"});
            this.cbbTipoVencimento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoVencimento.Size = new System.Drawing.Size(111, 20);
            this.cbbTipoVencimento.StyleController = this.styleController;
            this.cbbTipoVencimento.TabIndex = 9;
            // 
            // llbItem
            // 
            this.llbItem.Location = new System.Drawing.Point(8, 64);
            this.llbItem.Name = "llbItem";
            this.llbItem.Size = new System.Drawing.Size(29, 13);
            this.llbItem.TabIndex = 4;
            this.llbItem.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(67, 60);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(478, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 5;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblTipoVencimento
            // 
            this.lblTipoVencimento.Location = new System.Drawing.Point(156, 89);
            this.lblTipoVencimento.Name = "lblTipoVencimento";
            this.lblTipoVencimento.Size = new System.Drawing.Size(85, 13);
            this.lblTipoVencimento.TabIndex = 8;
            this.lblTipoVencimento.Text = "Tipo Vencimento :";
            // 
            // edtDiaVencimento
            // 
            this.edtDiaVencimento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiaVencimento.Location = new System.Drawing.Point(67, 85);
            this.edtDiaVencimento.Name = "edtDiaVencimento";
            this.edtDiaVencimento.Properties.DisplayFormat.FormatString = "N00";
            this.edtDiaVencimento.Properties.EditFormat.FormatString = "N00";
            this.edtDiaVencimento.Properties.IsFloatValue = false;
            this.edtDiaVencimento.Properties.Mask.EditMask = "N00";
            this.edtDiaVencimento.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtDiaVencimento.Size = new System.Drawing.Size(75, 20);
            this.edtDiaVencimento.StyleController = this.styleController;
            this.edtDiaVencimento.TabIndex = 7;
            this.edtDiaVencimento.ToolTip = "Dia Vencimento";
            this.edtDiaVencimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDiaVencimento
            // 
            this.lblDiaVencimento.Location = new System.Drawing.Point(8, 89);
            this.lblDiaVencimento.Name = "lblDiaVencimento";
            this.lblDiaVencimento.Size = new System.Drawing.Size(55, 13);
            this.lblDiaVencimento.TabIndex = 6;
            this.lblDiaVencimento.Text = "Dia Vencto:";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 39);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 2;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(67, 35);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(478, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 3;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(67, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(478, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            this.edtFilial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFilial_KeyPress);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(32, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filiais :";
            // 
            // FormFiltroPesquisaFaturasHono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 238);
            this.Controls.Add(this.gpbFiltro);
            this.Controls.Add(this.grpPeriodoReajuste);
            this.Controls.Add(this.grpPeriodoVenda);
            this.Name = "FormFiltroPesquisaFaturasHono";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpPeriodoVenda, 0);
            this.Controls.SetChildIndex(this.grpPeriodoReajuste, 0);
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVendaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataReajusteFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVenda)).EndInit();
            this.grpPeriodoVenda.ResumeLayout(false);
            this.grpPeriodoVenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoReajuste)).EndInit();
            this.grpPeriodoReajuste.ResumeLayout(false);
            this.grpPeriodoReajuste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiaVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
