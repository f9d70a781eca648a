/*
 * Finds the system Config record and checks it, and reads the quantity format from ConfigTrade.
 * The overload without arguments takes the first Config with a positive handle. The overload for a
 * waiter first tries the Config whose HandleFilial equals the waiter's Fil_Handle and falls back
 * to that same first record. Both pass through validacao, which returns the first missing required
 * setting as a failure, or success with the Config in Data. Both quantity methods derive the
 * number of decimal places from ArredondaQtd through GetQtdCasasMascara, defaulting to "N0" or 0
 * when there is no ConfigTrade row.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using System.Linq;

namespace QuaviLor.Negocio.Configuracoes
{
    public class ConfiguracaoBo : IConfiguracaoBo
    {
        private readonly IRepositoryReadOnly<Config> _repositoryReadOnlyConfig;
        private readonly IRepositoryReadOnly<ConfigTrade> _repositoryReadOnlyConfigTrade;
        private readonly IRepositoryReadOnly<Garcom> _repositoryReadOnlyGarcom;

        public ConfiguracaoBo(IRepositoryReadOnly<Config> repositoryReadOnlyConfig, IRepositoryReadOnly<ConfigTrade> repositoryReadOnlyConfigTrade, IRepositoryReadOnly<Garcom> repositoryReadOnlyGarcom)
        {
            _repositoryReadOnlyConfig = repositoryReadOnlyConfig;
            _repositoryReadOnlyConfigTrade = repositoryReadOnlyConfigTrade;
            _repositoryReadOnlyGarcom = repositoryReadOnlyGarcom;
        }

        public RetornoApi Validar()
        {
            var config = _repositoryReadOnlyConfig.Consultar(c => c.Handle > 0).FirstOrDefault();
            return validacao(config);
        }

        public RetornoApi Validar(long? garcom)
        {
            // A waiter that is not found makes vendedor null, and the branch lookup is then
            // skipped.
            var vendedor = _repositoryReadOnlyGarcom.Consultar(c => c.Handle == garcom).FirstOrDefault();
            var config = vendedor == null ? null : _repositoryReadOnlyConfig.Consultar(c => c.Handle > 0 && c.HandleFilial == vendedor.Fil_Handle).FirstOrDefault();
            if (config == null)
            {
                // The fallback also applies when the waiter exists but its branch has no Config.
                config = _repositoryReadOnlyConfig.Consultar(c => c.Handle > 0).FirstOrDefault();
            }
            return validacao(config);
        }

        /// <summary>
        /// Checks run in a fixed order and only the first missing setting is reported, so fixing
        /// one may reveal the next.
        /// </summary>
        private RetornoApi validacao(Config config)
        {

            if (config == null)
            {
                return new RetornoApi(false, "Não foi encontrado parametro 'Config' no módulo QuabeRo.");
            }

            if (config.HandleConsumidor == null)
            {
                return new RetornoApi(false, "Não foi encontrado parametro 'Consumidor' no módulo QuabeRo.");
            }

            if (config.HandleFilial == null)
            {
                return new RetornoApi(false, "Não foi encontrado parametro 'Filial' no módulo QuabeRo.");
            }

            if (string.IsNullOrEmpty(config.ValorConsideradoNoRateioItens))
            {
                return new RetornoApi(false, "Não foi encontrado parametrização ref. ao valor unitário a ser considerado no rateio no módulo QuabeRo.");
            }

            if (config.HandleTipoPedidoMesa == null)
            {
                return new RetornoApi(false, "Não foi encontrado parametro 'Tipo Pedido' no módulo QuabeRo.");
            }

            return new RetornoApi(true, "", config);
        }

        public string GetFormatoQuantidade()
        {
            var configTrade = _repositoryReadOnlyConfigTrade.Consultar(c => c.Handle > 0).FirstOrDefault();
            if (configTrade == null)
            {
                return "N0";
            }
            else
            {                
                // The result is a .NET numeric format string: a rounding step of 0.01 gives 2
                // places and so "N2".
                return $"N{GetQtdCasasMascara(configTrade.ArredondaQtd.ToString("N4"))}";
            }            
        }

        public int GetQuantidadeCasasDecimais()
        {
            var configTrade = _repositoryReadOnlyConfigTrade.Consultar(c => c.Handle > 0).FirstOrDefault();     
            if (configTrade == null)
            {
                return 0;
            }
            return GetQtdCasasMascara(configTrade.ArredondaQtd.ToString("N4"));
        }

        /// <summary>
        /// Reads the digits after the separator of a value formatted with four decimals, assuming a
        /// one-character integer part and separator. For 0.01 the text is "0.0100": position 2 is
        /// "0", position 3 is "1", so 2 is returned. A value with no "1" in these positions returns
        /// 0.
        /// </summary>
        private static int GetQtdCasasMascara(string mascara)
        {
            if (mascara.Substring(2, 1) == "1")
            {
                return 1;
            }
            if (mascara.Substring(3, 1) == "1")
            {
                return 2;
            }
            if (mascara.Substring(4, 1) == "1")
            {
                return 3;
            }
            if (mascara.Substring(5, 1) == "1")
            {
                return 4;
            }
            return 0;
        }
    }
}
