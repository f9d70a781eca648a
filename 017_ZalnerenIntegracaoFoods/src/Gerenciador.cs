using System;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Entity.Foods.Infra;
using System.Windows.Forms;

namespace Zalneren.Integracao.Foods
{
    /// <summary>
    /// Picks one platform connector from the integration type and forwards every call to it
    /// unchanged. The forwarding methods catch nothing, so connector exceptions and return values
    /// reach the caller as they are.
    /// </summary>
    public class Gerenciador
    {
        /// <summary>
        /// Assigned only during construction, so the platform is fixed for the life of this object.
        /// Use a new Gerenciador to switch platforms.
        /// </summary>
        AbstractGerenciador _iGerenciador;

        /// <summary>
        /// Recebe a o tipo do servico e instancia a integração informada
        /// </summary>
        /// <param name="tipo">Tipo do serviço de delivery</param>
        /// <param name="entityIntegracao">Dados da integração</param>
        private void InstanciaIntegracao(Zalneren.Entity.Foods.Infra.TipoIntegracaoEnum tipo, Zalneren.Entity.Integracoes entityIntegracao)
        {
            try
            {
                switch (tipo)
                {
                    case TipoIntegracaoEnum.TWOGO:
                        _iGerenciador = new Solucoes._2go.Gerenciador(entityIntegracao);
                        break;
                    case TipoIntegracaoEnum.IFOOD:
                        _iGerenciador = new Solucoes.iFood.Gerenciador(entityIntegracao);
                        break;
                    case TipoIntegracaoEnum.GESTORI_FOOD:
                        _iGerenciador = new Solucoes.iFood.GerenciadorGestoriFood(entityIntegracao);
                        break;
                    case TipoIntegracaoEnum.DELIVERY_DIRETO:
                        _iGerenciador = new Solucoes.DeliveryDireto.Gerenciador(entityIntegracao);
                        break;
                    case TipoIntegracaoEnum.IFOOD_MERCHANT:
                        _iGerenciador = new Solucoes.iFoodMerchant.Gerenciador(entityIntegracao);
                        break;
                    case TipoIntegracaoEnum.ACCON_DELIVERY:
                        _iGerenciador = new Solucoes.AcconDelivery.Gerenciador(entityIntegracao);
                        break;                    
                    case TipoIntegracaoEnum.anotaAI:
                        _iGerenciador = new Solucoes.anotaAI.Gerenciador(entityIntegracao);
                        break;
                    default:
                        // Reached for any enum value without a case. A new TipoIntegracaoEnum
                        // member needs its own case, or building the facade fails.
                        throw new Exception("Tipo de integração não implementada:");
                }
            }
            catch (Exception e)
            {
                // Every failure in the switch is rewrapped here, including the unknown-type throw
                // from the default branch and any exception from a connector constructor. Callers
                // see this message, and the real cause is in InnerException.
                throw new Exception("Erro durante a criação da instancia de integração.", e);
            }
        }

        /// <summary>
        /// Recebe a o tipo do servico e instancia a integração informada
        /// </summary>
        /// <param name="tipo">Tipo do serviço de delivery</param>
        /// <param name="entityIntegracao">Dados da integração</param>
        public Gerenciador(Zalneren.Entity.Foods.Infra.TipoIntegracaoEnum tipo, Zalneren.Entity.Integracoes entityIntegracao)
        {
            // Construction either sets _iGerenciador or throws, so no instance exists with a null
            // connector.
            InstanciaIntegracao(tipo, entityIntegracao);
        }

        /// <summary>
        /// Importa pedidos do cliente para a empresa
        /// </summary>
        public List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            // When no order is given, 0 is passed on as is. The connector decides what 0 means.
            return _iGerenciador.ImportarPedidos(pedido);
        }

        /// <summary>
        /// Tipo para ser usado em integrações que nao permitem enviar dados via ws
        /// para o sistema, como a iFood que depende de um motoboy para pegar o caminho
        /// do arquivo e enviar para o sistema
        /// </summary>
        public List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            return _iGerenciador.ImportarPedidoManual(order);
        }

        /// <summary>
        /// Informa ao serviço de delivery que o pedido foi aceito pela empresa
        /// </summary>
        public RetornoIntegracao InformarQuePedidoFoiAceito(string orderId)
        {
            return _iGerenciador.InformarQuePedidoFoiAceito(orderId);
        }

        /// <summary>
        /// Informa ao serviço de delivery que o pedido foi despachado
        /// </summary>
        public RetornoIntegracao InformarQuePedidoFoiDespachado(string orderId)
        {
            return _iGerenciador.InformarQuePedidoFoiDespachado(orderId);
        }

        /// <summary>
        /// Informa ao serviço de delivery que o preco foi alterado
        /// </summary>
        public RetornoIntegracao InformarAleracaoPreco(string externalCode)
        {
            // The second argument is always 0 here. Callers of this facade cannot choose another
            // value.
            return _iGerenciador.InformarAleracaoPreco(externalCode, 0);
        }

        /// <summary>
        /// Atualiza o status do pedido informado
        /// </summary>
        public List<RetornoIntegracao> AtualizarStatusPedido(string pedido)
        {
            return _iGerenciador.AtualizarStatusPedido(pedido);
        }

        /// <summary>
        /// Recebe o Código do pedido para informar que o mesmo saiu para entrega
        /// </summary>
        public RetornoIntegracao InformarQuePedidoSaiuParaEntrega(long pedido = 0)
        {
            // The default of 0 is forwarded unchanged, the same as in ImportarPedidos.
            return _iGerenciador.InformarQuePedidoSaiuParaEntrega(pedido);
        }

        /// <summary>
        /// Recebe o Código do pedido para informar que o mesmo foi entregue
        /// </summary>
        public RetornoIntegracao InformarQuePedidoFoiEntregue(long pedido)
        {
            return _iGerenciador.InformarQuePedidoFoiEntregue(pedido);
        }

        /// <summary>
        /// Recebe os dados do pedido para informar que o mesmo foi Cancelado
        /// </summary>
        public RetornoIntegracao AceitarPedidoCanceladoPeloCliente(string orderId)
        {
            return _iGerenciador.AceitarPedidoCanceladoPeloCliente(orderId);
        }

        /// <summary>
        /// Recebe os dados do pedido para dar o intuito do cancelamento 
        /// </summary>
        public RetornoIntegracao SolicitarCancelamentoPedido(string orderId, string codigo, string motivo)
        {
            return _iGerenciador.SolicitarCancelamentoPedido(orderId, codigo, motivo);
        }

        /// <summary>
        /// Recebe os dados do pedido para recusar solicitação do cancelamento
        /// </summary>
        public RetornoIntegracao NegarPedidoCanceladoPeloCliente(string orderId)
        {
            return _iGerenciador.NegarPedidoCanceladoPeloCliente(orderId);
        }
    }
}
