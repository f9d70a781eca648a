/*
 * Edits one ItensImpressoras record, which ties an item to a printer, a set of channel flags, and
 * an optional branch and user. The constructor binds a blank entity to bsItensImpressoras, and
 * LoadKey replaces it with a stored record and copies its flags into the check boxes. The three
 * combo editors only display through their bindings, so the Leave handlers are what write the
 * chosen printer, branch and user onto the entity. Save copies the check boxes back, stamps insert
 * or update audit fields and persists the entity, while Shown reads two parameters that decide
 * whether the branch and user editors are visible.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
	public class FormManItensImpressoras : FormMan
	{
		private System.Windows.Forms.BindingSource bsItensImpressoras;
		private DevExpress.XtraEditors.CheckEdit chkEhDelivery;
		private DevExpress.XtraEditors.GroupControl grpExcecao;
		private DevExpress.XtraEditors.ComboBoxEdit lkpImpressora;
		private DevExpress.XtraEditors.LabelControl lblImpressora;
		private DevExpress.XtraEditors.CheckEdit chkEhThouch;
		private DevExpress.XtraEditors.CheckEdit chkEhCartao;
		private DevExpress.XtraEditors.CheckEdit chkEhMesa;
		private DevExpress.XtraEditors.CheckEdit chkEhBalcao;
		private DevExpress.XtraEditors.CheckEdit chkEhMonitorProducao;
		private DevExpress.XtraEditors.CheckEdit chkEhCartaoApp;
		private DevExpress.XtraEditors.CheckEdit chkEhMesaApp;
		private DevExpress.XtraEditors.LabelControl lblFilial;
		private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
		private DevExpress.XtraEditors.LabelControl lblUsuario;
		private DevExpress.XtraEditors.ComboBoxEdit lkpUsuario;

		/// <summary>
		/// Item para vincular a uma impressora em particular
		/// </summary>
		public Itens item { get; set; }

		// Parametros
		private bool paramConsideraFilialImpressoraItem = false;

		private bool paramConsideraUsuarioImpressoraItem = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormManItensImpressoras()
		{
			InitializeComponent();

			// The blank entity gives the Leave handlers and Save an object to write to when no
			// record is loaded. The bindings below use DataSourceUpdateMode.Never, so text typed
			// into the combos never flows back through binding.
			bsItensImpressoras.DataSource = new ItensImpressoras();

			// Datasource
			lkpImpressora.DataBindings
					.Add("EditValue", this.bsItensImpressoras, "Impressora.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
			lkpFilial.DataBindings
					.Add("EditValue", this.bsItensImpressoras, "Filial.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
			lkpUsuario.DataBindings
					.Add("EditValue", this.bsItensImpressoras, "Usuario.Login", true, System.Windows.Forms.DataSourceUpdateMode.Never);
			// Outras propriedades
			dxValidationProvider.SetValidationRule(lkpImpressora, ValidationRuleNotEmpty);
		}

		protected override void LoadKey(object value)
		{
			// The loaded entity replaces the data source, so the bound combos refresh to its
			// printer, branch and user. The check boxes are not bound and have to be set by hand
			// from the entity.
			bsItensImpressoras.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ItensImpressoras>((int)value);

			// Startar valor nos checkbox
			chkEhDelivery.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhDelivery.IsValid();
			chkEhBalcao.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhBalcao.IsValid();
			chkEhMesa.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhMesa.IsValid();
			chkEhCartao.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhCartao.IsValid();
			chkEhThouch.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhThouch.IsValid();
			chkEhMonitorProducao.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhMonitorProducao.IsValid();
			chkEhMesaApp.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhMesaApp.IsValid();
			chkEhCartaoApp.Checked = (bsItensImpressoras.DataSource as ItensImpressoras).EhCartaoApp.IsValid();
		}

		/// <summary>
		/// The flags are written back from the check boxes first, because nothing else moves them
		/// onto the entity.
		/// </summary>
		protected override bool Save()
		{
			(bsItensImpressoras.DataSource as ItensImpressoras).EhDelivery = chkEhDelivery.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhBalcao = chkEhBalcao.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhMesa = chkEhMesa.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhCartao = chkEhCartao.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhThouch = chkEhThouch.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhMonitorProducao = chkEhMonitorProducao.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhMesaApp = chkEhMesaApp.Checked;
			(bsItensImpressoras.DataSource as ItensImpressoras).EhCartaoApp = chkEhCartaoApp.Checked;

			// A Handle of 0 is taken as a new record. Only then is the owning item attached and
			// the inclusion user and time stamped. Otherwise only the alteration fields change, so
			// Item and the inclusion stamps keep their stored values.
			if ((bsItensImpressoras.DataSource as ItensImpressoras).Handle == 0)
			{
				// foreign key
				(bsItensImpressoras.DataSource as ItensImpressoras).Item = this.item;

				(bsItensImpressoras.DataSource as ItensImpressoras).UsuarioInclusao = GlobalUsuario.Usuario.Login;
				(bsItensImpressoras.DataSource as ItensImpressoras).DataHoraInclusao = DateTimeUtil.GetDataHoraAtual();
			}
			else
			{
				(bsItensImpressoras.DataSource as ItensImpressoras).UsuarioAlteracao = GlobalUsuario.Usuario.Login;
				(bsItensImpressoras.DataSource as ItensImpressoras).DataHoraAlteracao = DateTimeUtil.GetDataHoraAtual();
			}

			managerBll.SaveAutoTransaction(bsItensImpressoras.DataSource);
			// The method returns true once SaveAutoTransaction comes back. A failure during the
			// save surfaces as an exception rather than a false result.
			return true;
		}

		private void lkpImpressora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// F5
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			{
				using (FormPesImpressoras form = new FormPesImpressoras())
				{
					form.ShowDialog();
					// When the search form reports donotlookup, handle stays null and the editor
					// text is left as it was. Picking a row with handle 12 sets the text to "12".
					object handle = (!form.donotlookup ? (object)form.GetValueSelectedByFieldName("handle") : null);
					if (handle != null)
						lkpImpressora.Text = handle.ToString();
				}
				// Focus returns to the editor, so the next time the user leaves it the Leave
				// handler resolves the handle text into a printer entity.
				lkpImpressora.Focus();
			}
		}

		private void lkpImpressora_Leave(object sender, System.EventArgs e)
		{
			if (lkpImpressora.Enabled && !lkpImpressora.Properties.ReadOnly)
			{
				// The editor text, such as a typed or picked handle, is resolved to an Impressoras
				// through its Handle_Descricao field.
				Impressoras entity = LookupGeneric.ByHandleDescricao<Impressoras>(lkpImpressora, "Handle_Descricao", managerBll);
				(bsItensImpressoras.DataSource as ItensImpressoras).Impressora = entity;
				// With no match the reference becomes null and the text is cleared, so unresolved
				// input never stays on screen looking valid.
				lkpImpressora.Text = (entity != null ? entity.Handle_Descricao : "");
			}
		}

		private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// F5
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			{
				using (FormPesFiliais form = new FormPesFiliais())
				{
					form.ShowDialog();
					object handle = (!form.donotlookup ? (object)form.GetValueSelectedByFieldName("handle") : null);
					if (handle != null)
						lkpFilial.Text = handle.ToString();
				}
				lkpFilial.Focus();
			}
		}

		private void lkpFilial_Leave(object sender, System.EventArgs e)
		{
			if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
			{
				// This is the same resolve-and-assign step as the printer editor, but it goes
				// through the branch lookup on HandleNome. A failed lookup sets Filial to null and
				// empties the text.
				SigFiliais entity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
				(bsItensImpressoras.DataSource as ItensImpressoras).Filial = entity;
				lkpFilial.Text = (entity != null ? entity.HandleNome : "");
			}
		}

		private void lkpUsuario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// F5
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			{
				using (FormPesUsuario form = new FormPesUsuario())
				{
					form.ShowDialog();
					object handle = (!form.donotlookup ? (object)form.GetValueSelectedByFieldName("handle") : null);
					if (handle != null)
						lkpUsuario.Text = handle.ToString();
				}
				lkpUsuario.Focus();
			}
		}

		private void lkpUsuario_Leave(object sender, System.EventArgs e)
		{
			if (lkpUsuario.Enabled && !lkpUsuario.Properties.ReadOnly)
			{
				// The user is resolved by Login, and the text is rewritten to that Login or
				// emptied when nothing matches.
				Usuario entity = LookupBase.Lookup<Usuario>(lkpUsuario, "Login", "Login");
				(bsItensImpressoras.DataSource as ItensImpressoras).Usuario = entity;
				lkpUsuario.Text = (entity != null ? entity.Login : "");
			}
		}

		/// <summary>
		/// Both parameters are upper-cased before being compared with "SIM", so "sim" or "Sim" also
		/// turns a field on. Any other value hides the label and the editor.
		/// </summary>
		private void FormManItensImpressoras_Shown(object sender, System.EventArgs e)
		{
			// Parametros
			paramConsideraFilialImpressoraItem = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "CONSIDERA_FILIAL_IMPRESSORA_ITEM").ToUpper() == "SIM";
			paramConsideraUsuarioImpressoraItem = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "CONSIDERA_USUARIO_IMPRESSORA_ITEM").ToUpper() == "SIM";

			// Hiding a pair does not clear a branch or user already on a loaded record. Such a
			// value is saved again unchanged.
			lblFilial.Visible = paramConsideraFilialImpressoraItem;
			lkpFilial.Visible = paramConsideraFilialImpressoraItem;
			lblUsuario.Visible = paramConsideraUsuarioImpressoraItem;
			lkpUsuario.Visible = paramConsideraUsuarioImpressoraItem;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a managed dispose releases the designer container. The base class still runs in
			// every case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, styles and buttons. Each combo gets a Delete button and a Combo
		/// button with an F5 shortcut, which is the Kind its ButtonClick handler checks. The
		/// ButtonClick and Leave handlers for the three combos and the Shown handler are wired
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItensImpressoras));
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
			this.bsItensImpressoras = new System.Windows.Forms.BindingSource(this.components);
			this.chkEhDelivery = new DevExpress.XtraEditors.CheckEdit();
			this.grpExcecao = new DevExpress.XtraEditors.GroupControl();
			this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
			this.lkpUsuario = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblFilial = new DevExpress.XtraEditors.LabelControl();
			this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
			this.chkEhCartaoApp = new DevExpress.XtraEditors.CheckEdit();
			this.chkEhMesaApp = new DevExpress.XtraEditors.CheckEdit();
			this.chkEhMonitorProducao = new DevExpress.XtraEditors.CheckEdit();
			this.chkEhThouch = new DevExpress.XtraEditors.CheckEdit();
			this.chkEhCartao = new DevExpress.XtraEditors.CheckEdit();
			this.chkEhMesa = new DevExpress.XtraEditors.CheckEdit();
			this.chkEhBalcao = new DevExpress.XtraEditors.CheckEdit();
			this.lkpImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblImpressora = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
			this.pnlTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsItensImpressoras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhDelivery.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpExcecao)).BeginInit();
			this.grpExcecao.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpUsuario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhCartaoApp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhMesaApp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhMonitorProducao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhThouch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhCartao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhMesa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhBalcao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
			this.btnConfirmar.Location = new System.Drawing.Point(406, 5);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
			this.btnFechar.Location = new System.Drawing.Point(486, 5);
			// 
			// panelControlLinhaBottom
			// 
			this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 163);
			this.panelControlLinhaBottom.Size = new System.Drawing.Size(571, 2);
			this.panelControlLinhaBottom.TabIndex = 6;
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 165);
			this.panelControlBarra.Size = new System.Drawing.Size(571, 36);
			// 
			// pnlTitulo
			// 
			this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
			this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlTitulo.Appearance.Options.UseForeColor = true;
			this.pnlTitulo.Appearance.Options.UseBackColor = true;
			this.pnlTitulo.Size = new System.Drawing.Size(571, 28);
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// chkEhDelivery
			// 
			this.chkEhDelivery.Location = new System.Drawing.Point(76, 38);
			this.chkEhDelivery.Name = "chkEhDelivery";
			this.chkEhDelivery.Properties.Caption = "Delivery";
			this.chkEhDelivery.Size = new System.Drawing.Size(67, 20);
			this.chkEhDelivery.StyleController = this.styleController;
			this.chkEhDelivery.TabIndex = 2;
			// 
			// grpExcecao
			// 
			this.grpExcecao.Controls.Add(this.lblUsuario);
			this.grpExcecao.Controls.Add(this.lkpUsuario);
			this.grpExcecao.Controls.Add(this.lblFilial);
			this.grpExcecao.Controls.Add(this.lkpFilial);
			this.grpExcecao.Controls.Add(this.chkEhCartaoApp);
			this.grpExcecao.Controls.Add(this.chkEhMesaApp);
			this.grpExcecao.Controls.Add(this.chkEhMonitorProducao);
			this.grpExcecao.Controls.Add(this.chkEhThouch);
			this.grpExcecao.Controls.Add(this.chkEhCartao);
			this.grpExcecao.Controls.Add(this.chkEhMesa);
			this.grpExcecao.Controls.Add(this.chkEhBalcao);
			this.grpExcecao.Controls.Add(this.lkpImpressora);
			this.grpExcecao.Controls.Add(this.lblImpressora);
			this.grpExcecao.Controls.Add(this.chkEhDelivery);
			this.grpExcecao.Location = new System.Drawing.Point(12, 38);
			this.grpExcecao.Name = "grpExcecao";
			this.grpExcecao.ShowCaption = false;
			this.grpExcecao.Size = new System.Drawing.Size(544, 119);
			this.grpExcecao.TabIndex = 0;
			// 
			// lblUsuario
			// 
			this.lblUsuario.Location = new System.Drawing.Point(292, 92);
			this.lblUsuario.Name = "lblUsuario";
			this.lblUsuario.Size = new System.Drawing.Size(43, 13);
			this.lblUsuario.TabIndex = 12;
			this.lblUsuario.Text = "Usuário :";
			// 
			// lkpUsuario
			// 
			this.lkpUsuario.Location = new System.Drawing.Point(341, 89);
			this.lkpUsuario.Name = "lkpUsuario";
			this.lkpUsuario.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.lkpUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lkpUsuario.Properties.Appearance.Options.UseBackColor = true;
			this.lkpUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpUsuario.Size = new System.Drawing.Size(189, 20);
			this.lkpUsuario.StyleController = this.styleController;
			this.lkpUsuario.TabIndex = 13;
			this.lkpUsuario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUsuario_ButtonClick);
			this.lkpUsuario.Leave += new System.EventHandler(this.lkpUsuario_Leave);
			// 
			// lblFilial
			// 
			this.lblFilial.Location = new System.Drawing.Point(38, 92);
			this.lblFilial.Name = "lblFilial";
			this.lblFilial.Size = new System.Drawing.Size(30, 13);
			this.lblFilial.TabIndex = 10;
			this.lblFilial.Text = "Filial : ";
			// 
			// lkpFilial
			// 
			this.lkpFilial.Location = new System.Drawing.Point(76, 89);
			this.lkpFilial.Name = "lkpFilial";
			this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
			this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpFilial.Size = new System.Drawing.Size(189, 20);
			this.lkpFilial.StyleController = this.styleController;
			this.lkpFilial.TabIndex = 11;
			this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
			this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
			// 
			// chkEhCartaoApp
			// 
			this.chkEhCartaoApp.Location = new System.Drawing.Point(152, 63);
			this.chkEhCartaoApp.Name = "chkEhCartaoApp";
			this.chkEhCartaoApp.Properties.Caption = "Cartão APP";
			this.chkEhCartaoApp.Size = new System.Drawing.Size(75, 20);
			this.chkEhCartaoApp.StyleController = this.styleController;
			this.chkEhCartaoApp.TabIndex = 9;
			// 
			// chkEhMesaApp
			// 
			this.chkEhMesaApp.Location = new System.Drawing.Point(76, 63);
			this.chkEhMesaApp.Name = "chkEhMesaApp";
			this.chkEhMesaApp.Properties.Caption = "Mesa APP";
			this.chkEhMesaApp.Size = new System.Drawing.Size(78, 20);
			this.chkEhMesaApp.StyleController = this.styleController;
			this.chkEhMesaApp.TabIndex = 8;
			// 
			// chkEhMonitorProducao
			// 
			this.chkEhMonitorProducao.Location = new System.Drawing.Point(415, 38);
			this.chkEhMonitorProducao.Name = "chkEhMonitorProducao";
			this.chkEhMonitorProducao.Properties.Caption = "Monitor Produção";
			this.chkEhMonitorProducao.Size = new System.Drawing.Size(118, 20);
			this.chkEhMonitorProducao.StyleController = this.styleController;
			this.chkEhMonitorProducao.TabIndex = 7;
			// 
			// chkEhThouch
			// 
			this.chkEhThouch.Location = new System.Drawing.Point(348, 38);
			this.chkEhThouch.Name = "chkEhThouch";
			this.chkEhThouch.Properties.Caption = "Thouch";
			this.chkEhThouch.Size = new System.Drawing.Size(60, 20);
			this.chkEhThouch.StyleController = this.styleController;
			this.chkEhThouch.TabIndex = 6;
			// 
			// chkEhCartao
			// 
			this.chkEhCartao.Location = new System.Drawing.Point(280, 38);
			this.chkEhCartao.Name = "chkEhCartao";
			this.chkEhCartao.Properties.Caption = "Cartão";
			this.chkEhCartao.Size = new System.Drawing.Size(62, 20);
			this.chkEhCartao.StyleController = this.styleController;
			this.chkEhCartao.TabIndex = 5;
			// 
			// chkEhMesa
			// 
			this.chkEhMesa.Location = new System.Drawing.Point(219, 38);
			this.chkEhMesa.Name = "chkEhMesa";
			this.chkEhMesa.Properties.Caption = "Mesa";
			this.chkEhMesa.Size = new System.Drawing.Size(46, 20);
			this.chkEhMesa.StyleController = this.styleController;
			this.chkEhMesa.TabIndex = 4;
			// 
			// chkEhBalcao
			// 
			this.chkEhBalcao.Location = new System.Drawing.Point(152, 38);
			this.chkEhBalcao.Name = "chkEhBalcao";
			this.chkEhBalcao.Properties.Caption = "Balcão";
			this.chkEhBalcao.Size = new System.Drawing.Size(62, 20);
			this.chkEhBalcao.StyleController = this.styleController;
			this.chkEhBalcao.TabIndex = 3;
			// 
			// lkpImpressora
			// 
			this.lkpImpressora.Location = new System.Drawing.Point(76, 12);
			this.lkpImpressora.Name = "lkpImpressora";
			this.lkpImpressora.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lkpImpressora.Properties.Appearance.Options.UseBackColor = true;
			this.lkpImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpImpressora.Size = new System.Drawing.Size(454, 20);
			this.lkpImpressora.StyleController = this.styleController;
			this.lkpImpressora.TabIndex = 1;
			this.lkpImpressora.ToolTip = "Item que será considerado no consumo de matéria prima";
			this.lkpImpressora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImpressora_ButtonClick);
			this.lkpImpressora.Leave += new System.EventHandler(this.lkpImpressora_Leave);
			// 
			// lblImpressora
			// 
			this.lblImpressora.Location = new System.Drawing.Point(7, 16);
			this.lblImpressora.Name = "lblImpressora";
			this.lblImpressora.Size = new System.Drawing.Size(61, 13);
			this.lblImpressora.TabIndex = 0;
			this.lblImpressora.Text = "Impressora :";
			// 
			// FormManItensImpressoras
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(571, 201);
			this.Controls.Add(this.grpExcecao);
			this.IconOptions.ShowIcon = false;
			this.Name = "FormManItensImpressoras";
			this.Text = "Impressora do Item";
			this.Shown += new System.EventHandler(this.FormManItensImpressoras_Shown);
			this.Controls.SetChildIndex(this.panelControlBarra, 0);
			this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
			this.Controls.SetChildIndex(this.pnlTitulo, 0);
			this.Controls.SetChildIndex(this.grpExcecao, 0);
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
			this.pnlTitulo.ResumeLayout(false);
			this.pnlTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsItensImpressoras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhDelivery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpExcecao)).EndInit();
			this.grpExcecao.ResumeLayout(false);
			this.grpExcecao.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpUsuario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhCartaoApp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhMesaApp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhMonitorProducao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhThouch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhCartao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhMesa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEhBalcao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
