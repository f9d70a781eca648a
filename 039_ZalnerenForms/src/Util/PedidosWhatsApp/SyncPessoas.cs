/*
 * Sends one local person record to the WhatsApp order platform as a "Pessoas" sync. The default
 * constructor reads the "Pedido Whatsapp" integration row to build the API manager from its site
 * name, URL, company and key. Executar picks an address, first phone and city, flattens them into
 * one anonymous payload and calls Sync. Missing data is reported before any API call, and API
 * errors come back prefixed with the person's name.
 */
using Zalneren.BLL;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;
using entities = Zalneren.Entity;
using System.Linq;
namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncPessoas
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Uses the integration row's branch site name, URL, company and key as the manager's
        /// connection settings.
        /// </summary>
        public SyncPessoas()
        {
            managerBLL = new EntityManagerBLL();
            var integracao = managerBLL.Consultar<entities.Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            pedidoWhatsAppManager = new PedidoWhatsAppManager
                (
                    integracao.HandleFiliais.SiteName,
                    integracao.Url,
                    integracao.Empresa,
                    integracao.Chave
                );
        }

        /// <summary>
        /// Takes the API manager and the data manager from the caller.
        /// </summary>
        public SyncPessoas(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Stops with a failure, without calling the API, when the person has no address or the
        /// chosen address has no city.
        /// </summary>
        public RetornoDto Executar(entities.Pessoas pessoas)
        {
            var retorno = new RetornoDto(true);
            var complementos = managerBLL.Consultar<entities.PessoasComplemento>(c => c.PesHandle.Handle == pessoas.Handle).ToList();

            if (!complementos.Any())
                return new RetornoDto(false, $"Pessoa {pessoas.Nome} sem endereço.");

            // The address flagged Cobranca == 1 is preferred. Without one, the first returned
            // address is used.
            var pessoasComplemento = complementos.Where(w => w.Cobranca == 1).FirstOrDefault();
            if (pessoasComplemento is null)
                pessoasComplemento = complementos.FirstOrDefault();

            // Only the first phone row is sent. Having no phone is allowed.
            var telefone = managerBLL.Consultar<entities.PessoasFone>(c => c.PesHandle.Handle == pessoas.Handle).FirstOrDefault();

            if (pessoasComplemento.CidHandle is null)
                return new RetornoDto(false, $"Pessoa {pessoas.Nome} sem cidade.");

            var cidade = managerBLL.Consultar<entities.Cidades>(c => c.Handle == pessoasComplemento.CidHandle.Handle).FirstOrDefault();
            var uf = managerBLL.Consultar<entities.Uf>(c => c.Handle == cidade.UfHandle.Handle).FirstOrDefault();

            // References are sent as nested objects holding just their Handle, or null. Rg_Insc
            // falls back to Insc when Rg is null or empty. Fone is cut to 20 characters, or is ""
            // without a number. EnderMapaLivre joins Obs1–Obs3 with no separator.
            var pessoaAPI = new
            {
                pessoas.Handle,
                pessoas.Tipo,
                pessoas.Fantasia,
                pessoas.Codigo,
                TabHandle = pessoas.TabHandle != null ? new
                {
                    pessoas.TabHandle.Handle
                } : null,
                pessoas.Nome,
                Cnp_Cpf = pessoas.CgcCpf,
                Rg_Insc = pessoas.Rg == "" || pessoas.Rg is null ? pessoas.Insc : pessoas.Rg,
                pessoas.Email1,
                Fone = telefone is not null && telefone.NumeroSemMascara is not null ? telefone.NumeroSemMascara.Length >= 20 ? telefone.NumeroSemMascara.Substring(0, 20) : telefone.NumeroSemMascara : "",
                Cep = pessoasComplemento.Cep,
                Cidade = cidade.Nome,
                Estado = cidade.UfHandle.Sigla,
                Endereco = pessoasComplemento.Endereco,
                Numero = pessoasComplemento.Numero,
                Bairro = pessoasComplemento.Bairro,
                Complemento = pessoasComplemento.Complemento,
                PessReferencia = pessoasComplemento.Proximidade,
                EnderMapaLivre = pessoasComplemento.Obs1 + pessoasComplemento.Obs2 + pessoasComplemento.Obs3,
                pessoas.Plataforma,
                Vendedor = pessoas.VenHandle != null ? new
                {
                    pessoas.VenHandle.Handle
                } : null,
                pessoas.Bloqueado,
                pessoas.Observacao,
                CondPagto = pessoas.CndHandle != null ? new
                {
                    pessoas.CndHandle.Handle
                } : null,
                pessoas.ObservacaoSowZalneren
            };

            var retornoApi = pedidoWhatsAppManager.Sync
            (
                "Pessoas",
                pessoaAPI

            );

            // On an API failure the result becomes invalid, and its message gets the person's name
            // in front.
            if (!retornoApi.IsValid)
            {
                retorno = new RetornoDto(false, $"Pessoa {pessoas.Nome} -> " + retornoApi.Message);
            }

            return retorno;

        }
    }
}
