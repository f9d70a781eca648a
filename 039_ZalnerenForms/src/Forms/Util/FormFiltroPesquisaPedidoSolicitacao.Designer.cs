#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;

#endregion

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Classe Genérica de Filtro de Pesquisa (PARA CASOS ESPECIAIS QUE NÃO ABREM NO FORMUTILDIALOGPESQUISA).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S101:Types should be named in PascalCase", Justification = "Rule ignored by Fulano on 30/09/2022")]
    public class FormFiltroPesquisaPedidoSolicitacao : FormUtilFiltro
    {
        #region UI Events

        #region Filtro: Data Inclusão

        public DevExpress.XtraEditors.DateEdit edtDataInclusaoInicial;
        public DevExpress.XtraEditors.DateEdit edtDataInclusaoFinal;

        #endregion

        #region Filtro: Data Aprovação

        public DevExpress.XtraEditors.DateEdit edtDataAprovacaoInicial;
        public DevExpress.XtraEditors.DateEdit edtDataAprovacaoFinal;

        #endregion

        #region Filtro: Outros

        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo1;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo2;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo3;

        #endregion
        #endregion

        private DevExpress.XtraEditors.GroupControl grpDataInclusao;
        private DevExpress.XtraEditors.LabelControl lblDataInclusaoFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInclusaoInicial;
        private DevExpress.XtraEditors.GroupControl grpDataAprovacao;
        private DevExpress.XtraEditors.LabelControl lblDataAprovacaoFinal;
        private DevExpress.XtraEditors.LabelControl lblDataAprovacaoInicial;
        private DevExpress.XtraEditors.GroupControl gpbTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalInicial;
        private DevExpress.XtraEditors.SpinEdit edtTotalInicial;
        private DevExpress.XtraEditors.LabelControl lblTotalFinal;
        private DevExpress.XtraEditors.SpinEdit edtTotalFinal;
        private DevExpress.XtraEditors.GroupControl gpbHandle;
        private DevExpress.XtraEditors.LabelControl lblHandleInicial;
        private DevExpress.XtraEditors.LabelControl lblHandleFinal;
        private DevExpress.XtraEditors.GroupControl gpbFiltro;
        private DevExpress.XtraEditors.ButtonEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.SpinEdit edtGpeHandleOrigem;
        private DevExpress.XtraEditors.LabelControl lblGpeHandleOrigem;
        private DevExpress.XtraEditors.SpinEdit edtGpeHandleVenda;
        private DevExpress.XtraEditors.LabelControl lblGpeHandleVenda;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl llbCentroCusto;
        public DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.SpinEdit edtHandleFinal;
        private DevExpress.XtraEditors.SpinEdit edtHandleInicial;
        private System.ComponentModel.IContainer components = null;

        public FormFiltroPesquisaPedidoSolicitacao()
        {
            InitializeComponent();

            // Data Inclusão
            dxValidationProvider.SetValidationRule(edtDataInclusaoInicial, validationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataInclusaoFinal, validationRuleNotEmpty);
        }

        private void edtFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(SigFiliais);
                frm._lista = new EntityManagerBLL().List<SigFiliais>();

                frm._display = "Nome";
                frm._value = "Handle";

                frm._value_Selecionados = edtFilial.Text;

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtFilial.Text = frm._value_Selecionados;
            }
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas p = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", string.Empty);
                lkpPessoa.Text = p != null ? p.Codigo_Nome : "";
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas frm = new FormPesPessoas())
                {
                    frm.chkInativos.Visible = false;

                    frm.ShowDialog();

                    object obj = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;

                    if (obj != null)
                        lkpPessoa.Text = obj.ToString();
                }

                lkpPessoa.Focus();
            }
        }

        private void edtFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                LgCentcust p = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                lkpCentroCusto.Text = p != null ? p.Codigo_Descricao : "";
            }
        }

        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgCentroCustos frm = new FormPesLgCentroCustos())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();

                    object obj = !frm.donotlookup ? frm.GetValueSelectedByFieldName("ncdccusto") : null;

                    if (obj != null)
                        lkpCentroCusto.Text = obj != null ? obj.ToString() : "";
                }

                lkpCentroCusto.Focus();
            }
        }

        #region Métodos 

        protected override bool ValidarInformacoesFiltro()
        {
            // Relação de datas para não permitir Data Inicial seja maior que Data Final
            if (!string.IsNullOrEmpty(edtDataInclusaoInicial.Text) && !string.IsNullOrEmpty(edtDataInclusaoFinal.Text) && edtDataInclusaoInicial.DateTime > edtDataInclusaoFinal.DateTime)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInclusaoInicial.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(edtDataAprovacaoInicial.Text) && !string.IsNullOrEmpty(edtDataAprovacaoFinal.Text) && edtDataAprovacaoInicial.DateTime > edtDataAprovacaoFinal.DateTime)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataAprovacaoInicial.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region Dispose

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtDataInclusaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInclusaoFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataAprovacaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataAprovacaoFinal = new DevExpress.XtraEditors.DateEdit();
            this.grpDataInclusao = new DevExpress.XtraEditors.GroupControl();
            this.lblDataInclusaoFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInclusaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.grpDataAprovacao = new DevExpress.XtraEditors.GroupControl();
            this.lblDataAprovacaoFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataAprovacaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.gpbTotal = new DevExpress.XtraEditors.GroupControl();
            this.edtTotalFinal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbHandle = new DevExpress.XtraEditors.GroupControl();
            this.edtHandleFinal = new DevExpress.XtraEditors.SpinEdit();
            this.edtHandleInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblHandleInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblHandleFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.llbCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.edtGpeHandleOrigem = new DevExpress.XtraEditors.SpinEdit();
            this.lblGpeHandleOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtGpeHandleVenda = new DevExpress.XtraEditors.SpinEdit();
            this.lblGpeHandleVenda = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataInclusao)).BeginInit();
            this.grpDataInclusao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataAprovacao)).BeginInit();
            this.grpDataAprovacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).BeginInit();
            this.gpbTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbHandle)).BeginInit();
            this.gpbHandle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGpeHandleOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGpeHandleVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 264);
            this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(414, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(494, 5);
            this.btnFechar.TabIndex = 1;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtDataInclusaoInicial
            // 
            this.edtDataInclusaoInicial.CausesValidation = false;
            this.edtDataInclusaoInicial.EditValue = null;
            this.edtDataInclusaoInicial.Location = new System.Drawing.Point(67, 28);
            this.edtDataInclusaoInicial.Name = "edtDataInclusaoInicial";
            this.edtDataInclusaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInclusaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInclusaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInclusaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInclusaoInicial.Size = new System.Drawing.Size(83, 20);
            this.edtDataInclusaoInicial.StyleController = this.styleController;
            this.edtDataInclusaoInicial.TabIndex = 1;
            this.edtDataInclusaoInicial.ToolTip = "Data Inclusão Inicial";
            this.edtDataInclusaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtDataInclusaoFinal
            // 
            this.edtDataInclusaoFinal.CausesValidation = false;
            this.edtDataInclusaoFinal.EditValue = null;
            this.edtDataInclusaoFinal.Location = new System.Drawing.Point(188, 28);
            this.edtDataInclusaoFinal.Name = "edtDataInclusaoFinal";
            this.edtDataInclusaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInclusaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInclusaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInclusaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInclusaoFinal.Size = new System.Drawing.Size(83, 20);
            this.edtDataInclusaoFinal.StyleController = this.styleController;
            this.edtDataInclusaoFinal.TabIndex = 3;
            this.edtDataInclusaoFinal.ToolTip = "Data Inclusão Final";
            this.edtDataInclusaoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtDataAprovacaoInicial
            // 
            this.edtDataAprovacaoInicial.CausesValidation = false;
            this.edtDataAprovacaoInicial.EditValue = null;
            this.edtDataAprovacaoInicial.Location = new System.Drawing.Point(46, 28);
            this.edtDataAprovacaoInicial.Name = "edtDataAprovacaoInicial";
            this.edtDataAprovacaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataAprovacaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataAprovacaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAprovacaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAprovacaoInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataAprovacaoInicial.StyleController = this.styleController;
            this.edtDataAprovacaoInicial.TabIndex = 1;
            this.edtDataAprovacaoInicial.ToolTip = "Data Aprovação Inicial";
            this.edtDataAprovacaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtDataAprovacaoFinal
            // 
            this.edtDataAprovacaoFinal.CausesValidation = false;
            this.edtDataAprovacaoFinal.EditValue = null;
            this.edtDataAprovacaoFinal.Location = new System.Drawing.Point(175, 28);
            this.edtDataAprovacaoFinal.Name = "edtDataAprovacaoFinal";
            this.edtDataAprovacaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataAprovacaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataAprovacaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAprovacaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAprovacaoFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataAprovacaoFinal.StyleController = this.styleController;
            this.edtDataAprovacaoFinal.TabIndex = 3;
            this.edtDataAprovacaoFinal.ToolTip = "Data Aprovação Final";
            this.edtDataAprovacaoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // grpDataInclusao
            // 
            this.grpDataInclusao.Controls.Add(this.edtDataInclusaoInicial);
            this.grpDataInclusao.Controls.Add(this.lblDataInclusaoFinal);
            this.grpDataInclusao.Controls.Add(this.lblDataInclusaoInicial);
            this.grpDataInclusao.Controls.Add(this.edtDataInclusaoFinal);
            this.grpDataInclusao.Location = new System.Drawing.Point(12, 196);
            this.grpDataInclusao.Name = "grpDataInclusao";
            this.grpDataInclusao.Size = new System.Drawing.Size(277, 55);
            this.grpDataInclusao.TabIndex = 3;
            this.grpDataInclusao.Text = "Período Inclusão";
            // 
            // lblDataInclusaoFinal
            // 
            this.lblDataInclusaoFinal.Location = new System.Drawing.Point(156, 32);
            this.lblDataInclusaoFinal.Name = "lblDataInclusaoFinal";
            this.lblDataInclusaoFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataInclusaoFinal.TabIndex = 2;
            this.lblDataInclusaoFinal.Text = "Final : ";
            // 
            // lblDataInclusaoInicial
            // 
            this.lblDataInclusaoInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInclusaoInicial.Name = "lblDataInclusaoInicial";
            this.lblDataInclusaoInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInclusaoInicial.TabIndex = 0;
            this.lblDataInclusaoInicial.Text = "Inicial : ";
            // 
            // grpDataAprovacao
            // 
            this.grpDataAprovacao.Controls.Add(this.lblDataAprovacaoFinal);
            this.grpDataAprovacao.Controls.Add(this.lblDataAprovacaoInicial);
            this.grpDataAprovacao.Controls.Add(this.edtDataAprovacaoInicial);
            this.grpDataAprovacao.Controls.Add(this.edtDataAprovacaoFinal);
            this.grpDataAprovacao.Location = new System.Drawing.Point(297, 196);
            this.grpDataAprovacao.Name = "grpDataAprovacao";
            this.grpDataAprovacao.Size = new System.Drawing.Size(267, 55);
            this.grpDataAprovacao.TabIndex = 4;
            this.grpDataAprovacao.Text = "Período Aprovação";
            // 
            // lblDataAprovacaoFinal
            // 
            this.lblDataAprovacaoFinal.Location = new System.Drawing.Point(139, 32);
            this.lblDataAprovacaoFinal.Name = "lblDataAprovacaoFinal";
            this.lblDataAprovacaoFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataAprovacaoFinal.TabIndex = 2;
            this.lblDataAprovacaoFinal.Text = "Final : ";
            // 
            // lblDataAprovacaoInicial
            // 
            this.lblDataAprovacaoInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataAprovacaoInicial.Name = "lblDataAprovacaoInicial";
            this.lblDataAprovacaoInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataAprovacaoInicial.TabIndex = 0;
            this.lblDataAprovacaoInicial.Text = "Inicial : ";
            // 
            // gpbTotal
            // 
            this.gpbTotal.Controls.Add(this.edtTotalFinal);
            this.gpbTotal.Controls.Add(this.lblTotalInicial);
            this.gpbTotal.Controls.Add(this.edtTotalInicial);
            this.gpbTotal.Controls.Add(this.lblTotalFinal);
            this.gpbTotal.Location = new System.Drawing.Point(297, 133);
            this.gpbTotal.Name = "gpbTotal";
            this.gpbTotal.Size = new System.Drawing.Size(267, 55);
            this.gpbTotal.TabIndex = 2;
            this.gpbTotal.Text = "Total";
            // 
            // edtTotalFinal
            // 
            this.edtTotalFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalFinal.Location = new System.Drawing.Point(175, 28);
            this.edtTotalFinal.Name = "edtTotalFinal";
            this.edtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtTotalFinal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.EditFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.Mask.EditMask = "N02";
            this.edtTotalFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalFinal.Size = new System.Drawing.Size(85, 20);
            this.edtTotalFinal.StyleController = this.styleController;
            this.edtTotalFinal.TabIndex = 3;
            this.edtTotalFinal.ToolTip = "Total Final";
            // 
            // lblTotalInicial
            // 
            this.lblTotalInicial.Location = new System.Drawing.Point(8, 32);
            this.lblTotalInicial.Name = "lblTotalInicial";
            this.lblTotalInicial.Size = new System.Drawing.Size(34, 13);
            this.lblTotalInicial.TabIndex = 0;
            this.lblTotalInicial.Text = "Inicial :";
            // 
            // edtTotalInicial
            // 
            this.edtTotalInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalInicial.Location = new System.Drawing.Point(46, 28);
            this.edtTotalInicial.Name = "edtTotalInicial";
            this.edtTotalInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtTotalInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.EditFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.Mask.EditMask = "N02";
            this.edtTotalInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalInicial.Size = new System.Drawing.Size(85, 20);
            this.edtTotalInicial.StyleController = this.styleController;
            this.edtTotalInicial.TabIndex = 1;
            this.edtTotalInicial.ToolTip = "Total Inicial";
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Location = new System.Drawing.Point(139, 32);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new System.Drawing.Size(32, 13);
            this.lblTotalFinal.TabIndex = 2;
            this.lblTotalFinal.Text = "Final : ";
            // 
            // gpbHandle
            // 
            this.gpbHandle.Controls.Add(this.edtHandleFinal);
            this.gpbHandle.Controls.Add(this.edtHandleInicial);
            this.gpbHandle.Controls.Add(this.lblHandleInicial);
            this.gpbHandle.Controls.Add(this.lblHandleFinal);
            this.gpbHandle.Location = new System.Drawing.Point(12, 133);
            this.gpbHandle.Name = "gpbHandle";
            this.gpbHandle.Size = new System.Drawing.Size(277, 55);
            this.gpbHandle.TabIndex = 1;
            this.gpbHandle.Text = "Controle";
            // 
            // edtHandleFinal
            // 
            this.edtHandleFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHandleFinal.Location = new System.Drawing.Point(188, 28);
            this.edtHandleFinal.Name = "edtHandleFinal";
            this.edtHandleFinal.Properties.DisplayFormat.FormatString = "N00";
            this.edtHandleFinal.Properties.EditFormat.FormatString = "N00";
            this.edtHandleFinal.Properties.IsFloatValue = false;
            this.edtHandleFinal.Properties.Mask.EditMask = "N00";
            this.edtHandleFinal.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtHandleFinal.Size = new System.Drawing.Size(83, 20);
            this.edtHandleFinal.StyleController = this.styleController;
            this.edtHandleFinal.TabIndex = 3;
            this.edtHandleFinal.ToolTip = "Controle da Solicitação";
            // 
            // edtHandleInicial
            // 
            this.edtHandleInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHandleInicial.Location = new System.Drawing.Point(67, 28);
            this.edtHandleInicial.Name = "edtHandleInicial";
            this.edtHandleInicial.Properties.DisplayFormat.FormatString = "N00";
            this.edtHandleInicial.Properties.EditFormat.FormatString = "N00";
            this.edtHandleInicial.Properties.IsFloatValue = false;
            this.edtHandleInicial.Properties.Mask.EditMask = "N00";
            this.edtHandleInicial.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtHandleInicial.Size = new System.Drawing.Size(83, 20);
            this.edtHandleInicial.StyleController = this.styleController;
            this.edtHandleInicial.TabIndex = 1;
            this.edtHandleInicial.ToolTip = "Controle da Solicitação";
            // 
            // lblHandleInicial
            // 
            this.lblHandleInicial.Location = new System.Drawing.Point(8, 32);
            this.lblHandleInicial.Name = "lblHandleInicial";
            this.lblHandleInicial.Size = new System.Drawing.Size(34, 13);
            this.lblHandleInicial.TabIndex = 0;
            this.lblHandleInicial.Text = "Inicial :";
            // 
            // lblHandleFinal
            // 
            this.lblHandleFinal.Location = new System.Drawing.Point(156, 32);
            this.lblHandleFinal.Name = "lblHandleFinal";
            this.lblHandleFinal.Size = new System.Drawing.Size(32, 13);
            this.lblHandleFinal.TabIndex = 2;
            this.lblHandleFinal.Text = "Final : ";
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.cbbStatus);
            this.gpbFiltro.Controls.Add(this.llbCentroCusto);
            this.gpbFiltro.Controls.Add(this.lkpCentroCusto);
            this.gpbFiltro.Controls.Add(this.lblStatus);
            this.gpbFiltro.Controls.Add(this.edtGpeHandleOrigem);
            this.gpbFiltro.Controls.Add(this.lblGpeHandleOrigem);
            this.gpbFiltro.Controls.Add(this.edtGpeHandleVenda);
            this.gpbFiltro.Controls.Add(this.lblGpeHandleVenda);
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
            // cbbStatus
            // 
            this.cbbStatus.Location = new System.Drawing.Point(67, 85);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "",
            "Aguardando Aprovação",
            "Aprovado",
            "Pedido Parcial",
            "Pedido Gerado"});
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(147, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 7;
            // 
            // llbCentroCusto
            // 
            this.llbCentroCusto.Location = new System.Drawing.Point(8, 39);
            this.llbCentroCusto.Name = "llbCentroCusto";
            this.llbCentroCusto.Size = new System.Drawing.Size(54, 13);
            this.llbCentroCusto.TabIndex = 2;
            this.llbCentroCusto.Text = "C. Custos :";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(67, 35);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Appearance.BackColor = Color.White;
            this.lkpCentroCusto.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(478, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 3;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new EventHandler(this.lkpCentroCusto_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(8, 89);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Status :";
            // 
            // edtGpeHandleOrigem
            // 
            this.edtGpeHandleOrigem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtGpeHandleOrigem.Location = new System.Drawing.Point(470, 85);
            this.edtGpeHandleOrigem.Name = "edtGpeHandleOrigem";
            this.edtGpeHandleOrigem.Properties.DisplayFormat.FormatString = "N00";
            this.edtGpeHandleOrigem.Properties.EditFormat.FormatString = "N00";
            this.edtGpeHandleOrigem.Properties.IsFloatValue = false;
            this.edtGpeHandleOrigem.Properties.Mask.EditMask = "N00";
            this.edtGpeHandleOrigem.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtGpeHandleOrigem.Size = new System.Drawing.Size(75, 20);
            this.edtGpeHandleOrigem.StyleController = this.styleController;
            this.edtGpeHandleOrigem.TabIndex = 11;
            this.edtGpeHandleOrigem.ToolTip = "Controle da Ordem de Serviço";
            // 
            // lblGpeHandleOrigem
            // 
            this.lblGpeHandleOrigem.Location = new System.Drawing.Point(369, 89);
            this.lblGpeHandleOrigem.Name = "lblGpeHandleOrigem";
            this.lblGpeHandleOrigem.Size = new System.Drawing.Size(97, 13);
            this.lblGpeHandleOrigem.TabIndex = 10;
            this.lblGpeHandleOrigem.Text = "Origem Pedido O.S :";
            // 
            // edtGpeHandleVenda
            // 
            this.edtGpeHandleVenda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtGpeHandleVenda.Location = new System.Drawing.Point(287, 85);
            this.edtGpeHandleVenda.Name = "edtGpeHandleVenda";
            this.edtGpeHandleVenda.Properties.DisplayFormat.FormatString = "N00";
            this.edtGpeHandleVenda.Properties.EditFormat.FormatString = "N00";
            this.edtGpeHandleVenda.Properties.IsFloatValue = false;
            this.edtGpeHandleVenda.Properties.Mask.EditMask = "N00";
            this.edtGpeHandleVenda.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtGpeHandleVenda.Size = new System.Drawing.Size(75, 20);
            this.edtGpeHandleVenda.StyleController = this.styleController;
            this.edtGpeHandleVenda.TabIndex = 9;
            this.edtGpeHandleVenda.ToolTip = "Controle do Lote";
            // 
            // lblGpeHandleVenda
            // 
            this.lblGpeHandleVenda.Location = new System.Drawing.Point(221, 89);
            this.lblGpeHandleVenda.Name = "lblGpeHandleVenda";
            this.lblGpeHandleVenda.Size = new System.Drawing.Size(60, 13);
            this.lblGpeHandleVenda.TabIndex = 8;
            this.lblGpeHandleVenda.Text = "Pedido O.S :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 64);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(67, 60);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(478, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new EventHandler(this.lkpPessoa_Validated);
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(67, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(478, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.KeyPress += new KeyPressEventHandler(this.edtFilial_KeyPress);
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // FormFiltroPesquisaPedidoSolicitacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 300);
            this.Controls.Add(this.gpbFiltro);
            this.Controls.Add(this.gpbHandle);
            this.Controls.Add(this.gpbTotal);
            this.Controls.Add(this.grpDataAprovacao);
            this.Controls.Add(this.grpDataInclusao);
            this.Name = "FormFiltroPesquisaPedidoSolicitacao";
            nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpDataInclusao, 0);
            this.Controls.SetChildIndex(this.grpDataAprovacao, 0);
            this.Controls.SetChildIndex(this.gpbTotal, 0);
            this.Controls.SetChildIndex(this.gpbHandle, 0);
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInclusaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataInclusao)).EndInit();
            this.grpDataInclusao.ResumeLayout(false);
            this.grpDataInclusao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataAprovacao)).EndInit();
            this.grpDataAprovacao.ResumeLayout(false);
            this.grpDataAprovacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).EndInit();
            this.gpbTotal.ResumeLayout(false);
            this.gpbTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbHandle)).EndInit();
            this.gpbHandle.ResumeLayout(false);
            this.gpbHandle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGpeHandleOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGpeHandleVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
