/*
 * Opens a card or a table by creating a sales order for it, and applies automatic exceptions to an
 * order item. abrirCartao and abrirMesa resolve the user's default branch, load its Foods
 * configuration, and insert an order through incluirPedidoMesaCartao. They then store the new
 * order handle on the card or table and mark it occupied. setLancarExcecoesAutomaticasItem merges
 * the item's automatic exceptions with those already listed on it, inserts one exception row per
 * entry, and adds the resulting surcharge to the item total. getModeloLancamentoPedido labels an
 * order by whether its card, table, delivery or counter field is set.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using FileHelpers;
using System.Windows.Forms;
using Zalneren.Component;
using Newtonsoft.Json;
using System.Net.Http;
using System.Linq;
using NHibernate.Criterion;
using DevExpress.XtraGrid;
using Zalneren.Util;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.EDoc;
using Zalneren.Componentes.eDoc;

namespace Zalneren.BLL
{
    /// <summary>
    /// FoodsBLL: Classe destinada a implementar lógica de negócio do sistema Foods.
    /// </summary>
    public partial class FoodsBLL
    {

        /// <summary> 
        /// Carrega exceções automaticas e cria com base no id da exceção
        /// </summary>      
        public void setLancarExcecoesAutomaticasItem(TempPedidosItem itemPedido)
        {
            // The list may come back null; the later checks handle that case.
            IList<ItensExcecoesAuto>  lstItensExAuto = ListExcecoesAutomaticasDoItem(itemPedido.IteHandle);
                        
            //Exceções já lançadas
            if (!string.IsNullOrEmpty(itemPedido.ExcecoesListaHandle))
            {
                // The handles stay as strings, e.g. "12,15" gives ["12","15"], and are matched
                // against Handle in the In restriction below.
                string[] excsJaLancadas = itemPedido.ExcecoesListaHandle.Split(',');

                EntityManagerNHibernate nhManager = new EntityManagerNHibernate();

                // Loads only the exception rows whose handles appear in the item's current list.
                IList<Grupos2Excecoes> lstExcecoes =
                    nhManager.List<Grupos2Excecoes>(new ICriterion[] { Restrictions.In("Handle", excsJaLancadas) }, true);

                if (lstExcecoes != null && lstExcecoes.Count > 0)
                {
                    // A new list is created when the automatic list is null, so already-listed
                    // exceptions can still be added.
                    if(lstItensExAuto == null)
                        lstItensExAuto = new List<ItensExcecoesAuto>();

                    foreach (Grupos2Excecoes excecaoLancada in lstExcecoes)
                    {
                        //na existência de exceções repetidas, o sistema ignora as extras.
                        if (!lstItensExAuto.Where(exc => exc.ExcHandle.Handle == excecaoLancada.Handle).Any())
                        {
                            ItensExcecoesAuto itemExAuto = new ItensExcecoesAuto();
                            itemExAuto.ExcHandle = excecaoLancada;
                            itemExAuto.Quantidade = 1;
                            lstItensExAuto.Add(itemExAuto);
                        }
                    }
                }
            }

            // When nothing was collected, the item is left untouched, including its existing
            // handle and description lists.
            if (lstItensExAuto != null && lstItensExAuto.Count > 0)
            {
                // Both lists are rebuilt from scratch and replace the item's previous values.
                string excecoesListaHandle = "";
                string excecoesListaDescricao = "";
                decimal valorExcecoes = 0m;
                foreach (ItensExcecoesAuto itAuto in lstItensExAuto)
                {
                    if(!string.IsNullOrEmpty(excecoesListaHandle)){
                        excecoesListaHandle += ",";
                        excecoesListaDescricao += ", ";
                    }

                    excecoesListaHandle += itAuto.ExcHandle.Handle;
                    // The quantity suffix appears only for priced exceptions, e.g. Valor 2 with
                    // Quantidade 3 appends " X 3". Convert.ToInt32 rounds a fractional quantity.
                    excecoesListaDescricao += itAuto.ExcHandle.Excecao + 
                        (itAuto.ExcHandle.Valor > 0 ? " X "+Convert.ToInt32(itAuto.Quantidade) : "");

                    // gera seu id unico
                    TempPedidosItemExcecao pedidoExcecao = new TempPedidosItemExcecao();
                    pedidoExcecao.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                    pedidoExcecao.GipHandle = itemPedido;
                    pedidoExcecao.ExcHandle = itAuto.ExcHandle;
                    // Unpriced exceptions are stored with quantity 0, so their Total is 0 and they
                    // add nothing to the surcharge.
                    pedidoExcecao.Quantidade = (itAuto.ExcHandle.Valor > 0 ? itAuto.Quantidade : 0m);
                    pedidoExcecao.Valor = itAuto.ExcHandle.Valor;
                    pedidoExcecao.Total = pedidoExcecao.Quantidade * itAuto.ExcHandle.Valor;
                    pedidoExcecao.EhExcComposicao = true;
                    managerBll.Clear();
                    managerBll.InsertAutoTransaction(pedidoExcecao);

                    valorExcecoes += pedidoExcecao.Total;
                }

                itemPedido.ExcecoesListaHandle = excecoesListaHandle;
                itemPedido.ExcecoesListaDescricao = excecoesListaDescricao;
                // Example: exception totals of 2.50 and 1.00 give valorExcecoes 3.50. With
                // ItemQuant 2, ValorAcrescimo is 7.00.
                itemPedido.ValorAcrescimo = itemPedido.ItemQuant * valorExcecoes;
                // ItemTotal is increased rather than recomputed, so each call adds the surcharge
                // on top of the current total.
                itemPedido.ItemTotal += itemPedido.ValorAcrescimo;

                managerBll.Clear();
                managerBll.UpdateAutoTransaction(itemPedido, itemPedido.Handle);
            }

        }
        
        /// <summary>
        /// The checks run in order, so a card handle wins over a table handle when both are set. An
        /// order matching none of the cases gets an empty string.
        /// </summary>
        public static string getModeloLancamentoPedido(GPedidos pedido){
            if(pedido.FoodsCartaoHandle > 0) {
                return "Cartão";
            } else if(pedido.FoodsMesaHandle > 0){
                return "Mesa";
            } else if(pedido.FoodsDelivery){
                return "Delivery";
            } else if(pedido.FoodsBalcao){
                return "Balcão";
            }
            return "";
        }

        /// <summary>
        /// Returns the handle of the inserted order. A positive cartao selects the card order and
        /// note types; otherwise the table ones are used.
        /// </summary>
        private int incluirPedidoMesaCartao(Zalneren.Entity.FoodsConfigFilial foodsConfigFilial, Zalneren.Entity.Vendedores vendedor, int cartao, int mesa, string usuario) {

            Tipopedido tipoPedido = cartao > 0 ? foodsConfigFilial.HandleTipoPedidoCartao : foodsConfigFilial.HandleTipoPedidoMesa;
            Tiponota tipoNota = cartao > 0 ? foodsConfigFilial.HandleTipoNotaCartao : foodsConfigFilial.HandleTipoNotaMesa;

            decimal valorOutrosAcrescimos = 0;
            // The per-person surcharge applies only when the parameter reads SIM, in any letter
            // case. An empty value gives 0, and Convert.ToDecimal parses with the current culture.
            if (managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_OUTROS_ACRESCIMOS").ToUpper() == "SIM") {
                var valorOutrosAcrescimosStr = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "VALOR_ACRESCIMO_PESSOA_PADRAO");
                valorOutrosAcrescimos = !string.IsNullOrEmpty(valorOutrosAcrescimosStr) ? Convert.ToDecimal(valorOutrosAcrescimosStr) : 0;
            }

            //insere o pedido
            GPedidos pedido = new GPedidos();

            pedido.Handle = new HandleBLL().GeraHandle("G_Pedidos", 1);
            pedido.PesHandle = foodsConfigFilial.HandleConsumidor;
            pedido.PecHandle = new PessoasBLL().getEnderecoCobranca(pedido.PesHandle);
            pedido.FilHandle = tipoPedido.FilHandle;
            pedido.TpedHandle = tipoPedido;
            pedido.CndHandle = tipoPedido.CndHandle;
            pedido.Preco = tipoPedido.Preco;
            pedido.TabHandle = tipoPedido.TabHandle;
            pedido.GrgHandle = tipoPedido.FilHandle.GrgHandle;

            // Without a note type, the freight code "SEF" and presence indicator 1 are set
            // directly.
            if(tipoNota != null) {
                pedido.TnoHandle = tipoNota.Handle;
                pedido.Frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(tipoNota.TransfFrete);

                pedido.IndicadorPresenca = tipoNota.IndicadorPresenca;
            } else {
                pedido.Frete = "SEF";
                pedido.IndicadorPresenca = 1;
            }
            // The order is recorded as its own origin.
            pedido.GpeHandleOrigem = pedido.Handle;
            pedido.Modelo = new ModelosBLL().LoadModelo(157); //Foods Módulo Cartão / Mesa
            pedido.VenHandle = vendedor;
            pedido.Data = DateTimeUtil.GetDataAtual();
            // Validity is the same day as the order date.
            pedido.Validade = pedido.Data;
            pedido.Hora = DateTimeUtil.GetHoraAtual();

            if (mesa > 0) pedido.FoodsMesaHandle = mesa;
            if (cartao > 0) pedido.FoodsCartaoHandle = cartao;

            // The order number is filled only when automatic order codes are enabled; otherwise
            // Numero is left unset.
            if(new ParametrosBLL().getValorParametro("PEDIDO", "UTILIZA_COD_AUTOMATICO_PEDIDO").ToUpper() == "SIM")
                pedido.Numero = new HandleBLL().GeraHandleSemBase("COD_PEDIDO");

            // The order starts with one person, matching the QuantidadePessoas of 1 set on the
            // card or table.
            pedido.FoodsQtdPessoas = 1;
            pedido.ValorOutros = valorOutrosAcrescimos;

            pedido.Inativo = false;
            pedido.Liberado = 1; //Liberado (Categoria de pedidos para o Relatório do BI)

            pedido.IUsu = usuario;
            pedido.IData = pedido.Data;
            pedido.IHora = pedido.Hora;

            // The handle generated above is the one returned, so callers can link the card or
            // table to this order.
            managerBll.InsertAutoTransaction(pedido);

            return pedido.Handle;
            
        }

        public bool abrirCartao(FoodsCartoes cartao, Vendedores vendedor, string usuario) {

            SigFiliais filial = new UsuarioBLL().getFilialPadraoDoUsuario(usuario);

            // Throws before any order is created, so no orphan order is left when the user has no
            // default branch.
            if(filial == null) throw new Exception("O usuário (" + usuario + ") não possui filial padrão configurada.");

            FoodsConfigFilial foodsConfigFilial = this.getConfigFilial(filial);
            DateTime dataHoraFoodsCartao = DateTimeUtil.GetDataHoraAtual();

            // The card handle goes in as cartao with mesa 0, which selects the card order and note
            // types.
            int handlePedido = incluirPedidoMesaCartao(foodsConfigFilial, vendedor, cartao.Handle, 0, usuario);

            cartao.Status = "OCUPADO";
            cartao.GpeHandle = handlePedido;
            cartao.QuantidadePessoas = 1;
            // A null seller is stored as 0.
            cartao.VenHandle = vendedor != null ? vendedor.Handle : 0;
            cartao.AUsuario = usuario;
            // One timestamp is shared by opening, last change and audit, so they match exactly.
            cartao.HorarioAbertura = dataHoraFoodsCartao;
            cartao.HorarioUltimaAlteracao = dataHoraFoodsCartao;
            cartao.ADataHora = dataHoraFoodsCartao;

            managerBll.Clear();
            managerBll.UpdateAutoTransaction(cartao, cartao.Handle);

            // The only return is true; failures surface as exceptions from the calls above.
            return true;
        }

        public bool abrirMesa(FoodsMesas mesa, Vendedores vendedor, string usuario) {

            SigFiliais filial = new UsuarioBLL().getFilialPadraoDoUsuario(usuario);

            if(filial == null) throw new Exception("O usuário (" + usuario + ") não possui filial padrão configurada.");

            FoodsConfigFilial foodsConfigFilial = this.getConfigFilial(filial);
            DateTime dataHoraFoodsMesa = DateTimeUtil.GetDataHoraAtual();

            // Passing cartao 0 and the table handle selects the table order and note types.
            int handlePedido = incluirPedidoMesaCartao(foodsConfigFilial, vendedor, 0, mesa.Handle, usuario);

            // Tables use the status "OCUPADA" while cards use "OCUPADO"; any comparison must use
            // the matching spelling.
            mesa.Status = "OCUPADA";
            mesa.GpeHandle = handlePedido;
            mesa.QuantidadePessoas = 1;
            mesa.VenHandle = vendedor != null ? vendedor.Handle : 0;
            mesa.AUsuario = usuario;
            mesa.HorarioAbertura = dataHoraFoodsMesa;
            mesa.HorarioUltimaAlteracao = dataHoraFoodsMesa;
            mesa.ADataHora = dataHoraFoodsMesa;

            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesa, mesa.Handle);

            // As with cards, the result is always true, and errors propagate as exceptions.
            return true;
        }


    }
}
