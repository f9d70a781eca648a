/*
 * Edits a commission table (a description and a default commission bound through
 * bsComissaoTabGrupo4) and its list of per-group rates shown in the grid. The constructor binds a
 * blank record. LoadKey swaps in a stored record and its group rates. Save inserts a record that
 * has no Handle and updates one that has. The grid buttons open FormManComissaoGrupo4 and merge
 * its result into _listcomissaoGrupo, which backs bsComissaoGrupo4 and is rebuilt into the grid by
 * AtualizarGrid. Deleting a group rate writes to the database at once, not at Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Entity;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoTabGrupo4 : FormMan
    {
        /// <summary>
        /// The list starts empty, so a new table cannot pass ValidateBeforeSave until at least one
        /// group rate has been added.
        /// </summary>
        public FormManComissaoTabGrupo4()
        {
            InitializeComponent();
            _listcomissaoGrupo = new List<ComissaoGrupo4>();
            // A blank entity with Handle 0 is set before the bindings below are added, so that
            // they attach to a ComissaoTabGrupo4 and Save later takes the insert path.
            bsComissaoTabGrupo4.DataSource = new ComissaoTabGrupo4();

            edtDescricao.DataBindings.Add("EditValue", bsComissaoTabGrupo4, "Descricao");
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoTabGrupo4, "Comissao");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleNotEmpty);

        }

        protected override void LoadKey(object value)
        {
            // The key arrives as an object and must be an int Handle.
            ComissaoTabGrupo4 obj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoTabGrupo4>((int)value);
            _listcomissaoGrupo = new ComissaoBLL().ListComissaoGrupo4(obj);
            // When null comes back, the grid keeps its previous source and _listcomissaoGrupo
            // stays null, which ValidateBeforeSave treats as empty.
            if(_listcomissaoGrupo != null)
                bsComissaoGrupo4.DataSource = _listcomissaoGrupo;
            // The header is bound last, so the editors show the loaded record.
            bsComissaoTabGrupo4.DataSource = obj;
        }

        protected override bool ValidateBeforeSave()
        {
            if ((_listcomissaoGrupo == null || !_listcomissaoGrupo.Any()) )
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 tabela de comissão do grupo.");
                return false;
            }
            // A true result means the description is already taken. The save is refused and focus
            // goes back to the description.
            if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo4((bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4), (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle))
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
            // Handle 0 marks a record never stored. For example, a new table gets a Handle from
            // GeraHandle and is then inserted.
            if ((bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle == 0)
            {
                try
                {
                    (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle = new HandleBLL().GeraHandle("COMISSAO_TAB_GRUPO4", 1);

                    new EntityManagerBLL().InsertAutoTransaction((bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4));
                }
                catch (Exception)
                {
                    (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle = 0;
                    // The Handle is reset to 0 so a retry takes the insert path again instead of
                    // updating a row that was never written.
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction((bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4), (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle);
            }
            return true;
        }

        protected override object AfterPersist()
        {
            // The stored Handle is handed back as the record key.
            return (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle;
        }

        /// <summary>
        /// Returns DialogResult.None when validation or the duplicate check stops before the child
        /// form opens, and the child's result otherwise.
        /// </summary>
        private DialogResult ChamarManutencaoComissaoGrupo(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            // A new table is saved before a group rate is opened, so the group form gets a header
            // with a real Handle. Required fields and the description are checked before this save.
            if ((bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle == 0 )
            {
                if (!dxValidationProvider.Validate())
                    return result;
                if (new ComissaoBLL().ValidaInclusaoComissaoTabGrupo4((bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4), (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4).Handle))
                {
                    ControlMessage.ShowMessage("Já existe registro cadastrado com essa descrição, por favor informe outra ");
                    if (edtDescricao.CanFocus)
                        edtDescricao.Focus();
                    return result;
                }
                // The return value is ignored. A failed insert throws and leaves Handle at 0.
                Save();
            }
            ComissaoGrupo4 comissao;
            // Insert starts from a fresh entity, while Update edits the focused grid row.
            if (op == OperationForm.Insert)
                comissao = new ComissaoGrupo4();
            else
                comissao = grdvwComissaoGrupo.GetFocusedRow() as ComissaoGrupo4;

            // A group rate without a positive Handle is passed with a null key, and otherwise with
            // its Handle.
            FormManComissaoGrupo4 frm = new FormManComissaoGrupo4() { comissaoTabGrupo4 = (bsComissaoTabGrupo4.DataSource as ComissaoTabGrupo4), 
                KeyValue = (comissao.Handle <= 0) ? null : (Object)comissao.Handle, Operation = op};

            try
            {
                frm.ShowDialog();
                result = frm.DialogResult;
                if (result == DialogResult.OK)
                {
                    // The list can be null here after LoadKey received null.
                    if (_listcomissaoGrupo == null)
                        _listcomissaoGrupo = new List<ComissaoGrupo4>();

                    if (op == OperationForm.Insert)
                        _listcomissaoGrupo.Add(frm.bsComissaoGrupo4.DataSource as ComissaoGrupo4);

                    else
                    {
                        // This depends on bsComissaoGrupo4.Current being the same object as an
                        // element of _listcomissaoGrupo.
                        int i = _listcomissaoGrupo.IndexOf(bsComissaoGrupo4.Current as ComissaoGrupo4);
                        _listcomissaoGrupo[i] = frm.bsComissaoGrupo4.DataSource as ComissaoGrupo4;
                    }

                    AtualizarGrid();
                    // After the rebuild, focus returns to the saved row, found by its Handle.
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoGrupo, 0, "Handle", (frm.bsComissaoGrupo4.DataSource as ComissaoGrupo4).Handle);
                }
            }
            finally
            {
                frm.Dispose();
            }

            return result;
        }

        private void AtualizarGrid()
        {
            // Nulling both sources before reassigning forces a full rebind, because a plain List
            // raises no change notifications.
            bsComissaoGrupo4.DataSource = null;
            bsComissaoGrupo4.DataSource = _listcomissaoGrupo;

            grdComissaoGrupo.DataSource = null;
            grdComissaoGrupo.DataSource = bsComissaoGrupo4;
        }

        private void btnIncluirGrupo_Click(object sender, EventArgs e)
        {
            ChamarManutencaoComissaoGrupo(OperationForm.Insert);
        }

        private void btnAlterarGrupo_Click(object sender, EventArgs e)
        {
            // Update needs a focused row and a non-empty list.
            if (grdvwComissaoGrupo.GetFocusedRow() != null && _listcomissaoGrupo.Count > 0 )
                ChamarManutencaoComissaoGrupo(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirGrupo_Click(object sender, EventArgs e)
        {            
            if (bsComissaoGrupo4.Current != null && _listcomissaoGrupo.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The row handle is kept so that focus moves to the preceding row afterwards;
                    // deleting row 3, for example, focuses row 2.
                    int recno = grdvwComissaoGrupo.FocusedRowHandle;
                    new EntityManagerBLL().Clear();
                    // The group rate is deleted in the database here, whether or not the table
                    // itself is saved later.
                    new EntityManagerBLL().DeleteAutoTransaction(bsComissaoGrupo4.Current);
                    // This also removes the entry from _listcomissaoGrupo, because that list is
                    // the binding source's data source.
                    bsComissaoGrupo4.RemoveCurrent();
                    AtualizarGrid();
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoGrupo, recno - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

    }
}
