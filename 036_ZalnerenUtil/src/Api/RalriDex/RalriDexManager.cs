/*
 * Queries a remote catalog API for companies, products, business lines and item classifications
 * through one CalbeVoWebApi client built from the constructor's credentials and site name. Each
 * Get method sends an anonymous parameter object to its route. On failure it hands back the API's
 * own result unchanged; on success it parses the Data text into the matching DTO type and wraps it
 * in a new RetornoApiCalbeVo with IsValid true. Product pages use Take, fixed at 100 in the
 * constructor.
 */
using Newtonsoft.Json;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.RalriDex.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Util.Api.RalriDex
{
    public class RalriDexManager
    {
        private readonly string url;
        private readonly string login;
        private readonly string senha;
        private readonly string siteName;
        private readonly CalbeVoWebApi calbeVo;

        public RalriDexManager(string siteName, string url, string login, string senha)
        {
            this.url = url;
            this.login = login;
            this.senha = senha;
            this.siteName = siteName;
            this.calbeVo = new CalbeVoWebApi(url, login, senha, siteName);

            Take = 100;
            Page = 1;
        }

        public int Take { get; }

        public int Page { get; set; }

        public RetornoApiCalbeVo GetEmpresas()
        {
            var parametros = new { filtro = "" };
            var dados = calbeVo.Obter("pbl/ralridex/getempresas", parametros);

            if (!dados.IsValid)
                return dados;

            // A valid result whose Data is null makes ToString throw here, and nothing in this
            // class catches it.
            var result = JsonConvert.DeserializeObject<List<Empresa>>(dados.Data.ToString());

            var retorno = new RetornoApiCalbeVo();
            retorno.IsValid = true;
            retorno.Data = result;
            return retorno;
        }

        public RetornoApiCalbeVo GetProdutos(string produto, int handleFilial, int handleRamoAtividade, string listaClassificacao, int pag = 1)
        {
            List<string> classificacao = TransformarListString(listaClassificacao);

            // The page number becomes an offset: pag 3 gives skip 200 with take 100, while pag 0
            // or below gives skip 0, the same as page 1. The classification text is sent as the
            // list from TransformarListString.
            var parametros = new { produto, handleFilial, skip = pag > 0 ? (pag - 1) * this.Take : 0, take = this.Take, handleRamoAtividade, classificacao = classificacao };
            var dados = calbeVo.Obter("pbl/ralridex/getprodutos", parametros);

            if (!dados.IsValid)
                return dados;

            var result = JsonConvert.DeserializeObject<ProdutoInfo>(dados.Data.ToString());

            var retorno = new RetornoApiCalbeVo();
            retorno.IsValid = true;
            retorno.Data = result;
            return retorno;
        }

        public RetornoApiCalbeVo GetRamoAtividade()
        {
            var parametros = new { filtro = "" };

            var dados = calbeVo.Obter("pbl/RamoAtividade/GetRamoAtividade", parametros);

            if (!dados.IsValid)
                return dados;

            var result = JsonConvert.DeserializeObject<List<RamoAtividade>>(dados.Data.ToString());

            var retorno = new RetornoApiCalbeVo();
            retorno.IsValid = true;
            retorno.Data = result;
            return retorno;
        }

        public RetornoApiCalbeVo GetItemClassificacao()
        {
            var parametros = new { filtro = "" };

            var dados = calbeVo.Obter("pbl/ItemClassificacao/GetItemClassificacao", parametros);

            if (!dados.IsValid)
                return dados;

            var result = JsonConvert.DeserializeObject<List<ItemClassificacao>>(dados.Data.ToString());

            var retorno = new RetornoApiCalbeVo();
            retorno.IsValid = true;
            retorno.Data = result;
            return retorno;
        }

        /// <summary>
        /// Splits text on the separator and trims each part, and null or empty input yields an
        /// empty list. Empty parts are kept, so "a, ,b" gives "a", "" and "b".
        /// </summary>
        public List<string> TransformarListString(string text, char separador = ',')
        {
            var list = new List<string>();            
            if (string.IsNullOrEmpty(text)) return list;

            try
            {
                list.AddRange(text.Split(separador).Select(item => item.Trim()));
            }
            catch (Exception)
            {
                return new List<string>();
            }

            return list;
        }

    }
}
