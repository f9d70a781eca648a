/*
 * Lets the user edit a Grades record (description and reduced name) together with its list of
 * GradesGr5 sizes. The constructor binds the two text edits to bsGrades, LoadKey swaps in the
 * stored record and its sizes, and Save inserts or updates the record depending on whether its
 * Handle is still 0. The three size buttons open FormManTamanhos modally or delete the current
 * size, then reload the grid from _tamanhos. Any size change first stores a new Grades, so the
 * size form always gets a record that already has a handle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Classe que contem a manutenção das informações de Tamanhos
    /// </summary>
    public partial class FormManGrades : FormMan
    {
        /// <summary>
        /// Sizes of the current record, shared by LoadKey, the size dialog refresh and the delete
        /// handler; it stays null until one of them fills it, which is why the buttons test it for
        /// null.
        /// </summary>
        IList<GradesGr5> _tamanhos;
        
        /// <summary>
        /// Construtor da classe de manutenção da Grade
        /// </summary>
        public FormManGrades()
        {
            InitializeComponent();
            // An empty Grades is bound first so a new record can be typed before any LoadKey; its
            // Handle of 0 is what Save and the size dialog read as not yet stored.
            bsGrades.DataSource = new Grades();
            edtDescricao.DataBindings.Add("EditValue", bsGrades, "Descricao");
            edtReduzida.DataBindings.Add("EditValue", bsGrades, "Reduzida");

            // Only the description gets a rule, so the reduced name may be left empty.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Carregar o registro
        /// </summary>
        /// <param name="value"></param>
        protected override void LoadKey(object value)
        {
            Grades obj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grades>((int)value);
            // Sizes are fetched before bsGrades is switched; if the call returns null, bsTamanhos
            // keeps whatever source it had.
            _tamanhos = new GruposBLL().listaGradesGr5porGrade(obj);
            if (_tamanhos != null)
                bsTamanhos.DataSource = _tamanhos;
            bsGrades.DataSource = obj;
        }
        /// <summary>
        /// Salvar os dados
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            // A Handle of 0 takes the insert path. If generating the handle or inserting throws,
            // the handle goes back to 0, so the next Save tries an insert again instead of an
            // update on a row that was never written.
            if ((bsGrades.DataSource as Grades).Handle == 0)
            {
                try
                {
                    (bsGrades.DataSource as Grades).Handle = new HandleBLL().GeraHandle("Grades", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsGrades.DataSource as Grades);

                }
                catch (Exception)
                {
                    (bsGrades.DataSource as Grades).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsGrades.DataSource as Grades, (bsGrades.DataSource as Grades).Handle);

            // Always returns true; any failure reaches the caller as an exception.
            return true;
        }

        private bool ValidarCamposObrigatorios()
        {
            // View mode skips validation, so sizes can still be browsed without filling the
            // fields.
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }
        #region Eventos tamanhos
        /// <summary>
        /// The default None takes the else branch below and edits the focused row, just as Update
        /// does.
        /// </summary>
        private DialogResult ExecutarManutencaoTamanho(OperationForm op = OperationForm.None)
        {
            var resultadoModal = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // The record is stored before the dialog opens, and it stays stored even if the
                // user then cancels the size form.
                if ((bsGrades.DataSource as Grades).Handle == 0)
                    setIncluirGrade();

                GradesGr5 manutencao;

                if (op == OperationForm.Insert)
                    manutencao = new GradesGr5();
                else
                    manutencao = (GradesGr5)grdvwTamanhos.GetFocusedRow();

                // KeyValue is null unless the size already has a positive handle.
                var formObj = new FormManTamanhos
                {
                    grades = (bsGrades.DataSource as Grades),
                    KeyValue = manutencao.Handle > 0 ? (object)manutencao.Handle : null,
                    Operation = op
                };
                
                try
                {
                    formObj.ShowDialog();
                    resultadoModal = formObj.DialogResult;
                    if (resultadoModal == DialogResult.OK)
                    {
                        // After OK the list is read again from the store for this record, not
                        // patched with the dialog's object.
                        _tamanhos = new GruposBLL().listaGradesGr5porGrade(bsGrades.DataSource as Grades);
                        AtualizarGridTamanhos();
                        grid_setPosicionarRegistroNoGrid(grdvwTamanhos, 0, "Handle", manutencao.Handle);
                    }
                }
                finally
                {
                    // Disposal sits in finally so the dialog is released even if the reload or
                    // repositioning throws.
                    if (formObj != null) formObj.Dispose();
                }
                
            }
            return resultadoModal;
        }
        /// <summary>
        /// Refresh no Grid
        /// </summary>
        private void AtualizarGridTamanhos()
        {
            // Setting null and then the list again makes both the binding source and the grid
            // reread their data.
            bsTamanhos.DataSource = null;
            bsTamanhos.DataSource = _tamanhos;
            grdTamanhos.DataSource = null;
            grdTamanhos.DataSource = bsTamanhos;
        }
        
        /// <summary>
        /// Same insert-and-roll-back steps as the insert branch of Save.
        /// </summary>
        private void setIncluirGrade()
        {
            try
            {
                (bsGrades.DataSource as Grades).Handle = new HandleBLL().GeraHandle("Grades", 1);
                new EntityManagerBLL().InsertAutoTransaction(bsGrades.DataSource as Grades);
            }
            catch (Exception)
            {
                (bsGrades.DataSource as Grades).Handle = 0;
                throw;
            }
        }

        private void btnAlterarTamanho_Click(object sender, EventArgs e)
        {
            // A non-empty list and a focused row are both needed; otherwise the user is asked to
            // select one.
            if (_tamanhos != null && _tamanhos.Count > 0 && grdvwTamanhos.GetFocusedRow() != null)
                ExecutarManutencaoTamanho(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnIncluirTamanho_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoTamanho(OperationForm.Insert);
        }

        private void btnExcluirTamanho_Click(object sender, EventArgs e)
        {
            if (_tamanhos != null && _tamanhos.Count > 0 && bsTamanhos.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The row is kept so focus can be restored. With three rows and row 2 focused,
                    // two rows remain, 2 is not below 2, so focus moves to row 1. With row 0
                    // focused it stays on 0.
                    int focusedRowHandle = grdvwTamanhos.FocusedRowHandle;
                    // Only sizes with a positive handle are deleted from the store; others are
                    // just taken out of the list.
                    if ((bsTamanhos.Current as GradesGr5).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsTamanhos.Current);
                    }
                    // RemoveCurrent removes the item from _tamanhos, the list this binding source
                    // wraps.
                    bsTamanhos.RemoveCurrent();
                    AtualizarGridTamanhos();
                    if (grdvwTamanhos.DataRowCount > focusedRowHandle)
                        grid_setPosicionarRegistroNoGrid(grdvwTamanhos, focusedRowHandle);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwTamanhos, focusedRowHandle - 1);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
    }
}
