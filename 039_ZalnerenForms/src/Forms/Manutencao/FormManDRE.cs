/*
 * Maintains one DrePai record (description, order and type) together with its DreFilho children
 * and each child's DreFormula lines, with a plan-of-accounts grid beside them. LoadKey binds the
 * parent and its child list; whenever bsDreFilho changes position, that child's formulas are
 * flattened into ValueItem rows for the formula grid. Formula cells are written to storage as soon
 * as they change, through DreBLL setters keyed by each row's hidden "handle" value, so they do not
 * wait for Save. Children are edited in a separate FormManDREFilho dialog, and a new parent is
 * saved first so the dialog gets a persisted parent. The outer splitter position is kept in an XML
 * file: FormClosing writes it and Load reads it back.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraEditors.Controls;
using System.Collections;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManDRE : FormMan
    {
        /// <summary>
        /// Child list for the current parent, reloaded from DreBLL after each accepted child
        /// dialog; bsDreFilho wraps it, and ValidateBeforeSave and the child buttons check its
        /// count.
        /// </summary>
        private IList<DreFilho> _drefilho;
        public int rowHandle;
        public GridColumn column;

        /// <summary>
        /// Holds the DrePai being edited: an empty one from the constructor, replaced by the loaded
        /// entity in LoadKey.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDRE;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.GroupControl grpDrePai;
        private DevExpress.XtraEditors.PanelControl pnlOS;
        private DevExpress.XtraEditors.GroupControl grpDreFilho;
        public DevExpress.XtraGrid.GridControl grdDreFilho;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDreFilho;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl grpFormula;
        public DevExpress.XtraGrid.GridControl grdDreFormula;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDreFormula;
        private DevExpress.XtraEditors.GroupControl gbbServicos;
        public DevExpress.XtraGrid.GridControl grdPlano;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPlano;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnIncluirDreFormula;
        private DevExpress.XtraEditors.PanelControl pnlManutCarga;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDre;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDre;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDreFilho;
        private System.Windows.Forms.BindingSource bsDreFilho;
        private System.Windows.Forms.BindingSource bsDreFormula;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOperacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemedtDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemedtOperacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemcboTipo;
        private System.Windows.Forms.BindingSource bsPlanoFin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDreFormula;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDreFormula;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemcboOperacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.ContextMenuStrip cmsDreFilho;
        private System.Windows.Forms.ContextMenuStrip cmsDreFormula;
        private System.Windows.Forms.ToolStripMenuItem salvarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        public DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrigem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemcboOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorParcial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDreFilho;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemValorPrincipal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemValorParcial;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDreFilho;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoDre;
        private System.Windows.Forms.ContextMenuStrip cmsPlano;
        private System.Windows.Forms.ToolStripMenuItem toolStrippPlanoSalvar;
        private System.Windows.Forms.ToolStripMenuItem toolStripPlanoResetar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binds the three header editors to DrePai properties and marks all three as required,
        /// which ValidarCamposObrigatorios later checks through dxValidationProvider.
        /// </summary>
        public FormManDRE()
        {
            InitializeComponent();
            bsDRE.DataSource = new DrePai();
            edtDescricao.DataBindings.Add("EditValue", bsDRE, "Descricao");
            edtOrdem.DataBindings.Add("EditValue", bsDRE, "Ordem");

            lkpTipoDre.DataBindings.Add("EditValue", bsDRE, "Tipo");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtOrdem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoDre, ValidationRuleNotEmpty);

            // The type lookup is filled from the "DRE_TIPO" list, showing Descricao and storing
            // Valor, so DrePai.Tipo holds the Valor string.
            lkpTipoDre.SetDataSource(new FuncoesBLL().getTradeListasOrderByDescricao("DRE_TIPO"), "Descricao", "Valor");
        }

        /// <summary>
        /// Flattens formulas into ValueItem rows. When CtaHandle is null, conta and classificacao
        /// become empty strings, and ShowingEditor treats an empty classificacao as a row not tied
        /// to an account. An empty list rebinds nothing and leaves the previous rows in place.
        /// </summary>
        private void SetValueItem(IList<DreFormula> listdreformula)
        {
            var listvalue = new List<ValueItem>();
            foreach (var item in listdreformula)
            {
                // The property names here match the formula grid's FieldNames; handle feeds the
                // hidden "handle" column that every cell-edit handler reads back.
                listvalue.Add(new ValueItem
                {
                    handle = item.Handle,
                    descricao = item.Descricao,
                    conta = item.CtaHandle != null ? item.CtaHandle.Reduzido_Descricao : "",
                    operacao = item.Operacao,
                    tipo = item.Tipo,
                    classificacao = item.CtaHandle != null ? item.CtaHandle.CClassificacao : "",
                    origem = item.Origem,
                    handlevalorprincipal = item.HandleValorPrincipal,
                    handlevalorparcial = item.HandleValorParcial
                    ,
                    handledrefilho = item.HandleDreFilho
                });

                // Clearing the DataSource before reassigning it forces the binding source and the
                // grid to rebind to the list. After the last item, the grid shows the full list.
                bsDreFormula.DataSource = null;
                bsDreFormula.DataSource = listvalue;
                grdDreFormula.DataSource = null;
                grdDreFormula.DataSource = bsDreFormula;
            }

        }

        /// <summary>
        /// Skips null or empty lists, so callers that must clear the grid, such as
        /// bsDreFilho_PositionChanged, do it themselves.
        /// </summary>
        private void SetDreFormula(IList<DreFormula> listdreformula)
        {
            if (listdreformula != null && listdreformula.Count > 0)
                SetValueItem(listdreformula);
        }

        /// <summary>
        /// value is cast straight to int as the DrePai key. Children are loaded and bound before
        /// the parent, and a null child list leaves bsDreFilho unchanged.
        /// </summary>
        protected override void LoadKey(object value)
        {
            DrePai dre = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<DrePai>((int)value);
            _drefilho = new DreBLL().ListDreFilho(dre);
            if (_drefilho != null)
                bsDreFilho.DataSource = _drefilho;
            bsDRE.DataSource = dre;

            // Sets the lookup directly from the loaded Tipo as well as through the binding, then
            // restores each grid's saved layout using the view's Name as the key.
            lkpTipoDre.EditValue = (bsDRE.DataSource as DrePai).Tipo;

            grid_LoadConfXml(grdvwDreFilho, grdvwDreFilho.Name);
            grid_LoadConfXml(grdvwDreFormula, grdvwDreFormula.Name);
            grid_LoadConfXml(grdvwPlano, grdvwPlano.Name);
        }

        /// <summary>
        /// The lookup's current value is copied into Tipo before saving. Convert.ToString turns a
        /// null EditValue into an empty string.
        /// </summary>
        protected override bool Save()
        {
            (bsDRE.DataSource as DrePai).Tipo = Convert.ToString(lkpTipoDre.EditValue);

            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsDRE.DataSource as DrePai);

            return true;
        }

        /// <summary>
        /// Counts only _drefilho, which holds children already stored through the dialog or loaded
        /// in LoadKey. A parent with no children is refused, and focus moves to the child grid.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (_drefilho == null || _drefilho.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 registro referente ao DRE.");

                // ReSharper disable once PossibleNullReferenceException
                if (grdDreFilho.CanFocus) grdDreFilho.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns DialogResult.None when required header fields fail validation, and the dialog is
        /// not opened in that case.
        /// </summary>
        private DialogResult ExecutarManutencaoDreFilho(OperationForm op = OperationForm.None)
        {
            DialogResult dialogResult = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                //INCLUIR O DREPAI AUTOMATICAMENTE

                if ((bsDRE.DataSource as DrePai).Handle == 0)
                    setIncluirDre();

                DreFilho fPostage;
                if (op == OperationForm.Insert)
                    fPostage = new DreFilho();
                else
                    fPostage = (DreFilho)grdvwDreFilho.GetFocusedRow();


                // An insert has Handle 0 and so opens with a null KeyValue. After OK, KeyValue is
                // used to focus the saved row in the refreshed grid.
                FormManDREFilho fman = new FormManDREFilho
                {
                    DrePai = (bsDRE.DataSource as DrePai),
                    KeyValue = fPostage.Handle > 0 ? (object)fPostage.Handle : null,
                    Operation = op
                };



                try
                {
                    fman.ShowDialog();
                    dialogResult = fman.DialogResult;
                    if (dialogResult == DialogResult.OK)
                    {
                        // Re-reading the children from DreBLL picks up whatever the dialog stored,
                        // and then the grid is rebound to that fresh list.
                        _drefilho = new DreBLL().ListDreFilho((bsDRE.DataSource as DrePai));
                        AtualizarGridDreFilho();
                        grid_setPosicionarRegistroNoGrid(grdvwDreFilho, 0, "Handle", fman.KeyValue);
                    }
                }
                finally
                {
                    fman?.Dispose();
                }

            }

            return dialogResult;
        }

        /// <summary>
        /// In View mode validation is skipped and the result is always true, so viewing a child
        /// never runs into validation messages.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View) return true;
            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the parent only while its Handle is still 0, so calling this again after the first
        /// save has no effect.
        /// </summary>
        private void setIncluirDre()
        {
            if ((bsDRE.DataSource as DrePai).Handle == 0)
                new EntityManagerBLL().SaveAutoTransaction(bsDRE.DataSource as DrePai);
        }

        /// <summary>
        /// Clearing and then reassigning both the binding source and the grid makes them rebind to
        /// the current _drefilho instance.
        /// </summary>
        private void AtualizarGridDreFilho()
        {
            bsDreFilho.DataSource = null;
            bsDreFilho.DataSource = _drefilho;

            grdDreFilho.DataSource = null;
            grdDreFilho.DataSource = bsDreFilho;
        }

        private void btnIncluirDreFilho_Click(object sender, EventArgs e)
        {
                   
            try
            {
                ExecutarManutencaoDreFilho(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Needs a non-empty child list and a focused row before it opens the child dialog in
        /// Update mode.
        /// </summary>
        private void btnAlterarCarga_Click(object sender, EventArgs e)
        {
            if (_drefilho != null && _drefilho.Count > 0 && grdvwDreFilho.GetFocusedRow() != null)
                ExecutarManutencaoDreFilho(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the focused child. Only children with a Handle above 0 are deleted from storage;
        /// unsaved ones are just removed from the list.
        /// </summary>
        private void btnExcluirDre_Click(object sender, EventArgs e)
        {
            if (_drefilho != null && _drefilho.Count > 0 && bsDreFilho.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused index is saved before removal so focus can return to the same
                    // position afterwards.
                    int rowHandle = grdvwDreFilho.FocusedRowHandle;
                    if ((bsDreFilho.Current as DreFilho).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsDreFilho.Current);
                    }

                    // Because bsDreFilho wraps _drefilho, RemoveCurrent also shrinks _drefilho,
                    // and ValidateBeforeSave counts that list.
                    bsDreFilho.RemoveCurrent();
                    AtualizarGridDreFilho();
                    // Keeps focus at the same index, or moves to the previous one when the last
                    // row was removed. Example: 3 rows, delete index 2, 2 rows remain, 2 > 2 is
                    // false, so index 1 gets focus.
                    if (grdvwDreFilho.DataRowCount > rowHandle)
                        grid_setPosicionarRegistroNoGrid(grdvwDreFilho, rowHandle, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwDreFilho, rowHandle - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Reloads the formula grid for the newly current child. A child with Handle 0 has nothing
        /// stored, so the formula grid is cleared.
        /// </summary>
        private void bsDreFilho_PositionChanged(object sender, EventArgs e)
        {

            if (bsDreFilho.Current is DreFilho && (bsDreFilho.Current as DreFilho).Handle != 0)
            {
                IList<DreFormula> listdreformula = new DreBLL().ListDreFormula((bsDreFilho.Current as DreFilho));

                if (listdreformula != null && listdreformula.Count > 0)
                {
                    SetDreFormula(listdreformula);
                }
                else
                {
                    bsDreFormula.DataSource = null;
                    grdDreFormula.DataSource = bsDreFormula.DataSource;
                }
            }
            else
            {
                bsDreFormula.DataSource = null;
                grdDreFormula.DataSource = null;
            }
        }

        /// <summary>
        /// Reads the hidden handle of the focused formula row, reloads that DreFormula and writes
        /// the new description at once. Empty text is ignored, and only posicao 1 does anything.
        /// </summary>
        private void AtualizarFormulaDescricao(TextEdit edtdescricao, int posicao)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            if (dreformula != null && !string.IsNullOrEmpty(edtdescricao.Text))
            {
                switch (posicao)
                {
                    case 1:
                        new DreBLL().SetDescricao(dreformula, edtdescricao.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as AtualizarFormulaDescricao for the operation, which comes from the "+"/"-"
        /// combo. Empty text is not stored.
        /// </summary>
        private void AtualizarFormulaOperacao(ComboBoxEdit edtoperacao, int posicao)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            if (dreformula != null && !string.IsNullOrEmpty(edtoperacao.Text))
            {
                switch (posicao)
                {
                    case 1:
                        new DreBLL().SetOperacao(dreformula, edtoperacao.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow for the type, which comes from the Entradas/Saidas/Saldo combo. Empty text is
        /// not stored.
        /// </summary>
        private void AtualizarFormulaTipo(ComboBoxEdit edttipo, int posicao)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            if (dreformula != null && !string.IsNullOrEmpty(edttipo.Text))
            {
                switch (posicao)
                {
                    case 1:
                        new DreBLL().SetTipo(dreformula, edttipo.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// During in-place editing, sender is the active TextEdit, so its Text is the value the
        /// user is typing.
        /// </summary>
        private void repositoryItemedtDescricao_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarFormulaDescricao(sender as TextEdit, 1);
        }

        private void repositoryItemedtOperacao_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositoryItemcboTipo_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarFormulaTipo(sender as ComboBoxEdit, 1);

        }

        /// <summary>
        /// Loads the accounts of the plan set in GlobalConfig.Config.PlnHandleFin once the form is
        /// shown. The grid is bound to the list itself, not to bsPlanoFin.
        /// </summary>
        private void FormManDRE_Shown(object sender, EventArgs e)
        {
            bsPlanoFin.DataSource = null;
            bsPlanoFin.DataSource = new LgPlanosBLL().ListContasPorPlano(GlobalConfig.Config.PlnHandleFin);
            grdPlano.DataSource = bsPlanoFin.DataSource;
        }

        /// <summary>
        /// Links the focused account to the focused child as a new formula. Both grids need a
        /// focused row, and both entities must load from their handles.
        /// </summary>
        private void btnIncluirDreFormula_Click(object sender, EventArgs e)
        {
            if (grdvwDreFilho.GetFocusedRowCellValue("Handle") == null || grdvwPlano.GetFocusedRowCellValue("Handle") == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            int dreFilho = (int)grdvwDreFilho.GetFocusedRowCellValue("Handle");
            DreFilho dreFilhoEntidade = new EntityManagerBLL().Load<DreFilho>(dreFilho);
            int plano = (int)grdvwPlano.GetFocusedRowCellValue("Handle");
            LgPlanoctas planoFinanceiroEntidade = new EntityManagerBLL().Load<LgPlanoctas>(plano);

            if (dreFilhoEntidade != null && planoFinanceiroEntidade != null)
            {
                //Insere uma DreFormula
                DreBLL.SaveDreFormula(dreFilhoEntidade.Handle, planoFinanceiroEntidade.Handle,planoFinanceiroEntidade.CTpConta);

                //Pesquisa o item inserido e mostra na tela na listagem
                if (bsDreFilho.Current != null)
                {
                    // Re-reads the current child's formulas so the new row appears in the formula
                    // grid.
                    IList<DreFormula> listdreformula = new DreBLL().ListDreFormula((bsDreFilho.Current as DreFilho));

                    if (listdreformula != null)
                    {
                        SetDreFormula(listdreformula);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused formula by its hidden handle through DreBLL, then reloads the list
        /// and moves focus with the same index rule as btnExcluirDre_Click.
        /// </summary>
        private void btnExcluirDreFormula_Click(object sender, EventArgs e)
        {
            if (bsDreFormula.Current != null && grdvwDreFormula.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int rowHandle = grdvwDreFormula.FocusedRowHandle;
                    int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");

                    if (handle > 0)
                    {
                        new DreBLL().ExcluirDreFormula(handle);

                        // The row is removed from the binding source first, so it leaves the grid
                        // even when the reload below returns an empty list, which SetDreFormula
                        // would ignore.
                        bsDreFormula.RemoveCurrent();

                        IList<DreFormula> listdreformula = new DreBLL().ListDreFormula((bsDreFilho.Current as DreFilho));

                        if (listdreformula != null)
                        {
                            SetDreFormula(listdreformula);
                        }

                        if (grdvwDreFormula.DataRowCount > rowHandle)
                            grid_setPosicionarRegistroNoGrid(grdvwDreFormula, rowHandle, "", 0);
                        else
                            grid_setPosicionarRegistroNoGrid(grdvwDreFormula, rowHandle - 1, "", 0);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void repositoryItemcboOperacao_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarFormulaOperacao(sender as ComboBoxEdit, 1);
        }

        /// <summary>
        /// Opens the focused child on double-click. In View mode the dialog also opens in View
        /// mode; otherwise it opens for Update.
        /// </summary>
        private void grdvwDreFilho_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwDreFilho.RowCount > 0)
                ExecutarManutencaoDreFilho(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Saves and resets layouts under the view's Name, the same key that LoadKey uses to
        /// restore them.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwDreFilho, grdvwDreFilho.Name);
        }

        private void reToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwDreFilho.Name);
        }

        private void aToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwDreFormula, grdvwDreFormula.Name);
        }

        private void reToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwDreFormula.Name);
        }

        /// <summary>
        /// Writes splitContainerControl2.SplitterPosition to Root/Splitter/SplitterPosition in
        /// pathConfigForm. If the file does not exist, it is first created with a Root element.
        /// </summary>
        private void FormManDRE_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Salvar o layout da tela

            var doc = new XmlDocument();

            try
            {
                if (!File.Exists(pathConfigForm))
                    XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);

                doc.Load(pathConfigForm);

                var nodoSplitter = XmlUtil.GetNodo(doc, (XmlElement)null, "Root/Splitter");

                XmlElement nodoSplitterPosition = XmlUtil.GetNodo(doc, nodoSplitter, "Root/Splitter/SplitterPosition");
                nodoSplitterPosition.InnerText = splitContainerControl2.SplitterPosition.ToString();

                doc.Save(pathConfigForm);
                doc = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Restores the outer splitter from the XML file. When the node is missing, the value falls
        /// back to splitContainerControl1's current position.
        /// </summary>
        private void FormManDRE_Load(object sender, EventArgs e)
        {
            try
            {
                var doc = new XmlDocument();

                try
                {
                    doc.Load(pathConfigForm);

                    var nodocolunidades = doc.SelectNodes("Root/Splitter/SplitterPosition");
                    string nodocoluna;

                    nodocoluna = nodocolunidades.Count > 0 ? ((XmlElement)nodocolunidades.Item(0)).InnerText : splitContainerControl1.SplitterPosition.ToString();

                    splitContainerControl2.SplitterPosition = Convert.ToInt32(nodocoluna);
                }
                catch
                {
                    // Any failure deletes the file, for example a missing file or text such as
                    // "abc" that Convert.ToInt32 rejects. The next FormClosing then writes a new
                    // one.
                    File.Delete(pathConfigForm);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds a formula to the focused child with no account: operation "+", type "Saldo" and
        /// origin "DRE_FILHO". Because its classificacao is empty, ShowingEditor lets its
        /// description and origin be edited.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int dreFilho = (int)grdvwDreFilho.GetFocusedRowCellValue("Handle");
            DreFilho dreFilhoEntidade = managerBll.Load<DreFilho>(dreFilho);

            //Insere uma DreFormula
            DreFormula dreFormulaEntidade = new DreFormula { Operacao = "+", Tipo = "Saldo", DreFilho = dreFilhoEntidade, Origem = "DRE_FILHO" };
            managerBll.InsertAutoTransaction(dreFormulaEntidade);

            //Pesquisa o item inserido e mostra na tela na listagem
            IList<DreFormula> listdreformula = new DreBLL().ListDreFormula((bsDreFilho.Current as DreFilho));

            if (listdreformula != null)
            {
                SetDreFormula(listdreformula);
            }
        }

        private void grdvwDreFormula_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Decides per cell whether the editor may open. Each check can only set Cancel to true, so
        /// any rule that matches locks the cell.
        /// </summary>
        private void grdvwDreFormula_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = (GridView)sender;

            //Buscar a classificacao da linha atual
            GridColumn column = view.Columns["classificacao"];
            string classificacao = (string)view.GetRowCellValue(
                            view.FocusedRowHandle, column);

            // A row with a classificacao comes from an account, so its description and origin
            // cannot be edited.
            if (view.FocusedColumn.FieldName == "descricao" && !string.IsNullOrEmpty(classificacao))
                e.Cancel = true;

            if (view.FocusedColumn.FieldName == "origem" && !string.IsNullOrEmpty(classificacao))
                e.Cancel = true;

            //Buscar origem da linha atual
            GridColumn colorigem = view.Columns["origem"];
            string origem = (string)view.GetRowCellValue(
                            view.FocusedRowHandle, colorigem);

            //Bloqueia se a origem for conta
            if ((view.FocusedColumn.FieldName == "handlevalorprincipal" ||
                      view.FocusedColumn.FieldName == "handlevalorparcial" ||
                      view.FocusedColumn.FieldName == "handledrefilho") && origem.ToLower() == "conta")
                e.Cancel = true;

            //Buscar origem da linha atual
            origem = (string)view.GetRowCellValue(
                            view.FocusedRowHandle, colorigem);

            //Bloqueia se a origem não for PERCENTUAL
            if ((view.FocusedColumn.FieldName == "handlevalorprincipal" ||
                      view.FocusedColumn.FieldName == "handlevalorparcial") && origem != "PERCENTUAL")
                e.Cancel = true;

            //Buscar origem da linha atual
            origem = (string)view.GetRowCellValue(
                            view.FocusedRowHandle, colorigem);

            //Bloqueia se a origem não for DRE_FILHO
            if ((view.FocusedColumn.FieldName == "handledrefilho") && origem != "DRE_FILHO")
                e.Cancel = true;


        }

        /// <summary>
        /// Stores the chosen origin immediately. An empty combo text is ignored.
        /// </summary>
        private void repositoryItemcboOrigem_EditValueChanged(object sender, EventArgs e)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            if (dreformula != null && !string.IsNullOrEmpty(((ComboBoxEdit)sender).Text))
            {
                    new DreBLL().SetOrigem(dreformula, ((ComboBoxEdit)sender).Text);
            }
        }

        /// <summary>
        /// Persists immediately. Empty or non-numeric text is ignored, and other text is parsed as an int handle.
        /// </summary>
        private void repositoryItemValorPrincipal_EditValueChanged(object sender, EventArgs e)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            int valorPrincipal;
            if (dreformula != null && int.TryParse(((TextEdit)sender).Text, out valorPrincipal))
            {
                    new DreBLL().SetValorPrincipal(dreformula, valorPrincipal);
            }
        }

        /// <summary>
        /// Same parsing rule as ValorPrincipal: "7" stores 7, while "" or "7.5" fails int.TryParse
        /// and nothing is stored.
        /// </summary>
        private void repositoryItemValorParcial_EditValueChanged(object sender, EventArgs e)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            int valorParcial;
            if (dreformula != null && int.TryParse(((TextEdit)sender).Text, out valorParcial))
            {
                new DreBLL().SetValorParcial(dreformula, valorParcial);
            }
        }

        /// <summary>
        /// Stores the typed number as the formula's referenced child handle, after the same
        /// int.TryParse check.
        /// </summary>
        private void repositoryItemDreFilho_EditValueChanged(object sender, EventArgs e)
        {
            int handle = (int)grdvwDreFormula.GetFocusedRowCellValue("handle");
            DreFormula dreformula = new EntityManagerBLL().Load<DreFormula>(handle);
            int dreFilho;
            if (dreformula != null && int.TryParse(((TextEdit)sender).Text, out dreFilho))
            {
                new DreBLL().SetDreFilho(dreformula, dreFilho);
            }
        }

        private void toolStrippPlanoSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwPlano, grdvwPlano.Name);
        }

        private void toolStripPlanoResetar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwPlano.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires bsDreFilho.PositionChanged, the
        /// formula view's ShowingEditor, the repository-item EditValueChanged handlers and the
        /// form's Load, Shown and FormClosing events. It also adds the "handle" column to the
        /// formula view without making it visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManDRE));
            this.bsDRE = new System.Windows.Forms.BindingSource(this.components);
            this.lblDescricao = new System.Windows.Forms.Label();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.grpDrePai = new DevExpress.XtraEditors.GroupControl();
            this.lkpTipoDre = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.pnlOS = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpDreFilho = new DevExpress.XtraEditors.GroupControl();
            this.grdDreFilho = new DevExpress.XtraGrid.GridControl();
            this.cmsDreFilho = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsDreFilho = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDreFilho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutCarga = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDre = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDre = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDreFilho = new DevExpress.XtraEditors.SimpleButton();
            this.grpFormula = new DevExpress.XtraEditors.GroupControl();
            this.grdDreFormula = new DevExpress.XtraGrid.GridControl();
            this.cmsDreFormula = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bsDreFormula = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDreFormula = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemedtDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnOperacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemcboOperacao = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemcboTipo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemcboOrigem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnValorPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemValorPrincipal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnValorParcial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemValorParcial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnDreFilho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDreFilho = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemedtOperacao = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirDreFormula = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDreFormula = new DevExpress.XtraEditors.SimpleButton();
            this.gbbServicos = new DevExpress.XtraEditors.GroupControl();
            this.grdPlano = new DevExpress.XtraGrid.GridControl();
            this.bsPlanoFin = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPlano = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnIncluirDreFormula = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.cmsPlano = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrippPlanoSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPlanoResetar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDRE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDrePai)).BeginInit();
            this.grpDrePai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOS)).BeginInit();
            this.pnlOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDreFilho)).BeginInit();
            this.grpDreFilho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDreFilho)).BeginInit();
            this.cmsDreFilho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDreFilho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDreFilho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutCarga)).BeginInit();
            this.pnlManutCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFormula)).BeginInit();
            this.grpFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDreFormula)).BeginInit();
            this.cmsDreFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDreFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDreFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemedtDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemcboOperacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemcboTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemcboOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorParcial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDreFilho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemedtOperacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbbServicos)).BeginInit();
            this.gbbServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanoFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.cmsPlano.SuspendLayout();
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
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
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
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(5, 12);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(63, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(67, 9);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(333, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(413, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ordem : ";
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(462, 9);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 10;
            this.edtOrdem.Size = new System.Drawing.Size(107, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 3;
            // 
            // grpDrePai
            // 
            this.grpDrePai.Controls.Add(this.lkpTipoDre);
            this.grpDrePai.Controls.Add(this.lblTipo);
            this.grpDrePai.Controls.Add(this.lblDescricao);
            this.grpDrePai.Controls.Add(this.label1);
            this.grpDrePai.Controls.Add(this.edtOrdem);
            this.grpDrePai.Controls.Add(this.edtDescricao);
            this.grpDrePai.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDrePai.Location = new System.Drawing.Point(0, 28);
            this.grpDrePai.Name = "grpDrePai";
            this.grpDrePai.ShowCaption = false;
            this.grpDrePai.Size = new System.Drawing.Size(790, 40);
            this.grpDrePai.TabIndex = 0;
            this.grpDrePai.Text = "DRE Pai";
            // 
            // lkpTipoDre
            // 
            this.lkpTipoDre.Location = new System.Drawing.Point(625, 9);
            this.lkpTipoDre.Name = "lkpTipoDre";
            this.lkpTipoDre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipoDre.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipoDre.Properties.DisplayMember = "Descricao";
            this.lkpTipoDre.Properties.DropDownRows = 5;
            this.lkpTipoDre.Properties.NullText = "";
            this.lkpTipoDre.Properties.PopupFormMinSize = new System.Drawing.Size(150, 100);
            this.lkpTipoDre.Properties.ShowHeader = false;
            this.lkpTipoDre.Properties.ValueMember = "Valor";
            this.lkpTipoDre.Size = new System.Drawing.Size(104, 20);
            this.lkpTipoDre.StyleController = this.styleController;
            this.lkpTipoDre.TabIndex = 14;
            this.lkpTipoDre.ToolTip = "Tipo de fonte de dados para DRE";
            this.lkpTipoDre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(589, 12);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(30, 13);
            this.lblTipo.TabIndex = 4;
            this.lblTipo.Text = "Tipo : ";
            // 
            // pnlOS
            // 
            this.pnlOS.Controls.Add(this.splitContainerControl1);
            this.pnlOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOS.Location = new System.Drawing.Point(0, 0);
            this.pnlOS.Name = "pnlOS";
            this.pnlOS.Size = new System.Drawing.Size(431, 458);
            this.pnlOS.TabIndex = 3;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpDreFilho);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpFormula);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(427, 454);
            this.splitContainerControl1.SplitterPosition = 186;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpDreFilho
            // 
            this.grpDreFilho.Controls.Add(this.grdDreFilho);
            this.grpDreFilho.Controls.Add(this.pnlManutCarga);
            this.grpDreFilho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDreFilho.Location = new System.Drawing.Point(0, 0);
            this.grpDreFilho.Name = "grpDreFilho";
            this.grpDreFilho.ShowCaption = false;
            this.grpDreFilho.Size = new System.Drawing.Size(427, 186);
            this.grpDreFilho.TabIndex = 1;
            this.grpDreFilho.Text = "DRE Filho";
            // 
            // grdDreFilho
            // 
            this.grdDreFilho.ContextMenuStrip = this.cmsDreFilho;
            this.grdDreFilho.DataSource = this.bsDreFilho;
            this.grdDreFilho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDreFilho.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDreFilho.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDreFilho.Location = new System.Drawing.Point(2, 2);
            this.grdDreFilho.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDreFilho.MainView = this.grdvwDreFilho;
            this.grdDreFilho.Name = "grdDreFilho";
            this.grdDreFilho.Size = new System.Drawing.Size(394, 182);
            this.grdDreFilho.TabIndex = 0;
            this.grdDreFilho.UseEmbeddedNavigator = true;
            this.grdDreFilho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDreFilho,
            this.gridView1});
            // 
            // cmsDreFilho
            // 
            this.cmsDreFilho.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarToolStripMenuItem,
            this.reToolStripMenuItem});
            this.cmsDreFilho.Name = "cmsDreFilho";
            this.cmsDreFilho.Size = new System.Drawing.Size(206, 48);
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.salvarToolStripMenuItem.Text = "Salvar Layout da Lista";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // reToolStripMenuItem
            // 
            this.reToolStripMenuItem.Name = "reToolStripMenuItem";
            this.reToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.reToolStripMenuItem.Text = "Restaurar Layout da Lista";
            this.reToolStripMenuItem.Click += new System.EventHandler(this.reToolStripMenuItem_Click);
            // 
            // bsDreFilho
            // 
            this.bsDreFilho.PositionChanged += new System.EventHandler(this.bsDreFilho_PositionChanged);
            // 
            // grdvwDreFilho
            // 
            this.grdvwDreFilho.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDreFilho.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDreFilho.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDreFilho.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDreFilho.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDreFilho.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDreFilho.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDreFilho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.grdvwDreFilho.GridControl = this.grdDreFilho;
            this.grdvwDreFilho.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDreFilho.Name = "grdvwDreFilho";
            this.grdvwDreFilho.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDreFilho.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDreFilho.OptionsBehavior.Editable = false;
            this.grdvwDreFilho.OptionsMenu.EnableFooterMenu = false;
            this.grdvwDreFilho.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDreFilho.OptionsView.ColumnAutoWidth = false;
            this.grdvwDreFilho.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDreFilho.OptionsView.ShowGroupedColumns = true;
            this.grdvwDreFilho.OptionsView.ShowGroupPanel = false;
            this.grdvwDreFilho.DoubleClick += new System.EventHandler(this.grdvwDreFilho_DoubleClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Controle";
            this.gridColumn4.FieldName = "Handle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Classificação";
            this.gridColumn5.FieldName = "Classificacao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descrição";
            this.gridColumn6.FieldName = "Descricao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 200;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ordem";
            this.gridColumn7.FieldName = "Ordem";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Imprime";
            this.gridColumn8.FieldName = "Imprime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Negrito";
            this.gridColumn9.FieldName = "Negrito";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Borda Superior";
            this.gridColumn14.FieldName = "BordaSuperior";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 6;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Borda Inferior";
            this.gridColumn15.FieldName = "BordaInferior";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Fundo";
            this.gridColumn16.FieldName = "Fundo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 8;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdDreFilho;
            this.gridView1.Name = "gridView1";
            // 
            // pnlManutCarga
            // 
            this.pnlManutCarga.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutCarga.Controls.Add(this.btnExcluirDre);
            this.pnlManutCarga.Controls.Add(this.btnAlterarDre);
            this.pnlManutCarga.Controls.Add(this.btnIncluirDreFilho);
            this.pnlManutCarga.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutCarga.Location = new System.Drawing.Point(396, 2);
            this.pnlManutCarga.Name = "pnlManutCarga";
            this.pnlManutCarga.Size = new System.Drawing.Size(29, 182);
            this.pnlManutCarga.TabIndex = 10037;
            // 
            // btnExcluirDre
            // 
            this.btnExcluirDre.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirDre.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirDre.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDre.Name = "btnExcluirDre";
            this.btnExcluirDre.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDre.TabIndex = 5;
            this.btnExcluirDre.Tag = "-1";
            this.btnExcluirDre.ToolTip = "Excluir DRE";
            this.btnExcluirDre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDre.Click += new System.EventHandler(this.btnExcluirDre_Click);
            // 
            // btnAlterarDre
            // 
            this.btnAlterarDre.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarDre.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarDre.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDre.Name = "btnAlterarDre";
            this.btnAlterarDre.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDre.TabIndex = 4;
            this.btnAlterarDre.Tag = "-1";
            this.btnAlterarDre.ToolTip = "Alterar DRE";
            this.btnAlterarDre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDre.Click += new System.EventHandler(this.btnAlterarCarga_Click);
            // 
            // btnIncluirDreFilho
            // 
            this.btnIncluirDreFilho.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirDreFilho.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirDreFilho.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDreFilho.Name = "btnIncluirDreFilho";
            this.btnIncluirDreFilho.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDreFilho.TabIndex = 1;
            this.btnIncluirDreFilho.Tag = "-1";
            this.btnIncluirDreFilho.ToolTip = "Incluir DRE";
            this.btnIncluirDreFilho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDreFilho.Click += new System.EventHandler(this.btnIncluirDreFilho_Click);
            // 
            // grpFormula
            // 
            this.grpFormula.Controls.Add(this.grdDreFormula);
            this.grpFormula.Controls.Add(this.panelControl3);
            this.grpFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFormula.Location = new System.Drawing.Point(0, 0);
            this.grpFormula.Name = "grpFormula";
            this.grpFormula.Size = new System.Drawing.Size(427, 258);
            this.grpFormula.TabIndex = 0;
            this.grpFormula.Text = "Formula";
            // 
            // grdDreFormula
            // 
            this.grdDreFormula.ContextMenuStrip = this.cmsDreFormula;
            this.grdDreFormula.DataSource = this.bsDreFormula;
            this.grdDreFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDreFormula.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDreFormula.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDreFormula.Location = new System.Drawing.Point(2, 23);
            this.grdDreFormula.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDreFormula.MainView = this.grdvwDreFormula;
            this.grdDreFormula.Name = "grdDreFormula";
            this.grdDreFormula.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemedtDescricao,
            this.repositoryItemedtOperacao,
            this.repositoryItemcboTipo,
            this.repositoryItemcboOperacao,
            this.repositoryItemcboOrigem,
            this.repositoryItemValorPrincipal,
            this.repositoryItemValorParcial,
            this.repositoryItemDreFilho});
            this.grdDreFormula.Size = new System.Drawing.Size(394, 233);
            this.grdDreFormula.TabIndex = 0;
            this.grdDreFormula.UseEmbeddedNavigator = true;
            this.grdDreFormula.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDreFormula});
            // 
            // cmsDreFormula
            // 
            this.cmsDreFormula.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aToolStripMenuItem,
            this.reToolStripMenuItem1});
            this.cmsDreFormula.Name = "cmsDreFormula";
            this.cmsDreFormula.Size = new System.Drawing.Size(206, 48);
            // 
            // aToolStripMenuItem
            // 
            this.aToolStripMenuItem.Name = "aToolStripMenuItem";
            this.aToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.aToolStripMenuItem.Text = "Salvar Layout da Lista";
            this.aToolStripMenuItem.Click += new System.EventHandler(this.aToolStripMenuItem_Click);
            // 
            // reToolStripMenuItem1
            // 
            this.reToolStripMenuItem1.Name = "reToolStripMenuItem1";
            this.reToolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.reToolStripMenuItem1.Text = "Restaurar Layout da Lista";
            this.reToolStripMenuItem1.Click += new System.EventHandler(this.reToolStripMenuItem1_Click);
            // 
            // grdvwDreFormula
            // 
            this.grdvwDreFormula.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDreFormula.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDreFormula.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDreFormula.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDreFormula.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDreFormula.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDreFormula.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDreFormula.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumnDescricao,
            this.gridColumnOperacao,
            this.gridColumnTipo,
            this.gridColumnOrigem,
            this.gridColumnValorPrincipal,
            this.gridColumnValorParcial,
            this.gridColumnDreFilho,
            this.gridColumn11});
            this.grdvwDreFormula.GridControl = this.grdDreFormula;
            this.grdvwDreFormula.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDreFormula.Name = "grdvwDreFormula";
            this.grdvwDreFormula.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDreFormula.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDreFormula.OptionsMenu.EnableFooterMenu = false;
            this.grdvwDreFormula.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDreFormula.OptionsView.ColumnAutoWidth = false;
            this.grdvwDreFormula.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDreFormula.OptionsView.ShowGroupedColumns = true;
            this.grdvwDreFormula.OptionsView.ShowGroupPanel = false;
            this.grdvwDreFormula.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwDreFormula_RowStyle);
            this.grdvwDreFormula.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwDreFormula_ShowingEditor);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Classificação";
            this.gridColumn13.FieldName = "classificacao";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 110;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descrição";
            this.gridColumnDescricao.ColumnEdit = this.repositoryItemedtDescricao;
            this.gridColumnDescricao.FieldName = "descricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 1;
            this.gridColumnDescricao.Width = 150;
            // 
            // repositoryItemedtDescricao
            // 
            this.repositoryItemedtDescricao.AutoHeight = false;
            this.repositoryItemedtDescricao.MaxLength = 30;
            this.repositoryItemedtDescricao.Name = "repositoryItemedtDescricao";
            this.repositoryItemedtDescricao.EditValueChanged += new System.EventHandler(this.repositoryItemedtDescricao_EditValueChanged);
            // 
            // gridColumnOperacao
            // 
            this.gridColumnOperacao.Caption = "Operação";
            this.gridColumnOperacao.ColumnEdit = this.repositoryItemcboOperacao;
            this.gridColumnOperacao.FieldName = "operacao";
            this.gridColumnOperacao.Name = "gridColumnOperacao";
            this.gridColumnOperacao.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnOperacao.Visible = true;
            this.gridColumnOperacao.VisibleIndex = 2;
            // 
            // repositoryItemcboOperacao
            // 
            this.repositoryItemcboOperacao.AutoHeight = false;
            this.repositoryItemcboOperacao.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemcboOperacao.Items.AddRange(new object[] {
            "+",
            "-"});
            this.repositoryItemcboOperacao.Name = "repositoryItemcboOperacao";
            this.repositoryItemcboOperacao.EditValueChanged += new System.EventHandler(this.repositoryItemcboOperacao_EditValueChanged);
            // 
            // gridColumnTipo
            // 
            this.gridColumnTipo.Caption = "Tipo";
            this.gridColumnTipo.ColumnEdit = this.repositoryItemcboTipo;
            this.gridColumnTipo.FieldName = "tipo";
            this.gridColumnTipo.Name = "gridColumnTipo";
            this.gridColumnTipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnTipo.Visible = true;
            this.gridColumnTipo.VisibleIndex = 3;
            this.gridColumnTipo.Width = 150;
            // 
            // repositoryItemcboTipo
            // 
            this.repositoryItemcboTipo.AutoHeight = false;
            this.repositoryItemcboTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemcboTipo.Items.AddRange(new object[] {
            "Entradas",
            "Saidas",
            "Saldo"});
            this.repositoryItemcboTipo.MaxLength = 15;
            this.repositoryItemcboTipo.Name = "repositoryItemcboTipo";
            this.repositoryItemcboTipo.EditValueChanged += new System.EventHandler(this.repositoryItemcboTipo_EditValueChanged);
            // 
            // gridColumnOrigem
            // 
            this.gridColumnOrigem.Caption = "Origem";
            this.gridColumnOrigem.ColumnEdit = this.repositoryItemcboOrigem;
            this.gridColumnOrigem.FieldName = "origem";
            this.gridColumnOrigem.Name = "gridColumnOrigem";
            this.gridColumnOrigem.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnOrigem.Visible = true;
            this.gridColumnOrigem.VisibleIndex = 4;
            // 
            // repositoryItemcboOrigem
            // 
            this.repositoryItemcboOrigem.AutoHeight = false;
            this.repositoryItemcboOrigem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemcboOrigem.Items.AddRange(new object[] {
            "DRE_FILHO",
            "PERCENTUAL"});
            this.repositoryItemcboOrigem.Name = "repositoryItemcboOrigem";
            this.repositoryItemcboOrigem.EditValueChanged += new System.EventHandler(this.repositoryItemcboOrigem_EditValueChanged);
            // 
            // gridColumnValorPrincipal
            // 
            this.gridColumnValorPrincipal.Caption = "Valor Principal";
            this.gridColumnValorPrincipal.ColumnEdit = this.repositoryItemValorPrincipal;
            this.gridColumnValorPrincipal.FieldName = "handlevalorprincipal";
            this.gridColumnValorPrincipal.Name = "gridColumnValorPrincipal";
            this.gridColumnValorPrincipal.Visible = true;
            this.gridColumnValorPrincipal.VisibleIndex = 5;
            // 
            // repositoryItemValorPrincipal
            // 
            this.repositoryItemValorPrincipal.AutoHeight = false;
            this.repositoryItemValorPrincipal.Name = "repositoryItemValorPrincipal";
            this.repositoryItemValorPrincipal.EditValueChanged += new System.EventHandler(this.repositoryItemValorPrincipal_EditValueChanged);
            // 
            // gridColumnValorParcial
            // 
            this.gridColumnValorParcial.Caption = "Valor Parcial";
            this.gridColumnValorParcial.ColumnEdit = this.repositoryItemValorParcial;
            this.gridColumnValorParcial.FieldName = "handlevalorparcial";
            this.gridColumnValorParcial.Name = "gridColumnValorParcial";
            this.gridColumnValorParcial.Visible = true;
            this.gridColumnValorParcial.VisibleIndex = 6;
            // 
            // repositoryItemValorParcial
            // 
            this.repositoryItemValorParcial.AutoHeight = false;
            this.repositoryItemValorParcial.Name = "repositoryItemValorParcial";
            this.repositoryItemValorParcial.EditValueChanged += new System.EventHandler(this.repositoryItemValorParcial_EditValueChanged);
            // 
            // gridColumnDreFilho
            // 
            this.gridColumnDreFilho.Caption = "Dre Filho";
            this.gridColumnDreFilho.ColumnEdit = this.repositoryItemDreFilho;
            this.gridColumnDreFilho.FieldName = "handledrefilho";
            this.gridColumnDreFilho.Name = "gridColumnDreFilho";
            this.gridColumnDreFilho.Visible = true;
            this.gridColumnDreFilho.VisibleIndex = 7;
            // 
            // repositoryItemDreFilho
            // 
            this.repositoryItemDreFilho.AutoHeight = false;
            this.repositoryItemDreFilho.Name = "repositoryItemDreFilho";
            this.repositoryItemDreFilho.EditValueChanged += new System.EventHandler(this.repositoryItemDreFilho_EditValueChanged);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "handle";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // repositoryItemedtOperacao
            // 
            this.repositoryItemedtOperacao.AutoHeight = false;
            this.repositoryItemedtOperacao.MaxLength = 1;
            this.repositoryItemedtOperacao.Name = "repositoryItemedtOperacao";
            this.repositoryItemedtOperacao.EditValueChanged += new System.EventHandler(this.repositoryItemedtOperacao_EditValueChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Controls.Add(this.btnExcluirDreFormula);
            this.panelControl3.Controls.Add(this.btnAlterarDreFormula);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(396, 23);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(29, 233);
            this.panelControl3.TabIndex = 10038;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.simpleButton1.Location = new System.Drawing.Point(2, 1);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 25);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Tag = "-1";
            this.simpleButton1.ToolTip = "Incluir DRE";
            this.simpleButton1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnExcluirDreFormula
            // 
            this.btnExcluirDreFormula.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirDreFormula.Location = new System.Drawing.Point(2, 26);
            this.btnExcluirDreFormula.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDreFormula.Name = "btnExcluirDreFormula";
            this.btnExcluirDreFormula.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDreFormula.TabIndex = 1;
            this.btnExcluirDreFormula.Tag = "-1";
            this.btnExcluirDreFormula.ToolTip = "Excluir DRE Formula";
            this.btnExcluirDreFormula.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDreFormula.Click += new System.EventHandler(this.btnExcluirDreFormula_Click);
            // 
            // btnAlterarDreFormula
            // 
            this.btnAlterarDreFormula.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarDreFormula.Location = new System.Drawing.Point(2, 63);
            this.btnAlterarDreFormula.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDreFormula.Name = "btnAlterarDreFormula";
            this.btnAlterarDreFormula.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDreFormula.TabIndex = 2;
            this.btnAlterarDreFormula.Tag = "-1";
            this.btnAlterarDreFormula.ToolTip = "Alterar DRE";
            this.btnAlterarDreFormula.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDreFormula.Visible = false;
            // 
            // gbbServicos
            // 
            this.gbbServicos.Controls.Add(this.grdPlano);
            this.gbbServicos.Controls.Add(this.panelControl1);
            this.gbbServicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbbServicos.Location = new System.Drawing.Point(0, 0);
            this.gbbServicos.Name = "gbbServicos";
            this.gbbServicos.Size = new System.Drawing.Size(345, 458);
            this.gbbServicos.TabIndex = 0;
            this.gbbServicos.Text = "Plano Financeiro";
            // 
            // grdPlano
            // 
            this.grdPlano.ContextMenuStrip = this.cmsPlano;
            this.grdPlano.DataSource = this.bsPlanoFin;
            this.grdPlano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPlano.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPlano.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPlano.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPlano.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPlano.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPlano.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPlano.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPlano.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPlano.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPlano.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPlano.Location = new System.Drawing.Point(37, 23);
            this.grdPlano.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPlano.MainView = this.grdvwPlano;
            this.grdPlano.Name = "grdPlano";
            this.grdPlano.Size = new System.Drawing.Size(306, 433);
            this.grdPlano.TabIndex = 3;
            this.grdPlano.UseEmbeddedNavigator = true;
            this.grdPlano.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPlano});
            // 
            // grdvwPlano
            // 
            this.grdvwPlano.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPlano.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPlano.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPlano.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPlano.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPlano.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPlano.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPlano.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn12});
            this.grdvwPlano.GridControl = this.grdPlano;
            this.grdvwPlano.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPlano.Name = "grdvwPlano";
            this.grdvwPlano.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPlano.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPlano.OptionsBehavior.Editable = false;
            this.grdvwPlano.OptionsMenu.EnableFooterMenu = false;
            this.grdvwPlano.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPlano.OptionsView.ColumnAutoWidth = false;
            this.grdvwPlano.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPlano.OptionsView.ShowGroupedColumns = true;
            this.grdvwPlano.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Classificação";
            this.gridColumn1.FieldName = "CClassificacao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "CDsConta";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Reduzido";
            this.gridColumn3.FieldName = "NReduzido";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "handle";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Tipo Conta";
            this.gridColumn12.FieldName = "CTpConta";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnIncluirDreFormula);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(35, 433);
            this.panelControl1.TabIndex = 1;
            // 
            // btnIncluirDreFormula
            // 
            this.btnIncluirDreFormula.Location = new System.Drawing.Point(2, 191);
            this.btnIncluirDreFormula.Name = "btnIncluirDreFormula";
            this.btnIncluirDreFormula.Size = new System.Drawing.Size(31, 31);
            this.btnIncluirDreFormula.TabIndex = 0;
            this.btnIncluirDreFormula.Text = "<<";
            this.btnIncluirDreFormula.ToolTip = "Incluir Formula";
            this.btnIncluirDreFormula.Click += new System.EventHandler(this.btnIncluirDreFormula_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.splitContainerControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 68);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(790, 462);
            this.panelControl2.TabIndex = 10003;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.pnlOS);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gbbServicos);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(786, 458);
            this.splitContainerControl2.SplitterPosition = 431;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // cmsPlano
            // 
            this.cmsPlano.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrippPlanoSalvar,
            this.toolStripPlanoResetar});
            this.cmsPlano.Name = "cmsDreFormula";
            this.cmsPlano.Size = new System.Drawing.Size(206, 70);
            // 
            // toolStrippPlanoSalvar
            // 
            this.toolStrippPlanoSalvar.Name = "toolStrippPlanoSalvar";
            this.toolStrippPlanoSalvar.Size = new System.Drawing.Size(205, 22);
            this.toolStrippPlanoSalvar.Text = "Salvar Layout da Lista";
            this.toolStrippPlanoSalvar.Click += new System.EventHandler(this.toolStrippPlanoSalvar_Click);
            // 
            // toolStripPlanoResetar
            // 
            this.toolStripPlanoResetar.Name = "toolStripPlanoResetar";
            this.toolStripPlanoResetar.Size = new System.Drawing.Size(205, 22);
            this.toolStripPlanoResetar.Text = "Restaurar Layout da Lista";
            this.toolStripPlanoResetar.Click += new System.EventHandler(this.toolStripPlanoResetar_Click);
            // 
            // FormManDRE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.grpDrePai);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManDRE";
            this.Text = "DRE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManDRE_FormClosing);
            this.Load += new System.EventHandler(this.FormManDRE_Load);
            this.Shown += new System.EventHandler(this.FormManDRE_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpDrePai, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDRE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDrePai)).EndInit();
            this.grpDrePai.ResumeLayout(false);
            this.grpDrePai.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOS)).EndInit();
            this.pnlOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDreFilho)).EndInit();
            this.grpDreFilho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDreFilho)).EndInit();
            this.cmsDreFilho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDreFilho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDreFilho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutCarga)).EndInit();
            this.pnlManutCarga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFormula)).EndInit();
            this.grpFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDreFormula)).EndInit();
            this.cmsDreFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDreFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDreFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemedtDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemcboOperacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemcboTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemcboOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorParcial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDreFilho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemedtOperacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbbServicos)).EndInit();
            this.gbbServicos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanoFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.cmsPlano.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Flat row shape for the formula grid. The lowercase property names must stay equal to the
        /// column FieldNames and to the strings "handle", "classificacao" and "origem" that the
        /// handlers look up, or binding and lookups break.
        /// </summary>
        public class ValueItem
        {
            public int handle { get; set; }
            public string descricao { get; set; }
            public string operacao { get; set; }
            public string tipo { get; set; }
            public string conta { get; set; }
            public string classificacao { get; set; }
            public string origem { get; set; }
            /// <summary>
            /// These handles are ints, so a formula with no reference shows 0.
            /// </summary>
            public int handlevalorprincipal { get; set; }
            public int handlevalorparcial { get; set; }
            public int handledrefilho { get; set; }
        }
    }
}
