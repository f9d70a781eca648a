/*
 * A filter dialog, built on FormUtilFiltro, that gathers criteria for receivable and payable
 * documents: a required branch, document-type and person selections, posting and due date ranges,
 * a value range and a note-number range. Ellipsis buttons open picker dialogs, and the handles the
 * user picks are written back as the editors' text. Leaving certain fields rewrites their text
 * into a standard form. The overridden ValidarInformacoesFiltro returns false on the first bad
 * criterion. The constructor calls InitializeComponent once to build the controls and attach every
 * handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroRotFinPreparaBaixaDoctos : FormUtilFiltro
    {
		private LabelControl lblTiposDocumento;
		private ButtonEdit edtTiposDocumento;
		private GroupControl gpbFiltro;
		private LabelControl lblPessoas;
		private LabelControl lblFiliais;
		private GroupControl gpbPeriodoVencimento;
		private LabelControl lblDtVenctoFim;
		private LabelControl lblDtVenctoIni;
		public DateEdit edtDtVenctoIni;
		public DateEdit edtDtVenctoFim;
		private GroupControl gpbPeriodoLancamento;
		private LabelControl lblDtLanctoFim;
		private LabelControl lblDtLanctoIni;
		public DateEdit edtDtLanctoIni;
		public DateEdit edtDtLanctoFim;
		private GroupControl gpbValor;
		private LabelControl lblValorIni;
		private LabelControl lblValorFim;
		private GroupControl gpbNtaNumero;
		private TextEdit edtNtaNumeroFim;
		private TextEdit edtNtaNumeroIni;
		private LabelControl lblNtaNumeroIni;
		private LabelControl lblNtaNumeroFim;
		private GroupControl gpbConta;
		private CheckEdit chkPagar;
		private CheckEdit chkReceber;
		private LabelControl lblConta;
		private SpinEdit edtValorFim;
		private SpinEdit edtValorIni;
		public ComboBoxEdit lkpFilial;
		private ButtonEdit edtPessoas;
		/// <summary>
		/// This stays null because InitializeComponent never assigns it, so Dispose skips it.
		/// </summary>
		private IContainer components = null;

		public FormFiltroRotFinPreparaBaixaDoctos()
        {
            InitializeComponent();
        }

		#region Eventos

		/// <summary>
		/// Only the ellipsis button opens the branch search; the combo button does nothing here.
		/// Focus returns to the combo so that its Leave handler runs when the user moves on.
		/// </summary>
		private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (FormPesFiliais form = new FormPesFiliais())
				{
					form.ShowDialog();

					// When donotlookup is set, or nothing is selected, valor is null and the
					// current text is left unchanged.
					object valor = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;

					if (valor != null)
						lkpFilial.Text = valor.ToString();
				}

				lkpFilial.Focus();
			}
		}

		/// <summary>
		/// The current text is passed in as the preselected handles. It is replaced only on OK, so
		/// cancelling keeps the earlier selection.
		/// </summary>
		private void edtTiposDoctos_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
			{
				form.Tipo = typeof(TipoDocumento);
				form._lista = new EntityManagerBLL().ListOrderBy<TipoDocumento>("Descricao");
				form._display = "Descricao";
				form._value = "Handle";
				form._value_Selecionados = edtTiposDocumento.Text;
				form.ShowDialog();

				if (form.DialogResult == DialogResult.OK)
				{
					edtTiposDocumento.Text = form._value_Selecionados;
				}
			}
		}

		/// <summary>
		/// This works the same way as the document-type picker, but lists people sorted by Nome.
		/// </summary>
		private void edtPessoas_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
			{
				form.Tipo = typeof(Pessoas);
				form._lista = new EntityManagerBLL().ListOrderBy<Pessoas>("Nome");
				form._display = "Nome";
				form._value = "Handle";
				form._value_Selecionados = edtPessoas.Text;
				form.ShowDialog();

				if (form.DialogResult == DialogResult.OK)
				{
					edtPessoas.Text = form._value_Selecionados;
				}
			}
		}

		/// <summary>
		/// Typed keys are filtered by the same shared rule that edtPessoas uses.
		/// </summary>
		private void edtTiposDoctos_KeyPress(object sender, KeyPressEventArgs e)
		{
			GeralUtil.ValidarCampoMultiSelecao(e);
		}

		private void edtPessoas_KeyPress(object sender, KeyPressEventArgs e)
		{
			GeralUtil.ValidarCampoMultiSelecao(e);
		}

		/// <summary>
		/// Pads to nine characters, so "123" becomes "000000123". MaxLength 9 keeps the padded text
		/// within the limit, and an empty bound stays empty so the range can remain open.
		/// </summary>
		private void edtNtaNumeroIni_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(edtNtaNumeroIni.Text))
				edtNtaNumeroIni.Text = edtNtaNumeroIni.Text.PadLeft(9, '0');
		}

		private void edtNtaNumeroFim_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(edtNtaNumeroFim.Text))
				edtNtaNumeroFim.Text = edtNtaNumeroFim.Text.PadLeft(9, '0');
		}

		private void lkpFilial_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(lkpFilial.Text))
			{
				// The typed text is resolved to a branch, and the field shows its HandleNome. If
				// nothing matches, the typed text is kept.
				var entity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
				if (entity != null)
					lkpFilial.Text = entity != null ? entity.HandleNome : "";
			}
		}
		#endregion

		#region Validação de Componentes

		/// <summary>
		/// Checks run in order and stop at the first failure, which shows a message and focuses the
		/// offending field. A date range is compared only when both ends are filled, so a single
		/// bound passes. Value and note-number ranges are not checked.
		/// </summary>
		protected override bool ValidarInformacoesFiltro()
		{
			if (string.IsNullOrEmpty(lkpFilial.Text))
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
				lkpFilial.Focus();
				return false;
			}
			else if (!string.IsNullOrEmpty(edtDtLanctoIni.Text) && !string.IsNullOrEmpty(edtDtLanctoFim.Text) && (edtDtLanctoIni.DateTime > edtDtLanctoFim.DateTime))
			{
				ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
				edtDtLanctoIni.Focus();
				return false;
			}
			else if (!string.IsNullOrEmpty(edtDtVenctoIni.Text) && !string.IsNullOrEmpty(edtDtVenctoFim.Text) && (edtDtVenctoIni.DateTime > edtDtVenctoFim.DateTime))
			{
				ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
				edtDtVenctoIni.Focus();
				return false;
			}
			else
				return true;
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The date editors allow null and skip validation. The value spinners start at 0, cap at
		/// 999999999 and use the N02 format.
		/// </summary>
		private void InitializeComponent()
		{
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
			this.lblTiposDocumento = new LabelControl();
			this.edtTiposDocumento = new ButtonEdit();
			this.gpbFiltro = new GroupControl();
			this.lblPessoas = new LabelControl();
			this.lblFiliais = new LabelControl();
			this.gpbPeriodoVencimento = new GroupControl();
			this.lblDtVenctoFim = new LabelControl();
			this.lblDtVenctoIni = new LabelControl();
			this.edtDtVenctoIni = new DateEdit();
			this.edtDtVenctoFim = new DateEdit();
			this.gpbPeriodoLancamento = new GroupControl();
			this.lblDtLanctoFim = new LabelControl();
			this.lblDtLanctoIni = new LabelControl();
			this.edtDtLanctoIni = new DateEdit();
			this.edtDtLanctoFim = new DateEdit();
			this.gpbValor = new GroupControl();
			this.edtValorFim = new SpinEdit();
			this.edtValorIni = new SpinEdit();
			this.lblValorIni = new LabelControl();
			this.lblValorFim = new LabelControl();
			this.gpbNtaNumero = new GroupControl();
			this.edtNtaNumeroFim = new TextEdit();
			this.edtNtaNumeroIni = new TextEdit();
			this.lblNtaNumeroIni = new LabelControl();
			this.lblNtaNumeroFim = new LabelControl();
			this.gpbConta = new GroupControl();
			this.chkPagar = new CheckEdit();
			this.chkReceber = new CheckEdit();
			this.lblConta = new LabelControl();
			this.lkpFilial = new ComboBoxEdit();
			this.edtPessoas = new ButtonEdit();
			((ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			((ISupportInitialize)(this.styleController)).BeginInit();
			((ISupportInitialize)(this.edtTiposDocumento.Properties)).BeginInit();
			((ISupportInitialize)(this.gpbFiltro)).BeginInit();
			this.gpbFiltro.SuspendLayout();
			((ISupportInitialize)(this.gpbPeriodoVencimento)).BeginInit();
			this.gpbPeriodoVencimento.SuspendLayout();
			((ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.edtDtVenctoIni.Properties)).BeginInit();
			((ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.edtDtVenctoFim.Properties)).BeginInit();
			((ISupportInitialize)(this.gpbPeriodoLancamento)).BeginInit();
			this.gpbPeriodoLancamento.SuspendLayout();
			((ISupportInitialize)(this.edtDtLanctoIni.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.edtDtLanctoIni.Properties)).BeginInit();
			((ISupportInitialize)(this.edtDtLanctoFim.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.edtDtLanctoFim.Properties)).BeginInit();
			((ISupportInitialize)(this.gpbValor)).BeginInit();
			this.gpbValor.SuspendLayout();
			((ISupportInitialize)(this.edtValorFim.Properties)).BeginInit();
			((ISupportInitialize)(this.edtValorIni.Properties)).BeginInit();
			((ISupportInitialize)(this.gpbNtaNumero)).BeginInit();
			this.gpbNtaNumero.SuspendLayout();
			((ISupportInitialize)(this.edtNtaNumeroFim.Properties)).BeginInit();
			((ISupportInitialize)(this.edtNtaNumeroIni.Properties)).BeginInit();
			((ISupportInitialize)(this.gpbConta)).BeginInit();
			this.gpbConta.SuspendLayout();
			((ISupportInitialize)(this.chkPagar.Properties)).BeginInit();
			((ISupportInitialize)(this.chkReceber.Properties)).BeginInit();
			((ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
			((ISupportInitialize)(this.edtPessoas.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Location = new Point(0, 278);
			this.panelControlBarra.Size = new Size(585, 36);
			// 
			// btnAplicaFiltro
			// 
			this.btnAplicaFiltro.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnAplicaFiltro.Appearance.Options.UseFont = true;
			this.btnAplicaFiltro.Location = new Point(420, 5);
			this.btnAplicaFiltro.TabIndex = 0;
			// 
			// btnRemoverFiltro
			// 
			this.btnRemoverFiltro.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnRemoverFiltro.Appearance.Options.UseFont = true;
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Location = new Point(500, 5);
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
			// lblTiposDocumento
			// 
			this.lblTiposDocumento.Location = new Point(10, 40);
			this.lblTiposDocumento.Name = "lblTiposDocumento";
			this.lblTiposDocumento.Size = new Size(71, 13);
			this.lblTiposDocumento.TabIndex = 2;
			this.lblTiposDocumento.Text = "Tipos Doctos : ";
			// 
			// edtTiposDocumento
			// 
			this.edtTiposDocumento.Location = new Point(81, 36);
			this.edtTiposDocumento.Name = "edtTiposDocumento";
			this.edtTiposDocumento.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)null, new KeyShortcut(Keys.F5), serializableAppearanceObject1, "", null, null, true)});
			this.edtTiposDocumento.Size = new Size(470, 20);
			this.edtTiposDocumento.StyleController = this.styleController;
			this.edtTiposDocumento.TabIndex = 3;
			this.edtTiposDocumento.ToolTip = "Lista de Tipos de Documentos";
			this.edtTiposDocumento.ButtonClick += new ButtonPressedEventHandler(this.edtTiposDoctos_ButtonClick);
			this.edtTiposDocumento.KeyPress += new KeyPressEventHandler(this.edtTiposDoctos_KeyPress);
			// 
			// gpbFiltro
			// 
			this.gpbFiltro.Controls.Add(this.edtPessoas);
			this.gpbFiltro.Controls.Add(this.lkpFilial);
			this.gpbFiltro.Controls.Add(this.lblPessoas);
			this.gpbFiltro.Controls.Add(this.edtTiposDocumento);
			this.gpbFiltro.Controls.Add(this.lblTiposDocumento);
			this.gpbFiltro.Controls.Add(this.lblFiliais);
			this.gpbFiltro.Location = new Point(11, 44);
			this.gpbFiltro.Name = "gpbFiltro";
			this.gpbFiltro.ShowCaption = false;
			this.gpbFiltro.Size = new Size(562, 89);
			this.gpbFiltro.TabIndex = 1;
			// 
			// lblPessoas
			// 
			this.lblPessoas.Location = new Point(10, 65);
			this.lblPessoas.Name = "lblPessoas";
			this.lblPessoas.Size = new Size(46, 13);
			this.lblPessoas.TabIndex = 4;
			this.lblPessoas.Text = "Pessoas :";
			// 
			// lblFiliais
			// 
			this.lblFiliais.Location = new Point(10, 15);
			this.lblFiliais.Name = "lblFiliais";
			this.lblFiliais.Size = new Size(27, 13);
			this.lblFiliais.TabIndex = 0;
			this.lblFiliais.Text = "Filial :";
			// 
			// gpbPeriodoVencimento
			// 
			this.gpbPeriodoVencimento.Controls.Add(this.lblDtVenctoFim);
			this.gpbPeriodoVencimento.Controls.Add(this.lblDtVenctoIni);
			this.gpbPeriodoVencimento.Controls.Add(this.edtDtVenctoIni);
			this.gpbPeriodoVencimento.Controls.Add(this.edtDtVenctoFim);
			this.gpbPeriodoVencimento.Location = new Point(294, 143);
			this.gpbPeriodoVencimento.Name = "gpbPeriodoVencimento";
			this.gpbPeriodoVencimento.Size = new Size(279, 55);
			this.gpbPeriodoVencimento.TabIndex = 3;
			this.gpbPeriodoVencimento.Text = "Período de Vencimento";
			// 
			// lblDtVenctoFim
			// 
			this.lblDtVenctoFim.Location = new Point(147, 32);
			this.lblDtVenctoFim.Name = "lblDtVenctoFim";
			this.lblDtVenctoFim.Size = new Size(32, 13);
			this.lblDtVenctoFim.TabIndex = 2;
			this.lblDtVenctoFim.Text = "Final : ";
			// 
			// lblDtVenctoIni
			// 
			this.lblDtVenctoIni.Location = new Point(11, 32);
			this.lblDtVenctoIni.Name = "lblDtVenctoIni";
			this.lblDtVenctoIni.Size = new Size(37, 13);
			this.lblDtVenctoIni.TabIndex = 0;
			this.lblDtVenctoIni.Text = "Inicial : ";
			// 
			// edtDtVenctoIni
			// 
			this.edtDtVenctoIni.CausesValidation = false;
			this.edtDtVenctoIni.EditValue = null;
			this.edtDtVenctoIni.Location = new Point(49, 28);
			this.edtDtVenctoIni.Name = "edtDtVenctoIni";
			this.edtDtVenctoIni.Properties.AllowNullInput = DefaultBoolean.True;
			this.edtDtVenctoIni.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.edtDtVenctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
			new EditorButton()});
			this.edtDtVenctoIni.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
			this.edtDtVenctoIni.Size = new Size(85, 20);
			this.edtDtVenctoIni.StyleController = this.styleController;
			this.edtDtVenctoIni.TabIndex = 1;
			this.edtDtVenctoIni.ToolTip = "Data Cancelamento Inicial";
			// 
			// edtDtVenctoFim
			// 
			this.edtDtVenctoFim.CausesValidation = false;
			this.edtDtVenctoFim.EditValue = null;
			this.edtDtVenctoFim.Location = new Point(183, 28);
			this.edtDtVenctoFim.Name = "edtDtVenctoFim";
			this.edtDtVenctoFim.Properties.AllowNullInput = DefaultBoolean.True;
			this.edtDtVenctoFim.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.edtDtVenctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
			new EditorButton()});
			this.edtDtVenctoFim.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
			this.edtDtVenctoFim.Size = new Size(85, 20);
			this.edtDtVenctoFim.StyleController = this.styleController;
			this.edtDtVenctoFim.TabIndex = 3;
			this.edtDtVenctoFim.ToolTip = "Data Cancelamento Final";
			// 
			// gpbPeriodoLancamento
			// 
			this.gpbPeriodoLancamento.Controls.Add(this.lblDtLanctoFim);
			this.gpbPeriodoLancamento.Controls.Add(this.lblDtLanctoIni);
			this.gpbPeriodoLancamento.Controls.Add(this.edtDtLanctoIni);
			this.gpbPeriodoLancamento.Controls.Add(this.edtDtLanctoFim);
			this.gpbPeriodoLancamento.Location = new Point(11, 143);
			this.gpbPeriodoLancamento.Name = "gpbPeriodoLancamento";
			this.gpbPeriodoLancamento.Size = new Size(273, 55);
			this.gpbPeriodoLancamento.TabIndex = 2;
			this.gpbPeriodoLancamento.Text = "Período de Lançamento";
			// 
			// lblDtLanctoFim
			// 
			this.lblDtLanctoFim.Location = new Point(143, 32);
			this.lblDtLanctoFim.Name = "lblDtLanctoFim";
			this.lblDtLanctoFim.Size = new Size(32, 13);
			this.lblDtLanctoFim.TabIndex = 2;
			this.lblDtLanctoFim.Text = "Final : ";
			// 
			// lblDtLanctoIni
			// 
			this.lblDtLanctoIni.Location = new Point(10, 32);
			this.lblDtLanctoIni.Name = "lblDtLanctoIni";
			this.lblDtLanctoIni.Size = new Size(37, 13);
			this.lblDtLanctoIni.TabIndex = 0;
			this.lblDtLanctoIni.Text = "Inicial : ";
			// 
			// edtDtLanctoIni
			// 
			this.edtDtLanctoIni.CausesValidation = false;
			this.edtDtLanctoIni.EditValue = null;
			this.edtDtLanctoIni.Location = new Point(51, 28);
			this.edtDtLanctoIni.Name = "edtDtLanctoIni";
			this.edtDtLanctoIni.Properties.AllowNullInput = DefaultBoolean.True;
			this.edtDtLanctoIni.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.edtDtLanctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
			new EditorButton()});
			this.edtDtLanctoIni.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
			this.edtDtLanctoIni.Size = new Size(85, 20);
			this.edtDtLanctoIni.StyleController = this.styleController;
			this.edtDtLanctoIni.TabIndex = 1;
			this.edtDtLanctoIni.ToolTip = "Data Inicial";
			// 
			// edtDtLanctoFim
			// 
			this.edtDtLanctoFim.CausesValidation = false;
			this.edtDtLanctoFim.EditValue = null;
			this.edtDtLanctoFim.Location = new Point(178, 28);
			this.edtDtLanctoFim.Name = "edtDtLanctoFim";
			this.edtDtLanctoFim.Properties.AllowNullInput = DefaultBoolean.True;
			this.edtDtLanctoFim.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.edtDtLanctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
			new EditorButton()});
			this.edtDtLanctoFim.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
			this.edtDtLanctoFim.Size = new Size(85, 20);
			this.edtDtLanctoFim.StyleController = this.styleController;
			this.edtDtLanctoFim.TabIndex = 3;
			this.edtDtLanctoFim.ToolTip = "Data Final";
			// 
			// gpbValor
			// 
			this.gpbValor.Controls.Add(this.edtValorFim);
			this.gpbValor.Controls.Add(this.edtValorIni);
			this.gpbValor.Controls.Add(this.lblValorIni);
			this.gpbValor.Controls.Add(this.lblValorFim);
			this.gpbValor.Location = new Point(11, 209);
			this.gpbValor.Name = "gpbValor";
			this.gpbValor.Size = new Size(273, 55);
			this.gpbValor.TabIndex = 4;
			this.gpbValor.Text = "Valor";
			// 
			// edtValorFim
			// 
			this.edtValorFim.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.edtValorFim.Location = new Point(178, 28);
			this.edtValorFim.Name = "edtValorFim";
			this.edtValorFim.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, (Image)null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.edtValorFim.Properties.DisplayFormat.FormatString = "N02";
			this.edtValorFim.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.edtValorFim.Properties.EditFormat.FormatString = "N02";
			this.edtValorFim.Properties.EditFormat.FormatType = FormatType.Numeric;
			this.edtValorFim.Properties.Mask.EditMask = "N02";
			this.edtValorFim.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
			this.edtValorFim.Size = new Size(85, 20);
			this.edtValorFim.StyleController = this.styleController;
			this.edtValorFim.TabIndex = 3;
			this.edtValorFim.ToolTip = "Valor Final";
			// 
			// edtValorIni
			// 
			this.edtValorIni.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.edtValorIni.Location = new Point(51, 28);
			this.edtValorIni.Name = "edtValorIni";
			this.edtValorIni.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, (Image)null, new KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, true)});
			this.edtValorIni.Properties.DisplayFormat.FormatString = "N02";
			this.edtValorIni.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.edtValorIni.Properties.EditFormat.FormatString = "N02";
			this.edtValorIni.Properties.EditFormat.FormatType = FormatType.Numeric;
			this.edtValorIni.Properties.Mask.EditMask = "N02";
			this.edtValorIni.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
			this.edtValorIni.Size = new Size(85, 20);
			this.edtValorIni.StyleController = this.styleController;
			this.edtValorIni.TabIndex = 1;
			this.edtValorIni.ToolTip = "Valor Inicial";
			// 
			// lblValorIni
			// 
			this.lblValorIni.Location = new Point(10, 32);
			this.lblValorIni.Name = "lblValorIni";
			this.lblValorIni.Size = new Size(34, 13);
			this.lblValorIni.TabIndex = 0;
			this.lblValorIni.Text = "Inicial :";
			// 
			// lblValorFim
			// 
			this.lblValorFim.Location = new Point(143, 32);
			this.lblValorFim.Name = "lblValorFim";
			this.lblValorFim.Size = new Size(32, 13);
			this.lblValorFim.TabIndex = 2;
			this.lblValorFim.Text = "Final : ";
			// 
			// gpbNtaNumero
			// 
			this.gpbNtaNumero.Controls.Add(this.edtNtaNumeroFim);
			this.gpbNtaNumero.Controls.Add(this.edtNtaNumeroIni);
			this.gpbNtaNumero.Controls.Add(this.lblNtaNumeroIni);
			this.gpbNtaNumero.Controls.Add(this.lblNtaNumeroFim);
			this.gpbNtaNumero.Location = new Point(294, 209);
			this.gpbNtaNumero.Name = "gpbNtaNumero";
			this.gpbNtaNumero.Size = new Size(279, 55);
			this.gpbNtaNumero.TabIndex = 5;
			this.gpbNtaNumero.Text = "Número da Nota";
			// 
			// edtNtaNumeroFim
			// 
			this.edtNtaNumeroFim.EditValue = "";
			this.edtNtaNumeroFim.Location = new Point(183, 28);
			this.edtNtaNumeroFim.Name = "edtNtaNumeroFim";
			this.edtNtaNumeroFim.Properties.MaxLength = 9;
			this.edtNtaNumeroFim.Size = new Size(85, 20);
			this.edtNtaNumeroFim.StyleController = this.styleController;
			this.edtNtaNumeroFim.TabIndex = 3;
			this.edtNtaNumeroFim.ToolTip = "Número Final";
			this.edtNtaNumeroFim.Leave += new EventHandler(this.edtNtaNumeroFim_Leave);
			// 
			// edtNtaNumeroIni
			// 
			this.edtNtaNumeroIni.EditValue = "";
			this.edtNtaNumeroIni.Location = new Point(49, 28);
			this.edtNtaNumeroIni.Name = "edtNtaNumeroIni";
			this.edtNtaNumeroIni.Properties.MaxLength = 9;
			this.edtNtaNumeroIni.Size = new Size(85, 20);
			this.edtNtaNumeroIni.StyleController = this.styleController;
			this.edtNtaNumeroIni.TabIndex = 1;
			this.edtNtaNumeroIni.ToolTip = "Número Inicial";
			this.edtNtaNumeroIni.Leave += new EventHandler(this.edtNtaNumeroIni_Leave);
			// 
			// lblNtaNumeroIni
			// 
			this.lblNtaNumeroIni.Location = new Point(11, 32);
			this.lblNtaNumeroIni.Name = "lblNtaNumeroIni";
			this.lblNtaNumeroIni.Size = new Size(34, 13);
			this.lblNtaNumeroIni.TabIndex = 0;
			this.lblNtaNumeroIni.Text = "Inicial :";
			// 
			// lblNtaNumeroFim
			// 
			this.lblNtaNumeroFim.Location = new Point(147, 32);
			this.lblNtaNumeroFim.Name = "lblNtaNumeroFim";
			this.lblNtaNumeroFim.Size = new Size(32, 13);
			this.lblNtaNumeroFim.TabIndex = 2;
			this.lblNtaNumeroFim.Text = "Final : ";
			// 
			// gpbConta
			// 
			this.gpbConta.Controls.Add(this.chkPagar);
			this.gpbConta.Controls.Add(this.chkReceber);
			this.gpbConta.Controls.Add(this.lblConta);
			this.gpbConta.Location = new Point(11, 12);
			this.gpbConta.Name = "gpbConta";
			this.gpbConta.ShowCaption = false;
			this.gpbConta.Size = new Size(562, 23);
			this.gpbConta.TabIndex = 0;
			// 
			// chkPagar
			// 
			this.chkPagar.Location = new Point(325, 2);
			this.chkPagar.Name = "chkPagar";
			this.chkPagar.Properties.Caption = "Pagar";
			this.chkPagar.Size = new Size(70, 19);
			this.chkPagar.TabIndex = 2;
			// 
			// chkReceber
			// 
			this.chkReceber.Location = new Point(248, 2);
			this.chkReceber.Name = "chkReceber";
			this.chkReceber.Properties.Caption = "Receber";
			this.chkReceber.Size = new Size(70, 19);
			this.chkReceber.TabIndex = 1;
			// 
			// lblConta
			// 
			this.lblConta.Location = new Point(199, 5);
			this.lblConta.Name = "lblConta";
			this.lblConta.Size = new Size(43, 13);
			this.lblConta.TabIndex = 0;
			this.lblConta.Text = "Contas à";
			// 
			// lkpFilial
			// 
			this.lkpFilial.Location = new Point(81, 11);
			this.lkpFilial.Name = "lkpFilial";
			this.lkpFilial.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo),
			new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)null, new KeyShortcut(Keys.F5), serializableAppearanceObject4, "", null, null, true)});
			this.lkpFilial.Size = new Size(470, 20);
			this.lkpFilial.StyleController = this.styleController;
			this.lkpFilial.TabIndex = 1;
			this.lkpFilial.ToolTip = "Filial";
			this.lkpFilial.ButtonClick += new ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
			this.lkpFilial.Leave += new EventHandler(this.lkpFilial_Leave);
			// 
			// edtPessoas
			// 
			this.edtPessoas.Location = new Point(81, 61);
			this.edtPessoas.Name = "edtPessoas";
			this.edtPessoas.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)null, new KeyShortcut(Keys.F5), serializableAppearanceObject5, "", null, null, true)});
			this.edtPessoas.Size = new Size(470, 20);
			this.edtPessoas.StyleController = this.styleController;
			this.edtPessoas.TabIndex = 6;
			this.edtPessoas.ToolTip = "Lista de Pessoas";
			this.edtPessoas.ButtonClick += new ButtonPressedEventHandler(this.edtPessoas_ButtonClick);
			this.edtPessoas.KeyPress += new KeyPressEventHandler(this.edtPessoas_KeyPress);
			// 
			// FormFiltroRotFinPreparaBaixaDoctos
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.ClientSize = new Size(585, 314);
			this.Controls.Add(this.gpbConta);
			this.Controls.Add(this.gpbNtaNumero);
			this.Controls.Add(this.gpbValor);
			this.Controls.Add(this.gpbPeriodoVencimento);
			this.Controls.Add(this.gpbPeriodoLancamento);
			this.Controls.Add(this.gpbFiltro);
			this.Name = "FormFiltroRotFinPreparaBaixaDoctos";
			this.nameForm = "FormUtilFiltro";
			this.Text = "Filtro";
			this.Controls.SetChildIndex(this.gpbFiltro, 0);
			this.Controls.SetChildIndex(this.panelControlBarra, 0);
			this.Controls.SetChildIndex(this.gpbPeriodoLancamento, 0);
			this.Controls.SetChildIndex(this.gpbPeriodoVencimento, 0);
			this.Controls.SetChildIndex(this.gpbValor, 0);
			this.Controls.SetChildIndex(this.gpbNtaNumero, 0);
			this.Controls.SetChildIndex(this.gpbConta, 0);
			((ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((ISupportInitialize)(this.dxValidationProvider)).EndInit();
			((ISupportInitialize)(this.styleController)).EndInit();
			((ISupportInitialize)(this.edtTiposDocumento.Properties)).EndInit();
			((ISupportInitialize)(this.gpbFiltro)).EndInit();
			this.gpbFiltro.ResumeLayout(false);
			this.gpbFiltro.PerformLayout();
			((ISupportInitialize)(this.gpbPeriodoVencimento)).EndInit();
			this.gpbPeriodoVencimento.ResumeLayout(false);
			this.gpbPeriodoVencimento.PerformLayout();
			((ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.edtDtVenctoIni.Properties)).EndInit();
			((ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.edtDtVenctoFim.Properties)).EndInit();
			((ISupportInitialize)(this.gpbPeriodoLancamento)).EndInit();
			this.gpbPeriodoLancamento.ResumeLayout(false);
			this.gpbPeriodoLancamento.PerformLayout();
			((ISupportInitialize)(this.edtDtLanctoIni.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.edtDtLanctoIni.Properties)).EndInit();
			((ISupportInitialize)(this.edtDtLanctoFim.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.edtDtLanctoFim.Properties)).EndInit();
			((ISupportInitialize)(this.gpbValor)).EndInit();
			this.gpbValor.ResumeLayout(false);
			this.gpbValor.PerformLayout();
			((ISupportInitialize)(this.edtValorFim.Properties)).EndInit();
			((ISupportInitialize)(this.edtValorIni.Properties)).EndInit();
			((ISupportInitialize)(this.gpbNtaNumero)).EndInit();
			this.gpbNtaNumero.ResumeLayout(false);
			this.gpbNtaNumero.PerformLayout();
			((ISupportInitialize)(this.edtNtaNumeroFim.Properties)).EndInit();
			((ISupportInitialize)(this.edtNtaNumeroIni.Properties)).EndInit();
			((ISupportInitialize)(this.gpbConta)).EndInit();
			this.gpbConta.ResumeLayout(false);
			this.gpbConta.PerformLayout();
			((ISupportInitialize)(this.chkPagar.Properties)).EndInit();
			((ISupportInitialize)(this.chkReceber.Properties)).EndInit();
			((ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
			((ISupportInitialize)(this.edtPessoas.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
