/*
 * Sets the layout, look, tooltips and click handlers for the selection counters, action buttons,
 * bottom toolbar, popup menu, filter header and configuration tab of the NF-e manager form.
 */
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using NHibernate;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        /// <summary>
        /// Only assigns properties, so every control it touches must already be constructed before
        /// it runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorNFe));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtSelecQtdTot.EditValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.edtSelecQtdTot.Location = new System.Drawing.Point(230, 26);
            this.edtSelecQtdTot.Name = "edtSelecQtdTot";
            this.edtSelecQtdTot.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtSelecQtdTot.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecQtdTot.Properties.DisplayFormat.FormatType = ((DevExpress.Utils.FormatType)(DevExpress.Utils.FormatType.Numeric));
            this.edtSelecQtdTot.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtSelecQtdTot.Properties.ReadOnly = true;
            this.edtSelecQtdTot.Size = new System.Drawing.Size(93, 20);
            this.edtSelecQtdTot.StyleController = this.styleController;
            this.edtSelecQtdTot.TabIndex = 79;
            this.edtSelecQtdTot.TabStop = false;
            this.edtSelecQtdTot.ToolTip = "Total das notas selecionadas";
            this.edtSelecQtdTot.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            // 
            // edtSelecQtdReg
            // 
            this.edtSelecQtdReg.EditValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.edtSelecQtdReg.Location = new System.Drawing.Point(140, 26);
            this.edtSelecQtdReg.Name = "edtSelecQtdReg";
            this.edtSelecQtdReg.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtSelecQtdReg.Properties.IsFloatValue = false;
            this.edtSelecQtdReg.Properties.Mask.EditMask = "N00";
            this.edtSelecQtdReg.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtSelecQtdReg.Properties.ReadOnly = true;
            this.edtSelecQtdReg.Size = new System.Drawing.Size(44, 20);
            this.edtSelecQtdReg.StyleController = this.styleController;
            this.edtSelecQtdReg.TabIndex = 78;
            this.edtSelecQtdReg.TabStop = false;
            this.edtSelecQtdReg.ToolTip = "Quantidade de notas selecionadas";
            this.edtSelecQtdReg.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            // 
            // lblSelecQtdTot
            // 
            this.lblSelecQtdTot.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtdTot.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblSelecQtdTot.Appearance.Options.UseBackColor = true;
            this.lblSelecQtdTot.Appearance.Options.UseForeColor = true;
            this.lblSelecQtdTot.Location = new System.Drawing.Point(193, 29);
            this.lblSelecQtdTot.Name = "lblSelecQtdTot";
            this.lblSelecQtdTot.Size = new System.Drawing.Size(34, 13);
            this.lblSelecQtdTot.TabIndex = 76;
            this.lblSelecQtdTot.Text = "Total : ";
            // 
            // lblSelecQtdReg
            // 
            this.lblSelecQtdReg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtdReg.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblSelecQtdReg.Appearance.Options.UseBackColor = true;
            this.lblSelecQtdReg.Appearance.Options.UseForeColor = true;
            this.lblSelecQtdReg.Location = new System.Drawing.Point(81, 29);
            this.lblSelecQtdReg.Name = "lblSelecQtdReg";
            this.lblSelecQtdReg.Size = new System.Drawing.Size(55, 13);
            this.lblSelecQtdReg.TabIndex = 75;
            this.lblSelecQtdReg.Text = "Registros : ";
            // 
            // btnEnviar
            // 
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviar.Enabled = false;
            this.btnEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.ImageOptions.Image")));
            this.btnEnviar.Location = new System.Drawing.Point(452, 23);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(82, 27);
            this.btnEnviar.TabIndex = 2;
            this.btnEnviar.Text = "&Enviar";
            this.btnEnviar.ToolTip = "Enviar NF-e para SEFAZ (ALT + E) -> registros selecionados";
            this.btnEnviar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(534, 23);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(82, 27);
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.ToolTip = "Imprimir a DANFE (ALT + P) -> registros selecionados";
            this.btnImprimir.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(35, 23);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(33, 27);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnEmailDest
            // 
            this.btnEmailDest.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmailDest.Enabled = false;
            this.btnEmailDest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEmailDest.ImageOptions.Image")));
            this.btnEmailDest.Location = new System.Drawing.Point(616, 23);
            this.btnEmailDest.Name = "btnEmailDest";
            this.btnEmailDest.Size = new System.Drawing.Size(82, 27);
            this.btnEmailDest.TabIndex = 4;
            this.btnEmailDest.Text = "E-&mail";
            this.btnEmailDest.ToolTip = "Enviar e-mail aos destinatários (ALT + M) -> registros selecionados";
            this.btnEmailDest.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnEmailDest.Click += new System.EventHandler(this.btnEmailDest_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSincronizar.Enabled = false;
            this.btnSincronizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnSincronizar.Location = new System.Drawing.Point(698, 23);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(82, 27);
            this.btnSincronizar.TabIndex = 5;
            this.btnSincronizar.Text = "&Sincronizar";
            this.btnSincronizar.ToolTip = "Sincronizar NFe-s (ALT + S) -> registros selecionados";
            this.btnSincronizar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 23);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(33, 27);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.btnAtualizar);
            this.panelControlBarra.Controls.Add(this.btnReport);
            this.panelControlBarra.Controls.Add(this.btnFiltrar);
            this.panelControlBarra.Controls.Add(this.btnView);
            this.panelControlBarra.Controls.Add(this.btnDelete);
            this.panelControlBarra.Controls.Add(this.btnEdit);
            this.panelControlBarra.Controls.Add(this.btnInsert);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnVisualizar);
            this.panelControlBarra.Controls.Add(this.btnValidar);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 534);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(782, 40);
            this.panelControlBarra.TabIndex = 2;
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Enabled = false;
            this.btnMenu.Location = new System.Drawing.Point(400, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(59, 30);
            this.btnMenu.TabIndex = 60;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExcluirBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPedidosVinculados, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnConsultarFinanceiro),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAlterarTipoNota, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAjustesFiscais),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // btnBoleto
            // 
            this.btnBoleto.Caption = "Visualizar Boletos";
            this.btnBoleto.Id = 27;
            this.btnBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnBoleto.Name = "btnBoleto";
            this.btnBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBoleto_Click);
            // 
            // bbiExcluirBoleto
            // 
            this.bbiExcluirBoleto.Caption = "Excluir Boleto";
            this.bbiExcluirBoleto.Id = 28;
            this.bbiExcluirBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.bbiExcluirBoleto.Name = "bbiExcluirBoleto";
            this.bbiExcluirBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExcluirBoleto_ItemClick);
            // 
            // bbtnPedidosVinculados
            // 
            this.bbtnPedidosVinculados.Caption = "Pedidos Vinculados";
            this.bbtnPedidosVinculados.Hint = "Pedidos Vinculados a Nota";
            this.bbtnPedidosVinculados.Id = 20;
            this.bbtnPedidosVinculados.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.bbtnPedidosVinculados.Name = "bbtnPedidosVinculados";
            this.bbtnPedidosVinculados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPedidosVinculados_ItemClick);
            // 
            // bbtnConsultarFinanceiro
            // 
            this.bbtnConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbtnConsultarFinanceiro.Id = 24;
            this.bbtnConsultarFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbtnConsultarFinanceiro.Name = "bbtnConsultarFinanceiro";
            this.bbtnConsultarFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConsultarFinanceiro_ItemClick);
            // 
            // bbtnAlterarTipoNota
            // 
            this.bbtnAlterarTipoNota.Caption = "Alterar Tipo Nota";
            this.bbtnAlterarTipoNota.Id = 25;
            this.bbtnAlterarTipoNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.bbtnAlterarTipoNota.Name = "bbtnAlterarTipoNota";
            this.bbtnAlterarTipoNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAlterarTipoNota_ItemClick);
            // 
            // bbiAjustesFiscais
            // 
            this.bbiAjustesFiscais.Caption = "Ajustes Fiscais";
            this.bbiAjustesFiscais.Id = 26;
            this.bbiAjustesFiscais.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.bbiAjustesFiscais.Name = "bbiAjustesFiscais";
            this.bbiAjustesFiscais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAjustesFiscais_ItemClick);
            // 
            // barmMenu
            // 
            this.barmMenu.DockControls.Add(this.barDockControl5);
            this.barmMenu.DockControls.Add(this.barDockControl6);
            this.barmMenu.DockControls.Add(this.barDockControl7);
            this.barmMenu.DockControls.Add(this.barDockControl8);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnPedidosVinculados,
            this.bbtnConsultarFinanceiro,
            this.bbtnAlterarTipoNota,
            this.bbiAjustesFiscais,
            this.btnBoleto,
            this.bbiExcluirBoleto,
            this.barButtonItem1});
            this.barmMenu.MaxItemId = 30;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barmMenu;
            this.barDockControl5.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 599);
            this.barDockControl6.Manager = this.barmMenu;
            this.barDockControl6.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barmMenu;
            this.barDockControl7.Size = new System.Drawing.Size(0, 599);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(784, 0);
            this.barDockControl8.Manager = this.barmMenu;
            this.barDockControl8.Size = new System.Drawing.Size(0, 599);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizar.Enabled = false;
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizar.Location = new System.Drawing.Point(195, 5);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(28, 30);
            this.btnAtualizar.TabIndex = 59;
            this.btnAtualizar.ToolTip = "Carregar/atualizar os registros (F5)";
            this.btnAtualizar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.copy;
            this.btnReport.Location = new System.Drawing.Point(153, 5);
            this.btnReport.MenuManager = this.barReport;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(42, 30);
            this.btnReport.TabIndex = 58;
            this.btnReport.Tag = "-1";
            this.btnReport.ToolTip = "Relatórios (ALT + R)";
            this.btnReport.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // popReport
            // 
            this.popReport.Manager = this.barReport;
            this.popReport.Name = "popReport";
            // 
            // barReport
            // 
            this.barReport.DockingEnabled = false;
            this.barReport.Form = this;
            this.barReport.MaxItemId = 2;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltrar.Location = new System.Drawing.Point(125, 5);
            this.btnFiltrar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(28, 30);
            this.btnFiltrar.TabIndex = 57;
            this.btnFiltrar.Tag = "-1";
            this.btnFiltrar.ToolTip = "Filtrar registros (ALT + F)";
            this.btnFiltrar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // btnView
            // 
            this.btnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnView.Enabled = false;
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Location = new System.Drawing.Point(95, 5);
            this.btnView.Margin = new System.Windows.Forms.Padding(0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(30, 30);
            this.btnView.TabIndex = 56;
            this.btnView.Tag = "-1";
            this.btnView.ToolTip = "Consultar o registro";
            this.btnView.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(65, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 30);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Tag = "-1";
            this.btnDelete.ToolTip = "Excluir o registro";
            this.btnDelete.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(35, 5);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(30, 30);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Tag = "-1";
            this.btnEdit.ToolTip = "Alterar o registro (ALT + A)";
            this.btnEdit.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.Enabled = false;
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(30, 30);
            this.btnInsert.TabIndex = 53;
            this.btnInsert.Tag = "-1";
            this.btnInsert.ToolTip = "Incluir registro (ALT + I)";
            this.btnInsert.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(459, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(72, 30);
            this.btnCancelar.TabIndex = 61;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTip = "Cancelar NF-e no SEFAZ (ALT + C) -> registro posicionado";
            this.btnCancelar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizar.Enabled = false;
            this.btnVisualizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnVisualizar.Location = new System.Drawing.Point(531, 5);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(72, 30);
            this.btnVisualizar.TabIndex = 62;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.ToolTip = "Visualizar a NF-e (ALT + V) -> registro posicionado";
            this.btnVisualizar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnValidar.Enabled = false;
            this.btnValidar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnValidar.Location = new System.Drawing.Point(603, 5);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(72, 30);
            this.btnValidar.TabIndex = 64;
            this.btnValidar.Text = "Va&lidar";
            this.btnValidar.ToolTip = "Validar a NF-e executando diversas regras (ALT + L) -> registro posicionado";
            this.btnValidar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Enabled = false;
            this.btnDuplicar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicar.ImageOptions.Image")));
            this.btnDuplicar.Location = new System.Drawing.Point(675, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(72, 30);
            this.btnDuplicar.TabIndex = 66;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar a Nota (ALT + D) -> registro posicionado";
            this.btnDuplicar.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(747, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 70;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar - ALT + H";
            this.btnClose.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFiltro.Controls.Add(this.lblValidadeCertificado);
            this.panelControlFiltro.Controls.Add(this.lblValidCertificado);
            this.panelControlFiltro.Controls.Add(this.btnVerificarStatus);
            this.panelControlFiltro.Controls.Add(this.lblStatusServicoNFe);
            this.panelControlFiltro.Controls.Add(this.lblSta);
            this.panelControlFiltro.Controls.Add(this.lblAmbienteNFe);
            this.panelControlFiltro.Controls.Add(this.lblAmb);
            this.panelControlFiltro.Controls.Add(this.lblModoNFe);
            this.panelControlFiltro.Controls.Add(this.lblModoServ);
            this.panelControlFiltro.Controls.Add(this.lkpFilial);
            this.panelControlFiltro.Controls.Add(this.labelControl1);
            this.panelControlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelControlFiltro.Name = "panelControlFiltro";
            this.panelControlFiltro.Size = new System.Drawing.Size(782, 71);
            this.panelControlFiltro.TabIndex = 0;
            // 
            // lblValidadeCertificado
            // 
            this.lblValidadeCertificado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidadeCertificado.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblValidadeCertificado.Appearance.Options.UseBackColor = true;
            this.lblValidadeCertificado.Appearance.Options.UseForeColor = true;
            this.lblValidadeCertificado.Location = new System.Drawing.Point(529, 15);
            this.lblValidadeCertificado.Name = "lblValidadeCertificado";
            this.lblValidadeCertificado.Size = new System.Drawing.Size(4, 13);
            this.lblValidadeCertificado.TabIndex = 72;
            this.lblValidadeCertificado.Text = ".";
            // 
            // lblValidCertificado
            // 
            this.lblValidCertificado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidCertificado.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblValidCertificado.Appearance.Options.UseBackColor = true;
            this.lblValidCertificado.Appearance.Options.UseForeColor = true;
            this.lblValidCertificado.Location = new System.Drawing.Point(406, 15);
            this.lblValidCertificado.Name = "lblValidCertificado";
            this.lblValidCertificado.Size = new System.Drawing.Size(120, 13);
            this.lblValidCertificado.TabIndex = 71;
            this.lblValidCertificado.Text = "Validade do Certificado : ";
            // 
            // btnVerificarStatus
            // 
            this.btnVerificarStatus.Enabled = false;
            this.btnVerificarStatus.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnVerificarStatus.Location = new System.Drawing.Point(399, 35);
            this.btnVerificarStatus.Name = "btnVerificarStatus";
            this.btnVerificarStatus.Size = new System.Drawing.Size(105, 27);
            this.btnVerificarStatus.TabIndex = 29;
            this.btnVerificarStatus.Text = "Verificar S&tatus";
            this.btnVerificarStatus.ToolTip = "Atualizar status da comunicação com a SEFAZ (ALT + T)";
            this.btnVerificarStatus.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnVerificarStatus.Click += new System.EventHandler(this.btnVerificarStatus_Click);
            // 
            // lblStatusServicoNFe
            // 
            this.lblStatusServicoNFe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusServicoNFe.Appearance.Options.UseFont = true;
            this.lblStatusServicoNFe.Location = new System.Drawing.Point(579, 47);
            this.lblStatusServicoNFe.Name = "lblStatusServicoNFe";
            this.lblStatusServicoNFe.Size = new System.Drawing.Size(4, 14);
            this.lblStatusServicoNFe.TabIndex = 28;
            this.lblStatusServicoNFe.Tag = "0";
            this.lblStatusServicoNFe.Text = ".";
            this.lblStatusServicoNFe.Click += new System.EventHandler(this.lblStatusServicoNFe_Click);
            // 
            // lblSta
            // 
            this.lblSta.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSta.Appearance.Options.UseFont = true;
            this.lblSta.Location = new System.Drawing.Point(523, 47);
            this.lblSta.Name = "lblSta";
            this.lblSta.Size = new System.Drawing.Size(53, 14);
            this.lblSta.TabIndex = 27;
            this.lblSta.Text = "Status : ";
            // 
            // lblAmbienteNFe
            // 
            this.lblAmbienteNFe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmbienteNFe.Appearance.Options.UseFont = true;
            this.lblAmbienteNFe.Location = new System.Drawing.Point(279, 47);
            this.lblAmbienteNFe.Name = "lblAmbienteNFe";
            this.lblAmbienteNFe.Size = new System.Drawing.Size(4, 14);
            this.lblAmbienteNFe.TabIndex = 26;
            this.lblAmbienteNFe.Text = ".";
            // 
            // lblAmb
            // 
            this.lblAmb.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmb.Appearance.Options.UseFont = true;
            this.lblAmb.Location = new System.Drawing.Point(206, 47);
            this.lblAmb.Name = "lblAmb";
            this.lblAmb.Size = new System.Drawing.Size(71, 14);
            this.lblAmb.TabIndex = 25;
            this.lblAmb.Text = "Ambiente : ";
            // 
            // lblModoNFe
            // 
            this.lblModoNFe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblModoNFe.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblModoNFe.Appearance.Options.UseFont = true;
            this.lblModoNFe.Appearance.Options.UseForeColor = true;
            this.lblModoNFe.Location = new System.Drawing.Point(129, 47);
            this.lblModoNFe.Name = "lblModoNFe";
            this.lblModoNFe.Size = new System.Drawing.Size(4, 14);
            this.lblModoNFe.TabIndex = 24;
            this.lblModoNFe.Text = ".";
            // 
            // lblModoServ
            // 
            this.lblModoServ.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblModoServ.Appearance.Options.UseFont = true;
            this.lblModoServ.Location = new System.Drawing.Point(12, 47);
            this.lblModoServ.Name = "lblModoServ";
            this.lblModoServ.Size = new System.Drawing.Size(115, 14);
            this.lblModoServ.TabIndex = 23;
            this.lblModoServ.Text = "Modo Servidores : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(44, 11);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(354, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 15;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Filial : ";
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.groupControl2);
            this.tabConfiguracoes.Controls.Add(this.btnPessoasAutorizadasXml);
            this.tabConfiguracoes.Controls.Add(this.groupControl1);
            this.tabConfiguracoes.Controls.Add(this.grpConfigItem);
            this.tabConfiguracoes.Controls.Add(this.grpOutras);
            this.tabConfiguracoes.Controls.Add(this.grpDanfe);
            this.tabConfiguracoes.Controls.Add(this.grpEmailRemetente);
            this.tabConfiguracoes.Controls.Add(this.grpCertificado);
            this.tabConfiguracoes.Controls.Add(this.grpContingencia);
            this.tabConfiguracoes.Controls.Add(this.grpReceita);
            this.tabConfiguracoes.Controls.Add(this.btnAplicarConfig);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(782, 574);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkDiagnosticMode);
            this.groupControl2.Controls.Add(this.chkEnviarResponsavelTecnico);
            this.groupControl2.Location = new System.Drawing.Point(5, 522);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(770, 41);
            this.groupControl2.TabIndex = 9;
            // 
            // chkDiagnosticMode
            // 
            this.chkDiagnosticMode.Location = new System.Drawing.Point(191, 14);
            this.chkDiagnosticMode.Name = "chkDiagnosticMode";
            this.chkDiagnosticMode.Properties.Caption = "Modo Diagnóstico Ativo";
            this.chkDiagnosticMode.Size = new System.Drawing.Size(140, 20);
            this.chkDiagnosticMode.StyleController = this.styleController;
            this.chkDiagnosticMode.TabIndex = 29;
            // 
            // chkEnviarResponsavelTecnico
            // 
            this.chkEnviarResponsavelTecnico.Location = new System.Drawing.Point(8, 14);
            this.chkEnviarResponsavelTecnico.Name = "chkEnviarResponsavelTecnico";
            this.chkEnviarResponsavelTecnico.Properties.Caption = "Enviar Responsável Técnico";
            this.chkEnviarResponsavelTecnico.Size = new System.Drawing.Size(177, 20);
            this.chkEnviarResponsavelTecnico.StyleController = this.styleController;
            this.chkEnviarResponsavelTecnico.TabIndex = 27;
            // 
            // btnPessoasAutorizadasXml
            // 
            this.btnPessoasAutorizadasXml.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.unlock;
            this.btnPessoasAutorizadasXml.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPessoasAutorizadasXml.Location = new System.Drawing.Point(5, 3);
            this.btnPessoasAutorizadasXml.Margin = new System.Windows.Forms.Padding(0);
            this.btnPessoasAutorizadasXml.Name = "btnPessoasAutorizadasXml";
            this.btnPessoasAutorizadasXml.Size = new System.Drawing.Size(145, 30);
            this.btnPessoasAutorizadasXml.TabIndex = 0;
            this.btnPessoasAutorizadasXml.Tag = "-1";
            this.btnPessoasAutorizadasXml.Text = "Autorização Download";
            this.btnPessoasAutorizadasXml.ToolTip = "Pessoas autorizadas a acessar o XML da NF-e (até 10 registros)";
            this.btnPessoasAutorizadasXml.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.btnPessoasAutorizadasXml.Click += new System.EventHandler(this.btnPessoasAutorizadasXml_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.edtDownloadDiretorio);
            this.groupControl1.Controls.Add(this.lblDownloadDiretorio);
            this.groupControl1.Location = new System.Drawing.Point(425, 469);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(350, 47);
            this.groupControl1.TabIndex = 9;
            // 
            // edtDownloadDiretorio
            // 
            this.edtDownloadDiretorio.CausesValidation = false;
            this.edtDownloadDiretorio.EditValue = "D:\\";
            this.edtDownloadDiretorio.Location = new System.Drawing.Point(10, 22);
            this.edtDownloadDiretorio.Name = "edtDownloadDiretorio";
            this.edtDownloadDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDownloadDiretorio.Size = new System.Drawing.Size(332, 20);
            this.edtDownloadDiretorio.StyleController = this.styleController;
            this.edtDownloadDiretorio.TabIndex = 16;
            this.edtDownloadDiretorio.ToolTip = "Diretório onde serão baixados os xmls das notas destinadas com Manifesto Destinat" +
    "ário";
            this.edtDownloadDiretorio.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(DevExpress.Utils.ToolTipIconType.Information));
            this.edtDownloadDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDownloadDiretorio_ButtonClick);
            // 
            // lblDownloadDiretorio
            // 
            this.lblDownloadDiretorio.Location = new System.Drawing.Point(10, 7);
            this.lblDownloadDiretorio.Name = "lblDownloadDiretorio";
            this.lblDownloadDiretorio.Size = new System.Drawing.Size(277, 13);
            this.lblDownloadDiretorio.TabIndex = 4;
            this.lblDownloadDiretorio.Text = "Diretório Download Xml NF-e (com Manifesto Destinatário)";
            // 
            // grpConfigItem
            // 
            this.grpConfigItem.Controls.Add(this.cbbItemFormatoInfAdicional);
            this.grpConfigItem.Controls.Add(this.lblItemFormatoInfAdicional);
            this.grpConfigItem.Controls.Add(this.cbbItemFormatoDescricao);
            this.grpConfigItem.Controls.Add(this.lblItemFormatoDescricao);
            this.grpConfigItem.Location = new System.Drawing.Point(5, 469);
            this.grpConfigItem.Name = "grpConfigItem";
            this.grpConfigItem.ShowCaption = false;
            this.grpConfigItem.Size = new System.Drawing.Size(414, 47);
            this.grpConfigItem.TabIndex = 8;
            // 
            // cbbItemFormatoInfAdicional
            // 
            this.cbbItemFormatoInfAdicional.EditValue = "";
            this.cbbItemFormatoInfAdicional.Location = new System.Drawing.Point(192, 22);
            this.cbbItemFormatoInfAdicional.Name = "cbbItemFormatoInfAdicional";
            this.cbbItemFormatoInfAdicional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbItemFormatoInfAdicional.Properties.Items.AddRange(new object[] {
            "Descrição Longa",
            "Lote / Validade",
            "Lote / Validade | Descrição Longa",
            "Mês Edição / Ano Edição"});
            this.cbbItemFormatoInfAdicional.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }
    }
}
