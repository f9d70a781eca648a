/*
 * Drives the billing part of the order maintenance form: the billing person and that person's
 * three addresses, the payment condition and its installment grid, the salesperson list with
 * participation shares, tax totals, the discount-limit check and the grade report. Values picked
 * in lookup editors are resolved on Leave and written into the GPedidos object bound to bsPedido.
 * The fields _HandlePessoaFaturamento and _HandleCondicao hold the last accepted selection, so
 * leaving an editor without changing it does not clear addresses or rebuild installments. The
 * address editors depend on the billing person: their Leave handlers act only after PesHandleFat
 * is set, and each one reads the person code again from lkpFatPessoa's text. Salesperson rows live
 * in _gpedidoVendedor, are edited through a dialog and are shown by rebinding the grid.
 */
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using NHibernate.Criterion;
using Zalneren.Forms.Forms.Rotina;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.DataAccess.Native.Data;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.Repository;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedido : FormMan
    {
        #region Private Methods

        /// <summary>
        /// Acts only when the order has a type, that type's model is an outgoing-order model, and
        /// _paramCalculoImpostoPedido is "SIM". Item taxes are recalculated through PedidoBLL when
        /// either flag is true: only the given item if one is passed, otherwise every item in
        /// _itensPedido. The item bases and values are then summed into the total editors, and the
        /// editors are copied into the order. edtValorIpi and edtIcmsRetido are not summed here, so
        /// the order takes whatever those two editors already hold.
        /// </summary>
        private void AtualizarTributacao(bool atualizarImpostosItemPedido = true, GItensPed itemPedido_AtualizarImposto = null, bool calcularImpostosTerceiros = false)
        {
            if ((bsPedido.DataSource as GPedidos).TpedHandle != null && ModelosBLL.getIsModeloSaidaPedido((bsPedido.DataSource as GPedidos).TpedHandle.Modelo.Handle) && _paramCalculoImpostoPedido == "SIM")
            {
                if (atualizarImpostosItemPedido || calcularImpostosTerceiros)
                {
                    if (itemPedido_AtualizarImposto != null)
                    {
                        // Finds the passed item's position so that the list's own element at that
                        // index goes to the tax calculation.
                        int idx = this._itensPedido.IndexOf(itemPedido_AtualizarImposto);
                        new PedidoBLL().setAtualizarImpostosItemPedido((bsPedido.DataSource as GPedidos), _itensPedido[idx]);
                    }
                    else
                        new PedidoBLL().setAtualizarImpostosItensPedido(this._itensPedido);
                    
                }
                // Each total is a plain sum over the items. For example, two items with IcmsBase
                // 100 and 250 give 350 in edtIcmsBase.
                edtIcmsBase.EditValue            = (_itensPedido != null) ? _itensPedido.Sum(p => p.IcmsBase) : 0;
                edtIcmsValor.EditValue           = (_itensPedido != null) ? _itensPedido.Sum(p => p.IcmsImposto) : 0;
                edtPisBase.EditValue             = (_itensPedido != null) ? _itensPedido.Sum(p => p.PisBase) : 0;
                edtPisValorPed.EditValue         = (_itensPedido != null) ? _itensPedido.Sum(p => p.PisImposto) : 0;
                edtCofinsBase.EditValue          = (_itensPedido != null) ? _itensPedido.Sum(p => p.CofinsBase) : 0;
                edtCofinsValorPed.EditValue      = (_itensPedido != null) ? _itensPedido.Sum(p => p.CofinsImposto) : 0;
                edtIpiBase.EditValue             = (_itensPedido != null) ? _itensPedido.Sum(p => p.IpiBase) : 0;
                edtBaseIcmsSubst.EditValue       = (_itensPedido != null) ? _itensPedido.Sum(p => p.IcmsSubstBase) : 0;
                (bsPedido.DataSource as GPedidos).BaseIcms        = (decimal)edtIcmsBase.EditValue;
                (bsPedido.DataSource as GPedidos).VlrIcms         = (decimal)edtIcmsValor.EditValue;
                (bsPedido.DataSource as GPedidos).BasePis         = (decimal)edtPisBase.EditValue;
                (bsPedido.DataSource as GPedidos).VlrPis          = (decimal)edtPisValorPed.EditValue;
                (bsPedido.DataSource as GPedidos).BaseCofins      = (decimal)edtCofinsBase.EditValue;
                (bsPedido.DataSource as GPedidos).VlrCofins       = (decimal)edtCofinsValorPed.EditValue;
                (bsPedido.DataSource as GPedidos).BaseIpi         = (decimal)edtIpiBase.EditValue;
                (bsPedido.DataSource as GPedidos).ValorIpi        = (decimal)edtValorIpi.EditValue;
                (bsPedido.DataSource as GPedidos).IcmsRetido      = (decimal)edtIcmsRetido.EditValue;
                (bsPedido.DataSource as GPedidos).BaseIcmsSubst   = (decimal)edtBaseIcmsSubst.EditValue;
         }
        }

        /// <summary>
        /// Resolves the typed billing person only while the editor is enabled and writable. The
        /// lookup matches on "Codigo_Nome". A different person from the last accepted one resets
        /// all three address editors, stores the person in PesHandleFat, enables the address
        /// editors and moves focus to the billing address. No match disables and clears the address
        /// editors but leaves PesHandleFat as it was.
        /// </summary>
        private void lkpFatPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpFatPessoa.Enabled == true && lkpFatPessoa.Properties.ReadOnly == false)
            {

                Pessoas p = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFatPessoa, "Codigo_Nome", "");
                if (p != null)
                {

                    // Comparing with the remembered handle keeps the chosen addresses when focus
                    // passes through the editor and the person has not changed.
                    if (p.Handle != _HandlePessoaFaturamento)
                    {
                        lkpEndFatCobranca.EditValue = "";
                        lkpEndFatEntrega.EditValue = "";
                        lkpEndFatFaturamento.EditValue = "";

                        lkpFatPessoa.Text = p.Codigo_Nome;
                        (bsPedido.DataSource as GPedidos).PesHandleFat = p;
                        lkpEndFatCobranca.Enabled = true;
                        lkpEndFatEntrega.Enabled = true;
                        lkpEndFatFaturamento.Enabled = true;
                        lkpEndFatFaturamento.Focus();
                 

                        // A blocked or inactive person is still assigned and remembered. Each
                        // check only shows its message and returns focus, and both messages appear
                        // if both conditions hold.
                        if (p.Bloqueado == true)
                        {
                            ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaBloqueada);
                            if (lkpFatPessoa.CanFocus) lkpFatPessoa.Focus();
                        }
                        if (p.Ativo == false)
                        {
                            ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaInativa);
                            if (lkpFatPessoa.CanFocus) lkpFatPessoa.Focus();
                        }
                        // The handle is recorded after the warnings, so leaving again with the
                        // same person neither repeats the warnings nor clears the addresses.
                        _HandlePessoaFaturamento = p.Handle;
                    }

                }
                else
                {
                    
                    lkpEndFatCobranca.Enabled = false;
                    lkpEndFatEntrega.Enabled = false;
                    lkpEndFatFaturamento.Enabled = false;
                    lkpEndFatCobranca.EditValue = "";
                    lkpEndFatEntrega.EditValue = "";
                    lkpEndFatFaturamento.EditValue = "";
                }
            }
        }


        /// <summary>
        /// The Plus button opens the person search with an empty tipoPessoa and the inactive filter
        /// hidden. The chosen "codigo" goes into the editor text only when donotlookup is false,
        /// and the Leave handler later resolves it into an entity.
        /// </summary>
        private void lkpFatPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas frm = new FormPesPessoas() { tipoPessoa = "" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();
                    object valorRetorno = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("codigo") : null;
                    if (valorRetorno != null)
                    {
                        lkpFatPessoa.Text = valorRetorno.ToString();
                        _HandlePessoa = 0;
                    }
                }
                // Focus goes back to the editor, so its Leave handler runs when the user moves on
                // and the code that was placed there gets resolved.
                lkpFatPessoa.Focus();
            }
            // Delete clears only the editor value. The order's PesHandleFat stays as it is here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpFatPessoa.EditValue = null;

        }

        /// <summary>
        /// The Plus button opens the address search filtered to the billing person. The person code
        /// is the text before the first '|' in lkpFatPessoa, trimmed: for example, "123 | Name"
        /// gives 123, which is turned into a handle by PessoasBLL. With no person text the search
        /// gets an empty handle. The "handle" of the chosen address goes into the editor text for
        /// the Leave handler to resolve.
        /// </summary>
        private void lkpEndFatCobranca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string[] arr = new string[0];
            string handlePessoa = "";
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!string.IsNullOrEmpty(lkpFatPessoa.Text))
                {
                    arr = lkpFatPessoa.Text.Split('|');
                    handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arr[0].Trim()));
                }
                using (FormPesPessoaComplemento frm = new FormPesPessoaComplemento())
                {
                    frm.handlePessoa = (string.IsNullOrEmpty(handlePessoa) == false ? handlePessoa : "");
                    frm.ShowDialog();
                    object valorRetorno = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valorRetorno != null)
                    {
                        lkpEndFatCobranca.Text = valorRetorno.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the collection address only when a billing person is already on the order and
        /// the editor is editable. The person is loaded again from the code in lkpFatPessoa's text,
        /// or stays a new empty Pessoas when that text is empty. It is the scope for the
        /// "_Handle_Endereco" lookup. A match is stored in PecHandleFatCobranca and its text is
        /// shown again; no match leaves the previous address on the order.
        /// </summary>
        private void lkpEndFatCobranca_Leave(object sender, EventArgs e)
        {
            if ((bsPedido.DataSource as GPedidos).PesHandleFat != null)
            {
                if (lkpEndFatCobranca.Enabled == true && lkpEndFatCobranca.Properties.ReadOnly == false)
                {

                    Pessoas pessoa = new Pessoas();
                    if (!string.IsNullOrEmpty(lkpFatPessoa.Text))
                    {
                        string[] arr = lkpFatPessoa.Text.Split('|');
                        string handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arr[0].Trim()));
                        pessoa = new EntityManagerBLL().Load<Pessoas>(Convert.ToInt32(handlePessoa));
                    }
                    PessoasComplemento ende = new LookupPessoa().LookupPessoasEnderecos<PessoasComplemento>(lkpEndFatCobranca, "_Handle_Endereco", pessoa);
                    if (ende != null)
                    {
                        (bsPedido.DataSource as GPedidos).PecHandleFatCobranca = ende;
                        lkpEndFatCobranca.Text = ende._Handle_Endereco;
                    }
                }
            }
        }

        /// <summary>
        /// Same search as the collection address button, but the chosen "handle" goes into the
        /// billing address editor.
        /// </summary>
        private void lkpEndFatFaturamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string[] arr = new string[0];
            string handlePessoa = "";
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!string.IsNullOrEmpty(lkpFatPessoa.Text))
                {
                    arr = lkpFatPessoa.Text.Split('|');
                    handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arr[0].Trim()));
                }
                using (FormPesPessoaComplemento frm = new FormPesPessoaComplemento())
                {
                    frm.handlePessoa = (string.IsNullOrEmpty(handlePessoa) == false ? handlePessoa : "");
                    frm.ShowDialog();
                    object valorRetorno = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valorRetorno != null)
                    {
                        lkpEndFatFaturamento.Text = valorRetorno.ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Same resolution as the collection address Leave handler. A match is stored in
        /// PecHandleFatFatur.
        /// </summary>
        private void lkpEndFatFaturamento_Leave(object sender, EventArgs e)
        {
            if ((bsPedido.DataSource as GPedidos).PesHandleFat != null)
            {
                if (lkpEndFatFaturamento.Enabled == true && lkpEndFatFaturamento.Properties.ReadOnly == false)
                {

                    Pessoas pessoa = new Pessoas();
                    if (!string.IsNullOrEmpty(lkpFatPessoa.Text))
                    {
                        string[] arr = lkpFatPessoa.Text.Split('|');
                        string handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arr[0].Trim()));
                        pessoa = new EntityManagerBLL().Load<Pessoas>(Convert.ToInt32(handlePessoa));
                    }
                    PessoasComplemento ende = new LookupPessoa().LookupPessoasEnderecos<PessoasComplemento>(lkpEndFatFaturamento, "_Handle_Endereco", pessoa);
                    if (ende != null)
                    {
                        (bsPedido.DataSource as GPedidos).PecHandleFatFatur = ende;
                        lkpEndFatFaturamento.Text = ende._Handle_Endereco;
                    }
                }
            }
        }

        /// <summary>
        /// Same search as the collection address button, but the chosen "handle" goes into the
        /// delivery address editor.
        /// </summary>
        private void lkpEndFatEntrega_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            string[] arr = new string[0];
            string handlePessoa = "";
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!string.IsNullOrEmpty(lkpFatPessoa.Text))
                {
                    arr = lkpFatPessoa.Text.Split('|');
                    handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arr[0].Trim()));
                }
                using (FormPesPessoaComplemento frm = new FormPesPessoaComplemento())
                {
                    frm.handlePessoa = (string.IsNullOrEmpty(handlePessoa) == false ? handlePessoa : "");
                    frm.ShowDialog();
                    object valorRetorno = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valorRetorno != null)
                    {
                        lkpEndFatEntrega.Text = valorRetorno.ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Same resolution as the collection address Leave handler. A match is stored in
        /// PecHandleFatEntrega.
        /// </summary>
        private void lkpEndFatEntrega_Leave(object sender, EventArgs e)
        {
            if ((bsPedido.DataSource as GPedidos).PesHandleFat != null)
            {
                if (lkpEndFatEntrega.Enabled == true && lkpEndFatEntrega.Properties.ReadOnly == false)
                {

                    Pessoas pessoa = new Pessoas();
                    if (!string.IsNullOrEmpty(lkpFatPessoa.Text))
                    {
                        string[] arr = lkpFatPessoa.Text.Split('|');
                        string handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(arr[0].Trim()));
                        pessoa = new EntityManagerBLL().Load<Pessoas>(Convert.ToInt32(handlePessoa));
                    }
                    PessoasComplemento ende = new LookupPessoa().LookupPessoasEnderecos<PessoasComplemento>(lkpEndFatEntrega, "_Handle_Endereco", pessoa);
                    if (ende != null)
                    {
                        (bsPedido.DataSource as GPedidos).PecHandleFatEntrega = ende;
                        lkpEndFatEntrega.Text = ende._Handle_Endereco;
                    }
                }
            }
        }

        private void lkpFatPessoa_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns whether the given discount percentage may be applied to the order's items. The
        /// branch and condition handles are the text before the first '|' in their editors, and a
        /// missing condition is sent as 0. The per-item result from DescontoBLL for "G_ITENS_PED"
        /// is kept in _statusItem. True comes back when that result is null or no item is marked
        /// "B" or "G".
        /// </summary>
        private bool ValidarLimiteDescontoItensPedido(decimal percentualDesconto)
        {
            string[] arrFil = new string[0];
            string[] arrCnd = new string[0];
            if (!string.IsNullOrEmpty(lkpFilial.Text)) arrFil = lkpFilial.Text.Split('|');
            if (!string.IsNullOrEmpty(lkpCondicao.Text)) arrCnd = lkpCondicao.Text.Split('|');

            _statusItem = DescontoBLL.ValidarLimiteDescontoItens("G_ITENS_PED", (bsPedido.DataSource as GPedidos).Handle, Convert.ToInt32(arrFil[0]), arrCnd.Length > 0 ? Convert.ToInt32(arrCnd[0]) : 0, percentualDesconto);
            string statusItem = string.Empty;

            if (_statusItem != null)
            {
                string[] keys = {"B", "G" };
                // Only the statuses "B" and "G" need the authorization dialog. Any other status
                // passes without it.
                bool retorno = _statusItem.Any(x => keys.Contains(x.StatusItem));

                if (retorno == true)
                {
                    // "B" takes priority over "G". For example, items marked A, G and B give "B",
                    // which shows the not-permitted message and lists only the "B" items.
                    statusItem = (_statusItem.Any(x => x.StatusItem == "B")) ? "B" : "G";

                    using (FormRotSituacaoItens frm = new FormRotSituacaoItens())
                    {
                        frm._statusItemPedido = new DescontoBLL().GetLimiteporItemSituacao(_statusItem, statusItem);
                        frm._situacao = statusItem;
                        frm.edtMensagem.Text = (statusItem == "G") ? "O percentual dado de desconto necessita da autorização do gerente" : "O percentual de desconto não permitido";
                        frm.ShowDialog();

                        // Both a DialogResult of OK and the dialog's autorizado flag are needed.
                        // Otherwise focus goes back to the discount percentage and false is
                        // returned.
                        if (frm.DialogResult != DialogResult.OK || frm.autorizado == false)
                        {
                            if (edtDescontoPorc.CanFocus) edtDescontoPorc.Focus();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Resolves the payment condition while the editor is editable. Non-empty text is looked up
        /// by "Handle_Descricao" and the result is assigned even when it is null, in which case the
        /// text is blanked. Empty text clears the condition and the installment list and rebinds
        /// the installment grid.
        /// </summary>
        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            if (lkpCondicao.Enabled == true && lkpCondicao.Properties.ReadOnly == false)
            {
                if (!string.IsNullOrEmpty(lkpCondicao.Text))
                {
                    Condicoes cnd = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
                    (bsPedido.DataSource as GPedidos).CndHandle = cnd;
                    lkpCondicao.Text = (cnd != null) ? cnd.Handle_Descricao : "";

                    // Installments are rebuilt only when the condition differs from the last one
                    // recorded in _HandleCondicao. Leaving without a change keeps the installments
                    // already generated.
                    if (cnd != null && cnd.Handle != _HandleCondicao)
                    {
                        _HandleCondicao = cnd.Handle;
                        setListaParcelas();
                    }
                }
                else
                {
                    (bsPedido.DataSource as GPedidos).CndHandle = null;
                    lkpCondicao.EditValue = null;
                    _listpGeraParcelas = null;

                    AtualizarGridParcelas();
                }

            }
        }

        /// <summary>
        /// Opens the salesperson dialog only when ValidarCamposObrigatorios passes. Insert creates
        /// a row that is added to _gpedidoVendedor only after the dialog returns OK. Any other
        /// operation passes the focused row itself to the dialog and remembers its row handle so
        /// the same row can be focused again after the refresh.
        /// </summary>
        private void ExecutarManutencaoGpedidoVendedor(OperationForm op = OperationForm.None)
        {
            if (ValidarCamposObrigatorios())
            {
                GPedidoVendedor gcomissao;
                int RowHandle = 0;
                if (op == OperationForm.Insert)
                    gcomissao = new GPedidoVendedor();
                else
                {
                    gcomissao = (GPedidoVendedor)grdvwVendedores.GetFocusedRow();
                    RowHandle = grdvwVendedores.FocusedRowHandle;
                }
                using (var frm = new FormManPedidoVendedor
                {
                    pedido = (bsPedido.DataSource as GPedidos),
                    PedidoVendedor = gcomissao,
                    KeyValue = gcomissao.Handle,
                    Operation = op
                })
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (op == OperationForm.Insert) _gpedidoVendedor.Add(gcomissao);
                        if (op == OperationForm.Update)
                        {
                            // When the edited row is the first one (position 0), its salesperson
                            // is copied to lkpVendedor and to the order's VenHandle. This keeps
                            // the order header and the first row in agreement, as
                            // setGPedidosVendedor does the other way round.
                            if (_gpedidoVendedor.Count > 0 && bsGPedidoVendedor.Current != null && bsGPedidoVendedor.Position == 0)
                            {
                                if (gcomissao.VenHandle != null)
                                {
                                    lkpVendedor.Text = gcomissao.VenHandle.Handle_Nome;
                                    (bsPedido.DataSource as GPedidos).VenHandle = gcomissao.VenHandle;
                                }
                            }
                        }
                        AtualizarGridVendedores();
                        grid_setPosicionarRegistroNoGrid(grdvwVendedores, RowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Setting each DataSource to null before assigning the same list again forces the binding
        /// source and the grid to rebind. Rows added to or edited in _gpedidoVendedor then show up.
        /// </summary>
        private void AtualizarGridVendedores()
        {
            bsGPedidoVendedor.DataSource = null;
            bsGPedidoVendedor.DataSource = _gpedidoVendedor;
            grdVendedores.DataSource = null;
            grdVendedores.DataSource = bsGPedidoVendedor;
        }

        /// <summary>
        /// Rebinds the installment grid to _listpGeraParcelas in the same two-step way. A null list
        /// leaves the grid empty.
        /// </summary>
        private void AtualizarGridParcelas()
        {
            bsGpedidosParc.DataSource = null;
            bsGpedidosParc.DataSource = _listpGeraParcelas;
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = bsGpedidosParc;
        }

        private void btnIncluirGpeVend_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoGpedidoVendedor(OperationForm.Insert);
        }

        private void btnAlterarGpeVend_Click(object sender, EventArgs e)
        {
            // Editing needs at least one row and a focused row. Otherwise the user is asked to
            // select a record.
            if (( _gpedidoVendedor.Count > 0 && grdvwVendedores.GetFocusedRow() != null))
                ExecutarManutencaoGpedidoVendedor(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirGpeVend_Click(object sender, EventArgs e)
        {
            // After confirmation, RemoveCurrent deletes the current row through the binding source
            // from the list it is bound to.
            if ((_gpedidoVendedor.Count > 0 && bsGPedidoVendedor.Current != null))
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                    bsGPedidoVendedor.RemoveCurrent();

            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #region Local Private Methods

        /// <summary>
        /// Keeps the first salesperson row in step with the order's salesperson. With an empty list
        /// a row is created with Participacao 100. With rows already present, only the first row's
        /// salesperson is replaced and its participation is kept. A null list is left alone.
        /// </summary>
        private void setGPedidosVendedor(Vendedores vendedores)
        {
            if (_gpedidoVendedor != null && _gpedidoVendedor.Count == 0)
            {
                GPedidoVendedor pedVend = new GPedidoVendedor();
                pedVend.VenHandle = vendedores;
                pedVend.Participacao = 100;
                _gpedidoVendedor.Add(pedVend);
                AtualizarGridVendedores();
            }
            else if (_gpedidoVendedor != null && _gpedidoVendedor.Count > 0)
            {
                _gpedidoVendedor[0].VenHandle = vendedores;
                AtualizarGridVendedores();
            }
        }

        /// <summary>
        /// Double-clicking a row opens the dialog in View mode when the form itself is in View, and
        /// in Update mode otherwise. An empty grid does nothing.
        /// </summary>
        private void grdvwVendedores_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwVendedores.RowCount > 0)
                ExecutarManutencaoGpedidoVendedor((Operation == OperationForm.View) ? (OperationForm)Operation : OperationForm.Update);
        }
        #endregion

        /// <summary>
        /// The condition editor is locked when the order type's Condicao converts to false, or when
        /// the customer has BloqueiaCnd set. Locking makes it read-only, disables its first three
        /// buttons and drops it from the tab order. With neither an order type nor a customer it
        /// stays editable.
        /// </summary>
        private void AtualizarLayoutCondicao()
        {
            if (((bsPedido.DataSource as GPedidos).TpedHandle != null && !Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.Condicao))
                || ((bsPedido.DataSource as GPedidos).PesHandle != null && (bsPedido.DataSource as GPedidos).PesHandle.BloqueiaCnd == true))
            {
                lkpCondicao.Properties.ReadOnly = true;
                lkpCondicao.Properties.Buttons[0].Enabled = false;
                lkpCondicao.Properties.Buttons[1].Enabled = false;
                lkpCondicao.Properties.Buttons[2].Enabled = false;
                lkpCondicao.TabStop = false;
            }
            else
            {
                lkpCondicao.Properties.ReadOnly = false;
                lkpCondicao.Properties.Buttons[0].Enabled = true;
                lkpCondicao.Properties.Buttons[1].Enabled = true;
                lkpCondicao.Properties.Buttons[2].Enabled = true;
                lkpCondicao.TabStop = true;
            }
        }

        /// <summary>
        /// Runs only for a positive order handle and only when RelatorioBLL returns a non-empty
        /// path for "REL_GRADE_PEDIDO". The external report gets the user login, the company,
        /// "Trade", the path and the handle as text.
        /// </summary>
        private void ExecutarRelatorioGradePedido(int handlePed)
        {
            if (handlePed > 0)
            {
                string caminhoRelatorio = Zalneren.BLL.RelatorioBLL.getCaminhoRelatorio("REL_GRADE_PEDIDO");
                if (string.IsNullOrEmpty(caminhoRelatorio) == false)
                {
                    SistemasExternos sisExterno = new SistemasExternos();
                    sisExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminhoRelatorio, handlePed.ToString());
                }
            }
        }
        #endregion
    }
}
