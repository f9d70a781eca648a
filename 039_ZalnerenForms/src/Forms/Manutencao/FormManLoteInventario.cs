/*
 * Edits an inventory lot in two parts: a header and an item grid. The header holds a branch range,
 * a group range, a date and a cost basis, and is bound through bsLoteInventario; the grid shows
 * bsInventarioItens, which is usually bound to the same list as _itensInventario. Lookup combos
 * turn typed or picked text into entities when they are validated or left. Processing and opening
 * the item dialog both insert the header first when its Handle is still 0, so items always have a
 * saved lot to belong to. Quantity and unit-value cell edits are written to the store at once and
 * the total is recomputed, while Save only inserts or updates the header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManLoteInventario : FormMan
    {
        /// <summary>
        /// Holds the lot's items. LoadKey and btnProcessar_Click replace it, and the insert dialog
        /// appends to it. Its count gates editing, deleting and saving.
        /// </summary>
        IList<Inventario> _itensInventario;
        /// <summary>
        /// Only LoadKey assigns this field. Every other method reads the lot through
        /// bsLoteInventario.DataSource, which the constructor points at a separate new instance.
        /// </summary>
        LoteInventario loteInventario = new LoteInventario();
        /// <summary>
        /// Loop flag for btnIncluirInv_Click. It stays true only while the item dialog keeps
        /// returning OK.
        /// </summary>
        bool continuaInclusao;

        /// <summary>
        /// The four lookup bindings use DataSourceUpdateMode.Never, so typed text never writes
        /// back. The lot's entity references change only in the Validated/Leave handlers, while the
        /// date binding is two-way.
        /// </summary>
        public FormManLoteInventario()
        {
            InitializeComponent();
            bsLoteInventario.DataSource = new LoteInventario();
            _itensInventario = new List<Inventario>();

            lkpFilialInicial.DataBindings.Add("EditValue", bsLoteInventario, "FilHandleI.HandleNome", true, DataSourceUpdateMode.Never);
            lkpFilialFinal.DataBindings.Add("EditValue", bsLoteInventario, "FilHandleF.HandleNome", true, DataSourceUpdateMode.Never);
            lkpGrupos1Ini.DataBindings.Add("EditValue", bsLoteInventario, "GrupoInicial.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpGrupos1Fin.DataBindings.Add("EditValue", bsLoteInventario, "GrupoFinal.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsLoteInventario, "Data");
        }

        /// <summary>
        /// The key must be a boxed Int32, since it is cast directly before loading the lot.
        /// </summary>
        protected override void LoadKey(object value)
        {
            loteInventario = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LoteInventario>((Int32)value);
            bsLoteInventario.DataSource = loteInventario;
            // A null listing is replaced by an empty list, so the grid is always bound to the
            // loaded lot's items.
            _itensInventario = new InventarioBLL().ListItensInventario(loteInventario) ?? new List<Inventario>();
            bsInventarioItens.DataSource = _itensInventario;

            // Maps the stored cost-basis text onto the radio group: "Custo Médio" selects index 1
            // and "Último Custo" selects index 0. Any other stored text leaves the current
            // selection as it is.
            if (loteInventario.Considerar == "Custo Médio")
            {
                rdgConsiderar.SelectedIndex = 1;
            }
            else if (loteInventario.Considerar == "Último Custo")
            {
                rdgConsiderar.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clears the entity manager before persisting. The radio selection is then copied into
        /// Considerar, and a Handle of 0 sends the lot down the insert path; otherwise the
        /// alteration user, date and time are stamped and the lot is updated. Failures propagate as
        /// exceptions, because the method returns true whenever it finishes.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            if (rdgConsiderar.SelectedIndex == 0)
                ((LoteInventario)bsLoteInventario.DataSource).Considerar = "Último Custo";
            else if (rdgConsiderar.SelectedIndex == 1)
                ((LoteInventario)bsLoteInventario.DataSource).Considerar = "Custo Médio";

            // Handle 0 means the lot was never inserted, either by this Save or earlier by
            // processing or the item dialog.
            if (((LoteInventario)bsLoteInventario.DataSource).Handle == 0)
                setIncluirLoteInventario();
            else
            {
                ((LoteInventario)bsLoteInventario.DataSource).AUsu = GlobalUsuario.Usuario.Login;
                ((LoteInventario)bsLoteInventario.DataSource).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((LoteInventario)bsLoteInventario.DataSource).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // The handle is passed alongside the entity as the key of the row to update.
                new EntityManagerBLL().UpdateAutoTransaction(((LoteInventario)bsLoteInventario.DataSource), ((LoteInventario)bsLoteInventario.DataSource).Handle);
            }

            return true;
        }
        /// <summary>
        /// Generates a new handle from the "LOTE_INVENTARIO" sequence, stamps the inclusion user,
        /// date and time, and inserts the lot. It repeats the cost-basis mapping because
        /// btnProcessar_Click and ChamarManutencaoItemInventario call it without going through
        /// Save.
        /// </summary>
        private void setIncluirLoteInventario()
        {
            try
            {
                ((LoteInventario)bsLoteInventario.DataSource).Handle = new HandleBLL().GeraHandle("LOTE_INVENTARIO", 1);

                if (rdgConsiderar.SelectedIndex == 0)
                    ((LoteInventario)bsLoteInventario.DataSource).Considerar = "Último Custo";
                else if (rdgConsiderar.SelectedIndex == 1)
                    ((LoteInventario)bsLoteInventario.DataSource).Considerar = "Custo Médio";

                ((LoteInventario)bsLoteInventario.DataSource).IUsu = GlobalUsuario.Usuario.Login;
                ((LoteInventario)bsLoteInventario.DataSource).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((LoteInventario)bsLoteInventario.DataSource).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                // If anything above fails, the catch resets Handle to 0. A later call then retries
                // the insert instead of treating the lot as existing, and the bare throw keeps the
                // original exception.
                new EntityManagerBLL().InsertAutoTransaction(((LoteInventario)bsLoteInventario.DataSource));
            }
            catch (Exception)
            {
                ((LoteInventario)bsLoteInventario.DataSource).Handle = 0;
                throw;
            }
        }

        /// <summary>
        /// Returns the lot's handle, either the one generated by setIncluirLoteInventario or the
        /// one loaded by LoadKey.
        /// </summary>
        protected override Object AfterPersist()
        {
            return ((LoteInventario)bsLoteInventario.DataSource).Handle;
        }

        /// <summary>
        /// Only a parsed DateTime is written into the lot's Data. A null value (cleared text) or
        /// any other type leaves the stored date unchanged.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((LoteInventario)bsLoteInventario.DataSource).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// Runs only when the combo is editable. The typed text is resolved to a branch; on a match
        /// the text is rewritten to the branch's HandleNome and FilHandleI is set. With no match
        /// the text stays as typed and FilHandleI keeps its previous value.
        /// </summary>
        private void lkpFilialInicial_Validated(object sender, EventArgs e)
        {
            if (lkpFilialInicial.Enabled && lkpFilialInicial.Properties.ReadOnly == false)
            {
                var filial = (SigFiliais)LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilialInicial, "HandleNome");

                if (filial != null)
                {
                    lkpFilialInicial.Text = filial.HandleNome;
                    ((LoteInventario)bsLoteInventario.DataSource).FilHandleI = filial;
                }
            }
        }

        /// <summary>
        /// Same resolution as the initial branch, but it sets FilHandleF.
        /// </summary>
        private void lkpFilialFinal_Validated(object sender, EventArgs e)
        {
            if (lkpFilialFinal.Enabled && lkpFilialFinal.Properties.ReadOnly == false)
            {
                var filial = (SigFiliais)LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilialFinal, "HandleNome");

                if (filial != null)
                {
                    lkpFilialFinal.Text = filial.HandleNome;
                    ((LoteInventario)bsLoteInventario.DataSource).FilHandleF = filial;
                }
            }
        }

        /// <summary>
        /// Only the ellipsis button opens the branch search, and the combo's own drop-down button
        /// is ignored. When donotlookup is false, the selected row's handle is written as the combo
        /// text. The entity itself is assigned later, when Validated resolves that text.
        /// </summary>
        private void lkpFilialInicial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais ffp = new FormPesFiliais())
                {
                    ffp.ShowDialog();

                    object value = !ffp.donotlookup ? ffp.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpFilialInicial.Text = (value != null ? value.ToString() : "");
                }

                lkpFilialInicial.Focus();
            }
        }

        /// <summary>
        /// Same search flow as the initial branch, writing into the final branch combo.
        /// </summary>
        private void lkpFilialFinal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais ffp = new FormPesFiliais())
                {
                    ffp.ShowDialog();

                    object value = !ffp.donotlookup ? ffp.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpFilialFinal.Text = (value != null ? value.ToString() : "");
                }

                lkpFilialFinal.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text to a group through Handle_Nome and, on a match, normalises the
        /// text and sets GrupoInicial. With no match the text stays as typed.
        /// </summary>
        private void lkpGrupos1Ini_Validated(object sender, EventArgs e)
        {
            if (lkpGrupos1Ini.Enabled && lkpGrupos1Ini.Properties.ReadOnly == false)
            {
                var grupos1 = (Grupos1)LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1Ini, "Handle_Nome");

                if (grupos1 != null)
                {
                    lkpGrupos1Ini.Text = grupos1.Handle_Nome;
                    ((LoteInventario)bsLoteInventario.DataSource).GrupoInicial = grupos1;
                }
            }
        }

        /// <summary>
        /// Ellipsis-only group search. The chosen handle becomes the text, which
        /// lkpGrupos1Ini_Validated then resolves.
        /// </summary>
        private void lkpGrupos1Ini_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos1 fpg = new FormPesGrupos1())
                {
                    fpg.ShowDialog();

                    object value = !fpg.donotlookup ? fpg.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpGrupos1Ini.Text = (value != null ? value.ToString() : "");
                }

                lkpGrupos1Ini.Focus();
            }
        }

        /// <summary>
        /// Same group search, writing into the final group combo. That combo resolves its text on
        /// Leave rather than Validated.
        /// </summary>
        private void lkpGrupos1Fin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos1 fpg = new FormPesGrupos1())
                {
                    fpg.ShowDialog();

                    object value = !fpg.donotlookup ? fpg.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpGrupos1Fin.Text = (value != null ? value.ToString() : "");
                }

                lkpGrupos1Fin.Focus();
            }
        }

        /// <summary>
        /// Opens FormManItensInventario for one item and returns the dialog's result. It returns
        /// DialogResult.None when header validation fails, and the caller's loop relies on that.
        /// The lot is inserted first if new, so the dialog receives a lot with a real handle.
        /// </summary>
        private DialogResult ChamarManutencaoItemInventario(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            Inventario inventario;

            if (ValidarCamposObrigatorios())
            {
                if (((LoteInventario)bsLoteInventario.DataSource).Handle == 0)
                    setIncluirLoteInventario();

                if (op == OperationForm.Insert)
                    inventario = new Inventario();
                else
                    inventario = (Inventario)grdvwItensInventario.GetFocusedRow();

                // KeyValue is null for a blank new item (Handle 0), so the dialog starts empty.
                // Otherwise it gets the item's handle to load.
                FormManItensInventario frmItensInventario = new FormManItensInventario()
                {
                    loteinventario = (LoteInventario)bsLoteInventario.DataSource,
                    KeyValue = (inventario.Handle > 0 ? inventario.Handle : (int?)null),
                    Operation = op,
                };

                using (frmItensInventario)
                {
                    // Commits any pending grid edit before the modal dialog takes over.
                    bsInventarioItens.EndEdit();
                    frmItensInventario.ShowDialog();
                    result = frmItensInventario.DialogResult;

                    if (result == DialogResult.OK)
                    {
                        if (op == OperationForm.Insert)
                        {
                            // The dialog saved its own record; the blank placeholder is replaced
                            // by it, so the new row is the one re-selected below.
                            inventario = (Inventario)frmItensInventario.bsInventarioItens.DataSource;
                            this._itensInventario.Add(inventario);
                        }
                        else
                        { 
                            // The edited record returned by the dialog is matched by Handle in
                            // both _itensInventario and the binding source's list. First throws if
                            // no item has that handle.
                            var itemInv = (Inventario)frmItensInventario.bsInventarioItens.DataSource;

                            var item = (from x in this._itensInventario
                                        where itemInv != null && x.Handle == itemInv.Handle
                                        select x).First();
                            
                            var item2 = (from x in (bsInventarioItens.DataSource as IList<Inventario>)
                                        where itemInv != null && x.Handle == itemInv.Handle
                                        select x).First();

                            // When both lists are the same instance, the second block overwrites
                            // the same object again and also copies PertenceBlocoK280 and
                            // QuantidadeAjustada.
                            if (itemInv != null)
                            {
                                item.IteHandle = itemInv.IteHandle;
                                item.Quantidade = itemInv.Quantidade;
                                item.VlrUnitario = itemInv.VlrUnitario;
                                item.PesoBruto = itemInv.PesoBruto;
                                item.PesoLiquido = itemInv.PesoLiquido;
                                item.VlrTotal = itemInv.VlrTotal;

                                item2.IteHandle = itemInv.IteHandle;
                                item2.Quantidade = itemInv.Quantidade;
                                item2.VlrUnitario = itemInv.VlrUnitario;
                                item2.PesoBruto = itemInv.PesoBruto;
                                item2.PesoLiquido = itemInv.PesoLiquido;
                                item2.VlrTotal = itemInv.VlrTotal;
                                item2.PertenceBlocoK280 = itemInv.PertenceBlocoK280;
                                item2.QuantidadeAjustada = itemInv.QuantidadeAjustada;
                            }
                        }

                        // The grid is rebuilt first so that the repositioning below can find the
                        // new or edited row by its Handle.
                        AtualizarGridInventario();
                        grid_setPosicionarRegistroNoGrid(grdvwItensInventario, 0, "Handle", inventario.Handle);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks the header fields in display order and stops at the first failure, focusing that
        /// control when it can take focus. Only the combo text is tested, not whether the lot's
        /// entity references were resolved. The date is additionally checked against the posting
        /// period, with the Update flag passed for existing records.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (string.IsNullOrEmpty(lkpFilialInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial Inicial"));

                if (lkpFilialInicial.CanFocus)
                    lkpFilialInicial.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpFilialFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial Final"));

                if (lkpFilialFinal.CanFocus)
                    lkpFilialFinal.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpGrupos1Ini.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Grupo Inicial"));

                if (lkpGrupos1Ini.CanFocus)
                    lkpGrupos1Ini.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpGrupos1Fin.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Grupo Final"));

                if (lkpGrupos1Fin.CanFocus)
                    lkpGrupos1Fin.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data"));

                if (edtData.CanFocus)
                    edtData.Focus();

                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update, ""))
            {
                if (edtData.CanFocus)
                    edtData.Focus();

                return false;
            }
            else if (rdgConsiderar.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Considerar"));

                if (rdgConsiderar.CanFocus)
                    rdgConsiderar.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Click handler of the edit button in the item panel. It needs at least one item and a
        /// focused row.
        /// </summary>
        private void btnAlterarItemPedido_Click(object sender, EventArgs e)
        {
            if (_itensInventario.Count > 0 && grdvwItensInventario.GetFocusedRow() != null)
                ChamarManutencaoItemInventario(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current item from the store immediately, in its own transaction, without
        /// waiting for Save. It then removes the item from the binding source, which also removes
        /// it from _itensInventario when both share the same list.
        /// </summary>
        private void btnExcluirItemInventario_Click(object sender, EventArgs e)
        {
            if (_itensInventario.Count > 0 && bsInventarioItens.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsInventarioItens.Current);
                    bsInventarioItens.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Fills the lot with items computed from the header filters. After validation the lot is
        /// inserted if needed, and processing continues only if it now has a positive handle. The
        /// wait message is closed in finally, even when conversion or processing throws.
        /// </summary>
        private void btnProcessar_Click(object sender, EventArgs e)
        {
            if (ValidarCamposObrigatorios())
            {
                if (((LoteInventario)bsLoteInventario.DataSource).Handle == 0)
                    setIncluirLoteInventario();

                if (((LoteInventario)bsLoteInventario.DataSource).Handle > 0)
                {
                    ControlMessage.ShowMessageWait("Processando dados para inventário. Aguarde...");

                    try
                    {
                        string SConsiderar = string.Empty;
                        // Each combo's text is split on '|' and the first part is taken as the
                        // numeric id; for example, "12|Matriz" gives 12. A first part that isn't
                        // numeric makes Convert.ToInt32 throw.
                        string[] SFilInicial = lkpFilialInicial.Text.Split('|');
                        string[] SFilFinal = lkpFilialFinal.Text.Split('|');
                        string[] SGrupoInicial = lkpGrupos1Ini.Text.Split('|');
                        string[] SGrupoFinal = lkpGrupos1Fin.Text.Split('|');

                        if (rdgConsiderar.SelectedIndex == 0)
                            SConsiderar = "Último Custo";

                        if (rdgConsiderar.SelectedIndex == 1)
                            SConsiderar = "Custo Médio";

                        InventarioBLL.SetDadosInventario(((LoteInventario)bsLoteInventario.DataSource).Handle, Convert.ToInt32(SFilInicial[0]), Convert.ToInt32(SFilFinal[0]), Convert.ToInt32(SGrupoInicial[0]), Convert.ToInt32(SGrupoFinal[0]), edtData.DateTime, SConsiderar, GlobalUsuario.Usuario.Login);
                        // The items are reloaded from the store after processing. The grid is
                        // rebuilt only when the reload returns at least one item.
                        _itensInventario = new InventarioBLL().ListItensInventario((LoteInventario)bsLoteInventario.DataSource) ?? new List<Inventario>();

                        if (_itensInventario.Any())
                            AtualizarGridInventario();

                    }
                    finally { ControlMessage.CloseMessageWait(); }
                }
            }
        }

        /// <summary>
        /// Same resolution as the initial group, but wired to Leave and setting GrupoFinal.
        /// </summary>
        private void lkpGrupos1Fin_Leave(object sender, EventArgs e)
        {
            if (lkpGrupos1Fin.Enabled && lkpGrupos1Fin.Properties.ReadOnly == false)
            {
                var grupos1 = (Grupos1)LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1Fin, "Handle_Nome");

                if (grupos1 != null)
                {
                    lkpGrupos1Fin.Text = grupos1.Handle_Nome;
                    ((LoteInventario)bsLoteInventario.DataSource).GrupoFinal = grupos1;
                }
            }
        }

        /// <summary>
        /// A double-click opens the focused item read-only when the form itself is in View mode. In
        /// any other mode it opens the item for update.
        /// </summary>
        private void grdvwItensInventario_DoubleClick(object sender, EventArgs e)
        {
            if (_itensInventario.Count > 0 && grdvwItensInventario.GetFocusedRow() != null)
                ChamarManutencaoItemInventario(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Puts focus on the first filter and applies any grid layout saved under the view's name.
        /// </summary>
        private void FormManLoteInventario_Shown(object sender, EventArgs e)
        {
            lkpFilialInicial.Focus();
            grid_LoadConfXml(grdvwItensInventario, grdvwItensInventario.Name);
        }

        /// <summary>
        /// Loads a fresh copy of the focused row's item by Handle and saves the new quantity only
        /// when it is above 0. Zero or negative entries are ignored. posicao 1 is the only handled
        /// case, and EditValue must be a boxed decimal for the cast.
        /// </summary>
        private void AtualizarInvQtde(DevExpress.XtraEditors.SpinEdit edtvalor, int posicao)
        {
            try
            {
                int handle = (int)grdvwItensInventario.GetFocusedRowCellValue("Handle");
                Inventario inv = new EntityManagerBLL().Load<Inventario>(handle);

                if ((inv != null) && (Convert.ToDecimal(edtvalor.EditValue) > 0))
                {
                    switch (posicao)
                    {
                        case 1:
                            new InventarioBLL().SetQtde(inv, (decimal)edtvalor.EditValue);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same pattern as AtualizarInvQtde, but for the unit value. Values of 0 or less are not
        /// saved.
        /// </summary>
        private void AtualizarInvVlrUnit(DevExpress.XtraEditors.SpinEdit edtvalor, int posicao)
        {
            int handle = (int)grdvwItensInventario.GetFocusedRowCellValue("Handle");
            Inventario inv = new EntityManagerBLL().Load<Inventario>(handle);

            if ((inv != null) && (Convert.ToDecimal(edtvalor.EditValue) > 0))
            {
                switch (posicao)
                {
                    case 1:
                        new InventarioBLL().SetVlrUnitario(inv, (decimal)edtvalor.EditValue);
                        break;
                }
            }

        }

        /// <summary>
        /// Reloads the item after the quantity or unit value was stored and persists quantity ×
        /// unit value as the total; for example, 3 × 12.50 = 37.50. The total is also mirrored into
        /// the bound row so that the footer sum reflects it without a reload.
        /// </summary>
        private void AtualizarVlrTot()
        {
            int handle = (int)grdvwItensInventario.GetFocusedRowCellValue("Handle");
            Inventario inv = new EntityManagerBLL().Load<Inventario>(handle);

            if (inv != null)
            {
                decimal total = inv.Quantidade * inv.VlrUnitario;
                new InventarioBLL().SetVlrTotal(inv, total);


                Inventario item = (from x in (bsInventarioItens.DataSource as IList<Inventario>)
                                   where x.Handle == handle
                                   select x).First();
                item.VlrTotal = total;
            }
        }

        /// <summary>
        /// Both data sources are cleared before being reassigned. The list is often the same
        /// reference as before, and clearing forces the binding source and the grid to re-read it.
        /// </summary>
        private void AtualizarGridInventario()
        {
            try
			{
                bsInventarioItens.DataSource = null;
                bsInventarioItens.DataSource = _itensInventario;
                grdItensInventario.DataSource = null;
                grdItensInventario.DataSource = bsInventarioItens;
            }
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// The quantity must be stored before AtualizarVlrTot, because the total is computed from
        /// the freshly loaded stored values.
        /// </summary>
        private void repositoryItemQtde_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarInvQtde((DevExpress.XtraEditors.SpinEdit)sender, 1);
            AtualizarVlrTot();
        }

        /// <summary>
        /// Same order as for quantity: store the unit value, then recompute the total.
        /// </summary>
        private void repositoryItemVlrUnit_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarInvVlrUnit((DevExpress.XtraEditors.SpinEdit)sender, 1);
            AtualizarVlrTot();
        }

        /// <summary>
        /// The chosen file name selects the format. Any name containing ".XLSX" in any letter case
        /// exports as xlsx, and everything else exports as xls. An empty or cancelled choice
        /// exports nothing.
        /// </summary>
        private void mniExportarExcel_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", "Inventario", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(arquivo))
            {
                if (arquivo.ToUpper().Contains(".XLSX"))
                    grdvwItensInventario.ExportToXlsx(arquivo);
                else
                    grdvwItensInventario.ExportToXls(arquivo);
            }
        }

        /// <summary>
        /// Removes the saved layout for this view. The default takes effect the next time the form
        /// is shown and loads the configuration.
        /// </summary>
        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItensInventario.Name);
        }

        /// <summary>
        /// Saves the current column layout under the view's name, which FormManLoteInventario_Shown
        /// reads back.
        /// </summary>
        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItensInventario, grdvwItensInventario.Name);
        }

        /// <summary>
        /// Keeps opening the insert dialog while it returns OK, so several items can be added in a
        /// row. Cancel, failed validation or an exception ends the loop.
        /// </summary>
        private void btnIncluirInv_Click(object sender, EventArgs e)
        {
            continuaInclusao = true;

            while (continuaInclusao)
            {
                try
                {
                    continuaInclusao = (ChamarManutencaoItemInventario(OperationForm.Insert) == System.Windows.Forms.DialogResult.OK);
                }
                catch (Exception ex)
                {
                    continuaInclusao = false;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Before saving the header, at least one item must exist, plus the same text fields as
        /// ValidarCamposObrigatorios. The posting-period and cost-basis checks are not repeated
        /// here.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!this._itensInventario.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item para o Inventário.");
                return false;
            }
            else if (string.IsNullOrEmpty(lkpFilialInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial Inicial"));

                if (lkpFilialInicial.CanFocus)
                    lkpFilialInicial.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpFilialFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial Final"));

                if (lkpFilialFinal.CanFocus)
                    lkpFilialFinal.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpGrupos1Ini.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Grupos 1 Inicial"));

                if (lkpGrupos1Ini.CanFocus)
                    lkpGrupos1Ini.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpGrupos1Fin.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Grupos 1 Final"));

                if (lkpGrupos1Fin.CanFocus)
                    lkpGrupos1Fin.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data"));

                if (edtData.CanFocus)
                    edtData.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Selecting all on click lets a typed quantity replace the current value instead of being
        /// inserted into it.
        /// </summary>
        private void repositoryItemQtde_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.SpinEdit)sender).SelectAll();
        }

        /// <summary>
        /// Same select-all behaviour for the unit value editor.
        /// </summary>
        private void repositoryItemVlrUnit_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.SpinEdit)sender).SelectAll();
        }
    }
}
