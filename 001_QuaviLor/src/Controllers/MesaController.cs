/*
 * Exposes Mesa operations under api/mesa as thin HTTP wrappers over the injected IMesaBo. Each
 * POST action passes the bound Mesa along, each GET action passes nothing, and all of them relay
 * the business result. A failed RetornoApi goes back unchanged. On success, only Iniciar, Get and
 * GetParametroTotal send data back; the other actions answer with a bare success.
 */
using System.Net.Http;
using System.Web.Http;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Negocio.Pedidos;
using Ninject;
using QuaviLor.Negocio.Mesas;
using QuaviLor.Negocio.Cartoes;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/mesa")]
    public class MesaController : ApiController
    {
        private readonly IMesaBo _mesaBo;
        public MesaController(IMesaBo mesaBo)
        {
            _mesaBo = mesaBo;
        }

        [HttpPost]
        [Route("iniciar")]
        public RetornoApi Iniciar(Mesa mesa)
        {
            var resp = _mesaBo.InicarAtendimento(mesa);
            // Iniciar is the only POST action whose success reply keeps the business message as
            // well as the data.
            if (resp.IsValid)
            {
                return new RetornoApi(true, resp.Msg, resp.Data);
            }
            else
            {
                return resp;
            }
        }

     

        [HttpPost]
        [Route("alterarquantidade")]
        public RetornoApi AlerarQuantidadePessa(Mesa mesa)
        {
            var resp = _mesaBo.AlterarQuantidadePessoa(mesa);
            if (resp.IsValid)
            {
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }
        }

        [HttpPost]
        [Route("solicitarconta")]
        public RetornoApi SolicitarConta(Mesa mesa)
        {
            var resp = _mesaBo.SolicitarConta(mesa);
            if (resp.IsValid)
            {
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }
        }

        [HttpPost]
        [Route("informarobservacao")]
        public RetornoApi InformarObservacao(Mesa mesa)
        {
            var resp = _mesaBo.InformarObservacao(mesa);
            if (resp.IsValid)
            {
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }
        }

        [HttpPost]
        [Route("trocarmesa")]
        public RetornoApi TrocarMesa(Mesa mesa)
        {
            // IMesaBo.TrocarMesa decides the whole move. The reply carries only success or the
            // business layer's failure, never table data.
            var resp = _mesaBo.TrocarMesa(mesa);
            if (resp.IsValid)
            {
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }

        }

        [HttpGet]
        public RetornoApi Get()
        {
            var retorno = _mesaBo.GetMesasEmUso();
            if (retorno.IsValid)
            {
                return new RetornoApi(true, string.Empty, retorno.Data);

            }
            else
            {
                return retorno;

            }
        }


        [HttpGet]
        [Route("getparametrototal")]
        public RetornoApi GetParametroTotal()
        {
            // The parameter's value reaches the client as Data with an empty message. IMesaBo
            // decides what that value holds.
            var retorno = _mesaBo.getParametroTotal();

            if (retorno.IsValid) { 
                return new RetornoApi(true, string.Empty, retorno.Data);

            }
            else
            {
                return retorno;
            }
        }

    }
}
