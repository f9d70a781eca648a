/*
 * Lists the accounts of a chart of accounts in a grid and opens FormManLgPlanoContas as a dialog
 * to insert or edit them. BeforeLoadData narrows the list to the accounts linked to a person, or
 * else to those of one plan. The plan entity is loaded when the form is shown, and
 * ValidarManutencao, Insert, Update and Delete all read it. When
 * LgPlanosUtil.getValidarOperacaoPlanoEspelho returns true for that plan, validation and insert
 * are refused. After a change to a plan whose CTipoPlano is "CONTÁBIL",
 * LgPlanosUtil.setAtualizarPlanoEspelho is called.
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
  using Zalneren.Forms.Util;

  public class FormPesLgPlanoContas : FormPes {

    #region Properties
    /// <summary>
    /// Supplies the plan filter when handlePessoa is not positive, selects the plan loaded on Shown
    /// and is handed to every maintenance dialog.
    /// </summary>
    public int handlePlano { get; set; }
    /// <summary>
    /// Checked first in BeforeLoadData, so a positive value overrides handlePlano for filtering.
    /// </summary>
    public int handlePessoa { get; set; }
    private IContainer components = null;
    /// <summary>
    /// Null until the Shown handler runs, and Insert, Update and Delete read its CTipoPlano, so
    /// they rely on the form having been shown.
    /// </summary>
    private LgPlanos plano;
    #endregion

    public FormPesLgPlanoContas() {
      InitializeComponent();
      Key = "handle";
      Chave = "PesLgPlanoContas";
      ClassForm = typeof(FormManLgPlanoContas);
    }

    /// <summary>
    /// For example, handlePessoa = 7 gives a filter on accounts whose handle appears in
    /// PESSOAS_LG_PLANOCTAS with PES_HANDLE = 7. When both values are zero or negative, Filter
    /// keeps whatever value it already had.
    /// </summary>
    public override void BeforeLoadData() {
      if (handlePessoa > 0)
        Filter = "pcta.handle IN(SELECT LG_PCTA_HANDLE FROM PESSOAS_LG_PLANOCTAS WHERE PES_HANDLE = " + handlePessoa.ToString() + ")";
      else if (handlePlano > 0)
        Filter = "pcta.pln_handle = " + handlePlano.ToString();
    }

    protected override bool ValidarManutencao(OperationForm op) {
      if (LgPlanosUtil.getValidarOperacaoPlanoEspelho(plano))
        return false;
      else {
        if (op == OperationForm.Delete) {
          // Reloads the focused account so its classification can be checked for accounts that sit
          // below it. If any exist, the delete is refused until those dependents are removed.
          int handleContaPlano = (int)gridViewPes.GetFocusedRowCellValue("handle");

          LgPlanoctas objContaPlano = new LgPlanosBLL().getContaPorHandle(handleContaPlano);
          if(new LgPlanosBLL().getExisteContaPorNivelAnterior(plano, objContaPlano.CClassificacao, objContaPlano.Handle)) {
            ControlMessage.ShowMessage("Esta Conta possui Contas dependentes que precisam ser excluídas.");
            return false;
          }          
        }
        return true;
      }
    }

    protected override void Delete(object value) {
      try {
        new EntityManagerBLL().Clear();
        new LgPlanosBLL().ExcluirLgPlanoContas((int)value);
      } catch (Exception e) {
        throw new Exception("Não foi possível excluir esta Conta.\n"
          + (e.InnerException != null ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message)));
      }
      // Reached only after a successful delete, because a failure throws above. Zero is passed as
      // the account handle here, while insert and update pass the account handle.
      if (plano.CTipoPlano == "CONTÁBIL")
        LgPlanosUtil.setAtualizarPlanoEspelho(plano.Handle, 0);
    }

    protected override bool Insert() {
      if (LgPlanosUtil.getValidarOperacaoPlanoEspelho(plano))
        return false;
      else {
        // The focused row's classification and type seed the new account. Both are empty strings
        // when the grid has no rows.
        string classificacao = this.gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("cclassificacao").ToString() : "";
        string tipo = this.gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("ctpconta").ToString() : "";

        try {
          FormManLgPlanoContas fm = new FormManLgPlanoContas();
          fm._HandlePlano = handlePlano;
          fm._Classificacao = classificacao;
          fm._Tipo = tipo;
          fm.Operation = OperationForm.Insert;

          if (fm.ShowDialog() == DialogResult.OK) {
            // If the dialog returns no key, handleManutencao keeps its earlier value, and that
            // value is the one cast for the mirror update.
            if (fm.KeyValue != null)
              handleManutencao = fm.KeyValue;
            if (plano.CTipoPlano == "CONTÁBIL")
              LgPlanosUtil.setAtualizarPlanoEspelho(plano.Handle, (int)handleManutencao);
            return true;
          }

        } catch (Exception e) {
          ControlMessage.ShowMessageError(
            e.InnerException != null ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
        }
        return false;
      }
    }

    protected override bool Update(object value, OperationForm op = OperationForm.None) {
      try {
        if (this.ClassForm != null) {
          FormManLgPlanoContas fm = new FormManLgPlanoContas();
          fm._HandlePlano = handlePlano;
          fm.KeyValue = value;
          // Set before the dialog opens, so it holds the edited key even if the user cancels.
          handleManutencao = value;
          fm.Operation = op;
          if (fm.ShowDialog() == DialogResult.OK) {

            if (plano.CTipoPlano == "CONTÁBIL")
              LgPlanosUtil.setAtualizarPlanoEspelho(plano.Handle, (int)handleManutencao);
            return true;
          }
        }
      } catch (Exception e) {
        ControlMessage.ShowMessageError(e.InnerException != null
          ? string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : string.Format("{0}\n", e.Message));
      }
      return false;
    }

    private void FormPesLgPlanoContas_Shown(object sender, EventArgs e) {
      // Loads the plan on Shown rather than in the constructor, because handlePlano is assigned
      // after construction.
      plano = new LgPlanosBLL().getPlanoPorHandle(handlePlano);
    }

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
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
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
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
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
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 54;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Reduzido";
            this.gridColumn2.FieldName = "nreduzido";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 58;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Classificação";
            this.gridColumn3.FieldName = "cclassificacao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "cdsconta";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 300;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tipo";
            this.gridColumn5.FieldName = "ctpconta";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 37;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Plano";
            this.gridColumn6.FieldName = "pln_handle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // FormPesLgPlanoContas
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 414);
            this.Name = "FormPesLgPlanoContas";
            this.Text = "Plano de Contas";
            this.Shown += new System.EventHandler(this.FormPesLgPlanoContas_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
  }
}
