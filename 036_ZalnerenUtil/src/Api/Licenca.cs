/*
 * Fetches a company's license record from a remote API and turns its dates into warning dialogs.
 * GetLicenca sends the CNPJ to api/licenca/getlicenca through CalbeVoWebApi and returns the parsed
 * LicencaDTO. The three Mensagem methods take such a record, build a Portuguese message from its
 * dates and flags, show it in a MessageBox only when LicencaAtiva is true, and return the text
 * either way.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using System;
using System.Windows.Forms;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Util.Api
{
    public static class Licenca
    {
        /// <summary>
        /// The method either throws or returns with the flag true, so callers must catch exceptions
        /// to detect a failed lookup. An invalid API result throws with the API's own message, and
        /// a missing Data payload throws with a text naming the caller's original CNPJ string.
        /// </summary>
        public static Tuple<bool, LicencaDTO, string> GetLicenca(string cnpj, string urlApi)
        {
            var result = new LicencaDTO();
            bool chaveValida = false;
            string mensagem = string.Empty;
            try
            {
                LicencaDTO licencaDTO = new LicencaDTO();
                licencaDTO.Cnpj = cnpj.RemoverFormatacao();

                CalbeVoWebApi calbeVoWebApi = new CalbeVoWebApi(urlApi);
                var retornoLicenca = calbeVoWebApi.Obter("api/licenca/getlicenca", licencaDTO);
                if (!retornoLicenca.IsValid)
                    throw new Exception(retornoLicenca.Message);

                if (retornoLicenca.Data == null)
                    throw new Exception("Não foi possível validar a licença do Cnpj " + cnpj);

                // Data is turned into its text form and parsed again, so its JSON shape has to
                // match LicencaDTO's properties.
                result = JsonConvert.DeserializeObject<LicencaDTO>(retornoLicenca.Data.ToString());
                chaveValida = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new Tuple<bool, LicencaDTO, string>(chaveValida, result, mensagem);
        }

        /// <summary>
        /// Tests the branches in order and keeps the first match. The first two apply only when
        /// BomPagador is false and count down to DataPrevisao; the rest count down to DataValidade.
        /// Example with DiasAviso 5 and BomPagador false: DataAtual on day 10 and DataPrevisao on
        /// day 13 give vaiExpirar true and 3 days, so the text is "vence dentro de 3 dia(s)". The
        /// out flag is true only when the dialog was shown and the user chose Yes.
        /// </summary>
        public static string MensagemLicenca(LicencaDTO licenca, out bool ehParaVisualizarBoletos)
        {
            string mensagem = string.Empty;
            DateTime dataAtual = DateTimeUtil.RemoveHoras(licenca.DataAtual);
            DateTime dataPrevisao = DateTimeUtil.RemoveHoras(licenca.DataPrevisao);
            DateTime dataValidade = DateTimeUtil.RemoveHoras(licenca.DataValidade);

            // The comparison is strict, so on the DataPrevisao day itself vaiExpirar is false and
            // the day count is 0. That day falls to the "vence hoje" branch instead. TimeSpan.Days
            // drops fractional days and turns negative once the date has passed.
            bool vaiExpirar = (DateTime.Compare(dataAtual, dataPrevisao) < 0);
            int diasParaExpirar = (int)(dataPrevisao - dataAtual).Days;

            // This branch is reached when the earlier ones did not match, for example whenever
            // BomPagador is true. With 2 days left before DataValidade and DiasAviso 5, it gives
            // "vence dentro de 2 dia(s)".
            bool jaExpirou = (DateTime.Compare(dataAtual, dataValidade) < 0);
            int diasParaExpirado = (int)(dataValidade - dataAtual).Days;

            if (!licenca.BomPagador && vaiExpirar && (diasParaExpirar >= 0 && diasParaExpirar <= licenca.DiasAviso))
                mensagem = string.Format("Sua licença vence dentro de {0} dia(s).", diasParaExpirar);
            else if (!licenca.BomPagador && (DateTime.Compare(dataAtual, dataPrevisao) == 0))
                mensagem = "Sua licença vence hoje.";
            else if (jaExpirou && (diasParaExpirado >= 0 && diasParaExpirado <= licenca.DiasAviso))
                mensagem = string.Format("Sua licença vence dentro de {0} dia(s).", diasParaExpirado);
            else if (DateTime.Compare(dataAtual, dataValidade) == 0)
                mensagem = "Sua licença expira hoje. Renove-a para continuar utilizando o sistema.";
            else if (DateTime.Compare(dataAtual, dataValidade) > 0)
                mensagem = "Sua licença está expirada. Renove-a para continuar utilizando o sistema.";

            if (!string.IsNullOrEmpty(mensagem))
                mensagem = mensagem + Environment.NewLine + "Deseja visualizar os boletos em aberto ?";

            // Set before the check so the out value is false whenever no dialog appears, either
            // because there is no message or because LicencaAtiva is false.
            ehParaVisualizarBoletos = false;
            if (!string.IsNullOrEmpty(mensagem) && licenca.LicencaAtiva)
            {
                ehParaVisualizarBoletos = MessageBox.Show(mensagem, "Trade", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
            }

            return mensagem;
        }

        /// <summary>
        /// Uses the same branch order and date tests as MensagemLicenca, but with demonstration
        /// texts naming the reseller. It shows an OK-only dialog, so no user choice is returned.
        /// When nomeRevenda is null or empty, a fixed default contact text is used.
        /// </summary>
        public static string MensagemLicencaDemonstracao(LicencaDTO licenca, string nomeRevenda)
        {
            string mensagem = string.Empty;
            string revenda = string.IsNullOrEmpty(nomeRevenda) ? "Revenda Exemplo - (00) 0000-0000." : nomeRevenda;
            DateTime dataAtual = DateTimeUtil.RemoveHoras(licenca.DataAtual);
            DateTime dataPrevisao = DateTimeUtil.RemoveHoras(licenca.DataPrevisao);
            DateTime dataValidade = DateTimeUtil.RemoveHoras(licenca.DataValidade);

            bool vaiExpirar = (DateTime.Compare(dataAtual, dataPrevisao) < 0);
            int diasParaExpirar = (int)(dataPrevisao - dataAtual).Days;

            bool jaExpirou = (DateTime.Compare(dataAtual, dataValidade) < 0);
            int diasParaExpirado = (int)(dataValidade - dataAtual).Days;

            if (!licenca.BomPagador && vaiExpirar && (diasParaExpirar >= 0 && diasParaExpirar <= licenca.DiasAviso))
                mensagem = string.Format("Sua licença de demonstração vence dentro de {0} dia(s).\n\nEntre em contato agora mesmo com \n\n{1}", diasParaExpirar, revenda);
            else if (!licenca.BomPagador && (DateTime.Compare(dataAtual, dataPrevisao) == 0))
                mensagem = string.Format("Sua licença vence hoje.\n\nEntre em contato agora mesmo com \n\n{0}", revenda);
            else if (jaExpirou && (diasParaExpirado >= 0 && diasParaExpirado <= licenca.DiasAviso))
                mensagem = string.Format("Sua licença de demonstração vence dentro de {0} dia(s).\n\nEntre em contato agora mesmo com \n\n{1}", diasParaExpirado, revenda);
            else if (DateTime.Compare(dataAtual, dataValidade) == 0)
                mensagem = string.Format("Sua licença de demonstração expira hoje.\n\nRenove-a para continuar utilizando o sistema.\n\nEntre em contato com {0}", revenda);
            else if (DateTime.Compare(dataAtual, dataValidade) > 0)
                mensagem = string.Format("Sua licença de demonstração está expirada.\n\nRenove-a para continuar utilizando o sistema.\n\nEntre em contato com {0}", revenda);

            if (!string.IsNullOrEmpty(mensagem) && licenca.LicencaAtiva)
            {
                MessageBox.Show(mensagem, "Trade", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            return mensagem;
        }

        /// <summary>
        /// The format always yields a non-empty string, so whether the dialog appears depends only
        /// on LicencaAtiva.
        /// </summary>
        public static string MensagemLicencaConsulta(LicencaDTO licenca, string nomeRevenda)
        {
            string mensagem = string.Empty;
            string revenda = string.IsNullOrEmpty(nomeRevenda) ? "Revenda Exemplo - (00) 0000-0000." : nomeRevenda;

            mensagem = string.Format("Você está utilizando o sistema em modo de consulta.\n\n{0}", revenda);

            if (!string.IsNullOrEmpty(mensagem) && licenca.LicencaAtiva)
            {
                MessageBox.Show(mensagem, "Trade", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            return mensagem;
        }

    }
}
