/*
 * Manages the installment side of the financial entry form: it adds and removes installments in
 * the grid, copies cheque data into new ones, and checks them against the base date, their signs
 * and the entered total. The shared _listpGeraParcelas list is the grid's data source. After each
 * change the grid is rebound by setting DataSource to null and then back to the same list, so the
 * grid shows the new contents. It also resolves the managerial group lookup and the guarantor
 * (sacador/avalista) CPF/CNPJ, and writes the results into the TempFinanceiro bound to bsTempFin.
 * Keyboard shortcuts and a grid double-click call the movement buttons' click handlers.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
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
using Zalneren.Forms.Forms.Rotina;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinanceiroInc : FormMan
    {
        /// <summary>
        /// Valida as parcelas e exibe mensagens de inconsistência.
        /// </summary>
        private bool ValidarParcelas()
        {
            // With no installments (null or empty list) every check is skipped and the method
            // returns true.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                var data = edtData.DateTime;

                // The base-date check runs only when a real date is set, so an empty date field
                // never blocks saving.
                if (data != Zalneren.Component.Infra.Util.DateTimeUtil.DataNula())
                {
                    var existeParcelaMenor = new Zalneren.BLL.p_Gera_ParcelasBLL().ExisteParcelaMenorQueDataBase(_listpGeraParcelas, data);

                    if (existeParcelaMenor)
                    {
                        // The message shows the base date in day/month/year form, e.g. 05/03/2024.
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.ValidaDataMenorQueDataBase, data.ToString("dd/MM/yyyy")));
                        return false;
                    }
                }

                if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                    return false;
                }

                // The cast requires edtTotal.EditValue to hold a boxed decimal. The sum must match
                // the total exactly, with no rounding tolerance.
                if (p_Gera_ParcelasBLL.SomaParcelas(_listpGeraParcelas) != (decimal)edtTotal.EditValue)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);

                    // Focus moves to the total so the user can fix the difference.
                    if (edtTotal.CanFocus) edtTotal.Focus();
                    return false;
                }
            }

            return true;
        }

        private void lkpGrupoGerencial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupoGerencial form = new FormPesGrupoGerencial())
                {
                    form.ShowDialog();
                    // When the search form sets donotlookup, its selection is ignored and the
                    // lookup text stays as it was.
                    var value = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (value != null)
                        lkpGrupoGerencial.Text = value != null ? value.ToString() : "";
                }
                // Focus returns to the lookup even when nothing was chosen.
                lkpGrupoGerencial.Focus();
            }
        }

        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            // Disabled or read-only lookups keep their text and do not change the bound entity.
            if (lkpGrupoGerencial.Enabled && !lkpGrupoGerencial.Properties.ReadOnly)
            {
                // Resolves the typed text by its Handle_Reduzido. If nothing is found, the text is
                // cleared and GrgHandle is set to null, so an unknown code never stays on screen.
                var grupoGerencial = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(lkpGrupoGerencial, "Handle_Reduzido");
                lkpGrupoGerencial.Text = grupoGerencial != null ? grupoGerencial.Handle_Reduzido : "";

                (bsTempFin.DataSource as TempFinanceiro).GrgHandle = grupoGerencial;
            }

        }

        private void FormManFinanceiroInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only while its button is enabled, so Alt+I/A/E cannot do more
            // than the mouse allows.
            if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnIncluirMovimentos.Enabled) btnIncluirMovimentos_Click(sender, e);
            if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnAlterarMovimentos.Enabled) btnAlterarMovimentos_Click(sender, e);
            if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnExcluirMovimentos.Enabled) btnExcluirMovimentos_Click(sender, e);
        }

        private void grdvwTempMovtos_DoubleClick(object sender, EventArgs e)
        {
            // Null arguments are passed because that handler does not use sender or e.
            btnAlterarMovimentos_Click(null, null);
        }

        private void btnAltParc_Click(object sender, EventArgs e)
        {
            AlterarParcela();
        }

        private void btnIncParcela_Click(object sender, EventArgs e)
        {
            // The new installment is numbered one past the current count, e.g. 3 when two exist.
            // It is marked as changed and uses today's date for both Data and due date.
            var parcela = new p_Gera_Parcelas(_listpGeraParcelas.Count() + 1, DateTime.Today,
                    Decimal.Zero, _tpDoc.Handle, false)
            {
                alterado = 1,
                Data = DateTime.Today,
                Vencimento_da_Parcela = DateTime.Today
            };

            // posicao stays 0, so the cheque number is the base cheque number itself.
            int posicao = 0;
            if (tabCheque.PageVisible)
            {

                int nsequencia;
                // A base cheque of "123" gives 123 and, after padding, "000123". A blank cheque
                // gives "000000". The non-blank text must be numeric for Convert.ToInt32.
                if (!string.IsNullOrEmpty((bsRpCheque.DataSource as RpCheque).Cheque))
                    nsequencia = Convert.ToInt32((bsRpCheque.DataSource as RpCheque).Cheque) + posicao;
                else
                    nsequencia = posicao;

                parcela.ChBanco = (bsRpCheque.DataSource as RpCheque).Banco;
                parcela.ChAgencia = (bsRpCheque.DataSource as RpCheque).Agencia;
                parcela.ChConta = (bsRpCheque.DataSource as RpCheque).Conta;
                parcela.ChEmitente = (bsRpCheque.DataSource as RpCheque).Emitente;
                parcela.ChEmitenteCpfCnpj = (bsRpCheque.DataSource as RpCheque).EmitenteCpfCnpj;
                parcela.ChEmitenteFone = (bsRpCheque.DataSource as RpCheque).EmitenteFone;
                parcela.ChCheque = nsequencia.ToString().PadLeft(6, '0');
            }

            _listpGeraParcelas.Add(parcela);

            // Clearing DataSource before setting the same list forces the grid to rebuild its
            // rows.
            grdTempParcelas.DataSource = null;
            grdTempParcelas.DataSource = _listpGeraParcelas;

            grdvwTempParcelas.FocusedRowHandle = _listpGeraParcelas.Count() - 1;

            // The document type is reloaded from the id before the first '|' in the lookup text
            // (e.g. "5|..." loads id 5), so the cheque flag below reflects the current selection.
            if (!string.IsNullOrEmpty(lkpTipoDoc.Text))
            {
                string[] tipo = lkpTipoDoc.Text.Split('|');
                _tpDoc = new EntityManagerBLL().Load<TipoDocumento>(Convert.ToInt32(tipo[0]));
            }

            var par = (p_Gera_Parcelas)grdvwTempParcelas.GetFocusedRow();
            int rowHandle = grdvwTempParcelas.FocusedRowHandle;
            bool cheque = _tpDoc != null ? Convert.ToBoolean(_tpDoc.Cheque) : false;
            // The new installment opens for editing. An Insert operation is passed as Update, so
            // the dialog treats the row as one that already exists.
            using (FormManParcelas_Financeiro form = new FormManParcelas_Financeiro()
            {
                _cheque = cheque,
                _parcela = par,
                KeyValue = rowHandle,
                Operation = this.Operation == OperationForm.Insert ? OperationForm.Update : this.Operation
            })
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // On OK every installment is marked changed, not only the new one.
                    foreach (var item in _listpGeraParcelas)
                    {
                        item.alterado = 1;
                    }
                    // For cheque documents, the edited installment's cheque data is spread to the
                    // remaining installments.
                    if (cheque)
                        FinanceiroUtil.AplicarChequeDemaisParcelas(_listpGeraParcelas, par);

                    if (form._alterado)
                    {
                        AtualizarParcela();
                        grid_setPosicionarRegistroNoGrid(grdvwTempParcelas, rowHandle);
                    }
                }
                else
                {
                    grdvwTempParcelas.FocusedRowHandle = _listpGeraParcelas.Count() - 1;
                    // On cancel, the row removed is the one whose Id_Parcela equals the count,
                    // matching the number given to the new installment above.
                    var p = _listpGeraParcelas.Where(w => w.Id_Parcela == _listpGeraParcelas.Count()).FirstOrDefault();
                    if (p != null)
                        _listpGeraParcelas.Remove(p);

                    grdTempParcelas.DataSource = null;
                    grdTempParcelas.DataSource = _listpGeraParcelas;

                    grdvwTempParcelas.FocusedRowHandle = _listpGeraParcelas.Count() - 1;
                }
            }

            // The grid is repositioned at the saved row in both the OK and cancel paths.
            grid_setPosicionarRegistroNoGrid(grdvwTempParcelas, rowHandle);
        }

        private void btnExcParcela_Click(object sender, System.EventArgs e)
        {
            p_Gera_Parcelas parcela = (p_Gera_Parcelas)grdvwTempParcelas.GetFocusedRow();
            if (parcela != null)
            {
                // When no row is focused nothing is removed, but the grid is still rebound.
                _listpGeraParcelas.Remove(parcela);
            }

            grdTempParcelas.DataSource = null;
            grdTempParcelas.DataSource = _listpGeraParcelas;

            // Focus moves to the last row. With an empty list this is -1.
            grdvwTempParcelas.FocusedRowHandle = _listpGeraParcelas.Count() - 1;
            grid_setPosicionarRegistroNoGrid(grdvwTempParcelas, grdvwTempParcelas.FocusedRowHandle);
        }

        /// <summary>
        /// Exibe ou oculta o TabPage referente informações de SacadorAvalista.
        /// </summary>
        private void HabilitarSacadorAvalista(TipoDocumento tipoDocumento)
        {
            // The tab is shown only when a document type exists and its SacadorAvalista flag is
            // true.
            this.TabSacadorAvalista.PageVisible = (tipoDocumento != null) ? Convert.ToBoolean(tipoDocumento.SacadorAvalista) : false;
        }

        /// <summary>
        /// Verifica se o CPF/CNPJ informado existe
        /// Trata as mensagens.
        /// </summary>
        private void edtCnpjCpfSacorAvalista_Leave(object sender, EventArgs e)
        {
            // Only the digits are checked: 11 means CPF and 14 means CNPJ. Any other length,
            // including an empty field, shows the size message and stops.
            string documento = edtCnpjCpfSacorAvalista.Text.RemoverFormatacao();

            if (documento != null)
            {
                if (documento.Length != 11 && documento.Length != 14)
                {
                    ShowInvalidMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);
                    return;
                }

                if (documento.Length == 11)
                {
                    // An all-nines CPF is rejected even if it passes the check-digit test.
                    if (documento == "99999999999" || Validacao.ValidaCPF(documento) == false)
                    {
                        ShowInvalidMessage("CPF inválido.");
                        edtNomeSacorAvalista.Text = "";
                        return;
                    }
                    else
                    {
                        // The formatted CPF is what gets written back to the editor later.
                        documento = Validacao.FormatarCPF(documento);
                    }

                }
                else if (documento.Length == 14)
                {
                    if (documento == "99999999999999" || Validacao.ValidaCNPJ(documento) == false)
                    {
                        ShowInvalidMessage("CNPJ inválido.");
                        edtNomeSacorAvalista.Text = "";
                        return;
                    }
                    else
                    {
                        documento = Validacao.FormatarCNPJ(documento);
                    }
                }
            }

            // The database is searched by the unformatted digits, so stored values must be digits
            // only.
            var retorno = managerBll.Consultar<SacadorAvalista>(p => p.CpfCnpj == documento.RemoverFormatacao()).FirstOrDefault();

            // A match writes the digits and name into the bound record, and the formatted document
            // and name into the editors.
            if (retorno != null)
            {
                (bsTempFin.DataSource as TempFinanceiro).CpfCnpjSacadorAvalista = retorno.CpfCnpj;
                (bsTempFin.DataSource as TempFinanceiro).NomeSacadorAvalista = retorno.Nome;
                edtCnpjCpfSacorAvalista.Text = documento;
                edtNomeSacorAvalista.Text = retorno.Nome;
            }
            else if (retorno == null && edtNomeSacorAvalista.Text != "")
            {
                // With no match and a name still typed, the stale name is cleared and focus moves
                // to it so a new name can be entered.
                tbcDocumentoCheque.SelectedTabPage = TabSacadorAvalista;
                if (edtNomeSacorAvalista.CanFocus) edtNomeSacorAvalista.Focus();
                edtNomeSacorAvalista.Text = "";
            }
            else if (retorno == null)
            {
                // With no match and no name, the editor receives the formatted document.
                edtCnpjCpfSacorAvalista.Text = documento;
            }
        }

        /// <summary>
        /// Trata os casos de apresentação de mensagens e foco no Sacador/Avalista.
        /// </summary>
        private void ShowInvalidMessage(string message)
        {
            ControlMessage.ShowMessage(message);
            tbcDocumentoCheque.SelectedTabPage = TabSacadorAvalista;
            // Focus goes to the search button, but only when the document editor itself can take
            // focus.
            if (edtCnpjCpfSacorAvalista.CanFocus) btnBuscarSacadorAvalista.Focus();
        }

        private void btnBuscarSacadorAvalista_Click(object sender, EventArgs e)
        {
            var form = new FormRotSacadorAvalista();
            form.ShowDialog();

            // The data is read after the dialog closes and before it is disposed. Index 0 holds
            // the document and index 1 the name.
            var dados = form.RetornarDados();
            form.Dispose();
            // A null document means nothing was picked, and the bound record stays unchanged.
            if (dados[0] != null)
            {
                (bsTempFin.DataSource as TempFinanceiro).CpfCnpjSacadorAvalista = dados[0].ToString().RemoverFormatacao();
                (bsTempFin.DataSource as TempFinanceiro).NomeSacadorAvalista = dados[1].ToString().RemoverFormatacao();
                // The editors get the values as returned, while the bound record keeps them
                // without formatting.
                edtCnpjCpfSacorAvalista.Text = dados[0];
                edtNomeSacorAvalista.Text = dados[1];
            }
        }

        /// <summary>
        /// Evento para carregar o form de busca de Sacador/Avalista quando clicar em F5.
        /// </summary>
        private void edtCnpjCpfSacorAvalista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnBuscarSacadorAvalista_Click(null, null);
                // Marking the key handled stops F5 from being processed further after the search
                // opens.
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on explicit disposal, and before
            // the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
