/*
 * Decides whether a licence allows the backup by querying a web API. LicencaEstaValida rejects a
 * null licence, reads the API base URL from parameters and asks GetLicenca for the client's
 * licence. GetLicenca calls the licence endpoint with the unformatted CNPJ as filter and
 * deserializes the returned Data as JSON into LicencaDTO, throwing on any failure.
 */
using Newtonsoft.Json;
using Zalneren.Infra;
using System;

namespace Zalneren.EvdeNix
{
    public static class LicencaBll
    {
        public static bool LicencaEstaValida(Zalneren.Tabelas.ConfigLicenca licenca, string usuario, bool forcarValidacao)
        {
            var Param = new Zalneren.Business.LayerParametros();

            if (licenca == null)
            {
                return false;
            }

            var permitirAcessar = true;
            DateTimeUtil.RemoveHoras(Param.GetDataHora());
            var urlApi = Param.GetParametro("WEB", "API");

            var retornoApi = LicencaBll.GetLicenca(licenca.CnpjCpfCliente, urlApi);

            // GetLicenca throws on every failure, so Item1 is true whenever it returns; an API or
            // network error reaches the caller instead of yielding false.
            if (retornoApi.Item1)
            {
                var licencaDto = retornoApi.Item2;

                // Access stays allowed only when BackupAutomatico is exactly "Banco de Dados" or
                // "Ambos"; any other value, null included, denies it.
                if (!(licencaDto.BackupAutomatico == "Banco de Dados" || licencaDto.BackupAutomatico == "Ambos"))
                {
                    permitirAcessar = false;
                }
            }

            return permitirAcessar;
        }

        private static Tuple<bool, LicencaDTO, string> GetLicenca(string cnpj, string urlApi)
        {
            var data = new LicencaDTO();
            bool status = false;
            var message = string.Empty;

            try
            {
                var filtro = new LicencaDTO { Cnpj = cnpj.RemoverFormatacao() };
                var calbeVoWebApi = new CalbeVoWebApi(urlApi);

                var retornoApi = calbeVoWebApi.Obter("api/licenca/getlicenca", filtro);

                if (!retornoApi.IsValid)
                {
                    throw new Exception(retornoApi.Message);
                }

                if(retornoApi.Data == null)
                {
                    throw new Exception("Não foi possível validar a licença do Cnpj " + cnpj);
                }

                data = JsonConvert.DeserializeObject<LicencaDTO>(retornoApi.Data.ToString());
                status = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Tuple.Create(status, data, message);
        }
    }
}
