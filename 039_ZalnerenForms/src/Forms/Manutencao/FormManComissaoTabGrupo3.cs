/*
 * Edits one ComissaoTabGrupo3 record (its description and default commission) through
 * bsComissaoTabGrupo3, together with a grid of its ComissaoGrupo3 rows. Those rows are kept in
 * _listcomissaoGrupo and shown through bsComissaoGrupo3. LoadKey loads both from the database, and
 * ValidateBeforeSave, Save and AfterPersist override the persistence hooks of FormMan. Including
 * or altering a group opens FormManComissaoGrupo3; a table that is not saved yet is saved first,
 * then the returned row is written into the list and the grid is rebound. Deleting a group removes
 * it from the database at once, separately from saving the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using NHibernate.Linq;



namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoTabGrupo3 : FormMan
    {
        /// <summary>
        /// Holds the group rows for the grid; AtualizarGrid rebinds the grid from this list, so any
        /// change to the rows must go through it.
        /// </summary>
        public IList<ComissaoGrupo3> _listcomissaoGrupo;

        public FormManComissaoTabGrupo3()
        {
            InitializeComponent();
            _listcomissaoGrupo = new List<ComissaoGrupo3>();

            // Starts with a new entity, so its Handle is what the Handle == 0 checks in Save and
            // ChamarManutencaoComissaoGrupo see before any insert.
            bsComissaoTabGrupo3.DataSource = new ComissaoTabGrupo3();


            edtDescricao.DataBindings.Add("EditValue", bsComissaoTabGrupo3, "Descricao");
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoTabGrupo3, "Comissao");


            // Colocando validação 
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleNotEmpty);
        }



        #region [ Métodos Básicos ]


        protected override void LoadKey(Object value)
        {
            // The key arrives boxed and must be an int, or the cast throws.
            var result = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoTabGrupo3>((int)value);


            _listcomissaoGrupo = new ComissaoBLL().ListComissaoGrupo3(result);

            // When no list comes back, the field stays null and the grid keeps its previous
            // source; ValidateBeforeSave and ChamarManutencaoComissaoGrupo both handle a null
            // list.
            if (_listcomissaoGrupo != null)
                bsComissaoGrupo3.DataSource = _listcomissaoGrupo;

            // Replacing the DataSource moves the description and commission bindings onto the
            // loaded entity.
            bsComissaoTabGrupo3.DataSource = result;
        }


        /// <summary>
        /// Blocks the save when there are no group rows, or when ValidaInclusaoComissaoTabGrupo3
        /// returns true for the description, which the message treats as a duplicate; the current
        /// Handle is passed along with the entity.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Verificando se os grupos foram informados. ao menos um..
            if (_listcomissaoGrupo == null || _listcomissaoGrupo.Any() == false)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 tabela de comissão do grupo.");
                return false;
            }


            if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo3(bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3, (bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle))
            {
                ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");

                if (edtDescricao.CanFocus)
                    edtDescricao.Focus();

                return false;
            }
            return true;
        }


        protected override Boolean Save()
        {
            // A Handle of 0 selects the insert path; any other value updates the row with that
            // Handle.
            if ((bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle == 0)
            {
                try
                {
                    // Gerando um handle..
                    (bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle = new HandleBLL().GeraHandle("COMISSAO_TAB_GRUPO3", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3);
                }
                catch (Exception)
                {
                    (bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle = 0;
                    // Before the rethrow, the Handle is reset to 0, so a retry takes the insert
                    // path again instead of updating a row that was never written.
                    throw;
                }
                
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3, (bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle);

            return true;
        }


        protected override object AfterPersist()
        {
            // The Handle of the saved table is handed back as the result of the persist.
            return (bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle;
        }


        /// <summary>
        /// Returns the dialog's result, or DialogResult.None when the unsaved parent fails
        /// validation or the duplicate check and the dialog is never opened.
        /// </summary>
        private DialogResult ChamarManutencaoComissaoGrupo(OperationForm op = OperationForm.None)
        {
            var result = DialogResult.None;


            // Saves the table first when it has no Handle yet, so the group dialog receives a
            // parent that already exists. The result of Save is ignored here; required fields and
            // the description are checked before it.
            if ((bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle == 0)
            {
                if (!dxValidationProvider.Validate())
                    return result;
                if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo3(bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3, (bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3).Handle))
                {
                    ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");
                    if (edtDescricao.CanFocus)
                        edtDescricao.Focus();
                    return result;
                }
                Save();
            }


            ComissaoGrupo3 grupo;

            // For any operation other than Insert, the focused grid row is used;
            // btnAlterarGrupo_Click checks that one is focused before calling here.
            if (op == OperationForm.Insert)
                grupo = new ComissaoGrupo3();
            else
                grupo = (ComissaoGrupo3)grdvwComissaoGrupo.GetFocusedRow();

            // A group whose Handle is 0 or less gets a null KeyValue, so the dialog receives no
            // key to load.
            var manut = new FormManComissaoGrupo3()
            {
                comissaoTabGrupo3 = bsComissaoTabGrupo3.DataSource as ComissaoTabGrupo3,
                KeyValue = grupo.Handle <= 0 ? null : (object)grupo.Handle,
                Operation = op

            };

            try
            {
                manut.ShowDialog();
                result = manut.DialogResult;

                if (result == DialogResult.OK)
                {
                    if (_listcomissaoGrupo == null)
                        _listcomissaoGrupo = new List<ComissaoGrupo3>();

                    // On Insert the dialog's entity is appended; otherwise it replaces the list
                    // entry at the position of the binding source's current row.
                    if (op == OperationForm.Insert)
                        _listcomissaoGrupo.Add(manut.bsComissaoGrupo3.DataSource as ComissaoGrupo3);

                    else
                    {
                        // Localizando o indice
                        int indice = _listcomissaoGrupo.IndexOf((bsComissaoGrupo3.Current as ComissaoGrupo3));
                        _listcomissaoGrupo[indice] = manut.bsComissaoGrupo3.DataSource as ComissaoGrupo3;
                    }

                    // Atualizando o grid
                    AtualizarGrid();
                    // Focus returns to the row whose Handle matches the group just saved in the
                    // dialog.
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoGrupo, 0, "Handle", (manut.bsComissaoGrupo3.DataSource as ComissaoGrupo3).Handle);
                }
            }
            finally
            {
                // The dialog is disposed even when ShowDialog or the list update throws.
                manut?.Dispose();
            }

            return result;
        }

        private void AtualizarGrid()
        {
            // Clearing first forces both the binding source and the grid to reread the list, even
            // though the same list instance is assigned again.
            bsComissaoGrupo3.DataSource = null;
            bsComissaoGrupo3.DataSource = _listcomissaoGrupo;

            grdComissaoGrupo.DataSource = null;
            grdComissaoGrupo.DataSource = bsComissaoGrupo3;
        }


        #endregion


        #region [ Eventos Grid Item  ]

        private void btnIncluirGrupo_Click(object sender, EventArgs e)
        {
            ChamarManutencaoComissaoGrupo(OperationForm.Insert);
        }

        private void btnAlterarGrupo_Click(object sender, EventArgs e)
        {
            // Update needs a focused row and a non-empty list; otherwise the user is asked to
            // select a record.
            if (grdvwComissaoGrupo.GetFocusedRow() != null && _listcomissaoGrupo.Count > 0)
                ChamarManutencaoComissaoGrupo(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirGrupo_Click(object sender, EventArgs e)
        {
            if (bsComissaoGrupo3.Current != null && _listcomissaoGrupo.Count > 0)
            {



                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The position is taken before removal; after rebinding, focus goes one row
                    // up, so deleting row 3 leaves row 2 focused.
                    int rowIndex = grdvwComissaoGrupo.FocusedRowHandle;

                    // Excluindo registro do grid e fazendo update no banco.
                    new EntityManagerBLL().Clear();
                    // The delete reaches the database right away, whether or not the table itself
                    // is saved afterwards.
                    new EntityManagerBLL().DeleteAutoTransaction(bsComissaoGrupo3.Current);

                    // RemoveCurrent also removes the row from _listcomissaoGrupo, the list
                    // underlying the binding source, so the rebind below no longer shows it.
                    bsComissaoGrupo3.RemoveCurrent();
                    AtualizarGrid();
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoGrupo, rowIndex - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

    }
}
