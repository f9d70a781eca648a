using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Util.Api;

namespace Zalneren.BLL
{
    /// <summary>
    /// Reads from the vendor's slip API (WEB/API_BOLETO) the issuers that print its slips and the
    /// open slips of one client, the counterpart of the api/cedente and api/ticket calls that send
    /// them there.
    /// </summary>
    public static class ImpBoleto
    {
        public static IList<CedenteDTO> BuscaCedente(string urlApiBoleto)
        {
            return Obter<CedenteDTO>(urlApiBoleto, "api/cedente/GetAll", new { });
        }

        /// <summary>The open slips of the client with this CNPJ/CPF (digits only).</summary>
        public static List<BoletoDTO> BuscaBoleto(string cnpjCliente, string urlApiBoleto)
        {
            return Obter<BoletoDTO>(urlApiBoleto, "api/ticket/GetByCnpj", new { SacadoCnpj = cnpjCliente });
        }

        private static List<T> Obter<T>(string urlApiBoleto, string acao, object parametros)
        {
            RetornoApiCalbeVo retorno = new CalbeVoWebApi(urlApiBoleto).Obter(acao, parametros);
            if (!retorno.IsValid)
                throw new Exception(retorno.Message);
            if (retorno.Data == null)
                return new List<T>();
            return JsonConvert.DeserializeObject<List<T>>(retorno.Data.ToString());
        }
    }
}
