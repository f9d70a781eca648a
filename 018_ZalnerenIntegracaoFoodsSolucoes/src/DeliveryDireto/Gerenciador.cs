/*
 * Imports accepted DeliveryDireto orders into local WebPedido records. ImportarPedidos builds
 * credentials from the integration settings, lists the codes of orders accepted since the previous
 * day, skips codes already stored, and fetches each remaining order's header and items. It then
 * regroups each order's items into base items carrying their extras. ProcessarListaPedidos saves
 * the orders through ImportacaoWeb in ascending code order, and ddLog appends each failed save to
 * a daily text file for the integration. The inherited _repositorio is assigned at the start of
 * ImportarPedidos, so repository lookups work only after that call has begun.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    public class Gerenciador : AbstractGerenciador
    {
        /// <summary>
        /// Supplies the URL, login, password, key and store code for every remote call, and its
        /// Handle tags those calls and names the log file.
        /// </summary>
        private Integracoes integracao;
        private string tokenAcesso;

        /// <summary>
        /// The field is assigned before the null check, but a null argument still throws, so no
        /// instance is ever built without settings.
        /// </summary>
        public Gerenciador(Integracoes integracao)
        {
            this.integracao = integracao;
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            this.tokenAcesso = string.Empty;
        }

        #region private Metodos

       
        /// <summary>
        /// Matches the code against HandleWeb as an integer. Convert.ToInt32 throws on non-numeric
        /// text and yields 0 for null, and the lookup needs _repositorio to be set by
        /// ImportarPedidos first.
        /// </summary>
        bool VerificaExistePedido(string codigoPedido)
        {
            var handlePedido = Convert.ToInt32(codigoPedido);
            var existe = this._repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.HandleWeb == handlePedido).Select(s => new { Handle = s.Handle }).ToList().Any();
            return existe;
        }
        #endregion

        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            // A new repository is created on every import run and shared by the duplicate checks
            // below.
            this._repositorio = new EntityManagerBLL();
            var listaRetornos = new List<RetornoIntegracao>();

            var credenciais = new Credenciais();
            credenciais.Login = this.integracao.UserNameRestaurante;
            credenciais.Senha = this.integracao.PasswordRestaurante;
            credenciais.Token = this.integracao.Chave;
            credenciais.IdLoja = this.integracao.Codigo.ToString();

            // The listing filter is a date one day before now. The same Credenciais object is
            // reused for the per-order calls, which clear this date later.
            credenciais.Data = DateTimeUtil.RemoveHoras(DateTime.Now.AddDays(-1));

            var resultado = DeliveryDiretoConect.GetPedidosAceitos(this.integracao.Url, credenciais, this.integracao.Handle.ToString());
            // A failed listing returns a single failed result and processes no orders.
            if (!resultado.Sucesso)
            {
                listaRetornos.Add(new RetornoIntegracao { Sucesso = false, Erro = $"Não foi possível se conectar com o DeliveryDireto. [{resultado.Mensagem}]" });

                return listaRetornos;
            }

            var listaCodPedidos = ((RootListaPedidos)resultado.Objeto).ResponsePedidosAceitos.PedidosAceitosDto.ListaCodigoDosPedidos;
            // A null code list means nothing to import, so the empty result list is returned.
            if (listaCodPedidos == null)
                return listaRetornos;

            var listaPedidos = new List<PedidoDto>();
            foreach (var codPedido in listaCodPedidos)
            {
                var pedidoDto = new PedidoDto();
                // Orders whose code is already stored in DeliveryDiretoCodigo are skipped without
                // adding any result entry.
                var existe = this._repositorio.Consultar<WebPedido>(c => c.DeliveryDiretoCodigo.Equals(codPedido.ToString())).Select(s => s.Handle).Any();
                if (existe)
                    continue;
                // Clearing the date and setting the order code makes both GetPedido and
                // GetPedidoItem target this order. Each iteration overwrites these fields on the
                // shared object.
                credenciais.Data = null;
                credenciais.CodigoPedido = codPedido.ToString();

                var resultadoPedido = DeliveryDiretoConect.GetPedido(integracao.Url, credenciais, this.integracao.Handle.ToString());
                // A fetch failure records an error for this order only, and the loop moves on to
                // the next code.
                if (!resultadoPedido.Sucesso)
                {
                    listaRetornos.Add(new RetornoIntegracao {Sucesso = false, Erro = $"Erro ao buscar dados do pedido [{codPedido}]."});

                    continue;
                }

                var pedidoSort = ((RootPedido)resultadoPedido.Objeto).ResponsePedido.PedidoDto;

                var resultadoPedidoItens =DeliveryDiretoConect.GetPedidoItem(integracao.Url, credenciais, this.integracao.Handle.ToString());
                if (!resultadoPedidoItens.Sucesso)
                {
                    listaRetornos.Add(new RetornoIntegracao { Sucesso = false, Erro = $"Erro ao buscar dados dos itens do pedido [{codPedido}]." });

                    continue;
                }
                var itensDto = ((RootItemPedido)resultadoPedidoItens.Objeto).ResponseItemPedido.ListaItens.Itens;
                // Holds the pending CUSTOM item. Items that are neither FIXED nor CUSTOM are
                // collected as its Excecoes until the next FIXED or CUSTOM item, or the end of the
                // list, closes it.
                ItemDto itemBaseCombo = null;
                foreach (var itemDto in itensDto)
                {
                    // A FIXED item with no pending base is added directly, with its surcharge
                    // zeroed.
                    if ((itemDto.CodTipoProdutoPdv == "FIXED") && itemBaseCombo == null)
                    {
                        itemDto.VlrAcrescimo = 0d;
                        pedidoSort.Itens.Add(itemDto);
                    }
                    else if ((itemDto.CodTipoProdutoPdv == "FIXED") && itemBaseCombo != null)
                    {
                        // Closing a base with an empty CodProdutoPdv adds it unchanged, with no
                        // price recalculation.
                        if (!string.IsNullOrEmpty(itemBaseCombo.CodProdutoPdv))
                        {
                            // Example: quantity 2, VlrUnitLiq 0, and extras MEDIA 10, MEDIA 12 and
                            // another type 3. The else branch gives VlrAcrescimo 3*2=6 and
                            // VlrUnitLiq 22. With a positive unit price, all three extras are
                            // summed instead: (10+12+3)*2=50.
                            if (itemBaseCombo.VlrUnitLiq > 0)
                                itemBaseCombo.VlrAcrescimo = itemBaseCombo.Excecoes.Sum(s => s.VlrTotal) * itemBaseCombo.Quantidade;
                            else
                            {
                                itemBaseCombo.VlrAcrescimo = itemBaseCombo.Excecoes.Where(w => w.TipoCalculo != "MEDIA").Sum(s => s.VlrTotal) * itemBaseCombo.Quantidade;
                                itemBaseCombo.VlrUnitLiq = itemBaseCombo.Excecoes.Where(w => w.TipoCalculo == "MEDIA").Sum(s => s.VlrTotal);
                            }
                        }
                        // The closed base is appended before the FIXED item, so the items keep
                        // their source order.
                        pedidoSort.Itens.Add(itemBaseCombo);
                        itemBaseCombo = null;
                        itemDto.VlrAcrescimo = 0d;
                        pedidoSort.Itens.Add(itemDto);
                    }
                    else if ((itemDto.CodTipoProdutoPdv == "CUSTOM") && (itemBaseCombo == null))
                    {
                        // Starts a new pending base; it is not added to Itens until it is closed.
                        itemBaseCombo = itemDto;
                    }
                    else if ((itemDto.CodTipoProdutoPdv == "CUSTOM") && (itemBaseCombo != null))
                    {
                        // Same closing calculation as in the FIXED branch. The previous base is
                        // appended, and the new CUSTOM item becomes the pending one.
                        if (!string.IsNullOrEmpty(itemBaseCombo.CodProdutoPdv) )
                        {
                            if (itemBaseCombo.VlrUnitLiq > 0)
                                itemBaseCombo.VlrAcrescimo = itemBaseCombo.Excecoes.Sum(s => s.VlrTotal) * itemBaseCombo.Quantidade;
                            else
                            {
                                itemBaseCombo.VlrAcrescimo = itemBaseCombo.Excecoes.Where(w=>w.TipoCalculo != "MEDIA").Sum(s => s.VlrTotal) * itemBaseCombo.Quantidade;
                                itemBaseCombo.VlrUnitLiq = itemBaseCombo.Excecoes.Where(w=>w.TipoCalculo == "MEDIA").Sum(s => s.VlrTotal);
                            }
                        }

                        pedidoSort.Itens.Add(itemBaseCombo);
                        itemBaseCombo = itemDto;
                    }
                    else
                    {
                        // The extra is attached to the pending base and never added to Itens on
                        // its own.
                        itemBaseCombo.Excecoes.Add(itemDto);
                    }
                }
                // Closes the last pending base after the loop. Without this step, the final combo
                // and its extras would be dropped from the order.
                if (itemBaseCombo != null)
                {
                    if (!string.IsNullOrEmpty(itemBaseCombo.CodProdutoPdv))
                    {
                        if (itemBaseCombo.VlrUnitLiq > 0)
                            itemBaseCombo.VlrAcrescimo = itemBaseCombo.Excecoes.Sum(s => s.VlrTotal) * itemBaseCombo.Quantidade;
                        else
                        {
                            itemBaseCombo.VlrAcrescimo = itemBaseCombo.Excecoes.Where(w => w.TipoCalculo != "MEDIA").Sum(s => s.VlrTotal) * itemBaseCombo.Quantidade;
                            itemBaseCombo.VlrUnitLiq = itemBaseCombo.Excecoes.Where(w => w.TipoCalculo == "MEDIA").Sum(s => s.VlrTotal);
                        }
                    }

                    pedidoSort.Itens.Add(itemBaseCombo);
                }

                listaPedidos.Add(pedidoSort);
            }

            // Orders are saved only after every code has been fetched, and their results follow
            // any fetch errors already in the list.
            listaRetornos.AddRange(ProcessarListaPedidos(listaPedidos));

            return listaRetornos;
        }

        /// <summary>
        /// Uses one ImportacaoWeb for the whole batch and returns one result per order. Failed
        /// saves are also written to the log file.
        /// </summary>
        List<RetornoIntegracao> ProcessarListaPedidos(List<PedidoDto> listaPedidos)
        {
            ImportacaoWeb importacaoWeb = new ImportacaoWeb(integracao);
            List<RetornoIntegracao> listaRetornos = new List<RetornoIntegracao>();

            // Sorting by CodPedido saves the orders in ascending code order, whatever order the
            // server listed them in.
            foreach (var pedido in listaPedidos.OrderBy(o => o.CodPedido))
            {
                // retira formatação do telefone
                pedido.NumTelefone = pedido.NumTelefone.RemoverFormatacao();

                var dados = importacaoWeb.GravarPedido(pedido);
                listaRetornos.Add(dados);
                if (!dados.Sucesso)
                {
                    // Only failures are logged; successful saves appear only in the returned list.
                    ddLog.Gravar("GravarPedido",
                        "Erro",
                        dados.Mensagem,
                        this.integracao.Handle.ToString());
                }
            }

            return listaRetornos;
        }
    }

    /// <summary>
    /// Appends plain-text entries to a log folder next to the running assembly, using one file per
    /// calendar day per integration handle.
    /// </summary>
    public static class ddLog
    {
        public static void Gravar(string acao, string status, string retorno, string integracao)
        {
            var directory = Arquivo.GetAssemblyDirectory();
            // The folder is created on every call before writing, and AppendAllText creates the
            // file if it is missing.
            Arquivo.CriaDiretorio($@"{directory}\{"LOG-DeliveryDireto"}");

            // The file name uses today's date and the integration handle, for example handle 7
            // gives "<date>-log-deliverydireto-7.txt". The entry timestamp below uses the full
            // current time.
            string fileName = $@"{DateTime.Today:yyyy-MM-dd}-log-deliverydireto-{integracao}.txt";
            string fileFullName =$@"{directory}\{"LOG-DeliveryDireto"}\{fileName}";

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(string.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now));
            stringBuilder.AppendLine(string.Format("Acao: {0}", acao));
            stringBuilder.AppendLine(string.Format("Status: {0}", status));
            stringBuilder.AppendLine(string.Format("Retorno: {0}", retorno));
            // The blank line separates entries in the appended file.
            stringBuilder.AppendLine("");

            System.IO.File.AppendAllText(fileFullName, stringBuilder.ToString(), System.Text.Encoding.UTF8);
        }
    }
}
