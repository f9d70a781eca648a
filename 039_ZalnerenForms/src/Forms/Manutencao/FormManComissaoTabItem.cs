/*
 * Maintains a commission table (ComissaoTabItem) and its items: the header fields are bound
 * through bsComissaoTabItem, while the items live in _listcomissaoItem and appear in the grid
 * through bsComissaoItem. LoadKey fills both sources from the database, and Save inserts or
 * updates only the header, generating a handle on the first insert. Items are edited in a separate
 * FormManComissaoItem dialog and merged back into the list; a new table is saved before that
 * dialog opens. Deleting an item removes it from the database at once, apart from any save of the
 * header.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoTabItem : FormMan
    {
        /// <summary>
        /// Items of the loaded table; ValidateBeforeSave needs at least one, and the item dialog
        /// adds entries to it or replaces them.
        /// </summary>
        public IList<ComissaoItem> _listcomissaoItem;

        public FormManComissaoTabItem()
        {
            InitializeComponent();

            _listcomissaoItem = new List<ComissaoItem>();
            // A blank table is bound at once so the editors below have an object to bind to before
            // LoadKey replaces it.
            bsComissaoTabItem.DataSource = new ComissaoTabItem();

            edtDescricao.DataBindings.Add("EditValue", bsComissaoTabItem, "Descricao");
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoTabItem, "Comissao");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, or the cast throws.
            ComissaoTabItem comissao = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoTabItem>((int)value);
            _listcomissaoItem = new ComissaoBLL().ListComissaoItens(comissao);

            // If the item query yields null, the item source keeps its earlier contents and
            // _listcomissaoItem stays null until the item dialog creates a list.
            if (_listcomissaoItem != null)
                bsComissaoItem.DataSource = _listcomissaoItem;

            bsComissaoTabItem.DataSource = comissao;
        }

        protected override bool ValidateBeforeSave()
        {
            // An empty or missing list blocks saving.
            if (_listcomissaoItem == null || !_listcomissaoItem.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item.");
                return false;
            }
            return true;

        }

        protected override bool Save()
        {
            // A handle of 0 marks a table not yet stored, so it takes the insert path.
            if ((bsComissaoTabItem.DataSource as ComissaoTabItem).Handle == 0)
            {
                try
                {
                    (bsComissaoTabItem.DataSource as ComissaoTabItem).Handle =
                        new HandleBLL().GeraHandle("Comissao_Tab_Item", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoTabItem.DataSource as ComissaoTabItem);
                }
                catch (Exception)
                {
                    (bsComissaoTabItem.DataSource as ComissaoTabItem).Handle = 0;
                    // Resetting the handle before rethrowing keeps a failed insert on the insert
                    // path when the user saves again.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoTabItem.DataSource as ComissaoTabItem,
                    (bsComissaoTabItem.DataSource as ComissaoTabItem).Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            // The table's handle is handed back as the result of the persist, whether it was just
            // generated or already set.
            return (bsComissaoTabItem.DataSource as ComissaoTabItem).Handle;
        }

        private System.Windows.Forms.DialogResult ChamarManutencaoComissaoItem(OperationForm op = OperationForm.None)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.None;

            // A new table is saved first so it has a handle before its item form opens. Opening an
            // item therefore stores the table in the database even if the user later closes this
            // form. Its required fields are checked first.
            if ((bsComissaoTabItem.DataSource as ComissaoTabItem).Handle == 0)
            {
                if (!dxValidationProvider.Validate())
                    return result;
                Save();
            }

            ComissaoItem comissaoItem;

            // Insert opens the dialog on a blank item; any other operation edits the focused grid
            // row.
            if (op == OperationForm.Insert)
                comissaoItem = new ComissaoItem();
            else
                comissaoItem = (grdvwComissaoItem.GetFocusedRow() as ComissaoItem);

            FormManComissaoItem manutComissao = new FormManComissaoItem()
            {
                comissaotabItem = this.bsComissaoTabItem.DataSource as ComissaoTabItem,
                KeyValue = comissaoItem.Handle <= 0 ? null : (object)comissaoItem.Handle,
                Operation = op
            };

            try
            {
                manutComissao.ShowDialog();
                result = manutComissao.DialogResult;

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    if (_listcomissaoItem == null)
                        _listcomissaoItem = new List<ComissaoItem>();

                    if (op == OperationForm.Insert)
                        _listcomissaoItem.Add((manutComissao.bsComissaoItem.DataSource as ComissaoItem));
                    else
                    {
                        // The entry is found by the grid's current item and replaced in place with
                        // the object the dialog returns.
                        int index = _listcomissaoItem.IndexOf((bsComissaoItem.Current as ComissaoItem));
                        _listcomissaoItem[index] = (manutComissao.bsComissaoItem.DataSource as ComissaoItem);
                    }
                    AtualizarGridItens();
                    // The grid is refocused on the saved item by its Handle.
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoItem, 0, "Handle", (manutComissao.bsComissaoItem.DataSource as ComissaoItem).Handle);
                }


            }
            finally
            {
                if (manutComissao != null)
                    manutComissao.Dispose();
            }

            return result;
        }

        private void AtualizarGridItens()
        {
            // Each source is cleared before it is reassigned, so the binding source and the grid
            // rebind to the list after it has changed in place.
            bsComissaoItem.DataSource = null;
            bsComissaoItem.DataSource = _listcomissaoItem;
            grdComissaoItem.DataSource = null;
            grdComissaoItem.DataSource = bsComissaoItem;
        }

        private void btnIncluirItem_Click(object sender, EventArgs e)
        {
            ChamarManutencaoComissaoItem(OperationForm.Insert);
        }

        private void btnAlterarItens_Click(object sender, EventArgs e)
        {
            if (grdvwComissaoItem.GetFocusedRow() != null && _listcomissaoItem.Count > 0)
                ChamarManutencaoComissaoItem(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirItens_Click(object sender, EventArgs e)
        {
            if (bsComissaoItem.Current != null && _listcomissaoItem.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The row position is kept for refocusing: for example, deleting focused row 3
                    // refocuses row 2 after the refresh.
                    int HandleAtual = grdvwComissaoItem.FocusedRowHandle;

                    new EntityManagerBLL().Clear();
                    // The item is deleted from the database here in its own transaction, whether
                    // or not the table is saved later.
                    new EntityManagerBLL().DeleteAutoTransaction(bsComissaoItem.Current);
                    // Removing through the binding source also drops the entry from
                    // _listcomissaoItem, which is its data source.
                    bsComissaoItem.RemoveCurrent();

                    AtualizarGridItens();
                    grid_setPosicionarRegistroNoGrid(grdvwComissaoItem, HandleAtual - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
