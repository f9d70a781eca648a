/*
 * Chooses a map provider from an ApiIntegracaoEnum value and hands it its API key, read from the
 * "FRENTE_LOJA / FOODS" parameters. Location and distance calls are then forwarded to that
 * provider. Any value other than Google or Here falls back to the Here provider with the Here key.
 * An empty key makes the constructor throw.
 */
using Zalneren.BLL;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Util.Here;

namespace Zalneren.Forms.Util.TeltevoMap
{
    public class TeltevoMapFactory
    {
        ITeltevoMap teltevoMap;

        public TeltevoMapFactory(ApiIntegracaoEnum apiIntegracao)
        {
            string token;
            switch (apiIntegracao)
            {
                // The Google provider throws on GetLocalizacao, so with this choice only
                // GetDistancia can be used.
                case ApiIntegracaoEnum.Google:
                    ParametrosBLL parametrosBLlGoogle = new ParametrosBLL();
                    token = parametrosBLlGoogle.getValorParametro("FRENTE_LOJA / FOODS", "API_KEY_GOOGLE");
                    teltevoMap = new TeltevoMapGoogle(token);
                    break;
                case ApiIntegracaoEnum.Here:
                    ParametrosBLL parametrosBLlHere = new ParametrosBLL();
                    token = parametrosBLlHere.getValorParametro("FRENTE_LOJA / FOODS", "API_KEY_HERE");
                    teltevoMap = new TeltevoMapHere(token);
                    break;
                default:
                    ParametrosBLL parametrosBLlDefault = new ParametrosBLL();
                    token = parametrosBLlDefault.getValorParametro("FRENTE_LOJA / FOODS", "API_KEY_HERE");
                    teltevoMap = new TeltevoMapHere(token);
                    break;
            }
            
            // The key is checked after the provider is built, so an empty key fails here, when the
            // factory is created, rather than on the first request.
            if (string.IsNullOrEmpty(token))
                throw new System.Exception("Não foi encontrado o token para acessar a api de rotas.");
        }

        public LocalizacaoDto GetLocalizacao(string endereco)
        {
            return teltevoMap.GetLocalizacao(endereco);
        }

        public DistanciaDto GetDistancia(string origem, string destino)
        {
            return teltevoMap.GetDistancia(origem, destino);
        }

    }
}
