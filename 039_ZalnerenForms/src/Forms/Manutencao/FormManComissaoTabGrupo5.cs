/*
 * Edits a commission table header (description and default commission) together with the list of
 * group rows that belong to it. The constructor binds the two editors to a blank header, and
 * LoadKey swaps in the stored header and its group rows. Adding or changing a group row opens a
 * child form, but a new header is validated and saved first so it has a Handle. ValidateBeforeSave
 * requires at least one group row and a description not already in use. Deleting a row removes it
 * from storage straight away, without waiting for Save.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using NHibernate.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoTabGrupo5 : FormMan
    {
        /// <summary>
        /// Backs the group grid through bsComissaoGrupo5, so RemoveCurrent on that binding source
        /// removes items from this list as well.
        /// </summary>
        public IList<ComissaoGrupo5> _listcomissaoGrupo5;

        public FormManComissaoTabGrupo5()
        {
            InitializeComponent();
            _listcomissaoGrupo5 = new List<ComissaoGrupo5>();
            // Blank header so the bindings have a target; Save treats a Handle of 0 as a header
            // not yet inserted.
            bsComissaoTabGrupo5.DataSource = new ComissaoTabGrupo5();
            edtDescricao.DataBindings.Add("EditValue", bsComissaoTabGrupo5, "Descricao");
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoTabGrupo5, "Comissao");
            // ChamarManutencaoComissaoGrupo runs these rules before it saves a new header on its
            // own.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, because the cast throws otherwise.
            ComissaoTabGrupo5 comissaoTabGrupo5 = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoTabGrupo5>((int)value);
            _listcomissaoGrupo5 = new ComissaoBLL().ListComissaoGrupo5(comissaoTabGrupo5);
            // A null list leaves the grid on its previous source, while the header is rebound
            // either way.
            if (_listcomissaoGrupo5 != null)
                bsComissaoGrupo5.DataSource = _listcomissaoGrupo5;
            bsComissaoTabGrupo5.DataSource = comissaoTabGrupo5;
        }

        protected override bool ValidateBeforeSave()
        {

            // An empty or missing list blocks the save.
            if ((_listcomissaoGrupo5 == null) || (!_listcomissaoGrupo5.Any()))
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 tabela de comissão do grupo.");
                return false;
            }

            // True means another record already uses this description; the header's own Handle is
            // passed alongside it.
            if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo5(bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5, (bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle))
            {
                ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");
                if (edtDescricao.CanFocus)
                    edtDescricao.Focus();
                return false;
            }

            return true;

        }

        protected override bool Save()
        {
            // Handle 0 takes the insert path with a freshly generated Handle; any other value
            // takes the update path.
            if ((bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle == 0)
            {
                try
                {
                    (bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle = new HandleBLL().GeraHandle("COMISSAO_TAB_GRUPO5", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5);
                }
                catch (Exception)
                {
                    (bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5, (bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle);
            }

            return true;
        }

        protected override object AfterPersist()
        {
            // The persisted header's Handle is handed back to the base form.
            return (bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle;
        }

        /// <summary>
        /// Returns None when a new header fails validation or the duplicate-description check;
        /// otherwise it returns the child form's result.
        /// </summary>
        DialogResult ChamarManutencaoComissaoGrupo(OperationForm op = OperationForm.None)
        {
            // A new header is saved before the child form opens, so it already has a Handle to
            // hang the group row on. Required fields and the description are checked before it.
            if ((bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle == 0)
            {
                if (!dxValidationProvider.Validate())
                    return DialogResult.None;
                if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo5(bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5, (bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5).Handle))
                {
                    ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");
                    if (edtDescricao.CanFocus)
                        edtDescricao.Focus();
                    return DialogResult.None;
                }
                // The return value is ignored, and any exception from Save propagates to the
                // button handler.
                Save();
            }

            ComissaoGrupo5 comissaoGrupo5;

            if (op == OperationForm.Insert)
                comissaoGrupo5 = new ComissaoGrupo5();
            else
                comissaoGrupo5 = (ComissaoGrupo5)grdvwComissaoGrupo.GetFocusedRow();


            DialogResult dlgResult = DialogResult.None;
            // A Handle of 0 or less marks a row that is not stored yet, so the child form receives
            // a null KeyValue.
            FormManComissaoGrupo5 frmManComissaoGrupo = new FormManComissaoGrupo5() { comissaoTabGrupo5 = bsComissaoTabGrupo5.DataSource as ComissaoTabGrupo5, KeyValue = comissaoGrupo5.Handle <= 0 ? null : (object)comissaoGrupo5.Handle, Operation = op };
            try
            {
                frmManComissaoGrupo.ShowDialog();
                dlgResult = frmManComissaoGrupo.DialogResult;

                if (dlgResult == DialogResult.OK)
                {
                    if (_listcomissaoGrupo5 == null)
                        _listcomissaoGrupo5 = new List<ComissaoGrupo5>();

                    if (op == OperationForm.Insert)
                        _listcomissaoGrupo5.Add(frmManComissaoGrupo.bsComissaoGrupo5.DataSource as ComissaoGrupo5);
                    else
                    {
                        // IndexOf finds the replaced row only if Current is the same instance held
                        // in the list.
                        int indice = _listcomissaoGrupo5.IndexOf(bsComissaoGrupo5.Current as ComissaoGrupo5);
                        _listcomissaoGrupo5[indice] = frmManComissaoGrupo.bsComissaoGrupo5.DataSource as ComissaoGrupo5;
                    }

                    AtualizarGrid();

                    // Refocuses the grid on the row just saved, looked up by its Handle.
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoGrupo, 0, "Handle", (frmManComissaoGrupo.bsComissaoGrupo5.DataSource as ComissaoGrupo5).Handle);
                }
            }
            finally
            {
              // Runs even if ShowDialog or the list update throws, so the child form is always
              // released.
              frmManComissaoGrupo.Dispose();   
            }

            return dlgResult;
        }

        /// <summary>
        /// Setting both sources to null and back forces a full rebind, so added or replaced list
        /// items appear.
        /// </summary>
        void AtualizarGrid()
        {
            bsComissaoGrupo5.DataSource = null;
            bsComissaoGrupo5.DataSource = _listcomissaoGrupo5;

            grdComissaoGrupo.DataSource = null;
            grdComissaoGrupo.DataSource = bsComissaoGrupo5;
        }

        private void btnIncluirGrupo_Click(object sender, EventArgs e)
        {
            ChamarManutencaoComissaoGrupo(OperationForm.Insert);
        }

        private void btnAlterarGrupo_Click(object sender, EventArgs e)
        {
            if ((grdvwComissaoGrupo.GetFocusedRow() != null) && (_listcomissaoGrupo5.Count > 0))
                ChamarManutencaoComissaoGrupo(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirGrupo_Click(object sender, EventArgs e)
        {
            if ((bsComissaoGrupo5.Current != null) && (_listcomissaoGrupo5.Count > 0))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // Captured before removal so focus can move to the row above; deleting the
                    // first row passes -1.
                    int incide = grdvwComissaoGrupo.FocusedRowHandle;
                    new EntityManagerBLL().Clear();
                    // Deletes the stored row immediately, independent of the header's Save.
                    new EntityManagerBLL().DeleteAutoTransaction(bsComissaoGrupo5.Current as object);
                    bsComissaoGrupo5.RemoveCurrent();
                    AtualizarGrid();

                    grid_setPosicionarRegistroNoGrid(grdvwComissaoGrupo, incide - 1);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
