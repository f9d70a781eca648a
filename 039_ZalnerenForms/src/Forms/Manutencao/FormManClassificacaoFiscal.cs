/*
 * Edits one fiscal classification record. The constructor binds every editor to a
 * ClassificacaoFiscal held in bsClassificacaoFiscal, and LoadKey replaces that object with a
 * stored record. The FormMan overrides ValidateBeforeSave, Save and AfterPersist all read the same
 * bound object. Save inserts when Handle is 0 and updates otherwise, stamping the current login,
 * date and time. The IBPT button fills the description and the three rates from a lookup by code
 * and the branch's state, and the CEST editor resolves its code when focus leaves it.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util.Lookup;
using Zalneren.Util.Api;

namespace Zalneren.Forms.Forms.Manutencao {
  public class FormManClassificacaoFiscal : FormMan {
    private DevExpress.XtraEditors.TextEdit edtDescricao;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl lblCFiscal;
    private DevExpress.XtraEditors.TextEdit edtCFiscal;
    private BindingSource bsClassificacaoFiscal;
    private DevExpress.XtraEditors.MemoEdit edtDescLonga;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl lblAliqImp;

    protected DevExpress.XtraEditors.SpinEdit edtAliqImp;
    protected DevExpress.XtraEditors.SpinEdit edtAliqImpImportado;

    private DevExpress.XtraEditors.LabelControl lblAliqImpImportado;
    public DevExpress.XtraEditors.SimpleButton btnBuscaIbpt;
    private DevExpress.XtraEditors.LabelControl lblAliqImpEstadual;
    protected DevExpress.XtraEditors.SpinEdit edtAliqImpEstadual;
    private DevExpress.XtraEditors.LabelControl lblCodigoCest;
    private DevExpress.XtraEditors.ComboBoxEdit lkpCest;
    private DevExpress.XtraEditors.TextEdit edtUnidadeTributavelExportacao;
    private DevExpress.XtraEditors.LabelControl lblUnidadeTributavelExportacao;
    private DevExpress.XtraEditors.CheckEdit chkIndicadorEscalaRelevante;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Starts with an empty entity, so a new record has Handle 0 and Save takes the insert path.
    /// Bindings target the BindingSource rather than the object, so replacing DataSource in LoadKey
    /// rebinds every editor at once.
    /// </summary>
    public FormManClassificacaoFiscal() {
      InitializeComponent();

      bsClassificacaoFiscal.DataSource = new ClassificacaoFiscal();

      this.edtCFiscal.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "ClassFiscal");
      this.edtDescricao.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "Descricao");
      this.edtDescLonga.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "DescricaoLonga");
      this.edtAliqImp.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "AliqImp");
      this.edtAliqImpImportado.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "AliqImpImportado");
      this.edtAliqImpEstadual.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "AliqImpEstadual");
      this.lkpCest.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "CodigoCest");
      this.edtUnidadeTributavelExportacao.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "UnidadeTributavelExportacao");
      this.chkIndicadorEscalaRelevante.DataBindings.Add("EditValue", this.bsClassificacaoFiscal, "IndicadorEscalaRelevante");

      // Only emptiness is enforced here; the 2-or-8 length rule and the duplicate check run in
      // ValidateBeforeSave.
      this.dxValidationProvider.SetValidationRule(this.edtCFiscal, ValidationRuleNotEmpty);
      this.dxValidationProvider.SetValidationRule(this.edtDescricao, ValidationRuleNotEmpty);
    }

    /// <summary>
    /// The key must be a boxed int, or the cast throws.
    /// </summary>
    protected override void LoadKey(object value) {
      bsClassificacaoFiscal.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ClassificacaoFiscal>((int)value);
    }

    protected override bool Save() {
      if ((bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Handle == 0) {
        try {
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Handle = new HandleBLL().GeraHandle("Classificacao_Fiscal", 1);
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).IUsu = GlobalUsuario.Usuario.Login;
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).IData = DateTimeUtil.GetDataAtual();
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).IHora = DateTimeUtil.GetHoraAtual();
          // If anything in this block throws, the catch resets Handle to 0 so a retry generates a
          // new handle and inserts again instead of updating a row that was never written; throw
          // rethrows the original exception.
          new EntityManagerBLL().InsertAutoTransaction(bsClassificacaoFiscal.DataSource as ClassificacaoFiscal);
        } catch (Exception) {
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Handle = 0;
          throw;
        }
      } else {
        (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).AUsu = GlobalUsuario.Usuario.Login;
        (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).AData = DateTimeUtil.GetDataAtual();
        (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).AHora = DateTimeUtil.GetHoraAtual();
        // The update is keyed by the entity's own Handle, and only the A* audit fields change, so
        // the insert stamps are kept.
        new EntityManagerBLL().UpdateAutoTransaction(bsClassificacaoFiscal.DataSource as ClassificacaoFiscal, (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Handle);
      }

      // Success is reported whenever no exception escapes; failures reach the caller as
      // exceptions, not as false.
      return true;
    }

    /// <summary>
    /// After an insert this is the freshly generated handle, not 0.
    /// </summary>
    protected override object AfterPersist() {
      return (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Handle;
    }

    private void btnBuscaIbpt_Click(object sender, EventArgs e) {
      string classFiscal = edtCFiscal.Text;
      string uf = string.Empty;
      string token = new ParametrosBLL().getValorParametro("WEB", "API_IBPT");

      // uf stays empty unless config, branch, city and state are all present; trailing spaces are
      // trimmed from the abbreviation.
      if (Zalneren.Forms.Util.GlobalConfig.Config != null &&
          Zalneren.Forms.Util.GlobalConfig.Config.FilHandle != null &&
          Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.CidHandle != null &&
          Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.CidHandle.UfHandle != null)
        uf = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.CidHandle.UfHandle.Sigla.TrimEnd();

      // If the code, the state or the token is empty, the click does nothing and shows no message.
      if (!string.IsNullOrEmpty(classFiscal) && !string.IsNullOrEmpty(uf) && !string.IsNullOrEmpty(token)) {
        ControlMessage.ShowMessageWait(Properties.ResourceMessage.AguardeProcessamento);
        try {
          // There is no catch, so a lookup failure propagates after finally closes the wait
          // message.
          var busca = BuscaIbpt.Busca(classFiscal, uf, token);

          // An existing short description is kept, while the long description is always
          // overwritten.
          if (string.IsNullOrEmpty(edtDescricao.Text))
            edtDescricao.Text = busca.Descricao;

          edtDescLonga.Text = busca.Descricao;
          edtAliqImp.Value = busca.Nacional;
          edtAliqImpImportado.Value = busca.Importado;
          // The entity is also set directly below, because under the default OnValidation mode a
          // programmatic change to an editor reaches the data source only when that editor
          // validates.
          edtAliqImpEstadual.Value = busca.Estadual;

          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Descricao = edtDescricao.Text;
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).DescricaoLonga = busca.Descricao;
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).AliqImp = busca.Nacional;
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).AliqImpImportado = busca.Importado;
          (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).AliqImpEstadual = busca.Estadual;
        } finally {
          ControlMessage.CloseMessageWait();
        }
      }
    }

    /// <summary>
    /// Empty text has length 0 and fails the first branch, so the second branch only sees 2- or
    /// 8-character codes. For example, "1234" fails the length check, while "12345678" goes on to
    /// the duplicate check with the current Handle, which is 0 for a new record.
    /// </summary>
    protected override bool ValidateBeforeSave() {
      if (this.edtCFiscal.Text.Length != 2 && this.edtCFiscal.Text.Length != 8) {
        ControlMessage.ShowMessage("Classificação Fiscal fora do padrão exigido pelo SPED.\nA Classificação Fiscal deve conter 2 ou 8 caracteres.");

        if (this.edtCFiscal.CanFocus)
          this.edtCFiscal.Focus();

        return false;
      } else if (!string.IsNullOrEmpty(this.edtCFiscal.Text) && new ClassFiscalBLL().ValidaInclusaoClassFiscal(this.edtCFiscal.Text, (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).Handle)) {
        ControlMessage.ShowMessage("Classificação Fiscal já cadastrada, por favor informe outra.");

        if (this.edtCFiscal.CanFocus)
          this.edtCFiscal.Focus();

        return false;
      } else
        return true;
    }

    /// <summary>
    /// Skipped when the editor is disabled or read-only. When the text matches no CEST, both the
    /// entity and the editor are cleared to "".
    /// </summary>
    private void lkpCest_Leave(object sender, EventArgs e) {
      if (lkpCest.Enabled && !lkpCest.Properties.ReadOnly) {
        var cest = new LookupCodigoCest().LookupCodigoCestCodigoDescricao<CodigoCest>(lkpCest, "Cest");

        (bsClassificacaoFiscal.DataSource as ClassificacaoFiscal).CodigoCest = cest != null ? cest.Cest : "";
        lkpCest.Text = cest != null ? cest.Cest : "";
      }
    }

    /// <summary>
    /// The Ellipsis button, also bound to F5 in InitializeComponent, opens the search dialog. A
    /// value is read only when donotlookup is false, and it is read before the dialog is disposed.
    /// Focus returns to the editor, so the Leave handler resolves the picked code when the user
    /// moves on.
    /// </summary>
    private void lkpCest_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
        Pesquisa.FormPesCodigoCest pesCest = new Pesquisa.FormPesCodigoCest();

        pesCest.ShowDialog();

        var retorno = !pesCest.donotlookup ?
          pesCest.GetValueSelectedByFieldName("cest") : null;

        pesCest.Dispose();

        if (retorno != null)
          lkpCest.Text = retorno.ToString();

        lkpCest.Focus();
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout sets these limits: the code holds 8 characters, the description 30, the long
    /// description 1000 and the export unit 6. The three rate spin editors allow 0 to 100 with two
    /// decimals, and the checkbox stores "S" or "N".
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManClassificacaoFiscal));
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
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
      this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.lblCFiscal = new DevExpress.XtraEditors.LabelControl();
      this.edtCFiscal = new DevExpress.XtraEditors.TextEdit();
      this.bsClassificacaoFiscal = new System.Windows.Forms.BindingSource(this.components);
      this.edtDescLonga = new DevExpress.XtraEditors.MemoEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.lblAliqImp = new DevExpress.XtraEditors.LabelControl();
      this.edtAliqImp = new DevExpress.XtraEditors.SpinEdit();
      this.edtAliqImpImportado = new DevExpress.XtraEditors.SpinEdit();
      this.lblAliqImpImportado = new DevExpress.XtraEditors.LabelControl();
      this.btnBuscaIbpt = new DevExpress.XtraEditors.SimpleButton();
      this.lblAliqImpEstadual = new DevExpress.XtraEditors.LabelControl();
      this.edtAliqImpEstadual = new DevExpress.XtraEditors.SpinEdit();
      this.lblCodigoCest = new DevExpress.XtraEditors.LabelControl();
      this.lkpCest = new DevExpress.XtraEditors.ComboBoxEdit();
      this.edtUnidadeTributavelExportacao = new DevExpress.XtraEditors.TextEdit();
      this.lblUnidadeTributavelExportacao = new DevExpress.XtraEditors.LabelControl();
      this.chkIndicadorEscalaRelevante = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
      this.panelControlBarra.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
      this.pnlTitulo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCFiscal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsClassificacaoFiscal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtAliqImp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtAliqImpImportado.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtAliqImpEstadual.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpCest.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtUnidadeTributavelExportacao.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIndicadorEscalaRelevante.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnConfirmar
      // 
      this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.btnConfirmar.Appearance.Options.UseFont = true;
      this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
      this.btnConfirmar.Location = new System.Drawing.Point(384, 5);
      // 
      // btnFechar
      // 
      this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.btnFechar.Appearance.Options.UseFont = true;
      this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
      this.btnFechar.Location = new System.Drawing.Point(464, 5);
      // 
      // panelControlLinhaBottom
      // 
      this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 229);
      this.panelControlLinhaBottom.Size = new System.Drawing.Size(549, 1);
      this.panelControlLinhaBottom.TabIndex = 0x0F;
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblTitulo.Appearance.Options.UseFont = true;
      // 
      // panelControlBarra
      // 
      this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
      this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.panelControlBarra.Appearance.Options.UseBackColor = true;
      this.panelControlBarra.Appearance.Options.UseForeColor = true;
      this.panelControlBarra.Location = new System.Drawing.Point(0, 230);
      this.panelControlBarra.Size = new System.Drawing.Size(549, 36);
      this.panelControlBarra.TabIndex = 0x33;
      // 
      // pnlTitulo
      // 
      this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
      this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlTitulo.Appearance.Options.UseBackColor = true;
      this.pnlTitulo.Appearance.Options.UseForeColor = true;
      this.pnlTitulo.Size = new System.Drawing.Size(549, 28);
      // 
      // styleController
      // 
      this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
      this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
      this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController.AppearanceDisabled.Options.UseFont = true;
      this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
      this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
      this.styleController.AppearanceFocused.Options.UseBackColor = true;
      this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
      this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
      this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
      this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
      this.styleController.AppearanceReadOnly.Options.UseFont = true;
      // 
      // edtDescricao
      // 
      this.edtDescricao.Location = new System.Drawing.Point(275, 42);
      this.edtDescricao.Name = "edtDescricao";
      this.edtDescricao.Properties.MaxLength = 30;
      this.edtDescricao.Size = new System.Drawing.Size(252, 20);
      this.edtDescricao.StyleController = this.styleController;
      this.edtDescricao.TabIndex = 0x04;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(216, 46);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(53, 13);
      this.labelControl1.TabIndex = 0x03;
      this.labelControl1.Text = "Descrição :";
      // 
      // lblCFiscal
      // 
      this.lblCFiscal.Location = new System.Drawing.Point(15, 46);
      this.lblCFiscal.Name = "lblCFiscal";
      this.lblCFiscal.Size = new System.Drawing.Size(97, 13);
      this.lblCFiscal.TabIndex = 0x00;
      this.lblCFiscal.Text = "Classificação Fiscal :";
      // 
      // edtCFiscal
      // 
      this.edtCFiscal.EditValue = "";
      this.edtCFiscal.Location = new System.Drawing.Point(122, 42);
      this.edtCFiscal.Name = "edtCFiscal";
      this.edtCFiscal.Properties.MaxLength = 8;
      this.edtCFiscal.Size = new System.Drawing.Size(70, 20);
      this.edtCFiscal.StyleController = this.styleController;
      this.edtCFiscal.TabIndex = 0x01;
      // 
      // edtDescLonga
      // 
      this.edtDescLonga.Location = new System.Drawing.Point(122, 67);
      this.edtDescLonga.Name = "edtDescLonga";
      this.edtDescLonga.Properties.MaxLength = 1000;
      this.edtDescLonga.Size = new System.Drawing.Size(405, 79);
      this.edtDescLonga.StyleController = this.styleController;
      this.edtDescLonga.TabIndex = 0x06;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(15, 72);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(85, 13);
      this.labelControl3.TabIndex = 0x05;
      this.labelControl3.Text = "Descrição Longa :";
      // 
      // lblAliqImp
      // 
      this.lblAliqImp.Location = new System.Drawing.Point(15, 156);
      this.lblAliqImp.Name = "lblAliqImp";
      this.lblAliqImp.Size = new System.Drawing.Size(100, 13);
      this.lblAliqImp.TabIndex = 0x07;
      this.lblAliqImp.Text = "Alíq. Prod. Nacional :";
      this.lblAliqImp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      // 
      // edtAliqImp
      // 
      this.edtAliqImp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.edtAliqImp.Location = new System.Drawing.Point(122, 152);
      this.edtAliqImp.Name = "edtAliqImp";
      this.edtAliqImp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.edtAliqImp.Properties.DisplayFormat.FormatString = "N02";
      this.edtAliqImp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtAliqImp.Properties.EditFormat.FormatString = "N02";
      this.edtAliqImp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtAliqImp.Properties.Mask.EditMask = "N02";
      this.edtAliqImp.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.edtAliqImp.Size = new System.Drawing.Size(49, 20);
      this.edtAliqImp.StyleController = this.styleController;
      this.edtAliqImp.TabIndex = 0x08;
      this.edtAliqImp.ToolTip = "Alíquota referente carga tributária para produtos nacionais";
      this.edtAliqImp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      // 
      // edtAliqImpImportado
      // 
      this.edtAliqImpImportado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.edtAliqImpImportado.Location = new System.Drawing.Point(300, 152);
      this.edtAliqImpImportado.Name = "edtAliqImpImportado";
      this.edtAliqImpImportado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.edtAliqImpImportado.Properties.DisplayFormat.FormatString = "N02";
      this.edtAliqImpImportado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtAliqImpImportado.Properties.EditFormat.FormatString = "N02";
      this.edtAliqImpImportado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtAliqImpImportado.Properties.Mask.EditMask = "N02";
      this.edtAliqImpImportado.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.edtAliqImpImportado.Size = new System.Drawing.Size(55, 20);
      this.edtAliqImpImportado.StyleController = this.styleController;
      this.edtAliqImpImportado.TabIndex = 0x0A;
      this.edtAliqImpImportado.ToolTip = "Alíquota referente carga tributária para produtos importados";
      this.edtAliqImpImportado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      // 
      // lblAliqImpImportado
      // 
      this.lblAliqImpImportado.Location = new System.Drawing.Point(186, 156);
      this.lblAliqImpImportado.Name = "lblAliqImpImportado";
      this.lblAliqImpImportado.Size = new System.Drawing.Size(110, 13);
      this.lblAliqImpImportado.TabIndex = 0x09;
      this.lblAliqImpImportado.Text = "Alíq. Prod. Importado :";
      // 
      // btnBuscaIbpt
      // 
      this.btnBuscaIbpt.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
      this.btnBuscaIbpt.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnBuscaIbpt.Location = new System.Drawing.Point(194, 42);
      this.btnBuscaIbpt.Margin = new System.Windows.Forms.Padding(0);
      this.btnBuscaIbpt.Name = "btnBuscaIbpt";
      this.btnBuscaIbpt.Size = new System.Drawing.Size(19, 20);
      this.btnBuscaIbpt.TabIndex = 0x02;
      this.btnBuscaIbpt.TabStop = false;
      this.btnBuscaIbpt.Tag = "-1";
      this.btnBuscaIbpt.ToolTip = "Buscar informações no site do IBPT";
      this.btnBuscaIbpt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.btnBuscaIbpt.Click += new System.EventHandler(this.btnBuscaIbpt_Click);
      // 
      // lblAliqImpEstadual
      // 
      this.lblAliqImpEstadual.Location = new System.Drawing.Point(366, 156);
      this.lblAliqImpEstadual.Name = "lblAliqImpEstadual";
      this.lblAliqImpEstadual.Size = new System.Drawing.Size(101, 13);
      this.lblAliqImpEstadual.TabIndex = 0x0B;
      this.lblAliqImpEstadual.Text = "Alíq. Prod. Estadual :";
      // 
      // edtAliqImpEstadual
      // 
      this.edtAliqImpEstadual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.edtAliqImpEstadual.Location = new System.Drawing.Point(472, 152);
      this.edtAliqImpEstadual.Name = "edtAliqImpEstadual";
      this.edtAliqImpEstadual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.edtAliqImpEstadual.Properties.DisplayFormat.FormatString = "N02";
      this.edtAliqImpEstadual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtAliqImpEstadual.Properties.EditFormat.FormatString = "N02";
      this.edtAliqImpEstadual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.edtAliqImpEstadual.Properties.Mask.EditMask = "N02";
      this.edtAliqImpEstadual.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.edtAliqImpEstadual.Size = new System.Drawing.Size(55, 20);
      this.edtAliqImpEstadual.StyleController = this.styleController;
      this.edtAliqImpEstadual.TabIndex = 0x0C;
      this.edtAliqImpEstadual.ToolTip = "Alíquota referente carga tributária para produtos estaduais";
      this.edtAliqImpEstadual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      // 
      // lblCodigoCest
      // 
      this.lblCodigoCest.Location = new System.Drawing.Point(15, 181);
      this.lblCodigoCest.Name = "lblCodigoCest";
      this.lblCodigoCest.Size = new System.Drawing.Size(68, 13);
      this.lblCodigoCest.TabIndex = 0x0D;
      this.lblCodigoCest.Text = "Código CEST :";
      // 
      // lkpCest
      // 
      this.lkpCest.Location = new System.Drawing.Point(122, 177);
      this.lkpCest.Name = "lkpCest";
      this.lkpCest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.lkpCest.Size = new System.Drawing.Size(91, 20);
      this.lkpCest.StyleController = this.styleController;
      this.lkpCest.TabIndex = 0x0E;
      this.lkpCest.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCest_ButtonClick);
      this.lkpCest.Leave += new System.EventHandler(this.lkpCest_Leave);
      // 
      // edtUnidadeTributavelExportacao
      // 
      this.edtUnidadeTributavelExportacao.EditValue = "";
      this.edtUnidadeTributavelExportacao.Location = new System.Drawing.Point(472, 177);
      this.edtUnidadeTributavelExportacao.Name = "edtUnidadeTributavelExportacao";
      this.edtUnidadeTributavelExportacao.Properties.MaxLength = 6;
      this.edtUnidadeTributavelExportacao.Size = new System.Drawing.Size(55, 20);
      this.edtUnidadeTributavelExportacao.StyleController = this.styleController;
      this.edtUnidadeTributavelExportacao.TabIndex = 0x10;
      this.edtUnidadeTributavelExportacao.ToolTip = "Unidade Tributável para NF-e de Exportação";
      this.edtUnidadeTributavelExportacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      // 
      // lblUnidadeTributavelExportacao
      // 
      this.lblUnidadeTributavelExportacao.Location = new System.Drawing.Point(369, 180);
      this.lblUnidadeTributavelExportacao.Name = "lblUnidadeTributavelExportacao";
      this.lblUnidadeTributavelExportacao.Size = new System.Drawing.Size(97, 13);
      this.lblUnidadeTributavelExportacao.TabIndex = 0x0F;
      this.lblUnidadeTributavelExportacao.Text = "Unidade Tributável :";
      // 
      // chkIndicadorEscalaRelevante
      // 
      this.chkIndicadorEscalaRelevante.Location = new System.Drawing.Point(12, 203);
      this.chkIndicadorEscalaRelevante.Name = "chkIndicadorEscalaRelevante";
      this.chkIndicadorEscalaRelevante.Properties.Caption = "Produção em Escala Relevante";
      this.chkIndicadorEscalaRelevante.Properties.ValueChecked = "S";
      this.chkIndicadorEscalaRelevante.Properties.ValueUnchecked = "N";
      this.chkIndicadorEscalaRelevante.Size = new System.Drawing.Size(176, 20);
      this.chkIndicadorEscalaRelevante.StyleController = this.styleController;
      this.chkIndicadorEscalaRelevante.TabIndex = 0x11;
      // 
      // FormManClassificacaoFiscal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(549, 266);
      this.Controls.Add(this.chkIndicadorEscalaRelevante);
      this.Controls.Add(this.edtUnidadeTributavelExportacao);
      this.Controls.Add(this.lblUnidadeTributavelExportacao);
      this.Controls.Add(this.lkpCest);
      this.Controls.Add(this.lblCodigoCest);
      this.Controls.Add(this.lblAliqImpEstadual);
      this.Controls.Add(this.edtAliqImpEstadual);
      this.Controls.Add(this.btnBuscaIbpt);
      this.Controls.Add(this.lblAliqImpImportado);
      this.Controls.Add(this.edtAliqImpImportado);
      this.Controls.Add(this.edtAliqImp);
      this.Controls.Add(this.lblAliqImp);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.edtDescLonga);
      this.Controls.Add(this.edtCFiscal);
      this.Controls.Add(this.lblCFiscal);
      this.Controls.Add(this.edtDescricao);
      this.Controls.Add(this.labelControl1);
      this.IconOptions.ShowIcon = false;
      this.Name = "FormManClassificacaoFiscal";
      this.Text = "Classificação Fiscal";
      this.Controls.SetChildIndex(this.panelControlBarra, 0);
      this.Controls.SetChildIndex(this.pnlTitulo, 0);
      this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
      this.Controls.SetChildIndex(this.labelControl1, 0);
      this.Controls.SetChildIndex(this.edtDescricao, 0);
      this.Controls.SetChildIndex(this.lblCFiscal, 0);
      this.Controls.SetChildIndex(this.edtCFiscal, 0);
      this.Controls.SetChildIndex(this.edtDescLonga, 0);
      this.Controls.SetChildIndex(this.labelControl3, 0);
      this.Controls.SetChildIndex(this.lblAliqImp, 0);
      this.Controls.SetChildIndex(this.edtAliqImp, 0);
      this.Controls.SetChildIndex(this.edtAliqImpImportado, 0);
      this.Controls.SetChildIndex(this.lblAliqImpImportado, 0);
      this.Controls.SetChildIndex(this.btnBuscaIbpt, 0);
      this.Controls.SetChildIndex(this.edtAliqImpEstadual, 0);
      this.Controls.SetChildIndex(this.lblAliqImpEstadual, 0);
      this.Controls.SetChildIndex(this.lblCodigoCest, 0);
      this.Controls.SetChildIndex(this.lkpCest, 0);
      this.Controls.SetChildIndex(this.lblUnidadeTributavelExportacao, 0);
      this.Controls.SetChildIndex(this.edtUnidadeTributavelExportacao, 0);
      this.Controls.SetChildIndex(this.chkIndicadorEscalaRelevante, 0);
      ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
      this.panelControlBarra.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
      this.pnlTitulo.ResumeLayout(false);
      this.pnlTitulo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCFiscal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsClassificacaoFiscal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtAliqImp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtAliqImpImportado.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtAliqImpEstadual.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpCest.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtUnidadeTributavelExportacao.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIndicadorEscalaRelevante.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
