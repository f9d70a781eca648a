using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api;

namespace Zalneren.Util
{
    /// <summary>
    /// Exchange of the clients' monthly counts of electronic documents with the vendor's web API
    /// (the "WEB"/"API" parameter): each installation sends its own counts, the slip manager
    /// fetches everyone's.
    /// </summary>
    public static class TradeClienteEmissao
    {
        /// <summary>
        /// The records after ultimoHandle: (true, records) on success, (false, empty list) when the
        /// service refuses or cannot be reached.
        /// </summary>
        public static Tuple<bool, List<Tradeclienteemissao>> GetDados(string urlApi, int ultimoHandle)
        {
            var retorno = new CalbeVoWebApi(urlApi).Obter("api/tradeclienteemissao/getdados", new { Handles = ultimoHandle });
            if (!retorno.IsValid || retorno.Data == null)
                return new Tuple<bool, List<Tradeclienteemissao>>(false, new List<Tradeclienteemissao>());

            var lista = JsonConvert.DeserializeObject<List<Tradeclienteemissao>>(retorno.Data.ToString());
            return new Tuple<bool, List<Tradeclienteemissao>>(true, lista ?? new List<Tradeclienteemissao>());
        }

        /// <summary>Sends the counts; (true, "") when accepted, else (false, the service's message).</summary>
        public static Tuple<bool, string> EnviarDadosApi(List<TradeClienteEmissaoDTO> emissoes, string urlApi)
        {
            var retorno = new CalbeVoWebApi(urlApi).Enviar("api/tradeclienteemissao/insert", emissoes);
            return new Tuple<bool, string>(retorno.IsValid, retorno.IsValid ? string.Empty : retorno.Message);
        }
    }
}
