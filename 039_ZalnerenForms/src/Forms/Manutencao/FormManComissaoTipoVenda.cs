/*
 * Edits one ComissaoTipoVenda record in a maintenance form derived from FormMan. Every editor
 * binds through bsComissaoTipoVenda, whose DataSource starts as a new empty record and is replaced
 * by LoadKey when an existing key is found. Nav bar links append expression tokens to the
 * validation and commission-base memos. The item lookup writes its chosen ComissaoTabItem into the
 * record only when focus leaves it. Save inserts when Handle is 0, numbering Seq within
 * _tipoComissao, and updates otherwise.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManComissaoTipoVenda : FormMan
    {
        private GroupControl grpValidacao;
        private MemoEdit edtValidacao;
        private PanelControl pnlPrincipal;
        private GroupControl grpTabComissao;
        /// <summary>
        /// Commission type that owns the record; Save counts Seq within it and links a new record
        /// to it, so it must be set before a first save.
        /// </summary>
        public TipoComissao _tipoComissao { get; set; }
        private GroupControl grpBaseCalc;
        private MemoEdit edtBaseComissao;
        private LabelControl lblItem;
        private ComboBoxEdit lkpComissaoTabItem;
        private NavBarControl navBarValidacao;
        private NavBarGroup navBarGroupValidacao;
        private NavBarItem barItemControleNta;
        private NavBarItem barItemPessoaHandle;
        private NavBarItem barItemPessoaEstado;
        private NavBarItem barItemPessoaCidade;
        private NavBarItem barItemTotalNta;
        private NavBarControl navBarBaseCalc;
        private NavBarGroup navBarGroupBaseCalc;
        private NavBarItem barItemPadrao;
        private NavBarItem barItemPersonalizado;
        /// <summary>
        /// Holds the single record being edited; replacing its DataSource rebinds all the editors
        /// at once.
        /// </summary>
        private BindingSource bsComissaoTipoVenda;
        private TextEdit edtOrdem;
        private LabelControl lblOrdem;
        private TextEdit edtDescricao;
        private LabelControl labelControl1;

        public FormManComissaoTipoVenda()
        {
            InitializeComponent();
            bsComissaoTipoVenda.DataSource = new ComissaoTipoVenda();
            edtOrdem.DataBindings.Add("EditValue", bsComissaoTipoVenda, "Ordem"); 
            edtDescricao.DataBindings.Add("EditValue", bsComissaoTipoVenda, "Descricao");
            edtValidacao.DataBindings.Add("EditValue", bsComissaoTipoVenda, "Validacao");
            edtBaseComissao.DataBindings.Add("EditValue", bsComissaoTipoVenda, "BaseComissao");
            // DataSourceUpdateMode.Never keeps typed text from being written back, so CtitHandle
            // changes only through lkpComissaoTabItem_Leave.
            lkpComissaoTabItem.DataBindings.Add("EditValue", bsComissaoTipoVenda, "CtitHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.dxValidationProvider.SetValidationRule(lkpComissaoTabItem, ValidationRuleNotEmpty);
        }

        private void barItemControleNta_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            setMemoText(edtValidacao, "NTA:HANDLE");
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record that has never been inserted.
            if (((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource).Handle == 0)
            {
                // Seq is the count of records already under _tipoComissao plus one: with 3
                // existing, Seq becomes 4. Convert.ToInt16 throws OverflowException once the
                // result passes 32767.
                try
                {
                    ((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource).Seq = Convert.ToInt16(managerBll.Consultar<ComissaoTipoVenda>(c => c.TcomHandle == _tipoComissao).Count() + 1);
                    ((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource).Handle = new HandleBLL().GeraHandle("Comissao_Tipo_Venda",1);
                    ((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource).TcomHandle = _tipoComissao;
                    new EntityManagerBLL().InsertAutoTransaction(((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource));
                }
                catch (Exception)
                {
                    ((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource).Handle = 0;
                    // Handle is reset before rethrowing, so the next Save tries an insert again
                    // instead of updating a row that was never written.
                    throw;
                }
            }
            else new EntityManagerBLL().UpdateAutoTransaction(((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource), ((ComissaoTipoVenda)bsComissaoTipoVenda.DataSource).Handle);
            // Returns true whenever no exception escapes; failures reach the caller only as
            // exceptions.
            return (true);
        }

        protected override void LoadKey(object value)
        {
            // The (Int32) unboxing throws if value is not a boxed int. A null result leaves the
            // current record bound.
            ComissaoTipoVenda register = new EntityManagerBLL().Load<ComissaoTipoVenda>((Int32)value);
            if (register != null) bsComissaoTipoVenda.DataSource = register;
        }

        private void lkpComissaoTabItem_Leave(object sender, EventArgs e)
        {
            // Skipped when the editor is disabled or read-only, so the record keeps its current
            // item.
            if (lkpComissaoTabItem.Enabled && !lkpComissaoTabItem.Properties.ReadOnly)
            {
                ComissaoTabItem row = new LookupComissaoTabItem().Lookup<ComissaoTabItem>(lkpComissaoTabItem, "Handle_Descricao");
                // When the text matches no item, the record's CtitHandle stays as it was.
                if (row != null)
                {
                    lkpComissaoTabItem.Text = row.Handle_Descricao;
                    ComissaoTipoVenda record = (ComissaoTipoVenda)bsComissaoTipoVenda.DataSource;
                    record.CtitHandle = row;
                }
            }
        }

        private void lkpComissaoTabItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesComissaoTabItem _list = new FormPesComissaoTabItem();
                _list.ShowDialog();
                // No value is taken when donotlookup is set. The handle text placed in the editor
                // is resolved into the record only when focus later leaves it, through
                // lkpComissaoTabItem_Leave.
                object obj = _list.donotlookup ? null : _list.GetValueSelectedByFieldName("handle");
                _list.Dispose();
                if (obj != null) lkpComissaoTabItem.Text = obj.ToString();
                lkpComissaoTabItem.Focus();
            }
        }

        private void barItemPessoaHandle_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            setMemoText(edtValidacao, "NTA:PES_HANDLE");
        }

        private void barItemPessoaEstado_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            setMemoText(edtValidacao, "NTA:PESSOA_UF");
        }

        private void barItemPessoaCidade_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            setMemoText(edtValidacao, "NTA:PESSOA_CIDADE");
        }

        /// <summary>
        /// Appends the token at the end of the memo text, not at the caret, and does nothing when
        /// the memo cannot take focus.
        /// </summary>
        private void setMemoText(MemoEdit campo, string text)
        {
            if (campo.CanFocus)
            {
                campo.Focus();
                campo.Text += text;
            }
        }

        private void barItemTotalNta_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            setMemoText(edtValidacao, "NTA:TOTAL");
        }

        private void barItemPadrao_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Appends the standard base formula after any existing text instead of replacing it.
            setMemoText(edtBaseComissao, "((INO:VALOR * INO:QUANTIDADE) - INO:DESCONTO) - INO:RAT_DESCONTO + INO:ICMS_RETIDO");
        }

        private void barItemPersonalizado_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Appending an empty string leaves the text unchanged, so the click only moves focus
            // into the memo.
            setMemoText(edtBaseComissao, "");
        }

        #region Codigo Gerado pelo Designer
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
            // components owns bsComissaoTipoVenda, which InitializeComponent creates with it, so
            // disposing it also releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the nav bar and lookup events. The
        /// constructor's bindings depend on it running first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManComissaoTipoVenda));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpValidacao = new DevExpress.XtraEditors.GroupControl();
            this.navBarValidacao = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupValidacao = new DevExpress.XtraNavBar.NavBarGroup();
            this.barItemControleNta = new DevExpress.XtraNavBar.NavBarItem();
            this.barItemPessoaHandle = new DevExpress.XtraNavBar.NavBarItem();
            this.barItemPessoaEstado = new DevExpress.XtraNavBar.NavBarItem();
            this.barItemPessoaCidade = new DevExpress.XtraNavBar.NavBarItem();
            this.barItemTotalNta = new DevExpress.XtraNavBar.NavBarItem();
            this.edtValidacao = new DevExpress.XtraEditors.MemoEdit();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.grpBaseCalc = new DevExpress.XtraEditors.GroupControl();
            this.navBarBaseCalc = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupBaseCalc = new DevExpress.XtraNavBar.NavBarGroup();
            this.barItemPadrao = new DevExpress.XtraNavBar.NavBarItem();
            this.barItemPersonalizado = new DevExpress.XtraNavBar.NavBarItem();
            this.edtBaseComissao = new DevExpress.XtraEditors.MemoEdit();
            this.grpTabComissao = new DevExpress.XtraEditors.GroupControl();
            this.lkpComissaoTabItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.bsComissaoTipoVenda = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValidacao)).BeginInit();
            this.grpValidacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarValidacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaseCalc)).BeginInit();
            this.grpBaseCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarBaseCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabComissao)).BeginInit();
            this.grpTabComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComissaoTabItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoTipoVenda)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 484);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 486);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(790, 28);
            this.pnlTitulo.TabIndex = 100001;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // grpValidacao
            // 
            this.grpValidacao.Controls.Add(this.navBarValidacao);
            this.grpValidacao.Controls.Add(this.edtValidacao);
            this.grpValidacao.Location = new System.Drawing.Point(7, 67);
            this.grpValidacao.Name = "grpValidacao";
            this.grpValidacao.Size = new System.Drawing.Size(770, 165);
            this.grpValidacao.TabIndex = 10005;
            this.grpValidacao.Text = "Validação ";
            // 
            // navBarValidacao
            // 
            this.navBarValidacao.ActiveGroup = this.navBarGroupValidacao;
            this.navBarValidacao.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupValidacao});
            this.navBarValidacao.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.barItemControleNta,
            this.barItemPessoaHandle,
            this.barItemPessoaEstado,
            this.barItemPessoaCidade,
            this.barItemTotalNta});
            this.navBarValidacao.Location = new System.Drawing.Point(3, 34);
            this.navBarValidacao.Name = "navBarValidacao";
            this.navBarValidacao.OptionsNavPane.ExpandedWidth = 133;
            this.navBarValidacao.OptionsNavPane.ShowExpandButton = false;
            this.navBarValidacao.Size = new System.Drawing.Size(144, 120);
            this.navBarValidacao.TabIndex = 2;
            this.navBarValidacao.View = new DevExpress.XtraNavBar.ViewInfo.VSToolBoxViewInfoRegistrator();
            // 
            // navBarGroupValidacao
            // 
            this.navBarGroupValidacao.Caption = "";
            this.navBarGroupValidacao.Expanded = true;
            this.navBarGroupValidacao.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemControleNta),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemPessoaHandle),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemPessoaEstado),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemPessoaCidade),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemTotalNta)});
            this.navBarGroupValidacao.Name = "navBarGroupValidacao";
            // 
            // barItemControleNta
            // 
            this.barItemControleNta.Caption = "Controle Nota";
            this.barItemControleNta.Name = "barItemControleNta";
            this.barItemControleNta.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemControleNta_LinkClicked);
            // 
            // barItemPessoaHandle
            // 
            this.barItemPessoaHandle.Caption = "Pessoa(Handle)";
            this.barItemPessoaHandle.Name = "barItemPessoaHandle";
            this.barItemPessoaHandle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemPessoaHandle_LinkClicked);
            // 
            // barItemPessoaEstado
            // 
            this.barItemPessoaEstado.Caption = "Pessoa(Estado)";
            this.barItemPessoaEstado.Name = "barItemPessoaEstado";
            this.barItemPessoaEstado.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemPessoaEstado_LinkClicked);
            // 
            // barItemPessoaCidade
            // 
            this.barItemPessoaCidade.Caption = "Pessoa(Cidade)";
            this.barItemPessoaCidade.Name = "barItemPessoaCidade";
            this.barItemPessoaCidade.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemPessoaCidade_LinkClicked);
            // 
            // barItemTotalNta
            // 
            this.barItemTotalNta.Caption = "Total Nota";
            this.barItemTotalNta.Name = "barItemTotalNta";
            this.barItemTotalNta.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemTotalNta_LinkClicked);
            // 
            // edtValidacao
            // 
            this.edtValidacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtValidacao.Location = new System.Drawing.Point(153, 32);
            this.edtValidacao.Name = "edtValidacao";
            this.edtValidacao.Size = new System.Drawing.Size(584, 123);
            this.edtValidacao.StyleController = this.styleController;
            this.edtValidacao.TabIndex = 1;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.edtDescricao);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.edtOrdem);
            this.pnlPrincipal.Controls.Add(this.lblOrdem);
            this.pnlPrincipal.Controls.Add(this.grpBaseCalc);
            this.pnlPrincipal.Controls.Add(this.grpValidacao);
            this.pnlPrincipal.Controls.Add(this.grpTabComissao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(790, 522);
            this.pnlPrincipal.TabIndex = 10004;
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(80, 39);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 10;
            this.edtDescricao.Size = new System.Drawing.Size(565, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 10001;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 10000;
            this.labelControl1.Text = "Descrição :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(707, 41);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 10;
            this.edtOrdem.Size = new System.Drawing.Size(69, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 10004;
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(662, 43);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 10003;
            this.lblOrdem.Text = "Ordem :";
            // 
            // grpBaseCalc
            // 
            this.grpBaseCalc.Controls.Add(this.navBarBaseCalc);
            this.grpBaseCalc.Controls.Add(this.edtBaseComissao);
            this.grpBaseCalc.Location = new System.Drawing.Point(8, 238);
            this.grpBaseCalc.Name = "grpBaseCalc";
            this.grpBaseCalc.Size = new System.Drawing.Size(770, 165);
            this.grpBaseCalc.TabIndex = 10006;
            this.grpBaseCalc.Text = "Base de Cálculo para Comissão";
            // 
            // navBarBaseCalc
            // 
            this.navBarBaseCalc.ActiveGroup = this.navBarGroupBaseCalc;
            this.navBarBaseCalc.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupBaseCalc});
            this.navBarBaseCalc.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.barItemPadrao,
            this.barItemPersonalizado});
            this.navBarBaseCalc.Location = new System.Drawing.Point(3, 34);
            this.navBarBaseCalc.Name = "navBarBaseCalc";
            this.navBarBaseCalc.OptionsNavPane.ExpandedWidth = 139;
            this.navBarBaseCalc.OptionsNavPane.ShowExpandButton = false;
            this.navBarBaseCalc.Size = new System.Drawing.Size(144, 120);
            this.navBarBaseCalc.TabIndex = 3;
            this.navBarBaseCalc.Text = "navBarControl1";
            this.navBarBaseCalc.View = new DevExpress.XtraNavBar.ViewInfo.VSToolBoxViewInfoRegistrator();
            // 
            // navBarGroupBaseCalc
            // 
            this.navBarGroupBaseCalc.Caption = "";
            this.navBarGroupBaseCalc.Expanded = true;
            this.navBarGroupBaseCalc.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemPadrao),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemPersonalizado)});
            this.navBarGroupBaseCalc.Name = "navBarGroupBaseCalc";
            // 
            // barItemPadrao
            // 
            this.barItemPadrao.Caption = "Padrão";
            this.barItemPadrao.Name = "barItemPadrao";
            this.barItemPadrao.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemPadrao_LinkClicked);
            // 
            // barItemPersonalizado
            // 
            this.barItemPersonalizado.Caption = "Personalizado";
            this.barItemPersonalizado.Name = "barItemPersonalizado";
            this.barItemPersonalizado.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemPersonalizado_LinkClicked);
            // 
            // edtBaseComissao
            // 
            this.edtBaseComissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtBaseComissao.Location = new System.Drawing.Point(153, 25);
            this.edtBaseComissao.Name = "edtBaseComissao";
            this.edtBaseComissao.Size = new System.Drawing.Size(584, 129);
            this.edtBaseComissao.StyleController = this.styleController;
            this.edtBaseComissao.TabIndex = 2;
            // 
            // grpTabComissao
            // 
            this.grpTabComissao.Controls.Add(this.lkpComissaoTabItem);
            this.grpTabComissao.Controls.Add(this.lblItem);
            this.grpTabComissao.Location = new System.Drawing.Point(11, 409);
            this.grpTabComissao.Name = "grpTabComissao";
            this.grpTabComissao.Size = new System.Drawing.Size(767, 65);
            this.grpTabComissao.TabIndex = 10007;
            this.grpTabComissao.Text = "Tabelas de Comissão";
            // 
            // lkpComissaoTabItem
            // 
            this.lkpComissaoTabItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lkpComissaoTabItem.Location = new System.Drawing.Point(57, 32);
            this.lkpComissaoTabItem.Name = "lkpComissaoTabItem";
            this.lkpComissaoTabItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpComissaoTabItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpComissaoTabItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpComissaoTabItem.Size = new System.Drawing.Size(420, 20);
            this.lkpComissaoTabItem.StyleController = this.styleController;
            this.lkpComissaoTabItem.TabIndex = 4;
            this.lkpComissaoTabItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpComissaoTabItem_ButtonClick);
            this.lkpComissaoTabItem.Leave += new System.EventHandler(this.lkpComissaoTabItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(19, 35);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item : ";
            // 
            // FormManComissaoTipoVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 522);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManComissaoTipoVenda";
            this.Text = "Tipo de Venda";
            this.Controls.SetChildIndex(this.pnlPrincipal, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValidacao)).EndInit();
            this.grpValidacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarValidacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaseCalc)).EndInit();
            this.grpBaseCalc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarBaseCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabComissao)).EndInit();
            this.grpTabComissao.ResumeLayout(false);
            this.grpTabComissao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComissaoTabItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoTipoVenda)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
