/*
 * Imports orders from the 2go service into the local WebPedido store and sends order status
 * changes back to it. ImportarPedidos builds credentials from the integration record, picks the
 * order code to fetch from, calls Pedido.GetProcessing, and hands a successful list to
 * ProcessarListaPedidos, which saves each order not yet stored through ImportacaoWeb.GravarPedido.
 * Each public method assigns a new EntityManagerBLL to _repositorio first, and the private methods
 * read that field, so they depend on ImportarPedidos having set it.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    public class Gerenciador : AbstractGerenciador
    {
        Integracoes integracao;

        /// <summary>
        /// The field is assigned before the null check, but a null argument still throws, so no
        /// instance is created without integration parameters.
        /// </summary>
        public Gerenciador(Integracoes integracao)
        {
            this.integracao = integracao;
            if (integracao == null)
            {
                throw new Exception("Não foi encontrado parâmentros de integração.");
            }
        }
        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            _repositorio = new EntityManagerBLL();
            List<RetornoIntegracao> list = new List<RetornoIntegracao>();
            CredencialAcesso credenciais = new CredencialAcesso()
            {
                Id = integracao.Codigo,
                Empresa = integracao.Empresa,
                Chave = integracao.Chave,
                CodidoPedido = integracao.CodigoPedido
            };
            string url = integracao.Url;
            // A positive argument fetches from that order code. Otherwise the highest stored
            // HandleWeb is used: stored values 10, 15 and 12 give 15. With no stored orders, the
            // configured CodigoPedido stays.
            if (pedido>0)
            {
                credenciais.CodidoPedido = pedido;
            }
            else
            {
                var listHandle = _repositorio.Consultar<WebPedido>(c => c.Handle > 0).Select(s => s.HandleWeb).ToList();
                if (listHandle.Any()) credenciais.CodidoPedido = listHandle.Max(m => m);
            }

            var _2go = new Solucoes._2go.Pedido();
            var retornoImportacao = _2go.GetProcessing(url, credenciais);

            // When the fetch fails, the failed result is returned to the caller.
            if (retornoImportacao.Sucesso)
                list = ProcessarListaPedidos((List<Dto.Pedido>)retornoImportacao.Objeto);
            else
                list.Add(retornoImportacao);
            return list;
        }
        public override List<RetornoIntegracao> AtualizarStatusPedido(string pedido)
        {
            _repositorio = new EntityManagerBLL();
            List<RetornoIntegracao> list = new List<RetornoIntegracao>();
            // This uses the integration record given to the constructor.
            var integracao = this.integracao;
            if (integracao == null)
            {
                throw new Exception("Não foi encontrado parâmentros de integração.");
            }
            CredencialAcesso credenciais = new CredencialAcesso()
            {
                Id = integracao.Codigo,
                Empresa = integracao.Empresa,
                Chave = integracao.Chave,
                CodidoPedido = Convert.ToInt32(pedido)
            };
            string url = integracao.UrlAtualizarPedido;
            var _2go = new Solucoes._2go.Pedido();
            var retornoAlteracao = _2go.ChangeStatus(url, credenciais);
            list.Add(retornoAlteracao);
            return list;
        }
        private List<RetornoIntegracao> ProcessarListaPedidos(List<Dto.Pedido> listaPedidos)
        {
            ImportacaoWeb _ImportacaoBLL = new ImportacaoWeb(integracao);
            List<RetornoIntegracao> retornoIntegracao = new List<RetornoIntegracao>();
            // Id is a string, so the order is text order, where "10" comes before "9".
            foreach (var o in listaPedidos.OrderBy(o => o.Id))
            {
                // Orders whose Id already matches a stored HandleWeb are skipped, so fetching
                // again from the same code does not save them twice.
                if (VerificaExistePedido(o.Id))
                {
                    continue;
                }
                // Phone and postal code pass through RemoverFormatacao only for orders about to be
                // saved.
                o.TelefoneCliente = o.TelefoneCliente.RemoverFormatacao();
                o.LogradouroCep = o.LogradouroCep.RemoverFormatacao();
                retornoIntegracao.Add(_ImportacaoBLL.GravarPedido(o));
            }
            return retornoIntegracao;
        }
        private bool VerificaExistePedido(string codigoPedido)
        {
            // A non-numeric Id throws here, which ends the whole loop, and the results collected
            // so far are not returned.
            var handlePedido = Convert.ToInt32(codigoPedido);
            var _pedidosLista = _repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.HandleWeb == handlePedido).Select(s => new { s.Handle }).ToList();
            return _pedidosLista.Any();
        }
    }
}
