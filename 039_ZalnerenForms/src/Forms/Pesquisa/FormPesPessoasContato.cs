/*
 * Lists the contacts of one person and complement pair in a grid and edits them through a
 * FormManPessoasContato dialog. The dialog receives pesHandle and pecHandle, and it is disposed
 * when the using block ends. ValidarManutencao refuses to delete a contact that is linked to an
 * order. Delete itself removes the row directly through EntityManagerBLL with no further check.
 */
namespace Zalneren.Forms.Forms.Pesquisa {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using Zalneren.BLL;
  using Zalneren.Entity;
  using Zalneren.Forms.Controls;
  using Zalneren.Forms.Forms.Manutencao;
  using Zalneren.Forms.Pesquisa;
  using Zalneren.Forms.Properties;

  public class FormPesPessoasContato : FormPes {

    #region Properties

    /// <summary>
    /// Holds a Pessoas entity, not a number; only its Handle goes into the filter.
    /// </summary>
    public Pessoas pesHandle { get; set; }

    public PessoasComplemento pecHandle { get; set; }

    #endregion

    private IContainer components = null;

    public FormPesPessoasContato() {
      InitializeComponent();
      Key = "handle";
      Chave = "pespessoascontato";
      ClassForm = typeof(FormManPessoasContato);
    }

    #region Methods

    protected override bool Insert() {
      try {
        using (FormManPessoasContato fm = new FormManPessoasContato()) {
          fm.pessoa = pesHandle;
          fm.pessoaComplemento = pecHandle;
          fm.Operation = OperationForm.Insert;

          if (fm.ShowDialog() == DialogResult.OK) {
            // handleManutencao is replaced only when the dialog returns a key; otherwise it keeps
            // its previous value.
            if (fm.KeyValue != null)
              handleManutencao = fm.KeyValue;

            return true;
          }
        }

      } catch (Exception e) {
        ControlMessage.ShowMessageError(e.InnerException != null
            ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
      }
      return false;
    }
    
    protected override bool Update(object value, OperationForm op = OperationForm.None) {
      try {
        if (this.ClassForm != null) {
          using (FormManPessoasContato fm = new FormManPessoasContato()) {
            fm.pessoa = pesHandle;
            fm.pessoaComplemento = pecHandle;
            fm.KeyValue = value;
            // Assigned before the dialog is shown, so it changes even if the edit is cancelled.
            handleManutencao = value;
            fm.Operation = op;
            if (fm.ShowDialog() == DialogResult.OK)
              return true;
          }
        }

      } catch (Exception e) {
        ControlMessage.ShowMessageError(e.InnerException != null
          ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
      }
      return false;
    }
    
    public override void BeforeLoadData() {
      // Reset on every load, so the list is unfiltered unless both entities are set. With handles
      // 10 and 3 the filter reads PC.PES_HANDLE = 10 AND PC.PEC_HANDLE = 3.
      Filter = "";
      if (pesHandle != null && pecHandle != null) {
        Filter = " PC.PES_HANDLE = " + pesHandle.Handle.ToString() + " AND "
                + " PC.PEC_HANDLE = " + pecHandle.Handle.ToString();
      }
    }

    protected override void Delete(object value) {
      // Unlike Insert and Update, any exception here is not caught and goes to the caller.
      new EntityManagerBLL().DeleteAutoTransaction<PessoasContato>((int)value);
    }

    protected override bool ValidarManutencao(OperationForm op) {
      if (op == OperationForm.Delete) {
        int handlePessoasContato = (int)gridViewPes.GetFocusedRowCellValue("handle");
        // Loads the focused contact so PessoasBLL.ContatoEmPedido can check whether it is tied to
        // an order. If it is, the delete is blocked and a message explains why.
        PessoasContato pessoasContato = new EntityManagerBLL().Load<PessoasContato>(handlePessoasContato);
        if (new PessoasBLL().ContatoEmPedido(pessoasContato)) {
          ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a um pedido.");
          return false;
        }
      }
      return true;
    }
    #endregion

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    private void InitializeComponent() {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(694, 40);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(694, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(694, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(659, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Contole";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Contato";
            this.gridColumn2.FieldName = "contato";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 250;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Observação";
            this.gridColumn3.FieldName = "obs";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            // 
            // FormPesPessoasContato
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 414);
            this.Name = "FormPesPessoasContato";
            this.Text = "Contatos";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
  }
}
