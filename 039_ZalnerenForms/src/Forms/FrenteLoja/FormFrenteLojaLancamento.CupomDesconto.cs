/*
 * Applies a discount coupon to the storefront order when the coupon field loses focus, and
 * generates the sale's note through a retried transactional call. The leave handler looks up the
 * coupon and counts its prior uses. It checks the minimum total, the validity window, the usage
 * limit and the active flag, then computes a discount val from the coupon type and its
 * fixed-or-percent classification. A positive val becomes installments for the coupon's payment
 * condition, the field is locked, the payment-confirmation handler runs, and the coupon is kept in
 * _cupom. gerarNotaTef clears _cupom after a committed note, and IsTransient decides which SQL
 * failures are retried.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.DAL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        #region Eventos

        private void edtCupom_Leave(object sender, EventArgs e)
        {
            // Empty text, or a field already locked after a successful application, skips all
            // work, so leaving the field again cannot apply the same coupon twice.
            if (edtCupom.Text != "" && !edtCupom.ReadOnly)
            {
                //cupom existente
                CupomDesconto cupom = managerBll.Consultar<CupomDesconto>(c => c.Codigo == edtCupom.Text).FirstOrDefault();
                // Validar se o cupom é do produto
                if (cupom == null)
                {
                    ControlMessage.ShowMessageExclamation("Cupom não encontrado!");
                    // Clearing the text means the next leave does nothing until a new code is
                    // typed.
                    edtCupom.Text = "";
                }
                else
                {
                    // Links with an item handle limit type 1 coupons to those items; links with a
                    // person handle feed the type 5 client check.
                    List<CupomDescontoItemPessoa> listaItem = managerBll.Consultar<CupomDescontoItemPessoa>(c => c.HandleItem.Handle > 0 && c.HandleCupom == cupom).ToList();
                    List<CupomDescontoItemPessoa> listaCliente = managerBll.Consultar<CupomDescontoItemPessoa>(c => c.HandlePessoa.Handle > 0 && c.HandleCupom == cupom).ToList();
                    // Usage counts every order that references this coupon, whatever its
                    // situation, and is compared against Limite below.
                    int quantidade = managerBll.Consultar<GPedidos>(c => c.HandleCupomDesconto == cupom).Count();

                    // All five conditions must hold. The total must be strictly greater than
                    // ValorMinimo, so with a minimum of 100 an order of exactly 100 is rejected.
                    if (cupom != null && (decimal)edtTotPedido.EditValue > cupom.ValorMinimo && cupom.ValidadeInicial <= DateTime.Now && cupom.ValidadeFinal >= DateTime.Now && quantidade < cupom.Limite && cupom.Ativo)
                    {
                        // val stays zero when no case produces a discount, and zero suppresses
                        // installments, _cupom and the success message.
                        decimal val = new decimal();

                        // Classificacao 1 treats Valor as a fixed amount and 2 as a percentage of
                        // a base that depends on the type; for example Valor 10 on a base of 250
                        // gives 25.
                        switch (cupom.TipoCupom)
                        {
                            //Todos
                            case "1":
                                // Only order items linked to the coupon count, and the percent
                                // base is that item's ItemValor; each match assigns val rather
                                // than adding to it.
                                IList<TempPedidosItem> tempPedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                                foreach (var item in tempPedidoItem)
                                {
                                    CupomDescontoItemPessoa itemPessoa = listaItem.Where(w => w.HandleItem.Handle == item.Handle).FirstOrDefault();

                                    if ((object)itemPessoa != null)
                                    {
                                        if (cupom.Classificacao == "1")
                                        {
                                            val = cupom.Valor;
                                        }
                                        else if (cupom.Classificacao == "2")
                                        {
                                            val = (cupom.Valor / 100) * item.ItemValor;
                                        }
                                    }
                                }

                                break;
                            //Primeira compra
                            case "2":
                                // Counts this client's finished orders for the order type's model;
                                // any earlier one blocks the discount, and val stays zero.
                                int qtd = new FoodsBLL().getQtdPedidosBaixadosPorPessoaModelo(_pedido.PesHandle.Handle, _pedido.TPedHandle.Modelo.Handle);

                                if (qtd > 0)
                                {
                                    ControlMessage.ShowMessageExclamation("Cupom disponível somente para a primeira compra do cliente");
                                }
                                else
                                {
                                    if (cupom.Classificacao == "1")
                                    {
                                        val = cupom.Valor;
                                    }
                                    else if (cupom.Classificacao == "2")
                                    {
                                        val = (cupom.Valor / 100) * (decimal)edtTotPedido.EditValue;
                                    };
                                }
                                break;
                            //Frete
                            case "3":
                                if (cupom.Classificacao == "1")
                                {
                                    val = cupom.Valor;
                                }
                                else if (cupom.Classificacao == "2")
                                {
                                    // The percentage here is taken from the freight total, so 5
                                    // percent of a freight of 40 gives 2.
                                    val = (cupom.Valor / 100) * (decimal)edtTotFrete.EditValue;
                                };
                                break;
                            //Revenda - Também para Cliente específico - Pois não faz diferenciação de cliente é igual ao revenda.
                            case "4":
                            // Types 4 and 6 share one rule: no client check, with the percent
                            // taken from the order total.
                            case "6":
                                if (cupom.Classificacao == "1")
                                {
                                    val = cupom.Valor;
                                }
                                else if (cupom.Classificacao == "2")
                                {
                                    val = (cupom.Valor / 100) * (decimal)edtTotPedido.EditValue;
                                };
                                break;
                            //Cliente Específico
                            case "5":
                                // The client must be linked to the coupon, and none of this
                                // client's Baixado orders may already carry it; otherwise val
                                // stays zero.
                                CupomDescontoItemPessoa itemClientePessoa = listaCliente.Where(w => w.HandlePessoa.Handle == _pedido.PesHandle.Handle).FirstOrDefault();

                                GPedidos gpedidos = managerBll.Consultar<GPedidos>(c => c.HandleCupomDesconto == cupom && c.PesHandle == _pedido.PesHandle && c.FSituacao == "Baixado").FirstOrDefault();

                                if ((object)itemClientePessoa != null)
                                {
                                    if ((object)gpedidos != null)
                                    {
                                        ControlMessage.ShowMessageExclamation("Cupom já utilizado para este cliente!");
                                    }
                                    else
                                    {
                                        if (cupom.Classificacao == "1")
                                        {
                                            val = cupom.Valor;
                                        }
                                        else if (cupom.Classificacao == "2")
                                        {
                                            val = (cupom.Valor / 100) * (decimal)edtTotPedido.EditValue;
                                        };
                                    }
                                }
                                break;
                        }
                        //vales
                        if ((object)cupom.HandleCondicao != null)
                        {
                            // The coupon's condition decides how the discount is paid out as
                            // installments.
                            Condicoes condicao = managerBll.Consultar<Condicoes>(c => c.Handle == cupom.HandleCondicao.Handle).FirstOrDefault();

                            // An existing installment for the same condition means the coupon's
                            // installments were already generated, so they are not generated
                            // again.
                            var parc = _pedidoParc.Where(w => w.CndHandle.Handle == condicao.Handle);
                            //gerando o pedidoParc
                            if (condicao != null && parc.Count() == 0 && val > 0)
                            {
                                DateTime hoje = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                                // Installments use the computed val, starting today with the
                                // time removed.
                                _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(condicao.Handle, val, hoje, string.Empty, 0);
                                // Locking the field stops the leave handler from reapplying the
                                // coupon; the confirmation handler is then run with null
                                // arguments, after the installment list has been assigned.
                                edtCupom.ReadOnly = true;
                                btnConfirmarValorPagamento_Click(null, null);
                            }
                            // _cupom is kept for any positive discount, even when installments for
                            // the condition already existed.
                            if (val > 0)
                                _cupom = cupom;
                        }
                        else
                        {
                            // Reached when the coupon has no condition set, whatever val was
                            // computed.
                            ControlMessage.ShowMessageExclamation("Condição para o Cupom " + cupom.Codigo + " não encontrada, verifique no cadastro do Cupom!");
                        }

                        // Success is announced only when the order does not already hold a coupon.
                        if (_pedido.HandleCupom == null && val > 0)
                        {
                            ControlMessage.ShowMessageExclamation("Cupom Aplicado com sucesso!");
                        }
                    }
                    else
                    {
                        // Failure causes are checked in the same order as the guard above, and
                        // only the first failing one is reported; the last branch covers any
                        // remaining case.
                        if ((decimal)edtTotPedido.EditValue <= cupom.ValorMinimo)
                        {
                            ControlMessage.ShowMessageError(string.Format("O pedido não atingiu valor mínimo para ser aplicado, o mínimo é R${0}.", cupom.ValorMinimo));
                        }
                        else if (!(cupom.ValidadeInicial <= DateTime.Now && cupom.ValidadeFinal >= DateTime.Now))
                        {
                            ControlMessage.ShowMessageError(string.Format("Cupom vencido, a data de validade é entre {0}" + " e " + "{1}", cupom.ValidadeInicial, cupom.ValidadeFinal));
                        }
                        else if (!(quantidade < cupom.Limite))
                        {
                            ControlMessage.ShowMessageError(string.Format("Cupom atingiu o limite de uso, o limite é: Limite - {0}", cupom.Limite));
                        }
                        else if (!cupom.Ativo)
                        {
                            ControlMessage.ShowMessageError("O Cupom informado não está mais ativo!");
                        }
                        else
                        {
                            ControlMessage.ShowMessageError("Cupom não encontrado verifique!");
                        }
                    }
                }
            }
        }

        #endregion
        #region Métodos

        /// <summary>
        ///Objetivo: Gerando nota tef para a frente de loja
        /// </summary>
        private void gerarNotaTef(int handlePedido)
        {
            // Stays null unless a call succeeds; only the first row is read afterwards.
            List<pPDV_GerarNotaFrenteLoja> listaGerarNota = null;


            //pega o handle do caixa aberto
            int caixaAbertoHandle = geraControleDeCaixa() ? new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle : 0;


            // One manager serves every attempt, and each attempt begins its own transaction on it.
            EntityManagerNHibernate mgr = new EntityManagerNHibernate();


            // Up to six attempts. A transient failure waits two seconds before retrying; the sixth
            // transient failure, or any other error, rolls back, shows the message and leaves
            // without setting _handlenota.
            for (int i = 1; i <= 6; ++i)
                try
                {
                    mgr.BeginTransaction();
                    // Sends the order, the logged-in user, the open cash register handle (zero
                    // when register control is off) and the licence holder's document.
                    listaGerarNota = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, caixaAbertoHandle, GlobalConfig.ConfigLicenca.CnpjCpfCliente);
                    mgr.CommitTransaction();
                    //necessitei setar essa variavel como null por causa do que ela guarda o cupom, 
                    //e  foi aplicado no pedido e sempre gera uma notas acumulativamente
                    _cupom = null;
                    // The first returned row supplies the handle of the generated note.
                    _handlenota = listaGerarNota[0].HANDLE_NOTAS;
                    break;
                }
                catch (Exception ex)
                {
                    // The exception passes through Funcoes.TratarException first, and its result
                    // is what gets tested for transience and shown to the user.
                    var exeption = Funcoes.TratarException(ex, 999, 0);
                    if (exeption is SqlException && IsTransient(exeption as SqlException)) // Deadlock
                    {

                        if (i == 6)
                        {
                            mgr.RollBackTransaction();
                            ControlMessage.ShowMessageError(exeption.Message);
                            return;
                        }
                        else System.Threading.Thread.Sleep(2000);
                    }
                    else
                    {
                        mgr.RollBackTransaction();
                        ControlMessage.ShowMessageError(exeption.Message);
                        return;
                    }
                }
        }

        /// <summary>
        /// Returns true when any error in the collection is a deadlock (1205) or a timeout (-2).
        /// Every other error number means the failure is not retried.
        /// </summary>
        private static bool IsTransient(SqlException ex)
        {
            foreach (SqlError error in ex.Errors)
            {
                switch (error.Number)
                {
                    case 1205: // Deadlock
                    case -2:   // Timeout
                        return true;
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
