/*
 * Edits a ComissaoAcrDesc record and its list of ComissaoAcrDescFaixa bands by overriding the
 * FormMan hooks LoadKey, ValidateBeforeSave, Save and AfterPersist. The description is bound to
 * the entity held in bsComissaoAcresDesc. The bands live in _listfaixa, which bsFaixa shows in the
 * grid. Inserting or editing a band opens FormManComissaoAcresDescFaixa as a dialog and merges its
 * result back into _listfaixa. A record that has not been stored yet is saved first, so its bands
 * have a key.
 */
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManComissaoAcresDesc : FormMan
    {
        /// <summary>
        /// Starts empty for a new record and is replaced in LoadKey. Insert and update write into
        /// it directly, while delete removes the row through bsFaixa, which is bound to it.
        /// </summary>
        public IList<ComissaoAcrDescFaixa> _listfaixa;
        
        public FormManComissaoAcresDesc()
        {
            InitializeComponent();

            // A fresh entity has Handle 0, which Save and ChamarManutencaoComissaoFaixa read as
            // "not yet stored".
            this.bsComissaoAcresDesc.DataSource = new ComissaoAcrDesc();

            this._listfaixa = new List<ComissaoAcrDescFaixa>();

            // With this binding, Save reads the typed description straight from the entity without
            // copying it out of the editor.
            edtDescricao.DataBindings.Add("EditValue", this.bsComissaoAcresDesc, "Descricao");
            
            dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            ComissaoAcrDesc _acresDesc = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoAcrDesc>((int)value);

            // If the list call returns null, _listfaixa stays null and the grid keeps its old
            // source, so ValidateBeforeSave will refuse the save.
            this._listfaixa = new ComissaoBLL().ListComissaoFaixa(_acresDesc);

            if (this._listfaixa != null)
                this.bsFaixa.DataSource = this._listfaixa;

            this.bsComissaoAcresDesc.DataSource = _acresDesc;
        }

        protected override bool ValidateBeforeSave()
        {
            // An empty or missing list blocks the save.
            if (this._listfaixa == null || !this._listfaixa.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 faixa.");
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            // Handle 0 selects insert with a newly generated key. Any other value updates the
            // existing row under that handle.
            if ((this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc).Handle == 0)
            {
                // On failure the Handle is reset to 0 before rethrowing. This keeps the entity
                // marked as new, so a retry generates a key and inserts again instead of updating
                // a row that was never written.
                try
                {
                    (this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc).Handle = new HandleBLL().GeraHandle("COMISSAO_ACR_DESC", 1);

                    new EntityManagerBLL().InsertAutoTransaction(this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc);
                }
                catch (Exception)
                {
                    (this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc, (this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc).Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the key generated in Save.
            return (this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc).Handle;
        }

        /// <summary>
        /// Returns DialogResult.None when pre-save validation fails, otherwise the band dialog's
        /// result. Any op other than Insert edits the focused row.
        /// </summary>
        private DialogResult ChamarManutencaoComissaoFaixa(OperationForm op = OperationForm.None)
        {
            DialogResult dialog = DialogResult.None;

            // Bands are saved against a table key, so a new table is inserted here before the band
            // form opens, once its required fields are filled.
            if ((this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc).Handle == 0)
            {
                if (!dxValidationProvider.Validate())
                    return dialog;
                Save();
            }
            
            ComissaoAcrDescFaixa _comissao;

            if (op == OperationForm.Insert)
                _comissao = new ComissaoAcrDescFaixa();
            else
                _comissao = (ComissaoAcrDescFaixa)this.grdvwFaixas.GetFocusedRow();

            using (FormManComissaoAcresDescFaixa f = new FormManComissaoAcresDescFaixa
            {
                comissaoAcrDesc = this.bsComissaoAcresDesc.DataSource as ComissaoAcrDesc,
                KeyValue = _comissao.Handle <= 0 ? null : (object)_comissao.Handle,
                Operation = op
            })
            {
                f.ShowDialog();

                dialog = f.DialogResult;

                if (dialog == DialogResult.OK)
                {
                    if (op == OperationForm.Insert)
                        this._listfaixa.Add(f.bsFaixa.DataSource as ComissaoAcrDescFaixa);
                    else
                    {
                        // The edited band replaces the list item at the position of
                        // bsFaixa.Current.
                        int index = this._listfaixa.IndexOf(this.bsFaixa.Current as ComissaoAcrDescFaixa);

                        this._listfaixa[index] = f.bsFaixa.DataSource as ComissaoAcrDescFaixa;
                    }

                    this.AtualizarGrid();

                    // Focuses the row whose Handle matches the band just saved.
                    this.grid_setPosicionarRegistroNoGrid(grdvwFaixas, 0, "Handle", (f.bsFaixa.DataSource as ComissaoAcrDescFaixa).Handle);
                }
            }

            return dialog;
        }

        private void AtualizarGrid()
        {
            // Setting each DataSource to null and back makes the binding source and the grid
            // rebuild from the list after in-place changes.
            this.bsFaixa.DataSource = null;
            this.bsFaixa.DataSource = this._listfaixa;

            this.grdFaixas.DataSource = null;
            this.grdFaixas.DataSource = this.bsFaixa;
        }

        private void btnIncluirFaixa_Click(object sender, EventArgs e)
        {
            this.ChamarManutencaoComissaoFaixa(OperationForm.Insert);
        }

        private void btnAlterarFaixa_Click(object sender, EventArgs e)
        {
            // Needs both a focused row and a non-empty list.
            if (this.grdvwFaixas.GetFocusedRow() != null && this._listfaixa.Count > 0)
                this.ChamarManutencaoComissaoFaixa(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirFaixa_Click(object sender, EventArgs e)
        {
            if (this.bsFaixa.Current != null && this._listfaixa.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // Saved before the removal so focus can move to the previous row, for example
                    // from row 3 to row 2.
                    int focusedRowhandler = this.grdvwFaixas.FocusedRowHandle;

                    // The band is deleted from the database immediately, not on the form's Save.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(this.bsFaixa.Current);

                    // Removes the band from _listfaixa as well, since bsFaixa is bound to that
                    // list.
                    this.bsFaixa.RemoveCurrent();

                    this.AtualizarGrid();

                    this.grid_setPosicionarRegistroNoGrid(this.grdvwFaixas, focusedRowhandler - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
