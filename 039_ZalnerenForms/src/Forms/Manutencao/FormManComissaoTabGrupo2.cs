/*
 * Edits one ComissaoTabGrupo2 record, with its description and default commission bound to two
 * editors, plus the list of ComissaoGrupo2 rows shown in the grid. LoadKey fills both from the BLL
 * layer. Save inserts the record with a newly generated handle or updates it by its existing
 * handle, and AfterPersist returns that handle. Child rows are added or changed through a
 * FormManComissaoGrupo2 dialog, which needs the parent to have a handle, so a new parent is saved
 * before that dialog opens. Deleting a child row writes to the database at once, while
 * _listcomissaoGrupo is both what the grid shows and what ValidateBeforeSave checks.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoTabGrupo2 : FormMan
    {
        #region Declaração de Variáveis
        /// <summary>
        /// Holds the child rows in memory: the grid binds to it, the dialog results are added or
        /// replaced in it, and the save check needs it to hold at least one row. LoadKey may
        /// replace it with whatever ListComissaoGrupo2 returns.
        /// </summary>
        public IList<ComissaoGrupo2> _listcomissaoGrupo;
       #endregion
        #region Construtores

        public FormManComissaoTabGrupo2()
        {
            InitializeComponent();

            _listcomissaoGrupo = new List<ComissaoGrupo2>();

            // An empty entity starts in the source so the two bindings below have an object to
            // attach to; LoadKey swaps in the loaded record later.
            bsComissaoTabGrupo2.DataSource = new ComissaoTabGrupo2();
            edtDescricao.DataBindings.Add("EditValue", bsComissaoTabGrupo2, "Descricao");
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoTabGrupo2, "Comissao");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleNotEmpty);
        } 
        #endregion

        #region Métodos Comunicação

        // Carrega o registro e a lista de comissões do grupo.
        protected override void LoadKey(object value)
        {
            // The key arrives as object and is cast to int, so a key of any other type throws
            // here.
            ComissaoTabGrupo2 comissaotabgrupo = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoTabGrupo2>((int)value);
            _listcomissaoGrupo = new ComissaoBLL().ListComissaoGrupo2(comissaotabgrupo);
            // If the list comes back null, the grid keeps its previous source, and
            // _listcomissaoGrupo stays null until a dialog result recreates it.
            if (_listcomissaoGrupo != null)
                bsComissaoGrupo.DataSource = _listcomissaoGrupo;
            bsComissaoTabGrupo2.DataSource = comissaotabgrupo;
        }

        // Ações antes de gravar no banco de dados
        protected override bool ValidateBeforeSave()
        {
            // An empty or missing list blocks the save.
            if (_listcomissaoGrupo == null || !_listcomissaoGrupo.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 tabela de comissão do grupo.");
                return false;
            }

            // A true result is treated as a duplicate description. The record's own handle is
            // passed along with it, and a new record passes 0.
            if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo2(bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2, (bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle))
            {
                ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");

                if (edtDescricao.CanFocus)
                    edtDescricao.Focus();
                return false;
            }

            return true;
        }

        // Grava o registro no banco de dados.
        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet in the database, so it is inserted; any other
            // value is updated by that handle.
            if ((bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle == 0)
            {
                try
                {
                    (bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle = new HandleBLL().GeraHandle("COMISSAO_TAB_GRUPO2", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2);
                }
                catch (Exception)
                {
                    (bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle = 0;
                    // The handle is reset before rethrowing, so a retry is treated as an insert
                    // again rather than an update of a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2, (bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle);

            // Returns true on both paths; failures reach the caller only as exceptions.
            return true;
        }

        // Retorna o handle do registro gravado.
        protected override object AfterPersist()
        {
            return (bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle;
        }

        private DialogResult ChamarManutencaoComissaoGrupo(OperationForm op = OperationForm.None)
        {
            DialogResult _retGravacao = DialogResult.None;

            // A child row needs a persisted parent, so a new table is saved first to get its
            // handle. Required fields and the description are checked before this save.
            if ((bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle == 0)
            {
                if (!dxValidationProvider.Validate())
                    return _retGravacao;

                if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo2(bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2, (bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2).Handle))
                {
                    ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");
                    if (edtDescricao.CanFocus)
                        edtDescricao.Focus();
                    return _retGravacao;
                }
                // The return value of Save is not checked. A failed insert throws out of this
                // method before the dialog opens.
                Save();
            }

            ComissaoGrupo2 _comissao_grupo;

            if (op == OperationForm.Insert)
                _comissao_grupo = new ComissaoGrupo2();
            else
                _comissao_grupo = this.grdvwComissaoGrupo.GetFocusedRow() as ComissaoGrupo2;

            // An Insert opens the dialog with a null KeyValue, because only a Handle above zero is
            // passed as a key. An Update passes the focused row's handle.
            using (FormManComissaoGrupo2 form = new FormManComissaoGrupo2()
            {
                comissaoTabGrupo2 = bsComissaoTabGrupo2.DataSource as ComissaoTabGrupo2
                ,
                KeyValue = (_comissao_grupo.Handle <= 0) ? null : (object)_comissao_grupo.Handle
                ,
                Operation = op
            })
            {
                form.ShowDialog();

                _retGravacao = form.DialogResult;

                if (_retGravacao == DialogResult.OK)
                {
                    // The list is recreated here because LoadKey can leave it null.
                    if (_listcomissaoGrupo == null)
                        _listcomissaoGrupo = new List<ComissaoGrupo2>();

                    if (op == OperationForm.Insert)
                        _listcomissaoGrupo.Add(form.bsComissaoGrupo2.DataSource as ComissaoGrupo2);
                    else
                    {
                        // The replaced row is found by reference, using the grid's current item as
                        // the key.
                        int ind = _listcomissaoGrupo.IndexOf((bsComissaoGrupo.Current as ComissaoGrupo2));
                        _listcomissaoGrupo[ind] = form.bsComissaoGrupo2.DataSource as ComissaoGrupo2;
                    }

                    AtualizarGrid();
                    // The new or edited row is focused again by matching its Handle value.
                    this.grid_setPosicionarRegistroNoGrid(this.grdvwComissaoGrupo, 0, "Handle", (form.bsComissaoGrupo2.DataSource as ComissaoGrupo2).Handle);
                }
            }

            return _retGravacao;
        }

        /// <summary>
        /// The sources are cleared and set again because a plain List does not report added or
        /// replaced items, so only a rebind makes the grid show them.
        /// </summary>
        private void AtualizarGrid()
        {
            bsComissaoGrupo.DataSource = null;
            bsComissaoGrupo.DataSource = _listcomissaoGrupo;
            grdComissaoGrupo.DataSource = null;
            grdComissaoGrupo.DataSource = bsComissaoGrupo;
        }
        #endregion

        #region Eventos

        #region TabGrupoComissao
        private void btnIncluirGrupo_Click(object sender, EventArgs e)
        {            
            ChamarManutencaoComissaoGrupo(OperationForm.Insert);
        }

        private void btnAlterarGrupo_Click(object sender, EventArgs e)
        {
            if (this.grdvwComissaoGrupo.GetFocusedRow() != null
                && _listcomissaoGrupo.Count > 0)
                ChamarManutencaoComissaoGrupo(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirGrupo_Click(object sender, EventArgs e)
        {
            if (bsComissaoGrupo.Current != null
                 && _listcomissaoGrupo.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int ind = this.grdvwComissaoGrupo.FocusedRowHandle;

                    // The entity manager is cleared before the delete. The row is then removed
                    // from the database immediately, not on the next Save.
                    new EntityManagerBLL().Clear();

                    new EntityManagerBLL().DeleteAutoTransaction(this.bsComissaoGrupo.Current);

                    // Because bsComissaoGrupo wraps _listcomissaoGrupo, this also removes the row
                    // from the list that ValidateBeforeSave counts.
                    this.bsComissaoGrupo.RemoveCurrent();

                    this.AtualizarGrid();

                    // The grid is asked to focus the row just above the deleted one. For example,
                    // deleting the row at handle 3 asks for 2, and deleting the first row asks for
                    // -1.
                    this.grid_setPosicionarRegistroNoGrid(this.grdvwComissaoGrupo, (ind - 1), "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
        #endregion

    }
}
