using System;
using System.Configuration;
using System.Linq;
using Zalneren.Component.Foods.Impressao.Model;

namespace QuaviLor.Report
{
    /// <summary>
    /// Prints an order (the order slip) on the printer given, through the Foods print model named
    /// by the report path: each main line with its composition parts.
    /// </summary>
    public class Pedido
    {
        public void Imprimir(Models.Pedido pedido, string destino, string pathModeloRelatorio)
        {
            var itens = pedido.Itens.Where(w => !w.HandlePedidoItemOrigem.HasValue).Select(item => new ItemDto
            {
                Handle = pedido.Handle,
                HandlePedidoItem = item.Handle,
                HandleItem = item.HandleItem ?? 0,
                DataHora = item.DataInc + item.HoraInc?.TimeOfDay ?? DateTime.Now,
                DescricaoItem = item.DescricaoItem,
                Qtd = item.Quantidade,
                Valor = item.ValorUnitario ?? 0,
                Excecao = item.ListaDescricaoExcecoes,
                ExcecaoSemObservacao = item.ListaDescricaoExcecoes,
                Observacao = item.Observacao,
                Composicao = string.Concat(pedido.Itens.Where(w => w.HandlePedidoItemOrigem == item.Handle).Select(s => s.DescricaoItem)),
                NomeCliente = pedido.PessoaNome,
                NumeroPedido = pedido.Numero ?? pedido.Handle,
                ListaComposicao = new System.Collections.Generic.List<Zalneren.Component.Foods.Report.Model.Texto>(),
                ListaComposicaoExcecao = new System.Collections.Generic.List<Zalneren.Component.Foods.Report.Model.CompExcecao>()
            }).ToList();

            var arquivo = string.Format(@"{0}\Pedido_{1:0000}_{2}.txt", (destino ?? string.Empty).TrimEnd('\\'), pedido.Numero ?? pedido.Handle, DateTime.Now.Ticks);
            new Zalneren.Component.Foods.Impressao.Pedido().Gerar(ConfigurationManager.AppSettings["dirModeloImpFoods"], arquivo, itens, pathModeloRelatorio);
        }
    }
}
