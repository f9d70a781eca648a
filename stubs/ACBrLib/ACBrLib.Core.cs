// Stand-in for the native ACBrLib library (ACBrLib.Core): the enums and the INI reader that
// Zalneren.Component.Boleto.ACBr calls, written from those calls only. Not the real library.
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ACBrLib.Core
{
    public enum NivelLog
    {
        logNenhum,
        logSimples,
        logNormal,
        logCompleto,
        logParanoico
    }

    /// <summary>
    /// Reads an INI text: [Section] lines open a section, Key=Value lines fill it.
    /// </summary>
    public class ACBrIniFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> _secoes =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static ACBrIniFile Load(Stream stream)
        {
            var ini = new ACBrIniFile();
            Dictionary<string, string> secao = null;
            using (var reader = new StreamReader(stream))
            {
                string linha;
                while ((linha = reader.ReadLine()) != null)
                {
                    linha = linha.Trim();
                    if (linha.StartsWith("[") && linha.EndsWith("]"))
                    {
                        secao = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        ini._secoes[linha.Substring(1, linha.Length - 2)] = secao;
                    }
                    else if (secao != null && linha.Contains("="))
                    {
                        var i = linha.IndexOf('=');
                        secao[linha.Substring(0, i).Trim()] = linha.Substring(i + 1);
                    }
                }
            }
            return ini;
        }

        public T Read<T>(string secao, string chave)
        {
            if (!_secoes.TryGetValue(secao, out var valores) || !valores.TryGetValue(chave, out var valor))
                return default(T);
            return (T)Convert.ChangeType(valor, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>A missing key or a value that does not convert gives the default.</summary>
        public T Read<T>(string secao, string chave, T padrao)
        {
            try { return Read<string>(secao, chave) == null ? padrao : Read<T>(secao, chave); }
            catch (FormatException) { return padrao; }
        }

        public void Write<T>(string secao, string chave, T valor)
        {
            if (!_secoes.TryGetValue(secao, out var valores))
                _secoes[secao] = valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            valores[chave] = Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        /// <summary>The INI text: each section with its keys, in the order they were read or added.</summary>
        public override string ToString()
        {
            var texto = new StringBuilder();
            foreach (var secao in _secoes)
            {
                texto.AppendLine("[" + secao.Key + "]");
                foreach (var valor in secao.Value)
                    texto.AppendLine(valor.Key + "=" + valor.Value);
                texto.AppendLine();
            }
            return texto.ToString();
        }
    }
}

namespace ACBrLib.Core.Config
{
    public class PrincipalConfig
    {
        public NivelLog LogNivel { get; set; }
        public string LogPath { get; set; }
    }

    public class EmailConfig
    {
        public string Nome { get; set; }
        public string Conta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Servidor { get; set; }
        public string Porta { get; set; }
        public bool SSL { get; set; }
        public bool TLS { get; set; }
    }
}

namespace ACBrLib.Core.Boleto
{
    public enum ACBrTipoCobranca { cobNenhum, cobBancoDoBrasil, cobBancoDoBrasilAPI, cobItau, cobSicred, cobBancoInter, cobSantander, cobBancoSafra }
    public enum ACBrLayoutRemessa { c400, c240 }
    public enum ACBrResponEmissao { tbCliEmite, tbBancoEmite, tbBancoReemite, tbBancoNaoReemite }
    public enum ACBrBolLayOut { lPadrao, lCarne, lFatura, lPadraoEntrega, lPadraoPIX }
    public enum CaracTitulo { tcSimples, tcVinculada, tcCaucionada, tcDescontada, tcVendor }
    public enum ACBrTipoCarteira { tctSimples, tctRegistrada, tctEletronica }
    public enum ACBrTipoDocumento { Tradicional, Escritural }
    public enum TipoChavePIX { tchNenhuma, tchEmail, tchCPF, tchCNPJ, tchCelular, tchAleatoria }
    public enum ACBrPessoa { pFisica, pJuridica, pOutras, pNenhum }
    public enum CarteiraEnvio { tceCedente, tceBanco }
    public enum TipoDesconto { tdNaoConcederDesconto, tdValorFixoAteDataInformada, tdPercentualAteDataInformada }
    public enum TipoDiasIntrucao { diCorridos, diUteis }
    public enum CodigoNegativacao { cnNenhum, cnProtestarCorrido, cnProtestarUteis, cnNaoProtestar, cnNegativar, cnNaoNegativar }
    public enum AceiteTitulo { atSim, atNao }
    public enum TipoOcorrencia { toRemessaRegistrar, toRemessaBaixar }
    public enum TipoImpressao { tipCarne, tipNormal }
    public enum OperacaoBoleto { tpInclui, tpAltera, tpBaixa, tpConsulta, tpConsultaDetalhe }
}
