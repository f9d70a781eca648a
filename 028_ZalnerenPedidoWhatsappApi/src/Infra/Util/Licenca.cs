/*
 * Fetches a company's license from a remote web API by CNPJ and turns its dates into warning
 * texts. GetLicenca returns the deserialized LicencaDTO; the two message methods compare its
 * DataAtual, DataPrevisao and DataValidade at day precision and give the first matching warning,
 * or an empty string.
 */
using Newtonsoft.Json;
using Zalneren.CalbeVo.Integracao.Infra;
using Zalneren.CalbeVo.Integracao.Infra.Extensions;
using System;

namespace Zalneren.PedidoWhatsapp.Api.Infra.Util
{
    public static class Licenca
    {
        public static Tuple<bool, LicencaDTO, string> GetLicenca(string cnpj, string urlApi)
        {
            LicencaDTO licenca = new LicencaDTO();
            bool willValidate = false;
            string msgEx = string.Empty;
            try
            {
                LicencaDTO licencaCnpj = new LicencaDTO()
                {
                    Cnpj = cnpj.RemoverFormatacao()
                };
                CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(urlApi);
                var responseApi = calbeVoWebApi.Obter("api/licenca/getlicenca", licencaCnpj);
                // Any failure, including an invalid response or missing data, is thrown to the
                // caller, so a returned tuple always holds true and an empty message.
                if (!responseApi.IsValid)
                    throw new Exception(responseApi.Message);
                // Data is turned back into text and parsed as JSON into LicencaDTO.
                if (responseApi.Data == null)
                    throw new Exception("Não foi possível validar a licença do Cnpj " + cnpj);
                else
                    licenca = JsonConvert.DeserializeObject<LicencaDTO>(responseApi.Data.ToString());

                willValidate = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return new Tuple<bool, LicencaDTO, string>(willValidate, licenca, msgEx);
        }

        public static string MensagemLicenca(LicencaDTO licenca, out bool ehParaVisualizarBoletos)
        {
            var msg = string.Empty;
            // DataAtual from the license, not the local clock, serves as today, and all three
            // dates are cut to midnight so the day differences are whole.
            var dataAtual = RemoveHoras(licenca.DataAtual);
            var dataPrevisao = RemoveHoras(licenca.DataPrevisao);
            var dataValidade = RemoveHoras(licenca.DataValidade);
            var primeiroAviso = (DateTime.Compare(dataAtual, dataPrevisao) < 0);
            var diasRestantesPrimAviso = (dataPrevisao - dataAtual).Days;

            var segundoAviso = (DateTime.Compare(dataAtual, dataValidade) < 0);
            var diasRestantes = (dataValidade - dataAtual).Days;

            // The first true branch wins. Example: DataAtual the 10th, DataPrevisao the 13th,
            // DiasAviso 5 and BomPagador false give 3 days and "vence dentro de 3 dia(s)". A good
            // payer skips both DataPrevisao checks and is only warned against DataValidade.
            // Between DataPrevisao and the DiasAviso window before DataValidade, no message is
            // produced.
            if (!licenca.BomPagador && primeiroAviso && diasRestantesPrimAviso >= 0 && diasRestantesPrimAviso <= licenca.DiasAviso)
                msg = string.Format("Sua licença vence dentro de {0} dia(s).", diasRestantesPrimAviso);
            else if (!licenca.BomPagador && DateTime.Compare(dataAtual, dataPrevisao) == 0)
                msg = "Sua licença vence hoje.";
            else if (segundoAviso && diasRestantes >= 0 && diasRestantes <= licenca.DiasAviso)
                msg = string.Format("Sua licença vence dentro de {0} dia(s).", diasRestantes);
            else if (DateTime.Compare(dataAtual, dataValidade) == 0)
                msg = "Sua licença expira hoje. Renove-a para continuar utilizando o sistema.";
            else if (DateTime.Compare(dataAtual, dataValidade) > 0)
                msg = "Sua licença está expirada. Renove-a para continuar utilizando o sistema."; ;

            if (!string.IsNullOrEmpty(msg))
                msg = msg + Environment.NewLine + "Deseja visualizar os boletos em aberto ?";

            // The boletos flag is true only when a warning was produced and the license is active.
            ehParaVisualizarBoletos = false;
            if (!string.IsNullOrEmpty(msg) && licenca.LicencaAtiva)
                ehParaVisualizarBoletos = true;

            return msg;
        }

        /// <summary>
        /// Same date cascade as MensagemLicenca but with demonstration wording and the reseller
        /// name, or a fixed contact text when it is empty; no question is appended and no flag is
        /// set.
        /// </summary>
        public static string MensagemLicencaDemonstracao(LicencaDTO licenca, string nomeRevenda)
        {
            var msg = string.Empty;
            var revenda = string.IsNullOrEmpty(nomeRevenda) ? "Zalneren Informática - (11) 5555-0100." : nomeRevenda;
            var dataAtual = RemoveHoras(licenca.DataAtual);
            var dataPrevisao = RemoveHoras(licenca.DataPrevisao);
            var dataValidade = RemoveHoras(licenca.DataValidade);
            var primeiroAviso = (DateTime.Compare(dataAtual, dataPrevisao) < 0);
            var diasRestantesPrimAviso = (dataPrevisao - dataAtual).Days;

            var segundoAviso = (DateTime.Compare(dataAtual, dataValidade) < 0);
            var diasRestantes = (dataValidade - dataAtual).Days;

            if (!licenca.BomPagador && primeiroAviso && diasRestantesPrimAviso >= 0 && diasRestantesPrimAviso <= licenca.DiasAviso)
                msg = $"Sua licença de demonstração vence dentro de {diasRestantesPrimAviso} dia(s).\n\nEntre em contato agora mesmo com \n\n{revenda}";
            else if (!licenca.BomPagador && DateTime.Compare(dataAtual, dataPrevisao) == 0)
                msg = $"Sua licença vence hoje.\n\nEntre em contato agora mesmo com \n\n{revenda}";
            else if (segundoAviso && diasRestantes >= 0 && diasRestantes <= licenca.DiasAviso)
                msg = $"Sua licença de demonstração vence dentro de {diasRestantes} dia(s).\n\nEntre em contato agora mesmo com \n\n{revenda}";
            else if (DateTime.Compare(dataAtual, dataValidade) == 0)
                msg = $"Sua licença de demonstração expira hoje.\n\nRenove-a para continuar utilizando o sistema.\n\nEntre em contato com {revenda}";
            else if (DateTime.Compare(dataAtual, dataValidade) > 0)
                msg = $"Sua licença de demonstração está expirada.\n\nRenove-a para continuar utilizando o sistema.\n\nEntre em contato com {revenda}";

            return msg;
        }

        /// <summary>
        /// Convert.ToDateTime turns null into DateTime.MinValue, so a missing date becomes midnight
        /// of year 1 instead of throwing.
        /// </summary>
        public static DateTime RemoveHoras(DateTime? value)
        {
            var texto = Convert.ToDateTime(value);
            return new DateTime(texto.Year, texto.Month, texto.Day, 0, 0, 0);
        }
    }

    /// <summary>
    /// Shape of the license JSON read by GetLicenca; DiasAviso is the warning window in days used
    /// by both message methods.
    /// </summary>
    public class LicencaDTO
    {
        public string Cnpj { get; set; }
        public DateTime DataAtual { get; set; }
        public int DiasAviso { get; set; }
        public DateTime DataValidade { get; set; }
        public DateTime DataPrevisao { get; set; }
        public bool BomPagador { get; set; }
        public int LimiteUsuarios { get; set; }
        public virtual string TipoLicenca { get; set; }
        public virtual bool LicencaAtiva { get; set; }
        public virtual bool AtualizacaoAuto { get; set; }
        public virtual string BackupAutomatico { get; set; }
        public virtual bool PedidosWhatsAppLiberado { get; set; }
    }
}
