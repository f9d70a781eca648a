/*
 * Builds kitchen print jobs for an order's items. ImprimirPedidoItemTexto loads the order's
 * top-level items in the requested printed state and builds a header from the order's card, table,
 * counter or delivery data. It turns each item and its composition children into an ItemDto, then
 * flags the item as printed and saves it. The DTOs are split into normal and cancelled sets. For
 * each set, Imprimir gathers the destination paths and ImprimirCaminho writes one text file per
 * destination through the Pedido generator, using the order type's template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.DAL;
using Zalneren.Component.Foods.Impressao.Model;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {
        /// <summary>
        /// Returns false when the card, table or salesperson a header needs cannot be found.
        /// Returns true when there is nothing to print or after both print passes. The
        /// tipoLancamento value picks the header layout.
        /// </summary>
        public bool ImprimirPedidoItemTexto(int handlePedido, bool itensImpressos, string tipoLancamento)
        {
            managerBll.Clear();
            // Only top-level items are loaded: composition children carry a GipHandleOrigem and
            // are fetched per parent inside the loop.
            List<GItensPed> itensPedidoTmp =
                managerBll.Consultar<GItensPed>(c => c.GpeHandle.Handle == handlePedido && c.Impresso == itensImpressos && !c.GipHandleOrigem.HasValue).ToList();

            GPedidos objPedido =
                managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

            string observacaoPedido = !string.IsNullOrEmpty(objPedido.Obs1) ? objPedido.Obs1 : string.Empty;

            Impressoras cfgHandleImpressora = objPedido.TpedHandle.DestinoImpressao;
            // The six observation fields are joined with no separator, and null or empty ones are
            // skipped. For example, Obs1 "SEM" and Obs2 " SAL" give "SEM SAL".
            if (!string.IsNullOrEmpty(objPedido.Obs2))
                observacaoPedido = string.Format("{0}{1}",observacaoPedido,objPedido.Obs2);
            if (!string.IsNullOrEmpty(objPedido.Obs3))
                observacaoPedido = string.Format("{0}{1}", observacaoPedido, objPedido.Obs3);
            if (!string.IsNullOrEmpty(objPedido.Obs4))
                observacaoPedido = string.Format("{0}{1}", observacaoPedido, objPedido.Obs4);
            if (!string.IsNullOrEmpty(objPedido.Obs5))
                observacaoPedido = string.Format("{0}{1}", observacaoPedido, objPedido.Obs5);
            if (!string.IsNullOrEmpty(objPedido.Obs6))
                observacaoPedido = string.Format("{0}{1}", observacaoPedido, objPedido.Obs6);

            // With no matching items, nothing is printed and no item is updated, yet the call
            // counts as a success.
            if (!itensPedidoTmp.Any())
                return true;

            var mesaCartao = new MesaCartao();

            switch (tipoLancamento)
            {
                case "Cartão":
                    FoodsCartoes cartao =
                        managerBll.Consultar<FoodsCartoes>(c => c.Handle == objPedido.FoodsCartaoHandle).FirstOrDefault();
                    if (cartao == null)
                        return false;

                    mesaCartao.Handle = cartao.Handle;
                    mesaCartao.Codigo = string.Format("Cartao: {0}", cartao.Codigo);
                    // A stored head count of zero or less is shown as 1.
                    mesaCartao.QuantidadePessoas = cartao.QuantidadePessoas > 0 ? cartao.QuantidadePessoas : 1;
                    mesaCartao.VendedorHandle = cartao.VenHandle;
                    // The observation is upper-cased and stripped of accents, as every printed
                    // text in this method is.
                    mesaCartao.Observacao = observacaoPedido.ToUpper().RemoverAcentos();                    
                    // The table number is added only when the card is linked to a table greater
                    // than zero; otherwise the field stays empty.
                    mesaCartao.NumeroMesaCartao = cartao.Mesa > 0 ? string.Format("Mesa: {0}", cartao.Mesa) : string.Empty;
                    break;
                case "Mesa":
                    FoodsMesas mesa = managerBll.Consultar<FoodsMesas>(c => c.Handle == objPedido.FoodsMesaHandle).FirstOrDefault();
                    if (mesa == null)
                        return false;

                    mesaCartao.Handle = mesa.Handle;
                    mesaCartao.Codigo = string.Format("Mesa: {0}", mesa.Codigo);                    
                    mesaCartao.QuantidadePessoas = mesa.QuantidadePessoas > 0 ? mesa.QuantidadePessoas : 1;
                    mesaCartao.VendedorHandle = mesa.VenHandle;
                    mesaCartao.Observacao = observacaoPedido.ToUpper().RemoverAcentos();                    
                    mesaCartao.NumeroMesaCartao = string.Empty;
                    break;
                case "Balcão":
                    mesaCartao.Handle = objPedido.Handle;
                    mesaCartao.Codigo = string.Format("Senha: {0}", objPedido.FoodsBalcaoSenha);
                    mesaCartao.QuantidadePessoas = 1;                    
                    //GARCOM
                    mesaCartao.VendedorNome = string.Empty;
                    mesaCartao.Observacao = observacaoPedido.ToUpper().RemoverAcentos();                    
                    // Counter and delivery orders take the salesperson from the order itself,
                    // using 0 when none is set, so the lookup below is skipped.
                    mesaCartao.VendedorHandle = objPedido.VenHandle == null ? 0 : objPedido.VenHandle.Handle;
                    mesaCartao.NumeroMesaCartao = string.Empty;
                    break;
                case "Delivery":
                    mesaCartao.Handle = objPedido.Handle;
                    // A delivery order with no carrier (TraHandle null) is labelled for pickup,
                    // "Retirar", instead of "Delivery".
                    bool retirar = objPedido.TraHandle == null && objPedido.FoodsDelivery;
                    if (retirar)
                        mesaCartao.Codigo = string.Format("Retirar: {0}", objPedido.Numero);
                    else
                        mesaCartao.Codigo = string.Format("Delivery: {0}", objPedido.Numero);
                    mesaCartao.QuantidadePessoas = 1;
                    //GARCOM
                    mesaCartao.VendedorNome = string.Empty;
                    mesaCartao.Observacao = observacaoPedido.ToUpper().RemoverAcentos();                    
                    mesaCartao.VendedorHandle = objPedido.VenHandle == null ? 0 : objPedido.VenHandle.Handle;
                    mesaCartao.NumeroMesaCartao = string.Empty;
                    break;

            }

            // Only a positive salesperson handle triggers a lookup. A handle that points to a
            // missing record aborts the whole print with false, before any item is marked as
            // printed.
            if (mesaCartao.VendedorHandle > 0)
            {
                Vendedores vendedor =
                    managerBll.Consultar<Vendedores>(c => c.Handle == mesaCartao.VendedorHandle).FirstOrDefault();
                if (vendedor == null)
                    return false;

                mesaCartao.VendedorNome = vendedor.Apelido.ToUpper().RemoverAcentos();
            }
            else
                mesaCartao.VendedorNome = string.Empty;



            // A null order number prints as 0.
            mesaCartao.NumeroPedido = objPedido.Numero ?? 0;

            var itensImpressao =
                new List<ItemDto>();
            foreach (GItensPed item in itensPedidoTmp)
            {
                // The flag is set before the DTO is built but only saved after it, at the end of
                // this iteration. Composition children are read here but their own flags are left
                // unchanged.
                item.Impresso = true;

                // Children are items of the same order, in the same printed state, whose origin is
                // this item.
                List<GItensPed> itensPedidoComposicao =
                    managerBll.Consultar<GItensPed>(
                        c => c.GpeHandle.Handle == handlePedido && c.Impresso == itensImpressos && c.GipHandleOrigem == item.Handle).ToList();

                var itemPedidoImprimir = new ItemDto();
                itemPedidoImprimir.DataHora = DateTime.Now;
                itemPedidoImprimir.DescricaoItem = item.ItemDescricao.RemoverAcentos();
                itemPedidoImprimir.Excecao = item.ExcecoesListaDescricao.RemoverAcentos();
                itemPedidoImprimir.Mesa = mesaCartao.Codigo;
                itemPedidoImprimir.MesaCartao = mesaCartao.NumeroMesaCartao;
                itemPedidoImprimir.NomeGarcom = mesaCartao.VendedorNome.RemoverAcentos();
                itemPedidoImprimir.Qtd = item.ItemQuant;
                itemPedidoImprimir.Operacao = item.QtdCancelada > 0 ? "CANCELADO" : string.Empty;
                itemPedidoImprimir.Valor = item.ItemSubtotal;
                itemPedidoImprimir.NomeCliente = objPedido.CliNome;
                itemPedidoImprimir.Cod = item.IteHandle.Codigo;
                itemPedidoImprimir.EhComposicao = false;
                itemPedidoImprimir.Composicao = string.Empty;
                itemPedidoImprimir.Handle = item.Handle;
                // With no printer configured on the order type, the destination is null. Imprimir
                // then drops the item, so no file is written for it.
                itemPedidoImprimir.DestinoImpressao1 = cfgHandleImpressora?.Caminho;
                itemPedidoImprimir.Observacao = mesaCartao.Observacao.ToUpper().RemoverAcentos();
                
                // The item observation is appended to the exception list after a comma, or becomes
                // the exception list when that is empty. For example, "SEM CEBOLA" plus "bem
                // passado" gives "SEM CEBOLA, BEM PASSADO".
                if (!string.IsNullOrEmpty(itemPedidoImprimir.Excecao) && !string.IsNullOrEmpty(item.Observacao))
                    itemPedidoImprimir.Excecao = string.Format("{0}, {1}", itemPedidoImprimir.Excecao, item.Observacao.ToUpper()).Trim().RemoverAcentos();
                else if (string.IsNullOrEmpty(itemPedidoImprimir.Excecao) && !string.IsNullOrEmpty(item.Observacao))
                    itemPedidoImprimir.Excecao = item.Observacao.ToUpper().Trim().RemoverAcentos();

                if (itensPedidoComposicao.Any())
                {

                    // The composition text starts with the parent description, with its group 2
                    // and group 3 names removed. For example, "PIZZA GRANDE CALABRESA" with groups
                    // "PIZZA" and "GRANDE" gives "CALABRESA|".
                    itemPedidoImprimir.Composicao += item.ItemDescricao.Replace(item.IteHandle.Gr2Handle.Nome, "").Replace(item.IteHandle.Gr3Handle.Nome, "").Trim() + "|";

                    // Each child overwrites the DTO's description, value and time, adds its
                    // quantity to Qtd, and appends its own trimmed description plus "|". After the
                    // loop, the DTO shows the last child's group names and subtotal.
                    foreach (GItensPed add in itensPedidoComposicao)
                    {
                        itemPedidoImprimir.DataHora = DateTime.Now;
                        itemPedidoImprimir.DescricaoItem = string.Format("{0} {1}", add.IteHandle.Gr2Handle.Nome,
                            add.IteHandle.Gr3Handle.Nome).RemoverAcentos();
                        itemPedidoImprimir.Mesa = mesaCartao.Codigo;
                        itemPedidoImprimir.NomeGarcom = mesaCartao.VendedorNome.RemoverAcentos();
                        itemPedidoImprimir.Qtd = itemPedidoImprimir.Qtd + add.ItemQuant;
                        itemPedidoImprimir.Operacao = item.QtdCancelada > 0 ? "CANCELADO" : string.Empty;
                        itemPedidoImprimir.Valor = add.ItemSubtotal;
                        itemPedidoImprimir.EhComposicao = false;
                        itemPedidoImprimir.Composicao += add.ItemDescricao.Replace(add.IteHandle.Gr2Handle.Nome, "").Replace(add.IteHandle.Gr3Handle.Nome, "").Trim() + "|";
                    }
                    // Each "|" becomes ", ", and the trim and final cut remove the trailing comma.
                    // For example, "A|B|" becomes "A, B, ", then "A, B,", then "A, B".
                    itemPedidoImprimir.Composicao = itemPedidoImprimir.Composicao.Replace("|", ", ").Trim().Substring(0, itemPedidoImprimir.Composicao.Replace("|", ", ").Trim().Length - 1);
                }

                itensImpressao.Add(itemPedidoImprimir);

                managerBll.Clear();
                // Updates are sent one item at a time, inside the loop, after that item's DTO has
                // been added.
                managerBll.UpdateAutoTransaction(item, item.Handle);

            }

            // Normal items, with an empty Operacao, are printed first with the "N" file suffix.
            Imprimir(itensImpressao
                .Where(w => string.IsNullOrEmpty(w.Operacao))
                .ToList(), objPedido.TpedHandle, false);

            // Operacao is always either "CANCELADO" or empty here, so it is never null. The
            // cancelled items go out second with the "C" suffix. An empty set yields no
            // destinations and so no file.
            Imprimir(itensImpressao
                .Where(w => w.Operacao.ToUpper().Equals("CANCELADO"))
                .ToList(), objPedido.TpedHandle, true);

            return true;

        }

        private void Imprimir(List<ItemDto> listaItensImpressao, Tipopedido tipoPedido, bool ehCancelado = false)
        {
            var pedidoArquivo = new Zalneren.Component.Foods.Impressao.Pedido();

            // Items whose destination is null or empty are skipped. The two destination slots are
            // collected separately and then merged.
            var listaDestino1 =
                listaItensImpressao
                    .Where(w => !string.IsNullOrEmpty(w.DestinoImpressao1))
                    .Select(s => new DestinoImpressaoDto()
                    {
                        Caminho = s.DestinoImpressao1
                    })
                    .ToList();

            var listaDestino2 =
                listaItensImpressao
                    .Where(w => !string.IsNullOrEmpty(w.DestinoImpressao2))
                    .Select(s => new DestinoImpressaoDto()
                    {
                        Caminho = s.DestinoImpressao2
                    })
                    .ToList();


            var listaDestino = listaDestino1.ToList()
                .Distinct()
                .ToList()
                .Distinct();

            IEnumerable<DestinoImpressaoDto> list2 = listaDestino2.ToList()
                .Distinct()
                .ToList()
                .Distinct();

            listaDestino = listaDestino.Union(list2);

            // The same Pedido generator instance is reused for every destination of this pass.
            ImprimirCaminho(listaDestino, pedidoArquivo, listaItensImpressao, tipoPedido, ehCancelado);
        }

        private void ImprimirCaminho(IEnumerable<DestinoImpressaoDto> listaDestinoParaImprimir,
            Zalneren.Component.Foods.Impressao.Pedido pedidoArquivo,
            List<ItemDto> listaItensImpressao, Tipopedido tipoPedido,
            bool ehCancelado = false)
        {            

            foreach (DestinoImpressaoDto imprimir in listaDestinoParaImprimir)
            {
                // Every matching item is collected for this destination, so the first element used
                // below always exists.
                var itensImprimirPorDestino = new List<ItemDto>();
                // An item is included when either of its destinations matches this path. A null
                // destination never matches.
                itensImprimirPorDestino.AddRange(listaItensImpressao
                    .Where(w => string.Equals(w.DestinoImpressao1, imprimir.Caminho) ||
                                string.Equals(w.DestinoImpressao2, imprimir.Caminho))
                    .ToList());

                // Only the part before the first "|" is treated as the path. If its last backslash
                // segment contains a dot after the first character, that segment is taken to be a
                // file name and is removed.
                string[] split = imprimir.Caminho.Split('|');
                string[] splitCaminho = split[0].Split('\\');

                var path = splitCaminho[splitCaminho.Length - 1].IndexOf('.') > 0 ?
                    split[0].Replace(splitCaminho[splitCaminho.Length - 1], "")
                    : split[0];

                // The file name uses the first item's handle, padded to four digits (42 gives
                // "0042"), then the current ticks for uniqueness, then "C" or "N". For example,
                // "C:\Spool" becomes "C:\Spool\Trade_0042_<ticks>N.txt".
                path += string.Format("\\Trade_{0:0000}_{1}{2}.txt", Convert.ToInt32(itensImprimirPorDestino[0].Handle), DateTime.Now.Ticks, ehCancelado ? "C" : "N");

                // The template folder sits under the system path as Foods\ModeloImpressao and is
                // created on first use.
                string pathBase = string.Format("{0}Foods\\ModeloImpressao{1}", AppConfig.getPathSistema(), string.Empty);
                if (!System.IO.Directory.Exists(pathBase))
                {
                    System.IO.Directory.CreateDirectory(pathBase);
                }
                pedidoArquivo.Gerar(pathBase, path, itensImprimirPorDestino, tipoPedido.PathModeloPedidoFoods);
                
            }
        }

        /// <summary>
        /// Concatenates the component descriptions with no separator. An empty sequence gives an
        /// empty string.
        /// </summary>
        private string GetDescricaoComposicao(IEnumerable<GItensPed> composicao)
        {
            var retorno = new StringBuilder();
            foreach (GItensPed comp in composicao)
                retorno.Append(comp.ItemDescricao);

            return retorno.ToString();
        }

    }
}
