/*
 * Sends and reads order, person, stock and user data through one CalbeVoWebApi client, which is
 * built once in the constructor from the url, login, password and site name. Each method builds an
 * anonymous parameter object, usually with site set to siteName, and passes it with a relative
 * path. Enviar is used for writes and Obter for reads. Read methods return a failed result
 * unchanged. On success they deserialize the string form of Data into entity types and return a
 * new result carrying the typed object, and most of them also write a "Sucesso" entry through
 * PedidoWhatsSyncLog.Gravar. No call order is needed after construction.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.DTO.WhatsApp;
using System.Collections.Generic;

namespace Zalneren.Util.Api.PedidosWhatsApp
{
    public class PedidoWhatsAppManager
    {
        private readonly string url;
        private readonly string login;
        private readonly string senha;
        private readonly string siteName;

        private readonly CalbeVoWebApi calbeVo;

        public PedidoWhatsAppManager(string siteName, string url, string login, string senha)
        {
            this.url = url;
            this.login = login;
            this.senha = senha;
            this.siteName = siteName;

            calbeVo = new CalbeVoWebApi(url, login, senha, siteName);
        }

        /// <summary>
        /// The table name becomes a path segment, so "pedido" posts to pbl/pedido/insert. The
        /// entity is nested under apiParameters next to the site.
        /// </summary>
        public RetornoApiCalbeVo Sync(string tabela, object entity)
        {
            var parameters = new
            {
                site = siteName,
                apiParameters = entity
            };
            var retorno = calbeVo.Enviar($"pbl/{tabela}/insert", parameters);
            return retorno;

        }

        /// <summary>
        /// motivo and usuario default to null and are still placed in the parameter object when
        /// they are omitted.
        /// </summary>
        public RetornoApiCalbeVo SetVinculoIntegracao(int handleWeb, int handleTrade, string motivo = null, string usuario = null)
        {
            var parameters = new
            {
                site = siteName,
                handleWeb = handleWeb,
                handleTrade = handleTrade,
                motivo = motivo,
                usuario = usuario,
            };
            var retorno = calbeVo.Enviar($"pbl/{"pedido"}/SetVinculoIntegracao", parameters);
            return retorno;

        }

        /// <summary>
        /// This request carries no site field and uses the api/ prefix instead of pbl/. client_id
        /// is sent as apiKey, and the status is always "aceito".
        /// </summary>
        public RetornoApiCalbeVo SetVinculoIntegracaoMercadoLivre(string client_id, string idPedidoWeb)
        {
            var parameters = new
            {
                apiKey = client_id,
                numeroPedidoWeb = idPedidoWeb,
                status = "aceito"
            };
            var retorno = calbeVo.Enviar($"api/MarketPlaceAtu/SetStatusNotificacao", parameters);
            return retorno;

        }

        /// <summary>
        /// The entity is sent as given, with no site wrapper, so the caller must include any site
        /// value the endpoint needs.
        /// </summary>
        public RetornoApiCalbeVo VerificaSeExisteSiteName(string tabela, object entity)
        {
            var retorno = calbeVo.Enviar($"pbl/{tabela}/GetValidaSiteName", entity);
            return retorno;
        }

        public RetornoApiCalbeVo GetNovosPedidos()
        {
            // This leading-slash string is only the log label. The request path passed to Obter
            // has no leading slash.
            string endpoint = $"/pbl/pedido/GetAll";
            var parameters = new
            {
                site = siteName,
                apiParameters = true
            };
            var retorno = calbeVo.Obter($"pbl/pedido/GetAll", parameters);
            if (!retorno.IsValid)
                return retorno;

            // Data is converted with ToString and parsed as a JSON array. Parse errors propagate
            // as exceptions and are not turned into an invalid result.
            List<Pedido> pedidos = JsonConvert.DeserializeObject<List<Pedido>>(retorno.Data.ToString());
            // The logged response is first passed through RemoverEspacoBrancoQuebraLinha, unlike
            // GetPedido and GetGrupo2ExcecaoByHandle, which log it as received.
            PedidoWhatsSyncLog.Gravar(endpoint, "Sucesso", retorno.Data.ToString().RemoverEspacoBrancoQuebraLinha(), "Zalneren.PedidoWhats");
            // Only IsValid and the typed list are set on the returned result, so no other property
            // of the original result is carried over.
            return new RetornoApiCalbeVo { IsValid = true, Data = pedidos };


        }

        public RetornoApiCalbeVo GetNovosPedidosSowZalneren()
        {
            // Only the site is sent, with no apiParameters field.
            var parameters = new
            {
                site = siteName,
            };
            var retorno = calbeVo.Obter($"pbl/pedido/GetAllSowZalneren", parameters);
            if (!retorno.IsValid)
                return retorno;

            // Same pattern as GetNovosPedidos but with the SowZalneren Pedido shape, and no sync
            // log is written.
            List<Zalneren.Entity.DTO.SowZalneren.Pedido> pedidos = JsonConvert.DeserializeObject<List<Zalneren.Entity.DTO.SowZalneren.Pedido>>(retorno.Data.ToString());
            return new RetornoApiCalbeVo { IsValid = true, Data = pedidos };


        }


        public RetornoApiCalbeVo GetPedido(int numeroPedido)
        {
            string endpoint = $"/pbl/pedido/GetByHandle";
            var parameters = new
            {
                site = siteName,
                apiParameters = numeroPedido
            };
            // numeroPedido is sent as apiParameters, and the response is parsed as a single Pedido
            // rather than a list.
            var retorno = calbeVo.Obter($"pbl/pedido/GetByHandle", parameters);
            if (!retorno.IsValid)
                return retorno;

            Pedido pedidos = JsonConvert.DeserializeObject<Pedido>(retorno.Data.ToString());
            PedidoWhatsSyncLog.Gravar(endpoint, "Sucesso", retorno.Data.ToString(), "Zalneren.PedidoWhats");
            return new RetornoApiCalbeVo { IsValid = true, Data = pedidos };


        }

        public RetornoApiCalbeVo GetGrupo2ExcecaoByHandle(int handle)
        {
            string endpoint = $"/pbl/Grupo2Excecao/GetByHandle";
            var parameters = new
            {
                site = siteName,
                apiParameters = handle
            };
            // This is the same fetch, deserialize and log sequence as GetPedido, but against the
            // Grupo2Excecao path, and it yields an Entity.Grupos2Excecoes.
            var retorno = calbeVo.Obter($"pbl/Grupo2Excecao/GetByHandle", parameters);
            if (!retorno.IsValid)
                return retorno;

            Entity.Grupos2Excecoes grupos2Excecoes = JsonConvert.DeserializeObject<Entity.Grupos2Excecoes>(retorno.Data.ToString());
            PedidoWhatsSyncLog.Gravar(endpoint, "Sucesso", retorno.Data.ToString(), "Zalneren.PedidoWhats");
            return new RetornoApiCalbeVo { IsValid = true, Data = grupos2Excecoes };


        }

        public RetornoApiCalbeVo UpdateStatusPedidos(int handleWeb, int handleTrade, string status)
        {
            // This string matches the request path and serves as the log label.
            var tabelaEndpoint = $"pbl/{"pedido"}/SetStatusPedidos";
            var parameters = new
            {
                site = siteName,
                handleWeb = handleWeb,
                handleTrade = handleTrade,
                status = status,
            };
            var retorno = calbeVo.Enviar($"pbl/{"pedido"}/SetStatusPedidos", parameters);
            // The "Sucesso" log entry is written only when Enviar returned a valid result.
            // It records the request parameters, not the response.
            if (retorno.IsValid)
                PedidoWhatsSyncLog.Gravar(tabelaEndpoint, "Sucesso", JsonConvert.SerializeObject(parameters), "Zalneren.PedidoWhats");

            return retorno;

        }

        

         public RetornoApiCalbeVo UpdateVinculoPessoa(int handleWeb, int Handle, int codigo)
        {
            var parameters = new
            {
                site = siteName,
                handleWeb = handleWeb,
                Handle = Handle,
                codigo = codigo
            };
            // The property is named Handle, capitalized, because the anonymous object uses the
            // parameter name as it stands.
            var retorno = calbeVo.Enviar($"pbl/{"pessoas"}/SetVinculoPessoa", parameters);
            return retorno;

        }

        /// <summary>
        /// This overload sends no site field and uses the keys qtdEstoque and qtdPedidoVenda, while
        /// the EstoqueDto overload posts to the same endpoint with other keys. estoque.FilHandle
        /// must be non-null because its Handle is read.
        /// </summary>
        public RetornoApiCalbeVo UpdateEstoque(Entity.Estoque estoque, decimal qtdEstoque, decimal qtdPedidoVenda)
        {
            var parameters = new
            {
               
                estoqueHandle = estoque.Handle,
                qtdEstoque = qtdEstoque,
                qtdPedidoVenda = qtdPedidoVenda,
                saldoEstoque = (qtdEstoque- qtdPedidoVenda),
                filHandle = estoque.FilHandle.Handle
            };

            var retorno = calbeVo.Enviar($"pbl/{"estoque"}/UpdateEstoque", parameters);
            return retorno;

        }


        /// <summary>
        /// This overload adds site, names the quantities estoqueQuantidade and pedidoVenda, and
        /// sends FilHandle directly instead of reading a nested Handle.
        /// </summary>
        public RetornoApiCalbeVo UpdateEstoque(Component.Dto.EstoqueDto estoque, decimal qtdEstoque, decimal qtdPedidoVenda)
        {
            var parameters = new
            {
                site = siteName,
                estoqueHandle = estoque.Handle,
                estoqueQuantidade = qtdEstoque,
                pedidoVenda = qtdPedidoVenda,
                saldoEstoque = (qtdEstoque - qtdPedidoVenda),
                filHandle = estoque.FilHandle
            };

            var retorno = calbeVo.Enviar($"pbl/{"estoque"}/UpdateEstoque", parameters);
            return retorno;

        }

        /// <summary>
        /// The list items are untyped and are sent unchanged under estoque, so their shape is
        /// decided by the caller. The request goes to UpdateEstoqueList instead of UpdateEstoque.
        /// </summary>
        public RetornoApiCalbeVo UpdateEstoque(List<object> listaEstoque)
        {
            var parameters = new
            {
                site = siteName,
                estoque = listaEstoque

            };

            var retorno = calbeVo.Enviar($"pbl/{"estoque"}/UpdateEstoqueList", parameters);
            return retorno;

        }


        /// <summary>
        /// Sends the seller's handle, Apelido, and SenhaPlugSales as password. The result is
        /// returned exactly as Enviar produced it.
        /// </summary>
        public RetornoApiCalbeVo VerificaCadastroUsuario(Entity.Vendedores vendedor)
        {
            var parameters = new
            {
                site = siteName,
                vendedorHandle = vendedor.Handle,
                apelido = vendedor.Apelido,
                password = vendedor.SenhaPlugSales
            };

            var retorno = calbeVo.Enviar($"pbl/{"Usuario"}/VerificaCadastroUsuario", parameters);
            return retorno;

        }

    }
}
