/*
 * Pushes a Vendedores record to the WhatsApp orders integration as a user account under the
 * "Usuario" key. It also asks the integration whether that user is already registered. Both
 * methods use the same PedidoWhatsAppManager, built from the first "Pedido Whatsapp" Integracoes
 * row or injected, and both turn the reply into a RetornoDto.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncVendedores
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncVendedores()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Construction needs the Integracoes row and its HandleFiliais; a null in either
            // throws NullReferenceException.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncVendedores(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Vendedores vendedores)
        {
            var retorno = new RetornoDto(true);
            // Usuario takes the Apelido field and Senha takes SenhaPlugSales. Grupo, Filial and
            // Plataforma are fixed strings whatever the record holds. FilHandle is read without a
            // null check, so a vendor with no FilHandle throws here, while a missing Tipopedido is
            // sent as null.
            var body = new
            {
                Handle = vendedores.Handle,
                Usuario = vendedores.Apelido,
                Senha = vendedores.SenhaPlugSales,
                Nome = vendedores.Nome,
                Grupo = "Administrador",
                Filial = "Sow",
                Plataforma = "SowZalneren",
                IntegraSowZalneren = vendedores.Vendedor_SowZalneren,
                FilHandle = vendedores.FilHandle.Handle,
                TipoPedido = vendedores.Tipopedido != null ? new { Handle = vendedores.Tipopedido.Handle } : null,
                PermiteVisualizarUltimoCusto = vendedores.PermiteVisualizarUltimoCusto,
                VisualizarTodasPessoasSowZalneren = vendedores.VisualizarTodasPessoasSowZalneren
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("Usuario", body);

            // A failed reply marks the result invalid and copies the API message.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }

        public RetornoDto VerificaCadastroUsuario(Vendedores vendedor)
        {
            var retorno = new RetornoDto(true);
            // Delegates the whole check to the manager and receives the vendor entity as it is.
            var apiReturn = pedidoWhatsAppManager.VerificaCadastroUsuario(vendedor);

            if (!apiReturn.IsValid)
                retorno.IsValid = false;

            // Unlike Executar, this copies the API message whether the check succeeded or not, so
            // callers can read it in both cases.
            retorno.Message = apiReturn.Message;

            return retorno;
        }
    }
}
