/*
 * Prepares a receivable or payable document for settlement and records the result as a lot in
 * RECPAG_LOTE through FinanceiroBLL. The caller assigns financeiro, and may also set estorno,
 * tipo, extrato and _recpagloteofx, before showing the form. The Shown handler then fills the
 * date, payment method, bank, amount, control number and history complement. Next it either
 * applies the bank-statement entry or asks the BLL for interest, fine and discount. Leave handlers
 * keep the total equal to value + interest + fine − discount, and they recompute surcharges only
 * when the value or date really changed since the last backup. Confirm runs ValidarCampos,
 * generates the lot, stores authentication and cheque data on it, optionally settles it at once,
 * and ends with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Util;
using Zalneren.Component.Ofx.Dto;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinPreparaBaixaDocto : FormBase
    {
        /// <summary>
        /// Handle returned by RecPagLote_Gerar on the last successful confirmation; it is set just
        /// before DialogResult becomes OK.
        /// </summary>
        private int _recpagLoteHandle;
        /// <summary>
        /// Value of edtVlrBaixa when surcharges were last computed. edtVlrBaixa_Leave compares
        /// against it, so interest, fine and discount are recomputed only after a real change to
        /// the value.
        /// </summary>
        private decimal _bkpValorBaixa;
        /// <summary>
        /// Date counterpart of _bkpValorBaixa, compared in edtData_Leave.
        /// </summary>
        private DateTime _bkpDataBaixa;
        /// <summary>
        /// Bank resolved from lkpBanco text in lkpBanco_Validated, or null when nothing matches.
        /// ValidarCampos rejects null before it reads Inativo and Tipo.
        /// </summary>
        private Bancos _banco;
        /// <summary>
        /// Payment method read from the lookup on Leave; btnConfirmar passes its Handle to
        /// RecPagLote_Gerar.
        /// </summary>
        private FormaPagto _formaPagto;
        /// <summary>
        /// Document being settled. Shown, validation and confirmation all read it, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public Recpag financeiro { get; set; }
        public string tipo { get; set; }
        /// <summary>
        /// When true, the dialog prepares a reversal: the value starts at getTotalEstornar's total,
        /// surcharge fields are read-only, and the ceiling check uses _valorEstorno instead of
        /// _SaldoBaixar.
        /// </summary>
        public bool estorno { get; set; }
        /// <summary>
        /// History handle whose template last produced the complement. lkpHistorico_Leave rebuilds
        /// the complement only when the resolved history differs, so leaving the field again with
        /// the same history keeps manual edits.
        /// </summary>
        private int _handleHistorico { get; set; }

        /// <summary>
        /// Optional bank-statement entry. When set, its text becomes the complement, direct
        /// settlement is forced on, and its absolute amount replaces the surcharge calculation.
        /// </summary>
        public Component.Ofx.Dto.Extrato extrato = null;
        /// <summary>
        /// Nonzero means this number is used as the lot control number and the field is locked;
        /// zero means a new handle is generated.
        /// </summary>
        public int _recpagloteofx = 0;

        /// <summary>
        /// History prefix from GlobalConfig, chosen by whether Conta is "Receber" (any other Conta
        /// gets the payable prefix). It is prepended to the complement in Shown and
        /// lkpHistorico_Leave.
        /// </summary>
        private string _prefixo = string.Empty;

        /// <summary>
        /// Reversible total loaded in Shown; it is the upper bound for the value in reversal mode.
        /// </summary>
        private decimal _valorEstorno = 0;
        /// <summary>
        /// Set once cheque data has been merged into the complement, so leaving the suffix field
        /// does not merge it again.
        /// </summary>
        private bool _atualizouCheque = false;

        public FormRotFinPreparaBaixaDocto()
        {
            InitializeComponent();
            // Loads every FormaPagto, shown by Descricao and keyed by Handle, so Shown can select
            // the document's method by its description.
            lkpFormaPagamento.SetDataSource<FormaPagto>(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
        }

        #region Events

        /// <summary>
        /// Ellipsis opens the bank search. The chosen "nome" value only sets the text;
        /// lkpBanco_Validated later turns that text into a Bancos entity. Cancelling (donotlookup)
        /// leaves the text unchanged.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var frm = new FormPesBancos())
                {
                    frm.ShowDialog();
                    object codHistorico = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("nome");
                    if (codHistorico != null)
                        lkpBanco.Text = (codHistorico != null) ? codHistorico.ToString() : "";
                }

                lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Resolves the text to a bank through LookupBancos on "Handle_Nome", stores it in _banco
        /// and rewrites the text as Handle_Nome. btnConfirmar splits this text on '|' and parses
        /// the first piece as the bank code, so the text's shape matters.
        /// </summary>
        private void lkpBanco_Validated(object sender, EventArgs e)
        {
            var banco = new LookupBancos().LookupBancosHandleNome<Entity.Bancos>(lkpBanco, "Handle_Nome");
            this._banco = banco;

            if (banco != null)
                lkpBanco.Text = banco.Handle_Nome;
        }

        /// <summary>
        /// History search: the chosen "ncdhistorico" value becomes the text, and lkpHistorico_Leave
        /// resolves it later.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var frm = new FormPesHistorico())
                {
                    frm.ShowDialog();
                    var codHistorico = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("ncdhistorico");
                    if (codHistorico != null)
                        lkpHistorico.Text = (codHistorico != null) ? codHistorico.ToString() : "";
                }

                lkpHistorico.Focus();
            }
        }

        private void FormRotPreparaDocBaixa_Shown(object sender, EventArgs e)
        {
            if (financeiro != null)
            {
                // Today with the time removed, so the comparisons with financeiro.Data and
                // _bkpDataBaixa work on whole days.
                edtData.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
                _prefixo = financeiro.Conta == "Receber" ? GlobalConfig.Config.PrefixoHistoricoR : GlobalConfig.Config.PrefixoHistoricoP;

                // Setting text in code does not raise Leave or Validated, so the handlers are
                // called directly to load _formaPagto and _banco.
                lkpFormaPagamento.Text = (financeiro.CndHandle != null) ? financeiro.CndHandle.FpgtoHandle.Descricao : "";
                lkpFormaPagamento_Leave(sender, e);

                lkpBanco.Text = (financeiro.BanHandle != null) ? financeiro.BanHandle.Handle_Nome : "";
                lkpBanco_Validated(sender, e);

                // Reversal: the value defaults to the full reversible total, and the surcharge
                // fields are locked to the user, though calcularAcrescimos below can still fill
                // them.
                if (estorno)
                {
                    FinanceiroBLL bllFinanceiro = new FinanceiroBLL();
                    this._valorEstorno = bllFinanceiro.getTotalEstornar(financeiro);

                    edtVlrBaixa.EditValue = this._valorEstorno;
                    edtVlrJuros.Properties.ReadOnly = true;
                    edtVlrJuros.TabStop = false;
                    edtVlrMulta.Properties.ReadOnly = true;
                    edtVlrMulta.TabStop = false;
                    edtVlrDesconto.Properties.ReadOnly = true;
                    edtVlrDesconto.TabStop = false;
                }
                else
                {
                    edtVlrBaixa.EditValue = financeiro._SaldoBaixar;
                }

                // Without a statement lot, a fresh handle is reserved from RECPAG_LOTE as the
                // control number.
                if (_recpagloteofx == 0)
                {
                    int handle = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                    edtControle.EditValue = handle;
                }
                else
                {
                    edtControle.EditValue = _recpagloteofx;
                    edtControle.Enabled = false;
                }

                lkpHistorico.Text = (financeiro.HisHandle != null) ? financeiro.HisHandle.Historico_Descricao : "";

                // With prefix P and HisComplemento "NF 10", a reversal gives "Estorno P NF 10" and
                // a normal settlement gives "P NF 10".
                edtHisComplemento.Text = estorno
                    ? string.Format("{0} {1} {2}", "Estorno", _prefixo, financeiro.HisComplemento)
                    : string.Format("{0} {1}", _prefixo, financeiro.HisComplemento);

                if (extrato != null)
                {
                    edtHisComplemento.Text = extrato.Historico;
                    ckbBaixarDireto.Checked = true;
                    ckbBaixarDireto.Enabled = false;

                    // Example: statement −150 against balance 120 gives value 120 and interest 30.
                    // Statement −100 gives value 100 and leaves interest at its current value.
                    if (Math.Abs(extrato.Valor) > financeiro._SaldoBaixar)
                    {
                        edtVlrBaixa.EditValue = financeiro._SaldoBaixar;
                        edtVlrJuros.EditValue = (Math.Abs(extrato.Valor) - financeiro._SaldoBaixar);
                    }
                    else
                        edtVlrBaixa.EditValue = Math.Abs(extrato.Valor);

                    // Computed here because calcularAcrescimos is skipped for statements; fine and
                    // discount keep their current values.
                    edtTotalBaixa.EditValue = CalculoTotalBaixa();
                }
                else
                {
                    //Só calculará caso o documento não esteja sendo importado a partir do OFX
                    calcularAcrescimos();
                }

                lblTotal.Text = estorno ? "Total do Estorno :" : "Total da Baixa :";
                // Records the document's history so the first leave of lkpHistorico does not
                // overwrite the complement just built.
                this._handleHistorico = financeiro.HisHandle != null ? financeiro.HisHandle.Handle : 0;

                // Only the first row's Saldo is consulted; a positive advance balance is shown in
                // red and announced.
                var list = FinanceiroBLL.f_SaldoAdiantamento(financeiro.Conta, financeiro.PesHandle.Handle);
                if (list != null && list[0].Saldo > decimal.Zero)
                {
                    decimal saldoAdiantamento = list[0].Saldo;
                    this.edtSaldoAdiantamentos.EditValue = saldoAdiantamento;
                    this.edtSaldoAdiantamentos.ForeColor = Color.Red;
                    ControlMessage.ShowMessage(
                        "O cliente / fornecedor possui saldo de " + "R$" + saldoAdiantamento.ToString("N2") + " a compensar.");
                }
            }
            // Baselines are taken after all defaults are set, so the first Leave of value or date
            // recalculates only if the user changed them. This also runs when financeiro is null,
            // where the designer's decimal 0 keeps the cast valid.
            this._bkpDataBaixa = edtData.DateTime;
            this._bkpValorBaixa = (decimal)edtVlrBaixa.EditValue;
        }

        /// <summary>
        /// A changed value recomputes interest, fine and discount from the BLL, overwriting manual
        /// edits to them, then moves the baseline.
        /// </summary>
        private void edtVlrBaixa_Leave(object sender, EventArgs e)
        {
            if (this._bkpValorBaixa != (decimal)edtVlrBaixa.EditValue)
            {
                calcularAcrescimos();
                this._bkpValorBaixa = (decimal)edtVlrBaixa.EditValue;
            }
        }

        private void edtVlrAcrescimo_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }

        /// <summary>
        /// Editing interest, fine or discount only refreshes the total; the other amounts are not
        /// recalculated.
        /// </summary>
        private void edtVlrJuros_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = this.CalculoTotalBaixa();
        }

        private void edtVlrMulta_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = this.CalculoTotalBaixa();
        }

        private void edtVlrDesconto_Leave(object sender, EventArgs e)
        {
            edtTotalBaixa.EditValue = this.CalculoTotalBaixa();
        }

        /// <summary>
        /// A changed date recomputes surcharges the same way as a changed value.
        /// </summary>
        private void edtData_Leave(object sender, EventArgs e)
        {
            if (edtData.DateTime != this._bkpDataBaixa)
            {
                calcularAcrescimos();
                this._bkpDataBaixa = edtData.DateTime;
            }
        }

        #endregion

        /// <summary>
        /// Example: value 100, interest 5, fine 2, discount 3 gives 104.
        /// </summary>
        private decimal CalculoTotalBaixa()
        {
            decimal total = 0;
            total = edtVlrBaixa.Value + edtVlrJuros.Value + edtVlrMulta.Value - edtVlrDesconto.Value;
            return total;
        }

        /// <summary>
        /// Resolves the text to a history. When it differs from _handleHistorico, the history's
        /// CdescHistorico template is expanded with document data, the prefix is prepended, and
        /// "Estorno " is prepended for reversals.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            var historicos = new LookupHistoricos().LookupHistoricoCodigoDescricao<Entity.Historicos>(lkpHistorico, "Historico_Descricao");

            if (historicos != null)
            {
                if (!(historicos.Handle == this._handleHistorico))
                {
                    string data = string.Empty;
                    string fantasia = string.Empty;
                    string estornoStr = estorno ? "Estorno " : "";

                    // The Apelido is used for persons of Tipo "F" and Fantasia otherwise.
                    fantasia = ((financeiro.PesHandle != null) && (financeiro.PesHandle.Tipo == "F")) ? financeiro.PesHandle.Apelido : financeiro.PesHandle.Fantasia;

                    // Substring(3) drops the first three characters, so a "dd/MM/yyyy" short date
                    // becomes "MM/yyyy"; the result depends on the current culture's pattern.
                    data = (financeiro.Data != null) ? financeiro.Data.Value.ToShortDateString().Substring(3) : "";

                    lkpHistorico.Text = historicos.Historico_Descricao;
                    edtHisComplemento.Text = estornoStr + this._prefixo + " " + ControlComplementoHistorico.ComplementarHistorico(
                        historicos.CdescHistorico, 
                        (financeiro.PesHandle != null) ? financeiro.PesHandle.Nome : "",
                        fantasia, financeiro.NotaNumero, "", (financeiro.TpdocHandle != null) ? financeiro.TpdocHandle.Descricao : "",
                        edtChequeNumero.Text, financeiro.Documento, Convert.ToInt16(financeiro.Docparc).ToString(),
                        financeiro.QuantParc.ToString(), data, (financeiro.BanHandle != null) ? financeiro.BanHandle.Nome : "", "", "");

                    // Removes the space left when the prefix or expanded template is empty.
                    edtHisComplemento.Text = edtHisComplemento.Text.Trim();

                    // A template without the *CHEQUE token gets the cheque appended instead, but
                    // only if a suffix was typed.
                    if (!historicos.CdescHistorico.Contains("*CHEQUE") && !string.IsNullOrEmpty(edtChequeSufixo.Text))
                        this.setAtualizarChequeNoHistorico();

                    this._handleHistorico = historicos.Handle;
                }
            }
        }

        /// <summary>
        /// Closes without setting DialogResult.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a message, focuses its field
        /// and returns false. The _banco null check must stay ahead of the Inativo and Tipo reads.
        /// </summary>
        public bool ValidarCampos()
        {
            // The second argument is true for a settlement and false for a reversal; a non-empty
            // string is a blocking message from the BLL.
            var permiteBaixar = new FinanceiroBLL().getPermitePrepararBaixa(this.financeiro.Handle, this.estorno == false );

            if (!String.IsNullOrEmpty(permiteBaixar))
            {
                ControlMessage.ShowMessage(permiteBaixar);
                return false;
            }

            if (Convert.ToDecimal(edtVlrBaixa.EditValue) == 0)
            {
                ControlMessage.ShowMessage("O valor do documento deve ser maior que 0 (zero)");
                if (edtVlrBaixa.CanFocus)
                    edtVlrBaixa.Focus();
                return false;
            }

            // Both the text and the resolved entity are required, since typed text may match no
            // bank.
            if (String.IsNullOrEmpty(lkpBanco.Text) || this._banco == null)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(lkpFormaPagamento.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Forma de Pagamento"));
                if (lkpFormaPagamento.CanFocus)
                    lkpFormaPagamento.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus)
                    lkpHistorico.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }

            // Period check on the date; no message is shown here on failure.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, ""))
            {
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }

            if (!estorno && edtVlrBaixa.Value > financeiro._SaldoBaixar)
            {
                ControlMessage.ShowMessage("Valor da baixa é maior que o saldo do documento!");
                if (edtVlrBaixa.CanFocus)
                    edtVlrBaixa.Focus();
                return false;
            }

            if (estorno && edtVlrBaixa.Value > _valorEstorno)
            {
                ControlMessage.ShowMessage("Valor da baixa é maior que o saldo baixado!");
                if (edtVlrBaixa.CanFocus)
                    edtVlrBaixa.Focus();
                return false;
            }

            if (_banco.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
                return false;
            }

            // With a null Data the lifted comparison is false, so no confirmation is asked.
            if (financeiro.Data > edtData.DateTime)
            {
                if (!ControlMessage.ShowMessageConfirmation("A Data de Baixa está menor que a Data de Competência (" + financeiro.Data.Value.ToString("dd/MM/yyyy") + ")\nDeseja continuar com o processo de baixa ?"))
                {
                    if (edtData.CanFocus) edtData.Focus();
                    return false;
                }
            }

            // Banks of Tipo "3" must pass ValidarCaixaTerminal for direct receipts and are refused
            // for payables.
            if (_banco.Tipo == "3" && ckbBaixarDireto.Checked && financeiro.Conta == "Receber")
            {
                if (!ValidarCaixaTerminal.Executar())
                    return false;
            }

            if (_banco.Tipo == "3" && financeiro.Conta == "Pagar")
            {
                ControlMessage.ShowMessage("Não pode efetuar pagamentos informando um caixa terminal");
                return false;
            }

            // KeyPress lets Ctrl+V through, so pasted text must be parsed here. Ten digits also
            // fit the field, and a value such as "9999999999" exceeds int and fails TryParse.
            int autParte2;
            if (!string.IsNullOrEmpty(edtAutPart2.Text) && !int.TryParse(edtAutPart2.Text, out autParte2))
            {
                ControlMessage.ShowMessage("Autenticação inválida.");
                if (edtAutPart2.CanFocus)
                    edtAutPart2.Focus();
                return false;
            }

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Text such as "12|..." yields bank code 12.
                string[] codBanco = lkpBanco.Text.Split('|');
                string[] codHistorico = lkpHistorico.Text.Split('|');

                // The first '|' piece of the history text is converted to int and mapped to a
                // history handle.
                int hisHandle = FinanceiroBLL.getHandleHistoricoPorCodigo(Convert.ToInt32(codHistorico[0]));

                try
                {
                    // Creates the lot from the control number, document, tipo, date, bank code,
                    // payment method, value, interest, fine, discount, total, history, complement
                    // and login, and returns the lot's handle.
                    int recpagHandle = FinanceiroBLL.RecPagLote_Gerar(Convert.ToInt32(edtControle.EditValue),
                        financeiro.Handle,
                        this.tipo,
                        edtData.DateTime,
                        Convert.ToDateTime("01/01/1900"),
                        Convert.ToInt32(codBanco[0]),
                        this._formaPagto.Handle,
                        Convert.ToDecimal(edtVlrBaixa.EditValue),
                        0, 
                        Convert.ToDecimal(edtVlrJuros.EditValue),
                        Convert.ToDecimal(edtVlrMulta.EditValue),
                        Convert.ToDecimal(edtVlrDesconto.EditValue),
                        Convert.ToDecimal(edtTotalBaixa.EditValue),
                        hisHandle,
                        edtHisComplemento.Text,
                        GlobalUsuario.Usuario.Login);

                    // Reloads the lot to store the fields RecPagLote_Gerar does not take, namely
                    // the authentication parts and cheque number, and saves them in its own
                    // transaction.
                    RecpagLote recpagLote = FinanceiroBLL.GetRecPagLotePorHandle(recpagHandle);

                    if (recpagLote != null)
                    {
                        recpagLote.AutParte1 = edtAutPart1.Text;
                        if (!string.IsNullOrEmpty(edtAutPart2.Text))
                            recpagLote.AutParte2 = Convert.ToInt32(edtAutPart2.Text);

                        if (!string.IsNullOrEmpty(edtChequeNumero.Text))
                            recpagLote.Numero = edtChequeNumero.Text;

                        new EntityManagerBLL().UpdateAutoTransaction(recpagLote, recpagLote.Handle);
                    }

                    // Direct settlement passes a one-item list. Each returned lot number becomes
                    // one line of a single message, for example [7] gives "Lote = 7 baixado com
                    // sucesso".
                    if (ckbBaixarDireto.Checked)
                    {
                        FinanceiroBLL bllFinanceiro = new FinanceiroBLL();
                        DateTime dtPagamento = Convert.ToDateTime("01/01/1900");
                        IList<RecpagLote> lstRecpagLote = new List<RecpagLote>();
                        lstRecpagLote.Add(recpagLote);
                        IList<int> lstMensagemBaixa = bllFinanceiro.BaixarRecpagLote(lstRecpagLote, dtPagamento, GlobalUsuario.Usuario.Login);

                        if (lstMensagemBaixa.Any())
                        {
                            string textMensagemDialog = lstMensagemBaixa.Aggregate(string.Empty, (current, docto) => current + $"Lote = {docto} baixado com sucesso \n ");

                            ControlMessage.ShowMessageInformation(textMensagemDialog);
                        }
                    }
                    this._recpagLoteHandle = recpagHandle;

                    // A modally shown form closes on this assignment, and the caller reads OK as
                    // success.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Any failure in generation, update or settlement shows the message and closes
                    // the form with Cancel.
                    ControlMessage.ShowMessageError(ex.Message);
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        /// <summary>
        /// Digits, backspace (8) and code 22 pass; all other keys are swallowed. The same filter is
        /// used in both authentication fields.
        /// </summary>
        private void edtNumeroCheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 22) /* Ctrl + V */)
                e.Handled = true;
        }

        private void edtAutPart1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 22) /* Ctrl + V */)
                e.Handled = true;
        }

        private void edtAutPart2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 22) /* Ctrl + V */)
                e.Handled = true;
        }

        /// <summary>
        /// Interest is computed first because the fine calculation receives the interest value; the
        /// total is computed last from all four fields.
        /// </summary>
        private void calcularAcrescimos()
        {
            FinanceiroBLL bllFinanceiro = new FinanceiroBLL();
            edtVlrJuros.EditValue = bllFinanceiro.getValorJurosRP(financeiro, Convert.ToDecimal(edtVlrBaixa.EditValue), edtData.DateTime);
            edtVlrMulta.EditValue = bllFinanceiro.getValorMultaRP(financeiro, Convert.ToDecimal(edtVlrBaixa.EditValue), edtData.DateTime, Convert.ToDecimal(edtVlrJuros.Value));
            edtVlrDesconto.EditValue = bllFinanceiro.getValorDescontoRP(financeiro, Convert.ToDecimal(edtVlrBaixa.EditValue), edtData.DateTime);
            edtTotalBaixa.EditValue = CalculoTotalBaixa();
        }

        /// <summary>
        /// If the complement holds *CHEQUE, the token is replaced by the number. Otherwise suffix +
        /// " " + number is appended once, with no space before it: "P NF 10" with "CH" and "123"
        /// becomes "P NF 10CH 123". The flag is set whenever a number exists, even if nothing was
        /// appended.
        /// </summary>
        private void setAtualizarChequeNoHistorico()
        {
            if (!string.IsNullOrEmpty(edtChequeNumero.Text))
            {
                if (edtHisComplemento.Text.Contains("*CHEQUE"))
                    edtHisComplemento.Text = edtHisComplemento.Text.Replace("*CHEQUE", edtChequeNumero.Text);
                else
                {
                    if (!string.IsNullOrEmpty(edtChequeSufixo.Text))
                    {
                        string text = edtChequeSufixo.Text + " " + edtChequeNumero.Text;
                        if (!edtHisComplemento.Text.Contains(text))
                        {
                            Control control = edtHisComplemento;
                            control.Text = control.Text + edtChequeSufixo.Text + " " + edtChequeNumero.Text;
                        }
                    }
                }

                this._atualizouCheque = true;
            }
        }

        /// <summary>
        /// Merges cheque data into the complement only once per dialog.
        /// </summary>
        private void edtChequeSufixo_Leave(object sender, EventArgs e)
        {
            if (!this._atualizouCheque)
                this.setAtualizarChequeNoHistorico();
        }

        /// <summary>
        /// The list is reloaded before the search result is applied as text, and Delete clears the
        /// selection. _formaPagto changes only when the field is left.
        /// </summary>
        private void lkpFormaPagamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var frm = new FormPesFormaPagto())
                {
                    frm.ShowDialog();
                    lkpFormaPagamento.SetDataSource<FormaPagto>(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
                    object type = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("descricao");
                    lkpFormaPagamento.Text = (type != null) ? type.ToString() : "";
                }

                lkpFormaPagamento.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                this.lkpFormaPagamento.EditValue = null;
        }

        private void lkpFormaPagamento_Leave(object sender, EventArgs e)
        {
            this._formaPagto = lkpFormaPagamento.GetSelectedObject<FormaPagto>();
        }

        #region Designer

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblControle;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.TextEdit edtControle;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.TextEdit edtChequeNumero;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.LabelControl lblChequeNumero;
        private DevExpress.XtraEditors.CheckEdit ckbBaixarDireto;
        private DevExpress.XtraEditors.SpinEdit edtVlrBaixa;
        private DevExpress.XtraEditors.SpinEdit edtVlrJuros;
        private DevExpress.XtraEditors.SpinEdit edtVlrMulta;
        private DevExpress.XtraEditors.SpinEdit edtVlrDesconto;
        private DevExpress.XtraEditors.SpinEdit edtTotalBaixa;
        private DevExpress.XtraEditors.LabelControl lblAutenticacao;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit edtAutPart1;
        private DevExpress.XtraEditors.TextEdit edtAutPart2;
        private DevExpress.XtraEditors.LabelControl lblSaldoAdiantamentos;
        private DevExpress.XtraEditors.SpinEdit edtSaldoAdiantamentos;
        private DevExpress.XtraEditors.TextEdit edtChequeSufixo;
        private DevExpress.XtraEditors.LookUpEdit lkpFormaPagamento;
        private DevExpress.XtraEditors.LabelControl lblFormaPagamento;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Shown, Leave, Validated, ButtonClick and KeyPress
        /// handlers above; edtTotalBaixa and edtSaldoAdiantamentos are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtControle = new DevExpress.XtraEditors.TextEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtChequeNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lblChequeNumero = new DevExpress.XtraEditors.LabelControl();
            this.ckbBaixarDireto = new DevExpress.XtraEditors.CheckEdit();
            this.edtVlrBaixa = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrJuros = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrMulta = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalBaixa = new DevExpress.XtraEditors.SpinEdit();
            this.lblAutenticacao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edtAutPart1 = new DevExpress.XtraEditors.TextEdit();
            this.edtAutPart2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSaldoAdiantamentos = new DevExpress.XtraEditors.LabelControl();
            this.edtSaldoAdiantamentos = new DevExpress.XtraEditors.SpinEdit();
            this.edtChequeSufixo = new DevExpress.XtraEditors.TextEdit();
            this.lkpFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormaPagamento = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBaixarDireto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutPart1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutPart2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoAdiantamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeSufixo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 331);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(523, 36);
            this.panelControlBarra.TabIndex = 100;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(358, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(438, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 18);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data :";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(12, 42);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 4;
            this.lblBanco.Text = "Banco :";
            // 
            // lblControle
            // 
            this.lblControle.Location = new System.Drawing.Point(12, 66);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(48, 13);
            this.lblControle.TabIndex = 6;
            this.lblControle.Text = "Controle :";
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(104, 14);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(115, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 1;
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(104, 38);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(405, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 5;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Validated += new System.EventHandler(this.lkpBanco_Validated);
            // 
            // edtControle
            // 
            this.edtControle.Location = new System.Drawing.Point(104, 62);
            this.edtControle.Name = "edtControle";
            this.edtControle.Size = new System.Drawing.Size(115, 20);
            this.edtControle.StyleController = this.styleController;
            this.edtControle.TabIndex = 7;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(104, 206);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(405, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 34;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // edtChequeNumero
            // 
            this.edtChequeNumero.EditValue = "";
            this.edtChequeNumero.Location = new System.Drawing.Point(354, 62);
            this.edtChequeNumero.Name = "edtChequeNumero";
            this.edtChequeNumero.Properties.MaxLength = 6;
            this.edtChequeNumero.Size = new System.Drawing.Size(69, 20);
            this.edtChequeNumero.StyleController = this.styleController;
            this.edtChequeNumero.TabIndex = 9;
            this.edtChequeNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumeroCheque_KeyPress);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Valor da Baixa :";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 114);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Juros :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 138);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(33, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "Multa :";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 162);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Text = "Desconto :";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(12, 186);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(86, 13);
            this.lblTotal.TabIndex = 29;
            this.lblTotal.Text = "Total da Baixa :";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 210);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "Histórico :";
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(104, 230);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Properties.MaxLength = 180;
            this.edtHisComplemento.Size = new System.Drawing.Size(405, 68);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 35;
            // 
            // lblChequeNumero
            // 
            this.lblChequeNumero.Location = new System.Drawing.Point(249, 66);
            this.lblChequeNumero.Name = "lblChequeNumero";
            this.lblChequeNumero.Size = new System.Drawing.Size(99, 13);
            this.lblChequeNumero.TabIndex = 8;
            this.lblChequeNumero.Text = "Número do Cheque :";
            // 
            // ckbBaixarDireto
            // 
            this.ckbBaixarDireto.Location = new System.Drawing.Point(356, 303);
            this.ckbBaixarDireto.Name = "ckbBaixarDireto";
            this.ckbBaixarDireto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckbBaixarDireto.Properties.Appearance.Options.UseFont = true;
            this.ckbBaixarDireto.Properties.Caption = "Baixar Direto";
            this.ckbBaixarDireto.Size = new System.Drawing.Size(100, 19);
            this.ckbBaixarDireto.TabIndex = 36;
            this.ckbBaixarDireto.ToolTip = "Indica que a baixa já será efetivada ao confirmar esta operação";
            this.ckbBaixarDireto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtVlrBaixa
            // 
            this.edtVlrBaixa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtVlrBaixa.Location = new System.Drawing.Point(104, 86);
            this.edtVlrBaixa.Name = "edtVlrBaixa";
            this.edtVlrBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtVlrBaixa.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrBaixa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrBaixa.Properties.EditFormat.FormatString = "N02";
            this.edtVlrBaixa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrBaixa.Properties.Mask.EditMask = "N02";
            this.edtVlrBaixa.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtVlrBaixa.Size = new System.Drawing.Size(115, 20);
            this.edtVlrBaixa.StyleController = this.styleController;
            this.edtVlrBaixa.TabIndex = 12;
            this.edtVlrBaixa.Leave += new System.EventHandler(this.edtVlrBaixa_Leave);
            // 
            // edtVlrJuros
            // 
            this.edtVlrJuros.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtVlrJuros.Location = new System.Drawing.Point(104, 110);
            this.edtVlrJuros.Name = "edtVlrJuros";
            this.edtVlrJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtVlrJuros.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrJuros.Properties.EditFormat.FormatString = "N02";
            this.edtVlrJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrJuros.Properties.Mask.EditMask = "N02";
            this.edtVlrJuros.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtVlrJuros.Size = new System.Drawing.Size(115, 20);
            this.edtVlrJuros.StyleController = this.styleController;
            this.edtVlrJuros.TabIndex = 18;
            this.edtVlrJuros.Leave += new System.EventHandler(this.edtVlrJuros_Leave);
            // 
            // edtVlrMulta
            // 
            this.edtVlrMulta.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtVlrMulta.Location = new System.Drawing.Point(104, 134);
            this.edtVlrMulta.Name = "edtVlrMulta";
            this.edtVlrMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtVlrMulta.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrMulta.Properties.EditFormat.FormatString = "N02";
            this.edtVlrMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrMulta.Properties.Mask.EditMask = "N02";
            this.edtVlrMulta.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtVlrMulta.Size = new System.Drawing.Size(115, 20);
            this.edtVlrMulta.StyleController = this.styleController;
            this.edtVlrMulta.TabIndex = 22;
            this.edtVlrMulta.Leave += new System.EventHandler(this.edtVlrMulta_Leave);
            // 
            // edtVlrDesconto
            // 
            this.edtVlrDesconto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtVlrDesconto.Location = new System.Drawing.Point(104, 158);
            this.edtVlrDesconto.Name = "edtVlrDesconto";
            this.edtVlrDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtVlrDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtVlrDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.Mask.EditMask = "N02";
            this.edtVlrDesconto.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtVlrDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtVlrDesconto.StyleController = this.styleController;
            this.edtVlrDesconto.TabIndex = 26;
            this.edtVlrDesconto.Leave += new System.EventHandler(this.edtVlrDesconto_Leave);
            // 
            // edtTotalBaixa
            // 
            this.edtTotalBaixa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotalBaixa.Location = new System.Drawing.Point(104, 182);
            this.edtTotalBaixa.Name = "edtTotalBaixa";
            this.edtTotalBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtTotalBaixa.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalBaixa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalBaixa.Properties.EditFormat.FormatString = "N02";
            this.edtTotalBaixa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalBaixa.Properties.Mask.EditMask = "N02";
            this.edtTotalBaixa.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotalBaixa.Properties.ReadOnly = true;
            this.edtTotalBaixa.Size = new System.Drawing.Size(115, 20);
            this.edtTotalBaixa.StyleController = this.styleController;
            this.edtTotalBaixa.TabIndex = 30;
            this.edtTotalBaixa.TabStop = false;
            // 
            // lblAutenticacao
            // 
            this.lblAutenticacao.Location = new System.Drawing.Point(278, 90);
            this.lblAutenticacao.Name = "lblAutenticacao";
            this.lblAutenticacao.Size = new System.Drawing.Size(70, 13);
            this.lblAutenticacao.TabIndex = 13;
            this.lblAutenticacao.Text = "Autenticação :";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(427, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(4, 13);
            this.labelControl12.TabIndex = 15;
            this.labelControl12.Text = "/";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl14.Location = new System.Drawing.Point(223, 114);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(9, 13);
            this.labelControl14.TabIndex = 19;
            this.labelControl14.Text = "+";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl15.Location = new System.Drawing.Point(223, 138);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(9, 13);
            this.labelControl15.TabIndex = 23;
            this.labelControl15.Text = "+";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl16.Location = new System.Drawing.Point(223, 162);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(8, 13);
            this.labelControl16.TabIndex = 27;
            this.labelControl16.Text = " -";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(249, 162);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(228, 13);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "Rateio de desconto proporcional ao lançamento";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(249, 138);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(210, 13);
            this.labelControl19.TabIndex = 24;
            this.labelControl19.Text = "Rateio de multa proporcional ao lançamento";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(249, 114);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(208, 13);
            this.labelControl20.TabIndex = 20;
            this.labelControl20.Text = "Rateio de juros proporcional ao lançamento";
            // 
            // edtAutPart1
            // 
            this.edtAutPart1.EditValue = "";
            this.edtAutPart1.Location = new System.Drawing.Point(354, 86);
            this.edtAutPart1.Name = "edtAutPart1";
            this.edtAutPart1.Properties.MaxLength = 10;
            this.edtAutPart1.Size = new System.Drawing.Size(69, 20);
            this.edtAutPart1.StyleController = this.styleController;
            this.edtAutPart1.TabIndex = 14;
            this.edtAutPart1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtAutPart1_KeyPress);
            // 
            // edtAutPart2
            // 
            this.edtAutPart2.EditValue = "";
            this.edtAutPart2.Location = new System.Drawing.Point(435, 86);
            this.edtAutPart2.Name = "edtAutPart2";
            this.edtAutPart2.Properties.MaxLength = 10;
            this.edtAutPart2.Size = new System.Drawing.Size(74, 20);
            this.edtAutPart2.StyleController = this.styleController;
            this.edtAutPart2.TabIndex = 16;
            this.edtAutPart2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtAutPart2_KeyPress);
            // 
            // lblSaldoAdiantamentos
            // 
            this.lblSaldoAdiantamentos.Location = new System.Drawing.Point(240, 185);
            this.lblSaldoAdiantamentos.Name = "lblSaldoAdiantamentos";
            this.lblSaldoAdiantamentos.Size = new System.Drawing.Size(108, 13);
            this.lblSaldoAdiantamentos.TabIndex = 31;
            this.lblSaldoAdiantamentos.Text = "Saldo Adiantamentos :";
            // 
            // edtSaldoAdiantamentos
            // 
            this.edtSaldoAdiantamentos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtSaldoAdiantamentos.Location = new System.Drawing.Point(354, 181);
            this.edtSaldoAdiantamentos.Name = "edtSaldoAdiantamentos";
            this.edtSaldoAdiantamentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtSaldoAdiantamentos.Properties.DisplayFormat.FormatString = "N02";
            this.edtSaldoAdiantamentos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoAdiantamentos.Properties.EditFormat.FormatString = "N02";
            this.edtSaldoAdiantamentos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoAdiantamentos.Properties.Mask.EditMask = "N02";
            this.edtSaldoAdiantamentos.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtSaldoAdiantamentos.Properties.ReadOnly = true;
            this.edtSaldoAdiantamentos.Size = new System.Drawing.Size(120, 20);
            this.edtSaldoAdiantamentos.StyleController = this.styleController;
            this.edtSaldoAdiantamentos.TabIndex = 32;
            this.edtSaldoAdiantamentos.TabStop = false;
            // 
            // edtChequeSufixo
            // 
            this.edtChequeSufixo.EditValue = "";
            this.edtChequeSufixo.Location = new System.Drawing.Point(435, 62);
            this.edtChequeSufixo.Name = "edtChequeSufixo";
            this.edtChequeSufixo.Properties.MaxLength = 10;
            this.edtChequeSufixo.Size = new System.Drawing.Size(74, 20);
            this.edtChequeSufixo.StyleController = this.styleController;
            this.edtChequeSufixo.TabIndex = 10;
            this.edtChequeSufixo.ToolTip = "Sufixo de histórico. (ex: \"Conf CH N\")";
            this.edtChequeSufixo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtChequeSufixo.Leave += new System.EventHandler(this.edtChequeSufixo_Leave);
            // 
            // lkpFormaPagamento
            // 
            this.lkpFormaPagamento.Location = new System.Drawing.Point(354, 14);
            this.lkpFormaPagamento.Name = "lkpFormaPagamento";
            this.lkpFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.lkpFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagamento.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagamento.Properties.NullText = "";
            this.lkpFormaPagamento.Properties.ValueMember = "Handle";
            this.lkpFormaPagamento.Size = new System.Drawing.Size(155, 20);
            this.lkpFormaPagamento.StyleController = this.styleController;
            this.lkpFormaPagamento.TabIndex = 3;
            this.lkpFormaPagamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagamento_ButtonClick);
            this.lkpFormaPagamento.Leave += new System.EventHandler(this.lkpFormaPagamento_Leave);
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(257, 18);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Size = new System.Drawing.Size(91, 13);
            this.lblFormaPagamento.TabIndex = 2;
            this.lblFormaPagamento.Text = "Forma Pagamento:";
            // 
            // FormRotFinPreparaBaixaDocto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(523, 367);
            this.Controls.Add(this.lkpFormaPagamento);
            this.Controls.Add(this.lblFormaPagamento);
            this.Controls.Add(this.edtChequeSufixo);
            this.Controls.Add(this.edtSaldoAdiantamentos);
            this.Controls.Add(this.lblSaldoAdiantamentos);
            this.Controls.Add(this.edtAutPart2);
            this.Controls.Add(this.edtAutPart1);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.lblAutenticacao);
            this.Controls.Add(this.edtTotalBaixa);
            this.Controls.Add(this.edtVlrDesconto);
            this.Controls.Add(this.edtVlrMulta);
            this.Controls.Add(this.edtVlrJuros);
            this.Controls.Add(this.edtVlrBaixa);
            this.Controls.Add(this.ckbBaixarDireto);
            this.Controls.Add(this.lblChequeNumero);
            this.Controls.Add(this.edtHisComplemento);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtChequeNumero);
            this.Controls.Add(this.lkpHistorico);
            this.Controls.Add(this.edtControle);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lblControle);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinPreparaBaixaDocto";
            this.nameForm = "FormBase";
            this.Text = "Prepara Documento para Baixa";
            this.Shown += new System.EventHandler(this.FormRotPreparaDocBaixa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBaixarDireto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutPart1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutPart2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoAdiantamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeSufixo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
