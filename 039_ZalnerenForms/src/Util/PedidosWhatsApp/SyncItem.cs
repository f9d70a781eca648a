/*
 * Sends product items to the WhatsApp order integration. Both Executar and ExecutarSyncTotal make
 * sure a compressed photo path exists and read its bytes. They then build the same anonymous item
 * request, with groups and unit as nested objects holding only their handle. Executar sends just
 * the item. ExecutarSyncTotal first reloads and sends each referenced group, the unit and the
 * item's supplier price entry, collecting their failure messages, and then sends the item. Only
 * the item's own sync decides IsValid.
 */
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;
using Zalneren.Util.Api.PedidosWhatsApp;
using System.IO;
using System.Linq;
using Zalneren.BLL; 

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncItem
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;
        /// <summary>
        /// Needs an Integracoes row of type "Pedido Whatsapp" with HandleFiliais set, as in the
        /// group sync classes.
        /// </summary>
        public SyncItem()
        {
            managerBLL = new EntityManagerBLL();
            var integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracao.HandleFiliais.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
        }
 
        /// <summary>
        /// managerBLL is used only by ExecutarSyncTotal to load related records; Executar needs
        /// only the manager.
        /// </summary>
        public SyncItem( PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }
        public RetornoDto Executar(Entity.Itens item)
        {
            RetornoDto retorno = new RetornoDto(true);
            byte[] foto = null;
            // Compression runs only when no compressed path is stored yet and the original file
            // exists. The returned path is written back to the item passed in, so a second call
            // with the same object skips compression.
            if (string.IsNullOrEmpty(item.FotoCompactada) && !string.IsNullOrEmpty(item.Foto) && File.Exists(item.Foto))
                item.FotoCompactada = Imagem.Compress(item.Foto, 30, "Itens");

            // When FotoCompactada is null, empty or names a missing file, File.Exists is false and
            // the request's Foto stays null.
            if (File.Exists(item.FotoCompactada))
                foto = File.ReadAllBytes(item.FotoCompactada);

            // Each reference becomes an object carrying only its Handle, or null when the item has
            // none. For example, Inativo 1 sends Plataforma as "", and any other value sends
            // item.Plataforma unchanged.
            var request = new
            {
                Itemhandle = item.Handle,
                Gr1Handle =  item.Gr1Handle!=null ?new { Handle = item.Gr1Handle.Handle}:null,
                Gr2Handle = item.Gr2Handle != null ? new { Handle = item.Gr2Handle.Handle } : null,
                Gr3Handle = item.Gr3Handle != null ? new { Handle = item.Gr3Handle.Handle } : null,
                UniHandle = item.UniHandle != null ? new { Handle = item.UniHandle.Handle } : null,
                item.Codigo,
                item.Descricao,
                Complemento = item.Complemento,
                item.DescReduzida,
                item.ValorWhatsApp,
                Composicao = item.Composicao,
                item.DescLonga,
                ComposicaoBarra = item.ComposicaoBarra,
                NaoPermiteDesconto =  item.NaoPermiteDesconto,
                DescricaoDif = item.DescricaoDif,
                Plataforma = item.Inativo == 1 ? "" : item.Plataforma,
                Foto = foto,
                VendaValor = item.VendaValor,
                CustoValor = item.CustoValor,
                VendaFrete = item.VendaFrete,
                ClassificacaoMarketPlace = item.ClassificacaoMarketPlace,
            };
            var retornoCalbeVo = pedidoWhatsAppManager.Sync("item", request);
            if (!retornoCalbeVo.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoCalbeVo.Message;
            }

            return retorno;
        }
        public RetornoDto ExecutarSyncTotal(Entity.Itens item)
        {
            RetornoDto retorno = new RetornoDto(true);
            byte[] foto = null;

            if (string.IsNullOrEmpty(item.FotoCompactada) && !string.IsNullOrEmpty(item.Foto) && File.Exists(item.Foto))
                item.FotoCompactada = Imagem.Compress(item.Foto, 30, "Itens");

            if (File.Exists(item.FotoCompactada))
                foto = File.ReadAllBytes(item.FotoCompactada);

            // Each referenced group and the unit are reloaded by handle and sent before the item.
            // A failure only appends a space and its message to retorno.Message, and IsValid stays
            // true.
            if(item.Gr1Handle != null)
            {
                SyncGrupo1 syncGrupo1 = new SyncGrupo1();
                var gr1 = managerBLL.Consultar<Grupos1>(c => c.Handle == item.Gr1Handle.Handle).FirstOrDefault();
                var retornoSync = syncGrupo1.Executar(gr1);
                if(!retornoSync.IsValid)
                 retorno.Message += " "+  retornoSync.Message;
            }
            if (item.Gr2Handle != null)
            {
                // SyncGrupo2 and SyncGrupo3 built this way each query the integration record again
                // and create their own manager instead of reusing pedidoWhatsAppManager.
                SyncGrupo2 syncGrupo2 = new SyncGrupo2();
                var gr2 = managerBLL.Consultar<Grupos2>(c => c.Handle == item.Gr2Handle.Handle).FirstOrDefault();
                var retornoSync = syncGrupo2.Executar(gr2);
                if (!retornoSync.IsValid)
                    retorno.Message += " " + retornoSync.Message;
            }
            if (item.Gr3Handle != null)
            {
                SyncGrupo3 syncGrupo3 = new SyncGrupo3();
                var gr3 = managerBLL.Consultar<Grupos3>(c => c.Handle == item.Gr3Handle.Handle).FirstOrDefault();
                var retornoSync = syncGrupo3.Executar(gr3);
                if (!retornoSync.IsValid)
                    retorno.Message += " " + retornoSync.Message;
            }
            if (item.UniHandle != null)
            {
                SyncUnidade syncUnidade = new SyncUnidade();
                var uni = managerBLL.Consultar<Unidades>(c => c.Handle == item.UniHandle.Handle).FirstOrDefault();
                var retornoSync = syncUnidade.Executar(uni);
                if (!retornoSync.IsValid)
                    retorno.Message += " " + retornoSync.Message;
            }

            // This matches the request in Executar field for field, so a payload change must be
            // made in both places.
            var request = new
            {
                Itemhandle = item.Handle,
                Gr1Handle = item.Gr1Handle != null ? new { Handle = item.Gr1Handle.Handle } : null,
                Gr2Handle = item.Gr2Handle != null ? new { Handle = item.Gr2Handle.Handle } : null,
                Gr3Handle = item.Gr3Handle != null ? new { Handle = item.Gr3Handle.Handle } : null,
                UniHandle = item.UniHandle != null ? new { Handle = item.UniHandle.Handle } : null,
                item.Codigo,
                item.Descricao,
                Complemento = item.Complemento,
                item.DescReduzida,
                item.ValorWhatsApp,
                Composicao = item.Composicao,
                item.DescLonga,
                ComposicaoBarra = item.ComposicaoBarra,
                NaoPermiteDesconto = item.NaoPermiteDesconto,
                DescricaoDif = item.DescricaoDif,
                Plataforma = item.Inativo == 1 ? "" : item.Plataforma,
                Foto = foto,
                VendaValor = item.VendaValor,
                CustoValor = item.CustoValor,
                VendaFrete = item.VendaFrete,
                ClassificacaoMarketPlace = item.ClassificacaoMarketPlace,
            };


            // The supplier price entry is looked up by its item reference, the item's handle.
            var iteTabFor = managerBLL.Consultar<Itetabfor>(c => c.IteHandle.Handle == item.Handle).FirstOrDefault();
            // When a supplier price entry exists, it is sent after the item request is built and
            // before the item itself. Its failure message is appended like those of the groups.
            if(iteTabFor != null)
            {
                SyncIteTabFor syncIteTabFor = new SyncIteTabFor();
                var retornoSync = syncIteTabFor.Executar(iteTabFor);
                if (!retornoSync.IsValid)
                    retorno.Message += " " + retornoSync.Message;
            }
                

            // If the item sync fails, IsValid becomes false and Message is replaced by the
            // manager's message, which drops any text appended by the related syncs. On success,
            // that appended text remains on a valid result.
            var retornoCalbeVo = pedidoWhatsAppManager.Sync("item", request);
            if (!retornoCalbeVo.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoCalbeVo.Message;
            }

            return retorno;
        }

    }
}
