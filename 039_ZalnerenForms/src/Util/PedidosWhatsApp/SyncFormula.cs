/*
 * Pushes a Formulas record to the WhatsApp orders integration through Sync with the "formula" key
 * and reports the outcome as a RetornoDto. Connection details come from one of two places. The
 * parameterless constructor looks up the first "Pedido Whatsapp" Integracoes row, or a caller
 * supplies a PedidoWhatsAppManager directly. Nothing is kept between calls beyond the two readonly
 * fields.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncFormula
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncFormula()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // The lookup must return a row whose HandleFiliais is set; otherwise construction
            // fails with a NullReferenceException.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncFormula(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Formulas formula)
        {
            var retorno = new RetornoDto(true);
            // Copies the entity field for field without transforming anything, including the nine
            // Fator and nine Desc values indexed 11 to 33. These property names are the field
            // names Sync receives, so renaming one changes the payload.
            var body = new
            {
                Handle = formula.Handle,
                Descricao = formula.Descricao,
                Fator11 = formula.Fator11,
                Fator12 = formula.Fator12,
                Fator13 = formula.Fator13,
                Fator21 = formula.Fator21,
                Fator22 = formula.Fator22,
                Fator23 = formula.Fator23,
                Fator31 = formula.Fator31,
                Fator32 = formula.Fator32,
                Fator33 = formula.Fator33,
                Desc11 = formula.Desc11,
                Desc12 = formula.Desc12,
                Desc13 = formula.Desc13,
                Desc21 = formula.Desc21,
                Desc22 = formula.Desc22,
                Desc23 = formula.Desc23,
                Desc31 = formula.Desc31,
                Desc32 = formula.Desc32,
                Desc33 = formula.Desc33,
                Arredonda = formula.Arredonda,
                Utiliza1 = formula.Utiliza1,
                Utiliza2 = formula.Utiliza2,
                Utiliza3 = formula.Utiliza3,
                Icms = formula.Icms,
                Plataforma = formula.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("formula", body);

            // A failed reply flips the result to invalid and carries the API message. A successful
            // reply leaves the RetornoDto as its constructor built it.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
