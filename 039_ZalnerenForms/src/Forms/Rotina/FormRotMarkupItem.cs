/*
 * Runs an interactive markup calculator for one item: the user enters a package price and
 * quantity, then for each cost component (ICMS on purchase, PIS/Cofins, IPI, freight, retained
 * ICMS, financial cost, additional costs) either a percentage of the unit price or a fixed value,
 * optionally divided by the package quantity. Each editor's Leave handler stores its component in
 * a private field and calls calculoPrecoCusto, which sums the unit price and the seven stored
 * components into the cost and then applies the margin to get the sale price. Leaving the sale
 * price editor works the other way and derives the margin from it. Saving either writes cost,
 * price and margin to the item, and optionally to its group-4 grouping, or just closes with OK so
 * the figures can be read through GetValorVariaveis.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotMarkupItem : FormBase
    {

        /// <summary>
        /// The item being priced. It has to be assigned before the form is shown, because the Shown
        /// handler reads it without a check. btnSalvar_Click updates and persists this same
        /// instance.
        /// </summary>
        public Itens _itens;
        /// <summary>
        /// Chooses what saving does: "Pesquisa" persists to the item and "Manutenção" only closes
        /// with DialogResult.OK. Any other value makes the save button do nothing.
        /// </summary>
        public string _tipoTela;
        /// <summary>
        /// The seven component fields each hold an amount per unit (percentage applied, divided by
        /// the package quantity when its box is checked). Each keeps the value computed when its
        /// editor was last left, so a later change to the unit price is not reflected until that
        /// editor is left again. The last two fields are the results used by save, print and
        /// GetValorVariaveis.
        /// </summary>
        private decimal _valorIcmsCompra, _valorConfis, _valorIpi, _valorFrete, _valorIcmsRetido, _valorFinanceiro, _valorCustos,
                        _valorUnitario,_valorPrecoCusto, _valorPrecoVenda;
        /// <summary>
        /// Text of the ITENS/UTILIZA_GRUPO4_COMO_AGRUPADOR parameter, read at Shown. Only "SIM", in
        /// any letter case, enables the grouping update after a save.
        /// </summary>
        private string _paramGrupo4Agrupador;
        /// <summary>
        /// Cost and sale value the item had when the form was shown, kept so the grouping update is
        /// offered only when a save actually changed one of them.
        /// </summary>
        private decimal _bkpVendaValor, _bkpCustoValor;

        public FormRotMarkupItem()
        {
            InitializeComponent();
        }

        private void btnSimular_Click(object sender, EventArgs e)
        {
            ControlMessage.ShowMessageWait("Executando calculo de impostos, aguarde...");

            try
            {

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ControlMessage.ShowMessageError(string.Format("Ocorreu um erro ao simular os impostos.\n\n{0}", ex.Message));
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps F3, the shortcut named on btnSalvar's caption, to the same save logic as clicking
        /// the button.
        /// </summary>
        private void FormRotSimularCalculoImpostos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                btnSalvar_Click(sender, e);
        }

        /// <summary>
        /// Fills the read-only header from _itens on Shown rather than in the constructor, since
        /// the parameterless constructor runs before _itens can be assigned.
        /// </summary>
        private void FormRotSimularCalculoImpostos_Shown(object sender, EventArgs e)
        {
            _paramGrupo4Agrupador = new Zalneren.BLL.ParametrosBLL().getValorParametro("ITENS", "UTILIZA_GRUPO4_COMO_AGRUPADOR");

            txtCodigoItem.Text = _itens.Codigo;
            txtDescricao.Text = _itens.Descricao;
            // The current cost and sale value are shown with plain decimal ToString, not with the
            // N2 format the numeric editors use.
            txtCustoAnterior.Text = _itens.CustoValor.ToString();
            txtValorAnterior.Text = _itens.VendaValor.ToString();
            // Snapshot taken before any edit; the grouping check in btnSalvar_Click compares the
            // new results against these.
            _bkpCustoValor = _itens.CustoValor;
            _bkpVendaValor = _itens.VendaValor;
        }

        // The package quantity to divide by; a quantity showing "0,00" divides by 1.
        private decimal QtdEmbalagemDivisor => edtQtdEmbalagem.Text == "0,00" ? 1 : (decimal)edtQtdEmbalagem.EditValue;

        /// <summary>
        /// The unit price is the package price divided by QtdEmbalagemDivisor, e.g. 60.00 over 12
        /// gives 5.00. This handler does not rerun calculoPrecoCusto, so cost and sale price change
        /// only when a component editor is next left.
        /// </summary>
        private void edtPrecoEmbalagem_Leave(object sender, EventArgs e)
        {
            var precoUnitario = edtPrecoEmbalagem.Text == "0" ? 1 : (decimal)edtPrecoEmbalagem.EditValue / QtdEmbalagemDivisor;
            edtPrecoUnitario.EditValue = precoUnitario;
        }

        /// <summary>
        /// Same computation as edtPrecoEmbalagem_Leave, so the unit price follows whichever of the
        /// two package editors was left last.
        /// </summary>
        private void edtQtdEmbalagem_Leave(object sender, EventArgs e)
        {
            var precoUnitario = edtPrecoEmbalagem.Text == "0" ? 1 : (decimal)edtPrecoEmbalagem.EditValue / QtdEmbalagemDivisor;
            edtPrecoUnitario.EditValue = precoUnitario;
        }

        /// <summary>
        /// Reads the unit price fresh from its editor but takes every component from the stored
        /// fields, e.g. unit 5.00 + ICMS 0.60 + IPI 0.25 gives 5.85. It then reprices, so every
        /// component handler ends with both totals refreshed.
        /// </summary>
        private decimal calculoPrecoCusto()
        {
            _valorUnitario = (decimal)edtPrecoUnitario.EditValue;
            _valorPrecoCusto = _valorUnitario + _valorIcmsCompra + _valorConfis + _valorIpi + _valorFrete + _valorFinanceiro + _valorIcmsRetido + _valorCustos;
            txtPrecoCusto.EditValue = _valorPrecoCusto;
            // calculaPrecoVenda already writes edtPrecoVenda, so this assignment stores the same
            // value again.
            var _preco_venda = calculaPrecoVenda();
            edtPrecoVenda.EditValue = _preco_venda;
            return _valorPrecoCusto;
        }

        private decimal calculaPrecoVenda()
        {
            // The margin is added as a percentage on top of the cost: a cost of 5.85 with a margin
            // of 20 gives 5.85 + 1.17 = 7.02. A margin showing "0,00" counts as zero. The base is
            // the stored _valorPrecoCusto, so the result reflects the last calculoPrecoCusto run.
            _valorPrecoVenda = _valorPrecoCusto + (_valorPrecoCusto * (edtMargem.Text == "0,00" ? 0 : (decimal)edtMargem.EditValue) / 100);
            edtPrecoVenda.EditValue = _valorPrecoVenda;
            return _valorPrecoVenda;
        }

        private void edtPercICMSCompra_Leave(object sender, EventArgs e)
        {
            // The zero tests compare editor text with "0,00", the N2 display under a comma-decimal
            // culture. The stored amount is cleared unless the value editor holds a number and
            // this percentage is zero. That keeps a fixed value typed earlier from being wiped
            // when the empty percentage editor is only tabbed through.
            if (!(edtValorICMSCompra.Text != "0,00" && edtPercICMSCompra.Text == "0,00"))
                _valorIcmsCompra = default(decimal);
            // A non-zero percentage with no fixed value locks the value editor, so only one editor
            // of the pair drives the component. Setting the percentage back to zero unlocks it.
            if (edtPercICMSCompra.Text != "0,00" && edtValorICMSCompra.Text == "0,00")
                edtValorICMSCompra.ReadOnly = true;
            else
                edtValorICMSCompra.ReadOnly = false;
            if (edtPercICMSCompra.Text != "0,00")
            {
                // The percentage is taken on the unit price: 12% of 5.00 gives 0.60. With the unit
                // price at zero the base becomes 1, so the amount equals the percentage divided by
                // 100.
                var _icmsCalc = (decimal)edtPercICMSCompra.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);

                // With the box checked the amount is spread over the package: 0.60 over a quantity
                // of 12 gives 0.05 per unit.
                _valorIcmsCompra = ckdDivideIcms.Checked == true ? (_icmsCalc / QtdEmbalagemDivisor) : _icmsCalc;
            }
            calculoPrecoCusto();
        }

        /// <summary>
        /// Mirror of edtPercICMSCompra_Leave with the roles swapped. A fixed value locks the
        /// percentage editor and is stored as typed, or divided by the package quantity when the
        /// box is checked.
        /// </summary>
        private void edtValorICMSCompra_Leave(object sender, EventArgs e)
        {
            // Clearing is skipped when a percentage is set and this value is zero, so the
            // percentage-based amount survives leaving the empty value editor.
            if (!(edtPercICMSCompra.Text != "0,00" && edtValorICMSCompra.Text == "0,00"))
                _valorIcmsCompra = default(decimal);
            if (edtValorICMSCompra.Text != "0,00" && edtPercICMSCompra.Text == "0,00")
                edtPercICMSCompra.ReadOnly = true;
            else
                edtPercICMSCompra.ReadOnly = false;
            if (edtValorICMSCompra.Text != "0,00")
                _valorIcmsCompra = ckdDivideIcms.Checked == true ? ((decimal)edtValorICMSCompra.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorICMSCompra.EditValue;
            calculoPrecoCusto();
        }


        /// <summary>
        /// Applies the same percentage-or-value rules as the ICMS purchase pair to PIS/Cofins, with
        /// its own divide box.
        /// </summary>
        private void edtPercPISConfins_Leave(object sender, EventArgs e)
        {
            if (!(edtValorPisCofins.Text != "0,00" && edtPercPISConfins.Text == "0,00"))
                _valorConfis = default(decimal);
            if (edtPercPISConfins.Text != "0,00" && edtValorPisCofins.Text == "0,00")
                edtValorPisCofins.ReadOnly = true;
            else edtValorPisCofins.ReadOnly = false;

            if (edtPercPISConfins.Text != "0,00")
            {
                var _pisConfinsCalc = (decimal)edtPercPISConfins.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);
                _valorConfis = ckdDividePisCofins.Checked == true ? (_pisConfinsCalc) / QtdEmbalagemDivisor : _pisConfinsCalc;
            }
            calculoPrecoCusto();
        }

        /// <summary>
        /// Fixed PIS/Cofins value, e.g. 1.20 for a package of 12 with the box checked, stores 0.10
        /// per unit.
        /// </summary>
        private void edtValorPisCofins_Leave(object sender, EventArgs e)
        {
            if (!(edtPercPISConfins.Text != "0,00" && edtValorPisCofins.Text == "0,00"))
                _valorConfis = default(decimal);
            if (edtValorPisCofins.Text != "0,00" && edtPercPISConfins.Text == "0,00")
                edtPercPISConfins.ReadOnly = true;
            else
                edtPercPISConfins.ReadOnly = false;
            if (edtValorPisCofins.Text != "0,00")
                _valorConfis = ckdDividePisCofins.Checked == true ? ((decimal)edtValorPisCofins.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorPisCofins.EditValue;
            calculoPrecoCusto();
        }

        /// <summary>
        /// Same rules for IPI. The percentage is taken on the unit price alone, not on the unit
        /// price plus components already computed.
        /// </summary>
        private void edtPercIPI_Leave(object sender, EventArgs e)
        {
            if (!(edtValorIPI.Text != "0,00" && edtPercIPI.Text == "0,00"))
                _valorIpi = default(decimal);
            if (edtPercIPI.Text != "0,00" && edtValorIPI.Text == "0,00")
                edtValorIPI.ReadOnly = true;
            else
                edtValorIPI.ReadOnly = false;

            if (edtPercIPI.Text != "0,00")
            {
                var _ipiCalc = (decimal)edtPercIPI.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);

                _valorIpi = ckdDivideIPI.Checked == true ? (_ipiCalc) / QtdEmbalagemDivisor : _ipiCalc;
            }
            calculoPrecoCusto();
        }

        /// <summary>
        /// Fixed IPI value; while it is non-zero and the percentage is zero, the percentage editor
        /// stays locked.
        /// </summary>
        private void edtValorIPI_Leave(object sender, EventArgs e)
        {
            if (!(edtPercIPI.Text != "0,00" && edtValorIPI.Text == "0,00"))
                _valorIpi = default(decimal);
            if (edtValorIPI.Text != "0,00" && edtPercIPI.Text == "0,00")
                edtPercIPI.ReadOnly = true;
            else
                edtPercIPI.ReadOnly = false;
            if (edtValorIPI.Text != "0,00")
                _valorIpi = ckdDivideIPI.Checked == true ? ((decimal)edtValorIPI.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorIPI.EditValue;
            calculoPrecoCusto();
        }

        /// <summary>
        /// Freight follows the same pattern; a percentage here is also a share of the unit price,
        /// e.g. 5% of 5.00 is 0.25.
        /// </summary>
        private void edtPercFrete_Leave(object sender, EventArgs e)
        {
            if (!(edtValorFrete.Text != "0,00" && edtPercFrete.Text == "0,00"))
                _valorFrete = default(decimal);
            if (edtPercFrete.Text != "0,00" && edtValorFrete.Text == "0,00")
                edtValorFrete.ReadOnly = true;
            else
                edtValorFrete.ReadOnly = false;
            if (edtPercFrete.Text != "0,00")
            {
                var _freteCalc = (decimal)edtPercFrete.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);
                _valorFrete = ckdDivideFrete.Checked == true ? (_freteCalc) / QtdEmbalagemDivisor : _freteCalc;
            }
            calculoPrecoCusto();

        }

        /// <summary>
        /// A fixed freight value of 3.00 for a package of 12 with the divide box checked adds 0.25
        /// per unit to the cost.
        /// </summary>
        private void edtValorFrete_Leave(object sender, EventArgs e)
        {
            if (!(edtPercFrete.Text != "0,00" && edtValorFrete.Text == "0,00"))
                _valorFrete = default(decimal);
            if (edtValorFrete.Text != "0,00" && edtPercFrete.Text == "0,00")
                edtPercFrete.ReadOnly = true;
            else
                edtPercFrete.ReadOnly = false;
            if (edtValorFrete.Text != "0,00")
                _valorFrete = ckdDivideFrete.Checked == true ? ((decimal)edtValorFrete.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorFrete.EditValue;
            calculoPrecoCusto();
        }

        /// <summary>
        /// Retained ICMS uses the same pairing and locking rules, with the percentage taken on the
        /// unit price.
        /// </summary>
        private void edtPercICMSRetido_Leave(object sender, EventArgs e)
        {
            if (!(edtValorICMSRetido.Text != "0,00" && edtPercICMSRetido.Text == "0,00"))
                _valorIcmsRetido = default(decimal);
            if (edtPercICMSRetido.Text != "0,00" && edtValorICMSRetido.Text == "0,00")
                edtValorICMSRetido.ReadOnly = true;
            else
                edtValorICMSRetido.ReadOnly = false;
            if (edtPercICMSRetido.Text != "0,00")
            {
                var _icmsRetidoCalc = (decimal)edtPercICMSRetido.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);
                _valorIcmsRetido = ckdDivideIcmsRetido.Checked == true ? (_icmsRetidoCalc) / QtdEmbalagemDivisor : _icmsRetidoCalc;
            }
            calculoPrecoCusto();
        }

        /// <summary>
        /// Fixed retained ICMS value, stored whole or per unit depending on ckdDivideIcmsRetido.
        /// </summary>
        private void edtValorICMSRetido_Leave(object sender, EventArgs e)
        {
            if (!(edtPercICMSRetido.Text != "0,00" && edtValorICMSRetido.Text == "0,00"))
                _valorIcmsRetido = default(decimal);
            if (edtValorICMSRetido.Text != "0,00" && edtPercICMSRetido.Text == "0,00")
                edtPercICMSRetido.ReadOnly = true;
            else
                edtPercICMSRetido.ReadOnly = false;
            if (edtValorICMSRetido.Text != "0,00")
                _valorIcmsRetido = ckdDivideIcmsRetido.Checked == true ? ((decimal)edtValorICMSRetido.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorICMSRetido.EditValue;
            calculoPrecoCusto();
        }

        /// <summary>
        /// Financial cost as a percentage of the unit price, divided by the package quantity only
        /// when ckdDivideFinanceiro is checked.
        /// </summary>
        private void edtPercFinanceiro_Leave(object sender, EventArgs e)
        {
            if (!(edtValorFinanceiro.Text != "0,00" && edtPercFinanceiro.Text == "0,00"))
                _valorFinanceiro = default(decimal);
            if (edtPercFinanceiro.Text != "0,00" && edtValorFinanceiro.Text == "0,00")
                edtValorFinanceiro.ReadOnly = true;
            else
                edtValorFinanceiro.ReadOnly = false;

            if (edtPercFinanceiro.Text != "0,00")
            {
                var _finaCalc = (decimal)edtPercFinanceiro.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);
                _valorFinanceiro = ckdDivideFinanceiro.Checked == true ? (_finaCalc / QtdEmbalagemDivisor) : _finaCalc;
            }
            calculoPrecoCusto();
        }

        /// <summary>
        /// Fixed financial cost, stored whole or per unit depending on ckdDivideFinanceiro.
        /// </summary>
        private void edtValorFinanceiro_Leave(object sender, EventArgs e)
        {
            if (!(edtPercFinanceiro.Text != "0,00" && edtValorFinanceiro.Text == "0,00"))
                _valorFinanceiro = default(decimal);
            if (edtValorFinanceiro.Text != "0,00" && edtPercFinanceiro.Text == "0,00")
                edtPercFinanceiro.ReadOnly = true;
            else
                edtPercFinanceiro.ReadOnly = false;
            if (edtValorFinanceiro.Text != "0,00")
                _valorFinanceiro = ckdDivideFinanceiro.Checked == true ? ((decimal)edtValorFinanceiro.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorFinanceiro.EditValue;
            calculoPrecoCusto();
        }

        /// <summary>
        /// Additional costs follow the same rules; they are the last of the seven components summed
        /// in calculoPrecoCusto.
        /// </summary>
        private void edtPercCustosAdicionais_Leave(object sender, EventArgs e)
        {
            if (!(edtValorCustosAdicionais.Text != "0,00" && edtPercCustosAdicionais.Text == "0,00"))
                _valorCustos = default(decimal);
            if (edtPercCustosAdicionais.Text != "0,00" && edtValorCustosAdicionais.Text == "0,00")
                edtValorCustosAdicionais.ReadOnly = true;
            else
                edtValorCustosAdicionais.ReadOnly = false;

            if (edtPercCustosAdicionais.Text != "0,00")
            {
                var _custosCalc = (decimal)edtPercCustosAdicionais.EditValue / 100 * (edtPrecoUnitario.Text == "0,00" ? 1 : (decimal)edtPrecoUnitario.EditValue);

                _valorCustos = ckdDivideCustosAdicionais.Checked == true ? (_custosCalc / QtdEmbalagemDivisor) : _custosCalc;
            }
            calculoPrecoCusto();
        }

        /// <summary>
        /// Fixed additional cost, stored whole or per unit depending on ckdDivideCustosAdicionais.
        /// </summary>
        private void edtValorCustosAdicionais_Leave(object sender, EventArgs e)
        {
            if (!(edtPercCustosAdicionais.Text != "0,00" && edtValorCustosAdicionais.Text == "0,00"))
                _valorCustos = default(decimal);
            if (edtValorCustosAdicionais.Text != "0,00" && edtPercCustosAdicionais.Text == "0,00")
                edtPercCustosAdicionais.ReadOnly = true;
            else
                edtPercCustosAdicionais.ReadOnly = false;
            if (edtValorCustosAdicionais.Text != "0,00")
                _valorCustos = ckdDivideCustosAdicionais.Checked == true ? ((decimal)edtValorCustosAdicionais.EditValue / QtdEmbalagemDivisor) : (decimal)edtValorCustosAdicionais.EditValue;
            calculoPrecoCusto();
        }

        /// <summary>
        /// Changing only the margin reprices from the stored cost without recomputing it.
        /// </summary>
        private void edtMargem_Leave(object sender, EventArgs e)
        {
            calculaPrecoVenda();
        }

        /// <summary>
        /// Works backwards from a typed sale price. The margin is derived from the stored cost and
        /// this price by CalcPorcentagemAplicada and written to edtMargem. The typed price becomes
        /// the stored sale price without the cost being rerun.
        /// </summary>
        private void edtPrecoVenda_Leave(object sender, EventArgs e)
        {
            var _margem = Component.Infra.Extensions._Decimal.DecimalExtension.CalcPorcentagemAplicada(_valorPrecoCusto, (decimal)edtPrecoVenda.EditValue);
            _valorPrecoVenda = (decimal)edtPrecoVenda.EditValue;
            edtMargem.EditValue = _margem;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Only "Pesquisa" writes to the item. "Manutenção" just closes with OK and leaves the
            // figures for GetValorVariaveis.
            if (_tipoTela == "Pesquisa")
            {
                // Saving needs package price, quantity and unit price all non-zero as shown text;
                // otherwise only the message in the else branch appears.
                if (edtPrecoEmbalagem.Text != "0,00" && edtQtdEmbalagem.Text != "0,00" && edtPrecoUnitario.Text != "0,00")
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja salvar as informações no item : " + _itens.Codigo_Descricao))
                    {
                        try
                        {
                            // A calculated cost at or above the current one is saved after the
                            // first confirmation. A lower cost needs a second confirmation, and
                            // both branches write the same fields.
                            if (_valorPrecoCusto >= _itens.CustoValor)
                            {
                                _itens.CustoValor = _valorPrecoCusto;
                                _itens.VendaValor = _valorPrecoVenda;
                                _itens.Margem = (decimal)edtMargem.EditValue;
                                _itens.CustoData = DateTimeUtil.GetDataAtual();
                                _itens.VendaData = DateTimeUtil.GetDataAtual();
                                _itens.AData = DateTimeUtil.GetDataAtual();
                                _itens.AHora = DateTimeUtil.GetHoraAtual();
                                // The login is cut to 15 characters before the "/Mkp" suffix, so
                                // the stored user tag is at most 19 characters. A 20-character
                                // login keeps only its first 15.
                                _itens.AUsu = GlobalUsuario.Usuario.Login.Length > 15 ?
                                              GlobalUsuario.Usuario.Login.Substring(0, 15) + "/Mkp" :
                                              GlobalUsuario.Usuario.Login + "/Mkp";
                                // Persists the item by its Handle; on success the form closes.
                                new BLL.EntityManagerBLL().UpdateAutoTransaction(_itens, _itens.Handle);
                                ControlMessage.ShowMessage("Alteração efetuada com sucesso!");
                                this.Close();
                            }
                            else
                            {
                                if (ControlMessage.ShowMessageConfirmation(string.Format("O custo calculado de R${0:N02} é menor do que o custo Atual de R${1}, deseja continuar?", _valorPrecoCusto, _itens.CustoValor)))
                                {
                                    _itens.CustoValor = _valorPrecoCusto;
                                    _itens.VendaValor = _valorPrecoVenda;
                                    _itens.Margem = (decimal)edtMargem.EditValue;
                                    _itens.CustoData = DateTimeUtil.GetDataAtual();
                                    _itens.VendaData = DateTimeUtil.GetDataAtual();
                                    _itens.AData = DateTimeUtil.GetDataAtual();
                                    _itens.AHora = DateTimeUtil.GetHoraAtual();
                                    _itens.AUsu = GlobalUsuario.Usuario.Login.Length > 15 ?
                                                  GlobalUsuario.Usuario.Login.Substring(0, 15) + "/Mkp" :
                                                  GlobalUsuario.Usuario.Login + "/Mkp";
                                    new BLL.EntityManagerBLL().UpdateAutoTransaction(_itens, _itens.Handle);
                                    ControlMessage.ShowMessage("Alteração efetuada com sucesso!");
                                    this.Close();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(@"Erro ao alterar item : " + ex);
                        }

                        // Runs after the save attempt whether or not the lower-cost prompt was
                        // accepted. The CustoValor == _valorPrecoCusto test then separates a
                        // completed save from a declined one.
                        if (_paramGrupo4Agrupador.ToUpper() == "SIM")
                        {
                            // Offers the grouping update only for items with a Gr4Handle, and only
                            // when cost or sale price differs from the values captured at Shown.
                            if (_itens.Gr4Handle != null && _itens.CustoValor == _valorPrecoCusto && ((_bkpVendaValor != _valorPrecoVenda) || (_bkpCustoValor != _valorPrecoCusto)))
                            {
                                if (ControlMessage.ShowMessageConfirmation("Deseja atualizar todos os valores dos itens do agrupamento?"))
                                    new BLL.ItensBLL().SetItensGrupo4Agrupador(_itens, GlobalUsuario.Usuario.Login);
                            }
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage("Necessário os parâmetros, Preço Embalagem, Qtd Embalagem, Valor Unitário");
            }
            else if (_tipoTela == "Manutenção")
            {
                // Nothing is persisted in this mode; the OK result signals that the figures from
                // GetValorVariaveis should be used.
                ControlMessage.ShowMessage("Alteração efetuada com sucesso!");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Looks up the current branch so its name and address head the report.
            var _sigFilial = managerBll.Consultar<SigFiliais>(c => c.Handle == Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.Handle).FirstOrDefault();

            // Same required-fields rule as saving: all three package editors must show non-zero
            // text.
            if (edtPrecoEmbalagem.Text != "0,00" && edtQtdEmbalagem.Text != "0,00" && edtPrecoUnitario.Text != "0,00")
            {
                // Header values and package fields are passed as display text, while components
                // and totals are the stored decimals. The report therefore shows the figures left
                // by the last Leave handlers and does not recompute them.
                var mkt = new Zalneren.Component.MarkupItem.Impressao.Model.MarkupItemDto()
                {
                    Empresa = _sigFilial.Nome,
                    EmpresaEndereco = _sigFilial.Endereco,
                    ItemCodigo = _itens.Codigo,
                    ItemDescricao = _itens.Descricao,
                    ItemCustoAnterior = _itens.CustoValor.ToString(),
                    ItemValorAnterior = _itens.VendaValor.ToString(),
                    PrecoEmbalagem = edtPrecoEmbalagem.Text,
                    QtdEmbalagem = edtQtdEmbalagem.Text,
                    PrecoUnitario = edtPrecoUnitario.Text,
                    ValorIcmsCompra = _valorIcmsCompra,
                    ValorConfis = _valorConfis,
                    ValorIpi = _valorIpi,
                    ValorFrete = _valorFrete,
                    ValorIcmsRetido = _valorIcmsRetido,
                    ValorFinanceiro = _valorFinanceiro,
                    ValorCustos = _valorCustos,
                    ValorMargem = edtMargem.Text,
                    ValorPrecoCusto = _valorPrecoCusto,
                    ValorPrecoVenda = _valorPrecoVenda
                };

                new BLL.FoodsBLL(managerBll).ImprimirItemMarkup(mkt, GlobalUsuario.Usuario.Login, false);
            }
            else
                ControlMessage.ShowMessage("Necessário os parâmetros, Preço Embalagem, Qtd Embalagem, Valor Unitário");
        }

        /// <summary>
        /// Packs the last computed cost and sale price from the fields with the margin editor's
        /// current value. Nothing is recalculated, so the result reflects whichever Leave handler
        /// ran last.
        /// </summary>
        public RetornoMarkup GetValorVariaveis()
        {
            RetornoMarkup retorno = new RetornoMarkup()
            {
                CustoValor = _valorPrecoCusto,
                VendaValor = _valorPrecoVenda,
                Margem = (decimal)edtMargem.EditValue
            };

            return retorno;
        }
    }
}
