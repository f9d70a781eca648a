using System;
using Xunit;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Enum;
using Dto = Zalneren.Componentes.eDoc.Dto;

namespace Zalneren.EDoc.Tests
{
    /// <summary>The component library the ERP screens call (Zalneren.Componentes.eDoc), Tecnospeed integration.</summary>
    public class GerenciadorTests
    {
        [Theory]
        [InlineData(TypeIntegracaoEnum.Tecnospeed)]
        [InlineData(TypeIntegracaoEnum.ACBr)]
        public void EnviarNFe_PelaIntegracaoDevolveAAutorizacao(TypeIntegracaoEnum integracao)
        {
            using (var gerenciador = new GerenciadorDocumentoEletronico(integracao, Configuracao(), new Dto.ResponsavelTecnico()))
            {
                var retorno = gerenciador.Enviar(NotaDeVenda());
                Assert.True(retorno.IsValid, retorno.Message + " " + (retorno.Data as Dto.RetornoReceita)?.MensagemFalha);
                var receita = (Dto.RetornoReceita)retorno.Data;
                Assert.Equal(100, receita.cStat);
                Assert.StartsWith("352407" + "12345678000195" + "55" + "001" + "000004321", receita.chave);
            }
        }

        [Fact]
        public void ExportarNFe_PeloACBrGravaODanfeDoXmlAutorizado()
        {
            using (var gerenciador = new GerenciadorDocumentoEletronico(TypeIntegracaoEnum.ACBr, Configuracao(), new Dto.ResponsavelTecnico()))
            {
                var nota = NotaDeVenda();
                nota.NfeChave = ((Dto.RetornoReceita)gerenciador.Enviar(nota).Data).chave;
                nota.NfeStatus = "AUTORIZADA";
                var retorno = gerenciador.Exportar(nota);
                Assert.True(retorno.IsValid, retorno.Message);
            }
        }

        [Fact]
        public void EnviarNFePorEmail_SemServidorDeEmailNaoEnviaEDizOQueFalta()
        {
            using (var gerenciador = new GerenciadorDocumentoEletronico(TypeIntegracaoEnum.Tecnospeed, Configuracao(), new Dto.ResponsavelTecnico()))
            {
                var nota = NotaDeVenda();
                nota.NfeStatus = "AUTORIZADA";
                var retorno = gerenciador.EnviarPorEmail(nota);
                Assert.False(retorno.IsValid);
                Assert.Contains("Campo SMTP não informado.", retorno.Message);
            }
        }

        private static Dto.Config Configuracao()
        {
            var config = Dados.Linha<Dto.Config>();
            config.ReceitaAmbiente = "HOMOLOGAÇÃO";
            config.ReceitaModo = "NORMAL";
            config.ReceitaVersaoManual = "4.00";
            config.FusoHorario = "-03:00";
            config.Filial = new Dto.Filial { CnpjCpf = "12.345.678/0001-95", Estado = "SP" };
            return config;
        }

        private static Dto.Nota NotaDeVenda()
        {
            var nota = Dados.Linha<Dto.Nota>();
            // The ACBr path copies the authorised file to the recipient folder and refuses to overwrite it, so each run uses a new code (cNF).
            nota.Handle = (int)(DateTime.Now.Ticks % 90000000) + 1;
            nota.NfeModelo = 55;
            nota.NfeSerie = "1";
            nota.NfeNumero = "4321";
            nota.NfeEntSai = "S";
            nota.NfeFinalidade = 1;
            nota.NfeDataEmissao = new DateTime(2024, 7, 1);
            nota.NfeHoraEmissao = new DateTime(2024, 7, 1, 10, 0, 0);
            nota.NfeDataSaidaEntrada = nota.NfeDataEmissao;
            nota.NfeHoraSaidaEntrada = nota.NfeHoraEmissao;
            nota.EmiUfIbge = "35";
            nota.EmiUfSigla = "SP";
            nota.EmiCnpjcpf = "12.345.678/0001-95";
            nota.EmiCrt = 3;
            nota.EmiCidadeIbge = nota.DestCidadeIbge = "3550308";
            nota.EmiPaisIbge = nota.DestPaisIbge = "1058";
            nota.DestUfSigla = "SP";
            nota.DestCnpjcpf = "98.765.432/0001-98";
            nota.IndFinalB25a = "1";
            nota.IndPresB25b = "1";
            var item = Dados.Linha<Dto.NotaItem>();
            item.Codigo = "P-1";
            item.IteDescricao = "Arroz";
            item.Cfop = "5102";
            item.IteUnid = "UN";
            item.Quantidade = 1;
            item.Valor = 10m;
            item.Total = 10m;
            item.IteTrib = "000";
            item.PisTrib = "01";
            item.CofinsTrib = "01";
            nota.Itens.Add(item);
            return nota;
        }
    }
}
