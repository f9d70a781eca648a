using System.Collections.Generic;
using Xunit;
using Zalneren.EDoc.NFe;
using Zalneren.Entity;
using Zalneren.Entity.DTO;

namespace Zalneren.EDoc.Tests
{
    public class RetornoTests
    {
        [Fact]
        public void EnviarEConsultar_LeOProtocoloDeAutorizacaoDoRetorno()
        {
            var config = Dados.ConfigNfe();
            var nfe = NFeTests.Nota();
            nfe.NfeNumero = "777";
            var helper = new NFeHelper();
            helper.ConfigurarComponente(config, new ResponsavelTecnico(new List<TradeListas>()));

            var enviado = helper.Enviar(config, nfe, new List<v_NFe_ItemNota> { NFeTests.Item() }, new List<v_NFe_Parcela>(),
                new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(), new List<v_NFe_Transporte>(),
                new List<v_NFe_NotaReferenciada>(), new List<v_NFe_NotaEndereco>(), new ResponsavelTecnico(new List<TradeListas>()));

            Assert.True(enviado.Sucesso, enviado.MensagemFalha);
            Assert.Equal(100, enviado.cStat);
            Assert.Equal(44, enviado.chave.Length);
            Assert.False(string.IsNullOrEmpty(enviado.nProt));
            Assert.Equal(2, enviado.tpAmb);

            var consultado = helper.ConsultarPorChave(enviado.chave);
            Assert.Equal(100, consultado.cStat);
            Assert.Equal(enviado.nProt, consultado.nProt);

            var desconhecida = helper.ConsultarPorChave(new string('1', 44));
            Assert.Equal(217, desconhecida.cStat);
        }

        [Fact]
        public void ListarCertificadosDepoisDeConfigurar_EnviaComOComponenteConfigurado()
        {
            var config = Dados.ConfigNfe();
            var nfe = NFeTests.Nota();
            nfe.NfeNumero = "779";
            var vazio = new ResponsavelTecnico(new List<TradeListas>());
            var helper = new NFeHelper();
            helper.ConfigurarComponente(config, vazio);
            helper.GetListarCertificados();

            var enviado = helper.Enviar(config, nfe, new List<v_NFe_ItemNota> { NFeTests.Item() }, new List<v_NFe_Parcela>(),
                new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(), new List<v_NFe_Transporte>(),
                new List<v_NFe_NotaReferenciada>(), new List<v_NFe_NotaEndereco>(), vazio);

            Assert.True(enviado.Sucesso, enviado.MensagemFalha);
            Assert.Equal(2, enviado.tpAmb);
        }
    

        [Fact]
        public void ContingenciaFSDA_GuardaSemEnviarEReenviaOXmlAssinadoPelaChave()
        {
            var config = Dados.ConfigNfe();
            config.ReceitaModo = "FS-DA";
            var nfe = NFeTests.Nota();
            nfe.NfeNumero = "888";
            var helper = new NFeHelper();
            helper.ConfigurarComponente(config, new ResponsavelTecnico(new List<TradeListas>()));
            var vazio = new ResponsavelTecnico(new List<TradeListas>());

            var offline = helper.Enviar(config, nfe, new List<v_NFe_ItemNota> { NFeTests.Item() }, new List<v_NFe_Parcela>(),
                new List<v_NFe_InfAdicionais>(), new List<v_NFe_InfComplementares>(), new List<v_NFe_Transporte>(),
                new List<v_NFe_NotaReferenciada>(), new List<v_NFe_NotaEndereco>(), vazio);
            Assert.True(offline.Sucesso, offline.MensagemFalha);
            Assert.Equal(0, offline.cStat);
            Assert.Equal(217, helper.ConsultarPorChave(offline.chave).cStat);

            nfe.NfeModo = "FS-DA";
            nfe.NfeChave = offline.chave;
            var reenvio = helper.Enviar(config, nfe, null, null, null, null, null, null, null, vazio);
            Assert.Equal(100, reenvio.cStat);
            Assert.Equal(offline.chave, reenvio.chave);
        }
    }
}
