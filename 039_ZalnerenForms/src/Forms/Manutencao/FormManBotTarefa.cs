/*
 * Edits one BotTarefa record, with a name and a start and end date, bound to the editors through a
 * BindingSource. The constructor binds a new empty entity, and LoadKey can swap in a stored one.
 * Save copies the dates from the editor text, then inserts or updates depending on Handle.
 * AfterPersist hands the Handle back to the base form.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using System.ComponentModel;
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
  public class FormManBotTarefa : FormMan
  {
    private System.Windows.Forms.BindingSource bsBotTarefa;
    private DevExpress.XtraEditors.LabelControl lblDataInicial;
    private DevExpress.XtraEditors.DateEdit edtDataInicial;
    private DevExpress.XtraEditors.LabelControl lblNome;
    private DevExpress.XtraEditors.TextEdit edtNome;
    private DevExpress.XtraEditors.DateEdit edtDataFinal;
    private DevExpress.XtraEditors.LabelControl lblDataFinal;
    private System.ComponentModel.IContainer components = null;

    public FormManBotTarefa()
    {
      InitializeComponent();
      // The new entity is bound before the bindings are added, so they have a source until LoadKey
      // replaces it.
      bsBotTarefa.DataSource = new Zalneren.Entity.BotTarefa();

      edtNome.DataBindings.Add("EditValue", bsBotTarefa, "Nome");
      edtDataInicial.DataBindings.Add("EditValue", bsBotTarefa, "DataInicial");
      edtDataFinal.DataBindings.Add("EditValue", bsBotTarefa, "DataFinal");

      // Only the two dates must be filled in to pass validation; the name has no rule.
      dxValidationProvider.SetValidationRule(edtDataInicial, ValidationRuleNotEmpty);
      dxValidationProvider.SetValidationRule(edtDataFinal, ValidationRuleNotEmpty);
    }

    /// <summary>
    /// Dates come from the editor text, so a cleared editor stores null rather than the editor's
    /// leftover DateTime.
    /// </summary>
    protected override bool Save()
    {
      (bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).DataInicial = string.IsNullOrEmpty(edtDataInicial.Text) ? (DateTime?)null : (DateTime?)edtDataInicial.DateTime;
      (bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).DataFinal = string.IsNullOrEmpty(edtDataFinal.Text) ? (DateTime?)null : (DateTime?)edtDataFinal.DateTime;

      // A Handle of zero marks an unsaved record, so it goes to insert; any other value updates.
      if ((bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).Handle == 0)
      {
        // If the insert throws, Handle is reset to 0 before rethrowing, so a later Save tries an
        // insert again.
        try
        {
          new Zalneren.BLL.EntityManagerBLL().InsertAutoTransaction(bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa);
        }
        catch (Exception)
        {
          (bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).Handle = 0;
          throw;
        }
      }
      else
      {
        new Zalneren.BLL.EntityManagerBLL().SaveAutoTransaction(bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa);
      }
      return true;
    }

    protected override void LoadKey(object value)
    {
      Zalneren.Entity.BotTarefa botTarefas = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.BotTarefa>(value);

      // Replacing DataSource rebinds all three editors to the loaded record.
      bsBotTarefa.DataSource = botTarefas;
    }

    protected override object AfterPersist()
    {
      return (bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).Handle;
    }

    private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {
      // Only a parsed DateTime is written; null and other types leave the entity as it is, and
      // Save handles empty text.
      if (e.Value != null && e.Value.GetType() == typeof(DateTime))
        (bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).DataInicial = (DateTime)e.Value;
    }

    private void edtDataFinal_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {
      if (e.Value != null && e.Value.GetType() == typeof(DateTime))
        (bsBotTarefa.DataSource as Zalneren.Entity.BotTarefa).DataFinal = (DateTime)e.Value;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManBotTarefa));
            this.bsBotTarefa = new System.Windows.Forms.BindingSource(this.components);
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBotTarefa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(149, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(229, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 116);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(314, 2);
            this.panelControlLinhaBottom.TabIndex = 12;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 118);
            this.panelControlBarra.Size = new System.Drawing.Size(314, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(314, 28);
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
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(12, 63);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(61, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Data inicial : ";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(88, 60);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataInicial.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(220, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 10004;
            this.edtDataInicial.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 37);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 10002;
            this.lblNome.Text = "Nome : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(88, 34);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(220, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 10003;
            this.edtNome.Tag = "IgnorarCaixaAlta";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(88, 86);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataFinal.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(220, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 10005;
            this.edtDataFinal.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataFinal_ParseEditValue);
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(12, 89);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(58, 13);
            this.lblDataFinal.TabIndex = 10004;
            this.lblDataFinal.Text = "Data Final : ";
            // 
            // FormManBotTarefa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(314, 154);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.lblDataFinal);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.lblDataInicial);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManBotTarefa";
            this.Text = "Mensagem WhatsApp";
            this.Controls.SetChildIndex(this.lblDataInicial, 0);
            this.Controls.SetChildIndex(this.edtDataInicial, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lblDataFinal, 0);
            this.Controls.SetChildIndex(this.edtDataFinal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBotTarefa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
