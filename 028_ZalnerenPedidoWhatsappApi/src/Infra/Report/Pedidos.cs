/*
 * Plain data holders for an order print. Pedidos carries one order's header data and its
 * PedidoItem lines. Each PedidoItem holds its text fields alongside lists of Texto entries, each a
 * quantity plus a description. CompExcecao groups a quantity and description with its own
 * exception and observation lists. MesaCartao describes a table or card with its waiter, head
 * count and order number. Apart from creating empty lists, none of these types holds logic.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Api.Infra.Report
{
    /// <summary>
    /// Its two lists are not created here, so they stay null until assigned.
    /// </summary>
    public class CompExcecao
    {
        public decimal Quantidade { get; set; }
        public string Descricao { get; set; }
        public List<Texto> ListaExcecao { get; set; }
        public List<Texto> ListaObservacao { get; set; }
    }

    /// <summary>
    /// There is no constructor, so every string starts null and every number zero until set.
    /// </summary>
    public class MesaCartao
    {
        public string Codigo { get; set; }
        public string NumeroMesaCartao { get; set; }
        public string Senha { get; set; }
        public int QuantidadePessoas { get; set; }
        public long VendedorHandle { get; set; }
        public string VendedorNome { get; set; }
        public long Handle { get; set; }
        public string Observacao { get; set; }
        public long NumeroPedido { get; set; }
    }

    public class Pedidos
    {
        /// <summary>
        /// Creating ItensDoPedido here means lines can be added to a new order without a null
        /// check.
        /// </summary>
        public Pedidos()
        {
            ItensDoPedido = new List<Infra.Report.PedidoItem>();
        }

        // Abertura/Cancelamento/Fechamento da mesa
        public string Operacao { get; set; }
        // Número da mesa cartão
        public string MesaCartao { get; set; }
        // Nome do garçom que realizou a ação
        public string NomeGarcom { get; set; }
        // Data da Operação
        public string DataHora { get; set; }
        // Nome do cliente
        public string NomeCliente { get; set; }
        // Observação
        public string Observacao { get; set; }
        // Número da mesa
        public string NumeroMesa { get; set; }
        // Relacionamento com "Item"
        public List<Infra.Report.PedidoItem> ItensDoPedido { get; set; }
        // Local de impressão
        public string DestinoImpressao { get; set; }
        // Ordem de impressão
        public string Ordem { get; set; }
        // Identificador único do pedido
        public long NumeroPedido { get; set; }
        // Previsão da Produção
        public DateTime PrevisaoProducao { get; set; }
        // Número Pedido para Ifood
        public string NumeroPedidoIfood { get; set; }
        // Diferencia o pedido para viagem
        public bool PedidoParaViagem { get; set; }
        // Horário de Agendamento do pedido
        public string HorarioAgendamento { get; set; }

        // Usuário Web que efetuou o pedido
        public string Usuario { get; set; }
    }
    
    public class PedidoItem
    {

        /// <summary>
        /// All five lists start empty, so code that fills or reads a fresh line never meets a null
        /// list unless one is replaced with null.
        /// </summary>
        public PedidoItem()
        {
            ListaExcecao = new List<Texto>();
            ListaComposicao = new List<Texto>();
            ListaObservacao = new List<Texto>();
            ListaExcecaoSemObservacao = new List<Texto>();
            ListaComposicaoExcecao = new List<CompExcecao>();
        }

        public string Codigo { get; set; }
        public string DescricaoItem { get; set; }
        public string DescricaoDif { get; set; }
        /// <summary>
        /// Quantity is decimal, so fractional amounts such as 0.5 are kept exactly as given.
        /// </summary>
        public decimal Qtd { get; set; }
        public string Ordem { get; set; }
        public string Excecao { get; set; }
        public List<Texto> ListaExcecao { get; set; }
        public string Composicao { get; set; }
        public List<Texto> ListaComposicao { get; set; }
        public string Observacao { get; set; }
        public List<Texto> ListaObservacao { get; set; }
        public string ExcecaoSemObservacao { get; set; }
        public List<Texto> ListaExcecaoSemObservacao { get; set; }
        public int NumeroPedido { get; set; }
        public List<CompExcecao> ListaComposicaoExcecao { get; set; }

    }

    /// <summary>
    /// Shared element type of the item lists: one quantity paired with one text.
    /// </summary>
    public class Texto
    {
        public decimal Quantidade { get; set; }
        public string Descricao { get; set; }
    }
}
