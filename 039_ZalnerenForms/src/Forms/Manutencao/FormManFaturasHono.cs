/*
 * Edits one contract record (FaturasHono) together with its item list, its person list and the
 * guarantor fields on a third tab. The header editors bind to the single FaturasHono held in
 * bsFaturasHono. The two child lists live in _faturasHonoItens and _faturasHonoPessoas and are
 * shown through their own binding sources. Before an item or person dialog opens, the header is
 * persisted if its Handle is still 0, so the child always has a saved parent. After the dialog
 * returns OK, the list is queried again by that parent handle. Branch, person and note-type
 * editors are resolved into entities by their Leave handlers, which write the entity straight onto
 * the record.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManFaturasHono : FormMan
    {
        /// <summary>
        /// Items of the current contract. Reloads replace the whole list; deletes remove entries
        /// through bsFaturasHonoItens. ValidateBeforeSave counts this list.
        /// </summary>
        private IList<FaturasHonoItens> _faturasHonoItens;
        /// <summary>
        /// Persons of the current contract, handled the same way as the item list but never
        /// required for saving.
        /// </summary>
        private IList<FaturasHonoPessoas> _faturasHonoPessoas;
        /// <summary>
        /// Its DataSource is the FaturasHono being edited, and every method reads that record by
        /// casting DataSource. Assigning a new DataSource, as LoadKey does, swaps the record for
        /// all bound editors at once.
        /// </summary>
        private BindingSource bsFaturasHono;
        private BindingSource bsFaturasHonoItens;
        private GroupControl grpItensDoContrato;
        public DevExpress.XtraGrid.GridControl grdItens;
        public GridView grdvwItens;
        private GridColumn gridColumnCodigo;
        private GridColumn gridColumnItem;
        private PanelControl pnlManutItem;
        public SimpleButton btnExcluirItem;
        public SimpleButton btnAlterarItem;
        public SimpleButton btnIncluirItem;
        private GridColumn gridColumnQuantidade;
        private GridColumn gridColumnValorUnitario;
        private GridColumn gridColumnDataI;
        private GridColumn gridColumnDataF;
        private PanelControl pnlContrato;
        private RadioGroup rdgTipoVencimento;
        private LabelControl lblTipoNota;
        private ComboBoxEdit lkpTipoNota;
        private LabelControl lblPessoa;
        private ComboBoxEdit lkpPessoa;
        private DateEdit edtDataVenda;
        private LabelControl lblDataVenda;
        private ComboBoxEdit lkpFilial;
        private LabelControl lblFilial;
        protected SpinEdit edtHandle;
        private LabelControl lblHandle;
        private LabelControl lblDiaVencimento;
        protected SpinEdit edtDiaVencimento;
        private GridColumn gridColumnCancelado;
        private ContextMenuStrip cmsGridItens;
        private ToolStripMenuItem mniGridItemSalvarLayout;
        private ToolStripMenuItem mniGridItemRestaurarLayout;
        private GridColumn gridColumnProxReajuste;
        private TextEdit edtRespNome;
        private LabelControl lblResponsavel;
        private TextEdit edtRespDocumento;
        private LabelControl lblRespDocumento;
        private TextEdit edtRespFuncao;
        private LabelControl lblRespFuncao;
        private LabelControl lblObservacao;
        private MemoEdit edtObservacao;
        private DevExpress.XtraTab.XtraTabControl tbcContrato;
        private DevExpress.XtraTab.XtraTabPage tabItens;
        private DevExpress.XtraTab.XtraTabPage tabPessoas;
        public DevExpress.XtraGrid.GridControl grdPessoas;
        public GridView grdvwPessoas;
        private GridColumn gridColumnPessoaCodigo;
        private GridColumn gridColumnPessoaNome;
        private GridColumn gridColumnPessoaCnpjCpf;
        private GridColumn gridColumnPessoaValor;
        private GridColumn gridColumnPessoaDataCancelamento;
        private GridColumn gridColumnPessoaObservacao;
        private GridColumn gridColumnPessoaDataVenda;
        private PanelControl panelControl1;
        public SimpleButton btnExcluirPessoa;
        public SimpleButton btnAlterarPessoa;
        public SimpleButton btnIncluirPessoa;
        private ContextMenuStrip cmsGridPessoas;
        private ToolStripMenuItem mniGridPessoaSalvarLayout;
        private ToolStripMenuItem mniGridPessoaRestaurarLayout;
        private BindingSource bsFaturasHonoPessoas;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private PanelControl panelControl2;
        private TextEdit EdtFiadorNacional;
        private LabelControl labelControl1;
        private TextEdit EdtFiadorNome;
        private LabelControl lblFiadorNome;
        private TextEdit EdtFiadorRG;
        private LabelControl labelControl4;
        private LabelControl lblFiadorEstadoCivil;
        private TextEdit EdtFiadorEstadoCivil;
        private TextEdit EdtFiadorUF;
        private LabelControl lblFiadorUF;
        private TextEdit EdtFiadorCidade;
        private LabelControl lblFiadorCidade;
        private TextEdit EdtFiadorCEP;
        private LabelControl lblFiadorCEP;
        private TextEdit EdtFiadorBairro;
        private LabelControl lblFiadorBairro;
        private TextEdit EdtFiadorEndereco;
        private LabelControl lblFiadorEndereco;
        private TextEdit EdtFiadorCPF;
        private LabelControl lblFiadorCPF;
        private TextEdit EdtFiadorProfissao;
        private LabelControl lblFiadorProfissao;
        public CheckEdit chkAtivo;
        public CheckEdit ckdContratoComLGPD;
        private DateEdit edtDataLGPD;
        private LabelControl lblLgpdData;
        private System.ComponentModel.IContainer components = null;
        public SimpleButton btnLocalizarEndereco;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;

        /// <summary>
        /// Builds the controls, creates an empty contract with empty child lists, binds the header
        /// editors, registers the required-field rules and fills in defaults. The defaults must
        /// come after the bindings so they land on the new record shown in the editors.
        /// </summary>
        public FormManFaturasHono()
        {
            InitializeComponent();

            bsFaturasHono.DataSource = new FaturasHono();
            _faturasHonoItens = new List<FaturasHonoItens>();
            _faturasHonoPessoas = new List<FaturasHonoPessoas>();

            edtHandle.DataBindings.Add("EditValue", bsFaturasHono, "Handle");
            // Branch, person and note type bind to a display property with
            // DataSourceUpdateMode.Never, so typing never writes back to the record. The matching
            // Leave handler resolves the text and assigns FilHandle, PesHandle or TnoHandle
            // itself.
            lkpFilial.DataBindings.Add("EditValue", bsFaturasHono, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsFaturasHono, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtRespNome.DataBindings.Add("EditValue", bsFaturasHono, "RespNome");
            edtRespFuncao.DataBindings.Add("EditValue", bsFaturasHono, "RespFuncao");
            edtRespDocumento.DataBindings.Add("EditValue", bsFaturasHono, "RespDocumento");
            edtDiaVencimento.DataBindings.Add("EditValue", bsFaturasHono, "DiaVencimento");
            rdgTipoVencimento.DataBindings.Add("EditValue", bsFaturasHono, "TipoVencimento");
            edtDataVenda.DataBindings.Add("EditValue", bsFaturasHono, "DataVenda");
            lkpTipoNota.DataBindings.Add("EditValue", bsFaturasHono, "TnoHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtObservacao.DataBindings.Add("EditValue", bsFaturasHono, "Observacao");

            EdtFiadorBairro.DataBindings.Add("EditValue", bsFaturasHono, "FiadorBairro");
            EdtFiadorCEP.DataBindings.Add("EditValue", bsFaturasHono, "FiadorCep");
            EdtFiadorCidade.DataBindings.Add("EditValue", bsFaturasHono, "FiadorCidade");
            EdtFiadorCPF.DataBindings.Add("EditValue", bsFaturasHono, "FiadorCpf");
            EdtFiadorEndereco.DataBindings.Add("EditValue", bsFaturasHono, "FiadorEndereco");
            EdtFiadorEstadoCivil.DataBindings.Add("EditValue", bsFaturasHono, "FiadorEstadoCivil");
            EdtFiadorNacional.DataBindings.Add("EditValue", bsFaturasHono, "FiadorNacional");
            EdtFiadorNome.DataBindings.Add("EditValue", bsFaturasHono, "FiadorNome");
            EdtFiadorRG.DataBindings.Add("EditValue", bsFaturasHono, "FiadorRg");
            EdtFiadorUF.DataBindings.Add("EditValue", bsFaturasHono, "FiadorUf");
            EdtFiadorProfissao.DataBindings.Add("EditValue", bsFaturasHono, "FiadorProfissao");
            this.chkAtivo.DataBindings.Add("Checked", this.bsFaturasHono, "Ativo");
            this.ckdContratoComLGPD.DataBindings.Add("Checked", this.bsFaturasHono, "ContratoComLgpd");
            this.edtDataLGPD.DataBindings.Add("EditValue", this.bsFaturasHono, "LgpdData");

            // These rules are checked by dxValidationProvider.Validate in
            // ValidarCamposObrigatorios and setIncluirFaturasHono. The day rule rejects 0, and the
            // radio group must have a selection.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDiaVencimento, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(rdgTipoVencimento, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtDataVenda, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNota, ValidationRuleNotEmpty);
            setValoresPadroes();
        }

        /// <summary>
        /// Sets the defaults for a new contract: the branch from the global config, due day 1, the
        /// "Mês Competência" due type (the value of the first radio item) and today's date with the
        /// time removed. The LGPD date editor is made editable only when the record already carries
        /// a date.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsFaturasHono.DataSource as FaturasHono).FilHandle = GlobalConfig.Config.FilHandle;
            (bsFaturasHono.DataSource as FaturasHono).DiaVencimento = 1;
            (bsFaturasHono.DataSource as FaturasHono).TipoVencimento = "Mês Competência";
            (bsFaturasHono.DataSource as FaturasHono).DataVenda = DateTimeUtil.RemoveHoras(DateTime.Now);

            //verificar se tem LGPD se tem habilito o campo da data.
            if ((bsFaturasHono.DataSource as FaturasHono).LgpdData != null)
            {
                this.edtDataLGPD.ReadOnly = false;
            }

            // The branch binding never writes back and is fed from a display property, so the
            // combo text is set directly to show the default branch.
            lkpFilial.Text = (bsFaturasHono.DataSource as FaturasHono).FilHandle.HandleNome;
        }

        /// <summary>
        /// A record with Handle 0 goes through the insert path, which generates a handle and sets
        /// the insert audit fields. Any other record is updated in its own transaction with the
        /// alteration user, date and hour. It returns true in both cases.
        /// </summary>
        protected override bool Save()
        {
            if ((bsFaturasHono.DataSource as FaturasHono).Handle == 0)
                setIncluirFaturasHono();
            else
            {
                // Clears managerBll before the update transaction, as is done before every reload
                // in this form.
                managerBll.Clear();
                try
                {
                    managerBll.BeginTransaction();

                    (bsFaturasHono.DataSource as FaturasHono).AUsu = GlobalUsuario.Usuario.Login;
                    (bsFaturasHono.DataSource as FaturasHono).AData = DateTimeUtil.GetDataAtual();
                    (bsFaturasHono.DataSource as FaturasHono).AHora = DateTimeUtil.GetHoraAtual();

                    managerBll.Save(bsFaturasHono.DataSource as FaturasHono);

                    managerBll.CommitTransaction();
                }
                catch (Exception ex)
                {
                    // Rolls back and rethrows so the failure reaches the caller and the record is
                    // not reported as saved.
                    managerBll.RollBackTransaction();
                    throw ex;
                }
            }
            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert, this is the handle generated in setIncluirFaturasHono, so the
            // caller receives the key of the new row.
            return (bsFaturasHono.DataSource as FaturasHono).Handle;
        }

        private bool ValidarCamposObrigatorios()
        {
            // View mode skips validation, so a read-only user can still open child records for
            // viewing.
            if (Operation == OperationForm.View) return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the item dialog for insert, update or view and returns its DialogResult. It
        /// returns None when the required header fields are not valid.
        /// </summary>
        private DialogResult ExecutarManutencaoFaturasHonoItens(OperationForm op = OperationForm.None)
        {
            var dlgResult = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // The header is saved first so the dialog receives a parent with a real handle.
                // The reload below filters items by that handle. If the insert fails validation,
                // Handle stays 0.
                if ((bsFaturasHono.DataSource as FaturasHono).Handle == 0)
                    setIncluirFaturasHono();

                // An insert passes a fresh item. Any other operation passes the focused grid row.
                var it = op == OperationForm.Insert ? new FaturasHonoItens() : (FaturasHonoItens)grdvwItens.GetFocusedRow();

                // KeyValue is null for a handle of 0 or less, so the dialog treats the record as
                // new. Otherwise the dialog loads the item by its handle. The contract is passed
                // as _faturasHono so the child can point at it.
                using (FormManFaturasHonoItens frm = new FormManFaturasHonoItens() { KeyValue = it.Handle <= 0 ? null : (object)it.Handle, Operation = op, _faturasHono = bsFaturasHono.DataSource as FaturasHono})
                {
                    frm.ShowDialog();
                    dlgResult = frm.DialogResult;
                    if (dlgResult == DialogResult.OK)
                    {
                        // Clearing managerBll before the query makes the list come from fresh data
                        // rather than from earlier loads.
                        managerBll.Clear();
                        _faturasHonoItens = managerBll.Consultar<FaturasHonoItens>(c => c.FathHandle.Handle == (bsFaturasHono.DataSource as FaturasHono).Handle).ToList();
                        AtualizarGridItens();
                        // Moves the focus to the row whose Handle equals it.Handle, the item that
                        // was edited.
                        grid_setPosicionarRegistroNoGrid(grdvwItens, 0, "Handle", it.Handle);
                    }
                }
            }
            return dlgResult;
        }

        /// <summary>
        /// Setting DataSource to null before reassigning forces the binding source and the grid to
        /// rebind. Without this, a replaced list may not show up.
        /// </summary>
        private void AtualizarGridItens()
        {
            bsFaturasHonoItens.DataSource = null;
            bsFaturasHonoItens.DataSource = _faturasHonoItens;

            grdItens.DataSource = null;
            grdItens.DataSource = bsFaturasHonoItens;
        }

        /// <summary>
        /// Inserts the header inside a transaction, taking a new handle from HandleBLL for
        /// "FATURAS_HONO" and stamping the insert user, date and hour. When the required fields
        /// fail, it only shows a message and saves nothing.
        /// </summary>
        private void setIncluirFaturasHono()
        {
            if (dxValidationProvider.Validate())
            {
                try
                {
                    managerBll.BeginTransaction();

                    (bsFaturasHono.DataSource as FaturasHono).Handle = new HandleBLL().GeraHandle("FATURAS_HONO", 1);
                    (bsFaturasHono.DataSource as FaturasHono).IUsu = GlobalUsuario.Usuario.Login;
                    (bsFaturasHono.DataSource as FaturasHono).IData = DateTimeUtil.GetDataAtual();
                    (bsFaturasHono.DataSource as FaturasHono).IHora = DateTimeUtil.GetHoraAtual();
                    managerBll.Save(bsFaturasHono.DataSource as FaturasHono);

                    managerBll.CommitTransaction();
                }
                catch (Exception ex)
                {
                    // Handle goes back to 0 after the rollback so the record is treated as new
                    // again on the next attempt. Otherwise it would keep a handle with no saved
                    // row behind it.
                    managerBll.RollBackTransaction();
                    (bsFaturasHono.DataSource as FaturasHono).Handle = 0;
                    throw ex;
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
        }

        /// <summary>
        /// Always opens the dialog in Insert mode. Exceptions are rethrown to the caller.
        /// </summary>
        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoFaturasHonoItens(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Needs at least one item and a focused row. Otherwise it asks the user to select a
        /// record.
        /// </summary>
        private void btnAlterarItem_Click(object sender, EventArgs e)
        {
            if (_faturasHonoItens.Count > 0 && grdvwItens.GetFocusedRow() != null)
                ExecutarManutencaoFaturasHonoItens(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current item after the user confirms. An item with Handle above 0 is deleted
        /// in its own transaction. An unsaved item is only removed from the list.
        /// </summary>
        private void btnExcluirItem_Click(object sender, EventArgs e)
        {
            if (_faturasHonoItens.Count > 0 && bsFaturasHonoItens.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused row index is taken before removal because the grid is rebound
                    // afterwards.
                    var linhaAtiva = grdvwItens.FocusedRowHandle;
                    if ((bsFaturasHonoItens.Current as FaturasHonoItens).Handle > 0)
                    {
                        try
                        {
                            managerBll.BeginTransaction();
                            managerBll.Delete(bsFaturasHonoItens.Current);
                            managerBll.CommitTransaction();
                        }
                        catch (Exception ex)
                        {
                            managerBll.RollBackTransaction();
                            throw ex;
                        }
                    }
                    // RemoveCurrent also removes the entry from _faturasHonoItens, which is the
                    // list bound to this source, so ValidateBeforeSave sees the new count.
                    bsFaturasHonoItens.RemoveCurrent();
                    AtualizarGridItens();
                    // With three rows, deleting row 0 leaves two rows, and 2 > 0 keeps the focus
                    // at index 0. Deleting row 2 leaves two rows, and 2 > 2 fails, so the focus
                    // moves to index 1.
                    if (grdvwItens.DataRowCount > linhaAtiva)
                        grid_setPosicionarRegistroNoGrid(grdvwItens, linhaAtiva, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwItens, linhaAtiva - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Loads the contract by its integer key, makes it the bound record, and fetches the items
        /// and persons whose FathHandle matches its Handle.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var contrato = managerBll.LoadAbortarRegistroNaoExiste<FaturasHono>((int)value);
            bsFaturasHono.DataSource = contrato;
            _faturasHonoItens = managerBll.Consultar<FaturasHonoItens>(c => c.FathHandle.Handle == contrato.Handle).ToList();
            _faturasHonoPessoas = managerBll.Consultar<FaturasHonoPessoas>(c => c.FathHandle.Handle == contrato.Handle).ToList();
            // Only non-null lists are bound. A null result leaves the previous DataSource in
            // place.
            if (_faturasHonoItens != null)
                bsFaturasHonoItens.DataSource = _faturasHonoItens;
            if (_faturasHonoPessoas != null)
                bsFaturasHonoPessoas.DataSource = _faturasHonoPessoas;
        }

        /// <summary>
        /// A contract must have at least one item. A contract without persons is accepted.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (_faturasHonoItens == null || _faturasHonoItens.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item no Contrato.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the ellipsis button opens the branch search. The selected "handle" value becomes
        /// the combo text, and lkpFilial_Leave later turns it into an entity.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpFilial.Text = value.ToString();
                }
                // Focus returns to the editor so that leaving it runs the Leave handler, which
                // resolves the chosen text.
                lkpFilial.Focus();
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // Limits the search to the "CLIENTE" person type and hides the inactive filter.
                // The "codigo" field of the chosen row becomes the text.
                using (FormPesPessoas frm = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null)
                        lkpPessoa.Text = value.ToString();
                }
                lkpPessoa.Focus();
            }
        }

        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    // Turns on both filters of the note-type search before showing it. The
                    // "handle" of the chosen row becomes the text.
                    frm.filtrarMostra = true;
                    frm.filtrarTipoNotaProdutoSaidaEServicoSaida = true;
                    frm.ShowDialog();
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpTipoNota.Text = value.ToString();
                }
                lkpTipoNota.Focus();
            }
        }

        /// <summary>
        /// Runs only while the editor is enabled and writable. A text that resolves to nothing sets
        /// FilHandle to null and clears the text, and the not-empty rule then fails on the next
        /// validation.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var res = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                (bsFaturasHono.DataSource as FaturasHono).FilHandle = res;
                lkpFilial.Text = res != null ? res.HandleNome : "";
            }
        }

        /// <summary>
        /// Resolves the typed code or name into a Pessoas entity and writes it to PesHandle. Text
        /// that does not resolve clears both the field and PesHandle.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                var res = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");

                (bsFaturasHono.DataSource as FaturasHono).PesHandle = res;
                lkpPessoa.Text = res != null ? res.Codigo_Nome_Documento : "";
            }
        }

        /// <summary>
        /// Resolves the text into a Tiponota through its Handle_Descricao and stores it in
        /// TnoHandle. A null result clears the text.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                var res = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNota, "Handle_Descricao");

                (bsFaturasHono.DataSource as FaturasHono).TnoHandle = res;
                lkpTipoNota.Text = res != null ? res.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Copies a parsed DateTime straight to DataVenda. Any other value, such as null from a
        /// cleared editor, leaves DataVenda untouched here.
        /// </summary>
        private void edtDataVenda_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsFaturasHono.DataSource as FaturasHono).DataVenda = (DateTime)e.Value;
        }

        /// <summary>
        /// Prefixes "N0" to the global mask for quantity and value columns and for the value footer
        /// sums. If the value mask returns "2", the format is "N02", which shows two decimals. This
        /// replaces the "N03"/"N04" formats set in the designer.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            gridColumnQuantidade.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnValorUnitario.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            gridColumnValorUnitario.SummaryItem.DisplayFormat = string.Concat("{0:N0", GlobalConfig.getMascaraValor(), "}");

            gridColumnPessoaValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            gridColumnPessoaValor.SummaryItem.DisplayFormat = string.Concat("{0:N0", GlobalConfig.getMascaraValor(), "}");
        }

        /// <summary>
        /// Saved layouts for both grids are loaded first and the masks applied afterwards, so the
        /// configured precision is the last one set.
        /// </summary>
        private void FormManFaturasHono_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            grid_LoadConfXml(grdvwPessoas, grdvwPessoas.Name);
            setAplicarMascaraQtdVlrItem();
        }

        private void mniGridItemSalvarLayout_Click(object sender, EventArgs e)
        {
            // Stores the items grid layout under the view's name, the same key that the Shown
            // handler loads.
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItemRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Removes the stored layout for the items grid, so no saved layout exists under that
            // name afterwards.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// In View mode the dialog opens read-only. Otherwise it opens for update. An empty grid
        /// does nothing.
        /// </summary>
        private void grdvwItens_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwItens.RowCount > 0)
                ExecutarManutencaoFaturasHonoItens(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Colors data rows only, which have a RowHandle of 0 or more. A row turns red when its
        /// next readjustment is today or earlier and its end date is today or later. With today as
        /// day 10, ProxReajuste on day 5 and DataF on day 20, the row is red. A row whose DataF is
        /// before today turns silver.
        /// </summary>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                GridColumn columnProxReajuste = View.Columns["ProxReajuste"];
                GridColumn columnDataF = View.Columns["DataF"];

                // The dates are read from the cell display text and parsed with
                // Convert.ToDateTime. A missing column or an empty cell gives an empty string,
                // which skips that test.
                string proxReajuste = columnProxReajuste != null ? View.GetRowCellDisplayText(e.RowHandle, columnProxReajuste) : "";
                string dataF = columnDataF != null ? View.GetRowCellDisplayText(e.RowHandle, columnDataF) : "";

                if (!String.IsNullOrEmpty(proxReajuste) && !String.IsNullOrEmpty(dataF) && Convert.ToDateTime(proxReajuste) <= DateTimeUtil.GetDataAtual() && Convert.ToDateTime(dataF) >= DateTimeUtil.GetDataAtual())
                    e.Appearance.BackColor = System.Drawing.Color.IndianRed;
                else if (!String.IsNullOrEmpty(dataF) && Convert.ToDateTime(dataF) < DateTimeUtil.GetDataAtual())
                    e.Appearance.BackColor = System.Drawing.Color.Silver;
            }
        }

        /// <summary>
        /// Alt+I, Alt+A and Alt+E run include, alter and delete for the tab that is showing, and
        /// only when the matching button is enabled. The Fiador tab has no shortcuts.
        /// </summary>
        private void FormManFaturasHono_KeyDown(object sender, KeyEventArgs e)
        {
            //Se estiver na Aba Itens habilitar atalhos para inclusção de items
            if (tbcContrato.SelectedTabPage == tabItens)
            {
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirItem.Enabled)
                    btnIncluirItem_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarItem.Enabled)
                    btnAlterarItem_Click(sender, e);

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirItem.Enabled)
                    btnExcluirItem_Click(sender, e);
            }
            else if (tbcContrato.SelectedTabPage == tabPessoas)
            {
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirPessoa.Enabled)
                    btnIncluirPessoa_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarPessoa.Enabled)
                    btnAlterarPessoa_Click(sender, e);

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirPessoa.Enabled)
                    btnExcluirPessoa_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the person dialog in Insert mode and rethrows any exception.
        /// </summary>
        private void btnIncluirPessoa_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoFaturasHonoPessoas(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Needs at least one person and a focused row. Otherwise it asks the user to select a
        /// record.
        /// </summary>
        private void btnAlterarPessoa_Click(object sender, EventArgs e)
        {
            if (_faturasHonoPessoas.Count > 0 && grdvwPessoas.GetFocusedRow() != null)
                ExecutarManutencaoFaturasHonoPessoas(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Confirms, deletes a saved person (Handle above 0) in its own transaction, drops the
        /// entry from the list and rebinds. Focus is kept on the same index, or moves to the one
        /// before it when the last row was removed.
        /// </summary>
        private void btnExcluirPessoa_Click(object sender, EventArgs e)
        {
            if (_faturasHonoPessoas.Count > 0 && bsFaturasHonoPessoas.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    var linhaAtiva = grdvwPessoas.FocusedRowHandle;
                    if ((bsFaturasHonoPessoas.Current as FaturasHonoPessoas).Handle > 0)
                    {
                        try
                        {
                            managerBll.BeginTransaction();
                            managerBll.Delete(bsFaturasHonoPessoas.Current);
                            managerBll.CommitTransaction();
                        }
                        catch (Exception ex)
                        {
                            managerBll.RollBackTransaction();
                            throw ex;
                        }
                    }
                    bsFaturasHonoPessoas.RemoveCurrent();
                    AtualizarGridPessoas();
                    if (grdvwPessoas.DataRowCount > linhaAtiva)
                        grid_setPosicionarRegistroNoGrid(grdvwPessoas, linhaAtiva, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwPessoas, linhaAtiva - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Saves the persons grid layout under the view's name.
        /// </summary>
        private void mniGridPessoaSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwPessoas, grdvwPessoas.Name);
        }

        /// <summary>
        /// Removes the stored persons grid layout.
        /// </summary>
        private void mniGridPessoaRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwPessoas.Name);
        }

        /// <summary>
        /// In View mode the dialog opens read-only. Otherwise it opens for update.
        /// </summary>
        private void grdvwPessoas_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwPessoas.RowCount > 0)
                ExecutarManutencaoFaturasHonoPessoas(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Follows the same flow as the item dialog. The header is validated and saved if new,
        /// FormManFaturasHonoPessoas opens with the contract, and on OK the persons are queried
        /// again by contract handle and the edited row gets the focus.
        /// </summary>
        private DialogResult ExecutarManutencaoFaturasHonoPessoas(OperationForm op = OperationForm.None)
        {
            var dlgResult = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsFaturasHono.DataSource as FaturasHono).Handle == 0)
                    setIncluirFaturasHono();

                var it = op == OperationForm.Insert ? new FaturasHonoPessoas() : (FaturasHonoPessoas)grdvwPessoas.GetFocusedRow();

                using (FormManFaturasHonoPessoas frm = new FormManFaturasHonoPessoas() { KeyValue = it.Handle <= 0 ? null : (object)it.Handle, Operation = op, _faturasHono = bsFaturasHono.DataSource as FaturasHono })
                {
                    frm.ShowDialog();
                    dlgResult = frm.DialogResult;
                    if (dlgResult == DialogResult.OK)
                    {
                        managerBll.Clear();
                        _faturasHonoPessoas = managerBll.Consultar<FaturasHonoPessoas>(c => c.FathHandle.Handle == (bsFaturasHono.DataSource as FaturasHono).Handle).ToList();
                        AtualizarGridPessoas();
                        grid_setPosicionarRegistroNoGrid(grdvwPessoas, 0, "Handle", it.Handle);
                    }
                }
            }
            return dlgResult;
        }

        /// <summary>
        /// Rebinds the persons source and grid through null, for the same reason as in
        /// AtualizarGridItens.
        /// </summary>
        private void AtualizarGridPessoas()
        {
            bsFaturasHonoPessoas.DataSource = null;
            bsFaturasHonoPessoas.DataSource = _faturasHonoPessoas;

            grdPessoas.DataSource = null;
            grdPessoas.DataSource = bsFaturasHonoPessoas;
        }

        /// <summary>
        /// Wired to CheckedChanged in the designer. Checking the box with no date stores the
        /// current date and time and unlocks the editor. Unchecking it clears the date and locks
        /// the editor. Checking it with a date already present only unlocks the editor and keeps
        /// the date.
        /// </summary>
        private void ckdContratoComLGPD_EditValueChanged(object sender, EventArgs e)
        {
            if (ckdContratoComLGPD.Checked && !(bsFaturasHono.DataSource as FaturasHono).LgpdData.HasValue)
            {
                edtDataLGPD.EditValue = DateTime.Now;
                edtDataLGPD.ReadOnly = false;

                (bsFaturasHono.DataSource as FaturasHono).LgpdData = DateTime.Now;
            }
            else if (!ckdContratoComLGPD.Checked)
            {
                edtDataLGPD.EditValue = null;
                this.edtDataLGPD.ReadOnly = true;
                (bsFaturasHono.DataSource as FaturasHono).LgpdData = null;
            }
            //se o campo estiver marcado e a data for diferente de null
            else if ((bsFaturasHono.DataSource as FaturasHono).LgpdData != null)
            {
                this.edtDataLGPD.ReadOnly = false;
            }
        }

        /// <summary>
        /// Copies a parsed DateTime into LgpdData. A value that is not a DateTime leaves the field
        /// as it is.
        /// </summary>
        private void edtDataLGPD_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsFaturasHono.DataSource as FaturasHono).LgpdData = (DateTime)e.Value;
        }

        /// <summary>
        /// Fills the guarantor address from the CEP using the API address held in the
        /// "WEB"/"API_CEP" parameter. The CEP must have exactly 8 characters once the mask is
        /// removed. Otherwise a warning is shown and no lookup runs.
        /// </summary>
        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            //remove a máscara do Cep
            var cep = Validacao.RemoverMascara(EdtFiadorCEP.Text);
            if (!string.IsNullOrEmpty(cep) && cep.Length == 8)
            {
                // The wait message opened here is closed in the finally block, so it goes away
                // even when the lookup throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

                try
                {
                    //Carrega as informações do endereco
                    var cepBusca = BuscaCep.Busca(EdtFiadorCEP.EditValue.ToString(), new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                    // Separates the street type from the returned street. Item2 of the result is
                    // used as the address text.
                    var logradouro = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(cepBusca.Logradouro);

                    EdtFiadorEndereco.EditValue = logradouro.Item2;
                    // The district is cut to its first 60 characters, the MaxLength of the
                    // district editor. Both the editor and the record get the same truncated
                    // value.
                    EdtFiadorBairro.EditValue = cepBusca.Bairro.Length > 60 ? cepBusca.Bairro.Substring(0, 60) : cepBusca.Bairro;

                    (bsFaturasHono.DataSource as FaturasHono).FiadorEndereco = logradouro.Item2;
                    (bsFaturasHono.DataSource as FaturasHono).FiadorBairro = cepBusca.Bairro.Length > 60 ? cepBusca.Bairro.Substring(0, 60) : cepBusca.Bairro;

                    // Looks up the city by its IBGE code. When nothing is found, the city and UF
                    // fields keep their previous values.
                    var cidade = new CidadesBLL().GetCidadePorIbge(cepBusca.IbgeCidade);
                    if (cidade != null)
                    {
                        EdtFiadorCidade.EditValue = cidade.Cidade_Uf_Ibge;
                        EdtFiadorUF.EditValue = cidade.UfHandle.Sigla;

                        (bsFaturasHono.DataSource as FaturasHono).FiadorCidade = cidade.Cidade_Uf_Ibge;
                        (bsFaturasHono.DataSource as FaturasHono).FiadorUf = cidade.UfHandle.Sigla;
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            else
            {
                ControlMessage.ShowMessage("Preencha um Cep válido!");
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container that holds the binding sources and
            // context menus, then calls the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the header panel, a tab control with Itens, Pessoas and
        /// Fiador pages, the grids and their context menus, and the event wiring. It also limits
        /// edtDiaVencimento to 1 through 31 and makes edtHandle read-only with a maximum of 999.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFaturasHono));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.bsFaturasHono = new System.Windows.Forms.BindingSource(this.components);
            this.bsFaturasHonoItens = new System.Windows.Forms.BindingSource(this.components);
            this.grpItensDoContrato = new DevExpress.XtraEditors.GroupControl();
            this.tbcContrato = new DevExpress.XtraTab.XtraTabControl();
            this.tabItens = new DevExpress.XtraTab.XtraTabPage();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItemSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProxReajuste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItem = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.tabPessoas = new DevExpress.XtraTab.XtraTabPage();
            this.grdPessoas = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPessoas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridPessoaSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridPessoaRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsFaturasHonoPessoas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPessoaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaCnpjCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaDataVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoaDataCancelamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnLocalizarEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.EdtFiadorProfissao = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorProfissao = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorUF = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorUF = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorCidade = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorCidade = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorCEP = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorCEP = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorBairro = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorEndereco = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorCPF = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorRG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblFiadorEstadoCivil = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorEstadoCivil = new DevExpress.XtraEditors.TextEdit();
            this.EdtFiadorNacional = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.EdtFiadorNome = new DevExpress.XtraEditors.TextEdit();
            this.lblFiadorNome = new DevExpress.XtraEditors.LabelControl();
            this.pnlContrato = new DevExpress.XtraEditors.PanelControl();
            this.ckdContratoComLGPD = new DevExpress.XtraEditors.CheckEdit();
            this.edtDataLGPD = new DevExpress.XtraEditors.DateEdit();
            this.lblLgpdData = new DevExpress.XtraEditors.LabelControl();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.edtRespDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblRespDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtRespFuncao = new DevExpress.XtraEditors.TextEdit();
            this.lblRespFuncao = new DevExpress.XtraEditors.LabelControl();
            this.edtRespNome = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsavel = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoVencimento = new DevExpress.XtraEditors.RadioGroup();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDataVenda = new DevExpress.XtraEditors.DateEdit();
            this.lblDataVenda = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.SpinEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.lblDiaVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtDiaVencimento = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItensDoContrato)).BeginInit();
            this.grpItensDoContrato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcContrato)).BeginInit();
            this.tbcContrato.SuspendLayout();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItem)).BeginInit();
            this.pnlManutItem.SuspendLayout();
            this.tabPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoas)).BeginInit();
            this.cmsGridPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorCEP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorEstadoCivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorNacional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContrato)).BeginInit();
            this.pnlContrato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdContratoComLGPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLGPD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLGPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiaVencimento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(437, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(517, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(602, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(602, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(602, 28);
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
            // grpItensDoContrato
            // 
            this.grpItensDoContrato.Controls.Add(this.tbcContrato);
            this.grpItensDoContrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpItensDoContrato.Location = new System.Drawing.Point(0, 259);
            this.grpItensDoContrato.Name = "grpItensDoContrato";
            this.grpItensDoContrato.ShowCaption = false;
            this.grpItensDoContrato.Size = new System.Drawing.Size(602, 264);
            this.grpItensDoContrato.TabIndex = 1;
            // 
            // tbcContrato
            // 
            this.tbcContrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcContrato.Location = new System.Drawing.Point(2, 2);
            this.tbcContrato.Name = "tbcContrato";
            this.tbcContrato.SelectedTabPage = this.tabItens;
            this.tbcContrato.Size = new System.Drawing.Size(598, 260);
            this.tbcContrato.TabIndex = 10040;
            this.tbcContrato.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabItens,
            this.tabPessoas,
            this.xtraTabPage1});
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.grdItens);
            this.tabItens.Controls.Add(this.pnlManutItem);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(596, 235);
            this.tabItens.Text = "Itens";
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.DataSource = this.bsFaturasHonoItens;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdItens.Location = new System.Drawing.Point(0, 0);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.Size = new System.Drawing.Size(596, 203);
            this.grdItens.TabIndex = 10038;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItemSalvarLayout,
            this.mniGridItemRestaurarLayout});
            this.cmsGridItens.Name = "cmsItensNota";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 48);
            this.cmsGridItens.Text = "Duplicar Item";
            // 
            // mniGridItemSalvarLayout
            // 
            this.mniGridItemSalvarLayout.Name = "mniGridItemSalvarLayout";
            this.mniGridItemSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItemSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItemSalvarLayout.Click += new System.EventHandler(this.mniGridItemSalvarLayout_Click);
            // 
            // mniGridItemRestaurarLayout
            // 
            this.mniGridItemRestaurarLayout.Name = "mniGridItemRestaurarLayout";
            this.mniGridItemRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItemRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItemRestaurarLayout.Click += new System.EventHandler(this.mniGridItemRestaurarLayout_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCodigo,
            this.gridColumnItem,
            this.gridColumnQuantidade,
            this.gridColumnValorUnitario,
            this.gridColumnDataI,
            this.gridColumnDataF,
            this.gridColumnCancelado,
            this.gridColumnProxReajuste,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.Editable = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            this.grdvwItens.DoubleClick += new System.EventHandler(this.grdvwItens_DoubleClick);
            // 
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.Caption = "Código";
            this.gridColumnCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 0;
            this.gridColumnCodigo.Width = 49;
            // 
            // gridColumnItem
            // 
            this.gridColumnItem.Caption = "Item";
            this.gridColumnItem.FieldName = "IteHandle.Descricao";
            this.gridColumnItem.Name = "gridColumnItem";
            this.gridColumnItem.OptionsColumn.AllowEdit = false;
            this.gridColumnItem.Visible = true;
            this.gridColumnItem.VisibleIndex = 1;
            this.gridColumnItem.Width = 209;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N03";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 2;
            this.gridColumnQuantidade.Width = 67;
            // 
            // gridColumnValorUnitario
            // 
            this.gridColumnValorUnitario.Caption = "Valor";
            this.gridColumnValorUnitario.DisplayFormat.FormatString = "N04";
            this.gridColumnValorUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorUnitario.FieldName = "ValorUnitario";
            this.gridColumnValorUnitario.Name = "gridColumnValorUnitario";
            this.gridColumnValorUnitario.OptionsColumn.AllowEdit = false;
            this.gridColumnValorUnitario.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorUnitario", "{0:N04}")});
            this.gridColumnValorUnitario.Visible = true;
            this.gridColumnValorUnitario.VisibleIndex = 3;
            this.gridColumnValorUnitario.Width = 68;
            // 
            // gridColumnDataI
            // 
            this.gridColumnDataI.Caption = "Data Início";
            this.gridColumnDataI.FieldName = "DataI";
            this.gridColumnDataI.Name = "gridColumnDataI";
            this.gridColumnDataI.OptionsColumn.AllowEdit = false;
            this.gridColumnDataI.Visible = true;
            this.gridColumnDataI.VisibleIndex = 4;
            this.gridColumnDataI.Width = 66;
            // 
            // gridColumnDataF
            // 
            this.gridColumnDataF.Caption = "Data Final";
            this.gridColumnDataF.FieldName = "DataF";
            this.gridColumnDataF.Name = "gridColumnDataF";
            this.gridColumnDataF.OptionsColumn.AllowEdit = false;
            this.gridColumnDataF.Visible = true;
            this.gridColumnDataF.VisibleIndex = 5;
            this.gridColumnDataF.Width = 65;
            // 
            // gridColumnCancelado
            // 
            this.gridColumnCancelado.Caption = "Cancelado";
            this.gridColumnCancelado.FieldName = "_Cancelado";
            this.gridColumnCancelado.Name = "gridColumnCancelado";
            this.gridColumnCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnCancelado.Visible = true;
            this.gridColumnCancelado.VisibleIndex = 6;
            // 
            // gridColumnProxReajuste
            // 
            this.gridColumnProxReajuste.Caption = "Próx. Reajuste";
            this.gridColumnProxReajuste.FieldName = "ProxReajuste";
            this.gridColumnProxReajuste.Name = "gridColumnProxReajuste";
            this.gridColumnProxReajuste.OptionsColumn.AllowEdit = false;
            this.gridColumnProxReajuste.Visible = true;
            this.gridColumnProxReajuste.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Indíce";
            this.gridColumn1.FieldName = "IndHandle.Descricao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição Longa";
            this.gridColumn2.FieldName = "DescricaoLongaCompleta";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Observação";
            this.gridColumn3.FieldName = "Observacao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Data Cancelamento";
            this.gridColumn4.FieldName = "DataCancelamento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Motivo Cancelamento";
            this.gridColumn5.FieldName = "McanHandle.Descricao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            // 
            // pnlManutItem
            // 
            this.pnlManutItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItem.Controls.Add(this.btnExcluirItem);
            this.pnlManutItem.Controls.Add(this.btnAlterarItem);
            this.pnlManutItem.Controls.Add(this.btnIncluirItem);
            this.pnlManutItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutItem.Location = new System.Drawing.Point(0, 203);
            this.pnlManutItem.Name = "pnlManutItem";
            this.pnlManutItem.Size = new System.Drawing.Size(596, 32);
            this.pnlManutItem.TabIndex = 10039;
            // 
            // btnExcluirItem
            // 
            this.btnExcluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirItem.Location = new System.Drawing.Point(64, 0);
            this.btnExcluirItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItem.Name = "btnExcluirItem";
            this.btnExcluirItem.Size = new System.Drawing.Size(32, 32);
            this.btnExcluirItem.TabIndex = 5;
            this.btnExcluirItem.Tag = "-1";
            this.btnExcluirItem.ToolTip = "Excluir Item do Contrato (Alt + E)";
            this.btnExcluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItem.Click += new System.EventHandler(this.btnExcluirItem_Click);
            // 
            // btnAlterarItem
            // 
            this.btnAlterarItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarItem.Location = new System.Drawing.Point(32, 0);
            this.btnAlterarItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItem.Name = "btnAlterarItem";
            this.btnAlterarItem.Size = new System.Drawing.Size(32, 32);
            this.btnAlterarItem.TabIndex = 4;
            this.btnAlterarItem.Tag = "-1";
            this.btnAlterarItem.ToolTip = "Alterar Item do Contrato (Alt + A)";
            this.btnAlterarItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItem.Click += new System.EventHandler(this.btnAlterarItem_Click);
            // 
            // btnIncluirItem
            // 
            this.btnIncluirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirItem.Location = new System.Drawing.Point(0, 0);
            this.btnIncluirItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItem.Name = "btnIncluirItem";
            this.btnIncluirItem.Size = new System.Drawing.Size(32, 32);
            this.btnIncluirItem.TabIndex = 1;
            this.btnIncluirItem.Tag = "-1";
            this.btnIncluirItem.ToolTip = "Incluir Item no Contrato (Alt + I)";
            this.btnIncluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItem.Click += new System.EventHandler(this.btnIncluirItem_Click);
            // 
            // tabPessoas
            // 
            this.tabPessoas.Controls.Add(this.grdPessoas);
            this.tabPessoas.Controls.Add(this.panelControl1);
            this.tabPessoas.Name = "tabPessoas";
            this.tabPessoas.Size = new System.Drawing.Size(596, 235);
            this.tabPessoas.Text = "Pessoas";
            // 
            // grdPessoas
            // 
            this.grdPessoas.ContextMenuStrip = this.cmsGridPessoas;
            this.grdPessoas.DataSource = this.bsFaturasHonoPessoas;
            this.grdPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdPessoas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdPessoas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdPessoas.Location = new System.Drawing.Point(0, 0);
            this.grdPessoas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPessoas.MainView = this.grdvwPessoas;
            this.grdPessoas.Name = "grdPessoas";
            this.grdPessoas.Size = new System.Drawing.Size(596, 203);
            this.grdPessoas.TabIndex = 10039;
            this.grdPessoas.TabStop = false;
            this.grdPessoas.UseEmbeddedNavigator = true;
            this.grdPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPessoas});
            // 
            // cmsGridPessoas
            // 
            this.cmsGridPessoas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridPessoaSalvarLayout,
            this.mniGridPessoaRestaurarLayout});
            this.cmsGridPessoas.Name = "cmsItensNota";
            this.cmsGridPessoas.Size = new System.Drawing.Size(206, 48);
            this.cmsGridPessoas.Text = "Duplicar Item";
            // 
            // mniGridPessoaSalvarLayout
            // 
            this.mniGridPessoaSalvarLayout.Name = "mniGridPessoaSalvarLayout";
            this.mniGridPessoaSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridPessoaSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridPessoaSalvarLayout.Click += new System.EventHandler(this.mniGridPessoaSalvarLayout_Click);
            // 
            // mniGridPessoaRestaurarLayout
            // 
            this.mniGridPessoaRestaurarLayout.Name = "mniGridPessoaRestaurarLayout";
            this.mniGridPessoaRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridPessoaRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridPessoaRestaurarLayout.Click += new System.EventHandler(this.mniGridPessoaRestaurarLayout_Click);
            // 
            // grdvwPessoas
            // 
            this.grdvwPessoas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPessoas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPessoas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPessoas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPessoaCodigo,
            this.gridColumnPessoaNome,
            this.gridColumnPessoaCnpjCpf,
            this.gridColumnPessoaValor,
            this.gridColumnPessoaDataVenda,
            this.gridColumnPessoaObservacao,
            this.gridColumnPessoaDataCancelamento});
            this.grdvwPessoas.GridControl = this.grdPessoas;
            this.grdvwPessoas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPessoas.Name = "grdvwPessoas";
            this.grdvwPessoas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPessoas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPessoas.OptionsBehavior.Editable = false;
            this.grdvwPessoas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPessoas.OptionsView.ColumnAutoWidth = false;
            this.grdvwPessoas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPessoas.OptionsView.ShowFooter = true;
            this.grdvwPessoas.OptionsView.ShowGroupPanel = false;
            this.grdvwPessoas.DoubleClick += new System.EventHandler(this.grdvwPessoas_DoubleClick);
            // 
            // gridColumnPessoaCodigo
            // 
            this.gridColumnPessoaCodigo.Caption = "Código";
            this.gridColumnPessoaCodigo.FieldName = "PesHandle.Codigo";
            this.gridColumnPessoaCodigo.Name = "gridColumnPessoaCodigo";
            this.gridColumnPessoaCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaCodigo.Visible = true;
            this.gridColumnPessoaCodigo.VisibleIndex = 0;
            this.gridColumnPessoaCodigo.Width = 49;
            // 
            // gridColumnPessoaNome
            // 
            this.gridColumnPessoaNome.Caption = "Nome";
            this.gridColumnPessoaNome.FieldName = "PesHandle.Nome";
            this.gridColumnPessoaNome.Name = "gridColumnPessoaNome";
            this.gridColumnPessoaNome.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaNome.Visible = true;
            this.gridColumnPessoaNome.VisibleIndex = 1;
            this.gridColumnPessoaNome.Width = 209;
            // 
            // gridColumnPessoaCnpjCpf
            // 
            this.gridColumnPessoaCnpjCpf.Caption = "Cnpj/Cpf";
            this.gridColumnPessoaCnpjCpf.FieldName = "PesHandle.CgcCpf";
            this.gridColumnPessoaCnpjCpf.Name = "gridColumnPessoaCnpjCpf";
            this.gridColumnPessoaCnpjCpf.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaCnpjCpf.Visible = true;
            this.gridColumnPessoaCnpjCpf.VisibleIndex = 2;
            this.gridColumnPessoaCnpjCpf.Width = 67;
            // 
            // gridColumnPessoaValor
            // 
            this.gridColumnPessoaValor.Caption = "Valor";
            this.gridColumnPessoaValor.DisplayFormat.FormatString = "N04";
            this.gridColumnPessoaValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPessoaValor.FieldName = "Valor";
            this.gridColumnPessoaValor.Name = "gridColumnPessoaValor";
            this.gridColumnPessoaValor.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "{0:N04}")});
            this.gridColumnPessoaValor.Visible = true;
            this.gridColumnPessoaValor.VisibleIndex = 3;
            this.gridColumnPessoaValor.Width = 68;
            // 
            // gridColumnPessoaDataVenda
            // 
            this.gridColumnPessoaDataVenda.Caption = "Data Venda";
            this.gridColumnPessoaDataVenda.FieldName = "DataVenda";
            this.gridColumnPessoaDataVenda.Name = "gridColumnPessoaDataVenda";
            this.gridColumnPessoaDataVenda.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaDataVenda.Visible = true;
            this.gridColumnPessoaDataVenda.VisibleIndex = 4;
            // 
            // gridColumnPessoaObservacao
            // 
            this.gridColumnPessoaObservacao.Caption = "Observação";
            this.gridColumnPessoaObservacao.FieldName = "Observacao";
            this.gridColumnPessoaObservacao.Name = "gridColumnPessoaObservacao";
            this.gridColumnPessoaObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaObservacao.Visible = true;
            this.gridColumnPessoaObservacao.VisibleIndex = 5;
            this.gridColumnPessoaObservacao.Width = 65;
            // 
            // gridColumnPessoaDataCancelamento
            // 
            this.gridColumnPessoaDataCancelamento.Caption = "Data Cancel.";
            this.gridColumnPessoaDataCancelamento.FieldName = "DataCancelamento";
            this.gridColumnPessoaDataCancelamento.Name = "gridColumnPessoaDataCancelamento";
            this.gridColumnPessoaDataCancelamento.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoaDataCancelamento.Visible = true;
            this.gridColumnPessoaDataCancelamento.VisibleIndex = 6;
            this.gridColumnPessoaDataCancelamento.Width = 66;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExcluirPessoa);
            this.panelControl1.Controls.Add(this.btnAlterarPessoa);
            this.panelControl1.Controls.Add(this.btnIncluirPessoa);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 203);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(596, 32);
            this.panelControl1.TabIndex = 10040;
            // 
            // btnExcluirPessoa
            // 
            this.btnExcluirPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirPessoa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirPessoa.Location = new System.Drawing.Point(64, 0);
            this.btnExcluirPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPessoa.Name = "btnExcluirPessoa";
            this.btnExcluirPessoa.Size = new System.Drawing.Size(32, 32);
            this.btnExcluirPessoa.TabIndex = 5;
            this.btnExcluirPessoa.Tag = "-1";
            this.btnExcluirPessoa.ToolTip = "Excluir Pessoa do Contrato (Alt + E)";
            this.btnExcluirPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPessoa.Click += new System.EventHandler(this.btnExcluirPessoa_Click);
            // 
            // btnAlterarPessoa
            // 
            this.btnAlterarPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarPessoa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarPessoa.Location = new System.Drawing.Point(32, 0);
            this.btnAlterarPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarPessoa.Name = "btnAlterarPessoa";
            this.btnAlterarPessoa.Size = new System.Drawing.Size(32, 32);
            this.btnAlterarPessoa.TabIndex = 4;
            this.btnAlterarPessoa.Tag = "-1";
            this.btnAlterarPessoa.ToolTip = "Alterar Pessoa do Contrato (Alt + A)";
            this.btnAlterarPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarPessoa.Click += new System.EventHandler(this.btnAlterarPessoa_Click);
            // 
            // btnIncluirPessoa
            // 
            this.btnIncluirPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirPessoa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirPessoa.Location = new System.Drawing.Point(0, 0);
            this.btnIncluirPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirPessoa.Name = "btnIncluirPessoa";
            this.btnIncluirPessoa.Size = new System.Drawing.Size(32, 32);
            this.btnIncluirPessoa.TabIndex = 1;
            this.btnIncluirPessoa.Tag = "-1";
            this.btnIncluirPessoa.ToolTip = "Incluir Pessoa no Contrato (Alt + I)";
            this.btnIncluirPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirPessoa.Click += new System.EventHandler(this.btnIncluirPessoa_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.Turquoise;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(596, 235);
            this.xtraTabPage1.Text = "Fiador";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnLocalizarEndereco);
            this.panelControl2.Controls.Add(this.EdtFiadorProfissao);
            this.panelControl2.Controls.Add(this.lblFiadorProfissao);
            this.panelControl2.Controls.Add(this.EdtFiadorUF);
            this.panelControl2.Controls.Add(this.lblFiadorUF);
            this.panelControl2.Controls.Add(this.EdtFiadorCidade);
            this.panelControl2.Controls.Add(this.lblFiadorCidade);
            this.panelControl2.Controls.Add(this.EdtFiadorCEP);
            this.panelControl2.Controls.Add(this.lblFiadorCEP);
            this.panelControl2.Controls.Add(this.EdtFiadorBairro);
            this.panelControl2.Controls.Add(this.lblFiadorBairro);
            this.panelControl2.Controls.Add(this.EdtFiadorEndereco);
            this.panelControl2.Controls.Add(this.lblFiadorEndereco);
            this.panelControl2.Controls.Add(this.EdtFiadorCPF);
            this.panelControl2.Controls.Add(this.lblFiadorCPF);
            this.panelControl2.Controls.Add(this.EdtFiadorRG);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.lblFiadorEstadoCivil);
            this.panelControl2.Controls.Add(this.EdtFiadorEstadoCivil);
            this.panelControl2.Controls.Add(this.EdtFiadorNacional);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.EdtFiadorNome);
            this.panelControl2.Controls.Add(this.lblFiadorNome);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(596, 235);
            this.panelControl2.TabIndex = 0;
            // 
            // btnLocalizarEndereco
            // 
            this.btnLocalizarEndereco.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnLocalizarEndereco.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLocalizarEndereco.Location = new System.Drawing.Point(558, 113);
            this.btnLocalizarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnLocalizarEndereco.Name = "btnLocalizarEndereco";
            this.btnLocalizarEndereco.Size = new System.Drawing.Size(21, 20);
            this.btnLocalizarEndereco.TabIndex = 22;
            this.btnLocalizarEndereco.TabStop = false;
            this.btnLocalizarEndereco.Tag = "-1";
            this.btnLocalizarEndereco.ToolTip = "Buscar informações do endereço pelo CEP informado";
            this.btnLocalizarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLocalizarEndereco.Click += new System.EventHandler(this.btnLocalizarEndereco_Click);
            // 
            // EdtFiadorProfissao
            // 
            this.EdtFiadorProfissao.Location = new System.Drawing.Point(96, 164);
            this.EdtFiadorProfissao.Name = "EdtFiadorProfissao";
            this.EdtFiadorProfissao.Properties.MaxLength = 60;
            this.EdtFiadorProfissao.Size = new System.Drawing.Size(483, 20);
            this.EdtFiadorProfissao.StyleController = this.styleController;
            this.EdtFiadorProfissao.TabIndex = 21;
            // 
            // lblFiadorProfissao
            // 
            this.lblFiadorProfissao.Location = new System.Drawing.Point(7, 166);
            this.lblFiadorProfissao.Name = "lblFiadorProfissao";
            this.lblFiadorProfissao.Size = new System.Drawing.Size(48, 13);
            this.lblFiadorProfissao.TabIndex = 20;
            this.lblFiadorProfissao.Text = "Profissão:";
            // 
            // EdtFiadorUF
            // 
            this.EdtFiadorUF.Location = new System.Drawing.Point(390, 138);
            this.EdtFiadorUF.Name = "EdtFiadorUF";
            this.EdtFiadorUF.Properties.MaxLength = 60;
            this.EdtFiadorUF.Size = new System.Drawing.Size(165, 20);
            this.EdtFiadorUF.StyleController = this.styleController;
            this.EdtFiadorUF.TabIndex = 19;
            // 
            // lblFiadorUF
            // 
            this.lblFiadorUF.Location = new System.Drawing.Point(367, 141);
            this.lblFiadorUF.Name = "lblFiadorUF";
            this.lblFiadorUF.Size = new System.Drawing.Size(17, 13);
            this.lblFiadorUF.TabIndex = 18;
            this.lblFiadorUF.Text = "UF:";
            // 
            // EdtFiadorCidade
            // 
            this.EdtFiadorCidade.Location = new System.Drawing.Point(96, 138);
            this.EdtFiadorCidade.Name = "EdtFiadorCidade";
            this.EdtFiadorCidade.Properties.MaxLength = 60;
            this.EdtFiadorCidade.Size = new System.Drawing.Size(259, 20);
            this.EdtFiadorCidade.StyleController = this.styleController;
            this.EdtFiadorCidade.TabIndex = 17;
            // 
            // lblFiadorCidade
            // 
            this.lblFiadorCidade.Location = new System.Drawing.Point(7, 141);
            this.lblFiadorCidade.Name = "lblFiadorCidade";
            this.lblFiadorCidade.Size = new System.Drawing.Size(37, 13);
            this.lblFiadorCidade.TabIndex = 16;
            this.lblFiadorCidade.Text = "Cidade:";
            // 
            // EdtFiadorCEP
            // 
            this.EdtFiadorCEP.Location = new System.Drawing.Point(390, 113);
            this.EdtFiadorCEP.Name = "EdtFiadorCEP";
            this.EdtFiadorCEP.Properties.MaxLength = 60;
            this.EdtFiadorCEP.Size = new System.Drawing.Size(165, 20);
            this.EdtFiadorCEP.StyleController = this.styleController;
            this.EdtFiadorCEP.TabIndex = 15;
            // 
            // lblFiadorCEP
            // 
            this.lblFiadorCEP.Location = new System.Drawing.Point(361, 115);
            this.lblFiadorCEP.Name = "lblFiadorCEP";
            this.lblFiadorCEP.Size = new System.Drawing.Size(23, 13);
            this.lblFiadorCEP.TabIndex = 14;
            this.lblFiadorCEP.Text = "CEP:";
            // 
            // EdtFiadorBairro
            // 
            this.EdtFiadorBairro.Location = new System.Drawing.Point(96, 113);
            this.EdtFiadorBairro.Name = "EdtFiadorBairro";
            this.EdtFiadorBairro.Properties.MaxLength = 60;
            this.EdtFiadorBairro.Size = new System.Drawing.Size(259, 20);
            this.EdtFiadorBairro.StyleController = this.styleController;
            this.EdtFiadorBairro.TabIndex = 13;
            // 
            // lblFiadorBairro
            // 
            this.lblFiadorBairro.Location = new System.Drawing.Point(7, 115);
            this.lblFiadorBairro.Name = "lblFiadorBairro";
            this.lblFiadorBairro.Size = new System.Drawing.Size(32, 13);
            this.lblFiadorBairro.TabIndex = 12;
            this.lblFiadorBairro.Text = "Bairro:";
            // 
            // EdtFiadorEndereco
            // 
            this.EdtFiadorEndereco.Location = new System.Drawing.Point(96, 88);
            this.EdtFiadorEndereco.Name = "EdtFiadorEndereco";
            this.EdtFiadorEndereco.Properties.MaxLength = 60;
            this.EdtFiadorEndereco.Size = new System.Drawing.Size(483, 20);
            this.EdtFiadorEndereco.StyleController = this.styleController;
            this.EdtFiadorEndereco.TabIndex = 11;
            // 
            // lblFiadorEndereco
            // 
            this.lblFiadorEndereco.Location = new System.Drawing.Point(7, 90);
            this.lblFiadorEndereco.Name = "lblFiadorEndereco";
            this.lblFiadorEndereco.Size = new System.Drawing.Size(49, 13);
            this.lblFiadorEndereco.TabIndex = 10;
            this.lblFiadorEndereco.Text = "Endereço:";
            // 
            // EdtFiadorCPF
            // 
            this.EdtFiadorCPF.Location = new System.Drawing.Point(390, 63);
            this.EdtFiadorCPF.Name = "EdtFiadorCPF";
            this.EdtFiadorCPF.Properties.MaxLength = 60;
            this.EdtFiadorCPF.Size = new System.Drawing.Size(189, 20);
            this.EdtFiadorCPF.StyleController = this.styleController;
            this.EdtFiadorCPF.TabIndex = 9;
            // 
            // lblFiadorCPF
            // 
            this.lblFiadorCPF.Location = new System.Drawing.Point(361, 63);
            this.lblFiadorCPF.Name = "lblFiadorCPF";
            this.lblFiadorCPF.Size = new System.Drawing.Size(23, 13);
            this.lblFiadorCPF.TabIndex = 8;
            this.lblFiadorCPF.Text = "CPF:";
            // 
            // EdtFiadorRG
            // 
            this.EdtFiadorRG.Location = new System.Drawing.Point(96, 63);
            this.EdtFiadorRG.Name = "EdtFiadorRG";
            this.EdtFiadorRG.Properties.MaxLength = 60;
            this.EdtFiadorRG.Size = new System.Drawing.Size(189, 20);
            this.EdtFiadorRG.StyleController = this.styleController;
            this.EdtFiadorRG.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "RG / Órgão Exp.:";
            // 
            // lblFiadorEstadoCivil
            // 
            this.lblFiadorEstadoCivil.Location = new System.Drawing.Point(325, 39);
            this.lblFiadorEstadoCivil.Name = "lblFiadorEstadoCivil";
            this.lblFiadorEstadoCivil.Size = new System.Drawing.Size(59, 13);
            this.lblFiadorEstadoCivil.TabIndex = 4;
            this.lblFiadorEstadoCivil.Text = "Estado Civil:";
            // 
            // EdtFiadorEstadoCivil
            // 
            this.EdtFiadorEstadoCivil.Location = new System.Drawing.Point(390, 38);
            this.EdtFiadorEstadoCivil.Name = "EdtFiadorEstadoCivil";
            this.EdtFiadorEstadoCivil.Properties.MaxLength = 60;
            this.EdtFiadorEstadoCivil.Size = new System.Drawing.Size(189, 20);
            this.EdtFiadorEstadoCivil.StyleController = this.styleController;
            this.EdtFiadorEstadoCivil.TabIndex = 5;
            // 
            // EdtFiadorNacional
            // 
            this.EdtFiadorNacional.Location = new System.Drawing.Point(96, 38);
            this.EdtFiadorNacional.Name = "EdtFiadorNacional";
            this.EdtFiadorNacional.Properties.MaxLength = 60;
            this.EdtFiadorNacional.Size = new System.Drawing.Size(189, 20);
            this.EdtFiadorNacional.StyleController = this.styleController;
            this.EdtFiadorNacional.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Nacionalidade:";
            // 
            // EdtFiadorNome
            // 
            this.EdtFiadorNome.Location = new System.Drawing.Point(96, 13);
            this.EdtFiadorNome.Name = "EdtFiadorNome";
            this.EdtFiadorNome.Properties.MaxLength = 60;
            this.EdtFiadorNome.Size = new System.Drawing.Size(483, 20);
            this.EdtFiadorNome.StyleController = this.styleController;
            this.EdtFiadorNome.TabIndex = 1;
            // 
            // lblFiadorNome
            // 
            this.lblFiadorNome.Location = new System.Drawing.Point(7, 17);
            this.lblFiadorNome.Name = "lblFiadorNome";
            this.lblFiadorNome.Size = new System.Drawing.Size(31, 13);
            this.lblFiadorNome.TabIndex = 0;
            this.lblFiadorNome.Text = "Nome:";
            // 
            // pnlContrato
            // 
            this.pnlContrato.Controls.Add(this.ckdContratoComLGPD);
            this.pnlContrato.Controls.Add(this.edtDataLGPD);
            this.pnlContrato.Controls.Add(this.lblLgpdData);
            this.pnlContrato.Controls.Add(this.chkAtivo);
            this.pnlContrato.Controls.Add(this.lblObservacao);
            this.pnlContrato.Controls.Add(this.edtObservacao);
            this.pnlContrato.Controls.Add(this.edtRespDocumento);
            this.pnlContrato.Controls.Add(this.lblRespDocumento);
            this.pnlContrato.Controls.Add(this.edtRespFuncao);
            this.pnlContrato.Controls.Add(this.lblRespFuncao);
            this.pnlContrato.Controls.Add(this.edtRespNome);
            this.pnlContrato.Controls.Add(this.lblResponsavel);
            this.pnlContrato.Controls.Add(this.rdgTipoVencimento);
            this.pnlContrato.Controls.Add(this.lblTipoNota);
            this.pnlContrato.Controls.Add(this.lkpTipoNota);
            this.pnlContrato.Controls.Add(this.lblPessoa);
            this.pnlContrato.Controls.Add(this.lkpPessoa);
            this.pnlContrato.Controls.Add(this.edtDataVenda);
            this.pnlContrato.Controls.Add(this.lblDataVenda);
            this.pnlContrato.Controls.Add(this.lkpFilial);
            this.pnlContrato.Controls.Add(this.lblFilial);
            this.pnlContrato.Controls.Add(this.edtHandle);
            this.pnlContrato.Controls.Add(this.lblHandle);
            this.pnlContrato.Controls.Add(this.lblDiaVencimento);
            this.pnlContrato.Controls.Add(this.edtDiaVencimento);
            this.pnlContrato.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContrato.Location = new System.Drawing.Point(0, 28);
            this.pnlContrato.Name = "pnlContrato";
            this.pnlContrato.Size = new System.Drawing.Size(602, 231);
            this.pnlContrato.TabIndex = 0;
            // 
            // ckdContratoComLGPD
            // 
            this.ckdContratoComLGPD.EditValue = true;
            this.ckdContratoComLGPD.Location = new System.Drawing.Point(260, 8);
            this.ckdContratoComLGPD.Name = "ckdContratoComLGPD";
            this.ckdContratoComLGPD.Properties.Caption = "Contrato com LGPD";
            this.ckdContratoComLGPD.Size = new System.Drawing.Size(126, 20);
            this.ckdContratoComLGPD.TabIndex = 30;
            this.ckdContratoComLGPD.CheckedChanged += new System.EventHandler(this.ckdContratoComLGPD_EditValueChanged);
            // 
            // edtDataLGPD
            // 
            this.edtDataLGPD.CausesValidation = false;
            this.edtDataLGPD.EditValue = null;
            this.edtDataLGPD.Location = new System.Drawing.Point(494, 9);
            this.edtDataLGPD.Name = "edtDataLGPD";
            this.edtDataLGPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLGPD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLGPD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLGPD.Size = new System.Drawing.Size(85, 20);
            this.edtDataLGPD.StyleController = this.styleController;
            this.edtDataLGPD.TabIndex = 29;
            this.edtDataLGPD.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataLGPD_ParseEditValue);
            // 
            // lblLgpdData
            // 
            this.lblLgpdData.Location = new System.Drawing.Point(426, 11);
            this.lblLgpdData.Name = "lblLgpdData";
            this.lblLgpdData.Size = new System.Drawing.Size(58, 13);
            this.lblLgpdData.TabIndex = 28;
            this.lblLgpdData.Text = "Data LGPD :";
            // 
            // chkAtivo
            // 
            this.chkAtivo.EditValue = true;
            this.chkAtivo.Location = new System.Drawing.Point(162, 8);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(56, 20);
            this.chkAtivo.TabIndex = 2;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(18, 197);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 20;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(96, 182);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 200;
            this.edtObservacao.Size = new System.Drawing.Size(483, 43);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 21;
            // 
            // edtRespDocumento
            // 
            this.edtRespDocumento.Location = new System.Drawing.Point(408, 107);
            this.edtRespDocumento.Name = "edtRespDocumento";
            this.edtRespDocumento.Properties.MaxLength = 40;
            this.edtRespDocumento.Size = new System.Drawing.Size(171, 20);
            this.edtRespDocumento.StyleController = this.styleController;
            this.edtRespDocumento.TabIndex = 12;
            // 
            // lblRespDocumento
            // 
            this.lblRespDocumento.Location = new System.Drawing.Point(341, 111);
            this.lblRespDocumento.Name = "lblRespDocumento";
            this.lblRespDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblRespDocumento.TabIndex = 11;
            this.lblRespDocumento.Text = "Documento :";
            // 
            // edtRespFuncao
            // 
            this.edtRespFuncao.Location = new System.Drawing.Point(96, 107);
            this.edtRespFuncao.Name = "edtRespFuncao";
            this.edtRespFuncao.Properties.MaxLength = 40;
            this.edtRespFuncao.Size = new System.Drawing.Size(171, 20);
            this.edtRespFuncao.StyleController = this.styleController;
            this.edtRespFuncao.TabIndex = 10;
            // 
            // lblRespFuncao
            // 
            this.lblRespFuncao.Location = new System.Drawing.Point(18, 111);
            this.lblRespFuncao.Name = "lblRespFuncao";
            this.lblRespFuncao.Size = new System.Drawing.Size(45, 13);
            this.lblRespFuncao.TabIndex = 9;
            this.lblRespFuncao.Text = "Função : ";
            // 
            // edtRespNome
            // 
            this.edtRespNome.Location = new System.Drawing.Point(96, 83);
            this.edtRespNome.Name = "edtRespNome";
            this.edtRespNome.Properties.MaxLength = 60;
            this.edtRespNome.Size = new System.Drawing.Size(483, 20);
            this.edtRespNome.StyleController = this.styleController;
            this.edtRespNome.TabIndex = 8;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.Location = new System.Drawing.Point(18, 87);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(71, 13);
            this.lblResponsavel.TabIndex = 7;
            this.lblResponsavel.Text = "Responsável : ";
            // 
            // rdgTipoVencimento
            // 
            this.rdgTipoVencimento.EditValue = "Mês Competência";
            this.rdgTipoVencimento.Location = new System.Drawing.Point(163, 130);
            this.rdgTipoVencimento.Name = "rdgTipoVencimento";
            this.rdgTipoVencimento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgTipoVencimento.Properties.Appearance.Options.UseBackColor = true;
            this.rdgTipoVencimento.Properties.Columns = 2;
            this.rdgTipoVencimento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Mês Competência", "Mês Competência"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Próximo Mês", "Próximo Mês")});
            this.rdgTipoVencimento.Size = new System.Drawing.Size(235, 24);
            this.rdgTipoVencimento.TabIndex = 15;
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(18, 161);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNota.TabIndex = 18;
            this.lblTipoNota.Text = "Tipo de Nota :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(96, 157);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(483, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 19;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(18, 63);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 5;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.EditValue = "";
            this.lkpPessoa.Location = new System.Drawing.Point(96, 59);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(483, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 6;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // edtDataVenda
            // 
            this.edtDataVenda.CausesValidation = false;
            this.edtDataVenda.EditValue = null;
            this.edtDataVenda.Location = new System.Drawing.Point(494, 132);
            this.edtDataVenda.Name = "edtDataVenda";
            this.edtDataVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVenda.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVenda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVenda.Size = new System.Drawing.Size(85, 20);
            this.edtDataVenda.StyleController = this.styleController;
            this.edtDataVenda.TabIndex = 17;
            this.edtDataVenda.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataVenda_ParseEditValue);
            // 
            // lblDataVenda
            // 
            this.lblDataVenda.Location = new System.Drawing.Point(426, 136);
            this.lblDataVenda.Name = "lblDataVenda";
            this.lblDataVenda.Size = new System.Drawing.Size(63, 13);
            this.lblDataVenda.TabIndex = 16;
            this.lblDataVenda.Text = "Data Venda :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.EditValue = "";
            this.lkpFilial.Location = new System.Drawing.Point(96, 33);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFilial.Size = new System.Drawing.Size(483, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 4;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(18, 36);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 3;
            this.lblFilial.Text = "Filial :";
            // 
            // edtHandle
            // 
            this.edtHandle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHandle.Location = new System.Drawing.Point(96, 8);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHandle.Properties.Appearance.Options.UseBackColor = true;
            this.edtHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHandle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtHandle.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(60, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 1;
            this.edtHandle.TabStop = false;
            this.edtHandle.ToolTip = "Última sequência de senha gerada para o Balcão";
            this.edtHandle.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(18, 12);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(51, 13);
            this.lblHandle.TabIndex = 0;
            this.lblHandle.Text = "Controle : ";
            // 
            // lblDiaVencimento
            // 
            this.lblDiaVencimento.Location = new System.Drawing.Point(18, 136);
            this.lblDiaVencimento.Name = "lblDiaVencimento";
            this.lblDiaVencimento.Size = new System.Drawing.Size(65, 13);
            this.lblDiaVencimento.TabIndex = 13;
            this.lblDiaVencimento.Text = "Vencimento : ";
            // 
            // edtDiaVencimento
            // 
            this.edtDiaVencimento.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiaVencimento.Location = new System.Drawing.Point(96, 132);
            this.edtDiaVencimento.Name = "edtDiaVencimento";
            this.edtDiaVencimento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDiaVencimento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDiaVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiaVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtDiaVencimento.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.edtDiaVencimento.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDiaVencimento.Size = new System.Drawing.Size(61, 20);
            this.edtDiaVencimento.StyleController = this.styleController;
            this.edtDiaVencimento.TabIndex = 14;
            this.edtDiaVencimento.ToolTip = "Quantidade de mesas que serão utilizadas no painel do Foods";
            this.edtDiaVencimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManFaturasHono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(602, 561);
            this.Controls.Add(this.grpItensDoContrato);
            this.Controls.Add(this.pnlContrato);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFaturasHono";
            this.Text = "Contrato";
            this.Shown += new System.EventHandler(this.FormManFaturasHono_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManFaturasHono_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlContrato, 0);
            this.Controls.SetChildIndex(this.grpItensDoContrato, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItensDoContrato)).EndInit();
            this.grpItensDoContrato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcContrato)).EndInit();
            this.tbcContrato.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItem)).EndInit();
            this.pnlManutItem.ResumeLayout(false);
            this.tabPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoas)).EndInit();
            this.cmsGridPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorProfissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorCEP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorEstadoCivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorNacional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtFiadorNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContrato)).EndInit();
            this.pnlContrato.ResumeLayout(false);
            this.pnlContrato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdContratoComLGPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLGPD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLGPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRespNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiaVencimento.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
