using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.EDoc.Entity;
using Zalneren.EDoc.NFCe;
using Zalneren.Entity.DTO;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.Common;

namespace Zalneren.Forms.Controllers.NFCe
{
    /// <summary>
    /// The screens' entry to the NFC-e operations of Zalneren.EDoc (missing from the first commit).
    /// </summary>
    public class NFCeController : DocumentoEletronicoController
    {
        private const string cNoImpressora = "ImpressoraPadraoNFCe";

        public static string getImpressoraPadraoUsuarioNaFilial(ConfigNfce config)
        {
            return getImpressoraPadrao(cNoImpressora, config.FilHandle.Handle, config.DanfceImpressoraPadrao);
        }

        public static void setImpressoraPadraoUsuarioNaFilial(string handleFilial, string impressora)
        {
            setImpressoraPadrao(cNoImpressora, handleFilial, impressora);
        }

        public static void excluirArquivosHomologacao(string chave, string cnpjFilial)
        {
            excluirArquivos(new PrepararConfigDir().Executar(65), chave, cnpjFilial);
        }

        public override string GetListarCertificados()
        {
            return new NFCeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new NFCeHelper().GetVencimentoCertificado(nomeCertificado);
        }

        public string gerarPlanilhaNFCe(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string arquivo)
        {
            return gerarPlanilha(listarDocumentosNFe(65, handleFilial, emissaoInicial, emissaoFinal, situacao, "", 0), arquivo);
        }

        public List<string> gerarBackupArquivos(string tipoArquivos, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string handleTipoNotas, int handleCliente, string situacao, string diretorio, string nomeArquivo)
        {
            return gerarBackup(listarDocumentosNFe(65, handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente),
                tipoArquivos, ((ConfigDirNFCe)new PrepararConfigDir().Executar(65)).getPathArquivoPDF, diretorio, nomeArquivo);
        }

        /// <summary>acao names the operation as the screens call it ("regularizar").</summary>
        public ReturnApiDTO GetRegularizarNotaEmContingencia(string acao, string modo)
        {
            return regularizarContingencia(65, modo);
        }

        /// <summary>acao names the operation as the screens call it ("cancelar").</summary>
        public ReturnApiDTO GetCancelarNFCe(string acao, string handleNota, string justificativa, DateTime dataHora, string usuario, bool manterVinculoPedido)
        {
            return cancelarNota(65, handleNota, justificativa, dataHora, usuario, manterVinculoPedido);
        }

        /// <summary>The tax authority's service status for the branch of the NFC-e settings.</summary>
        public ReturnApiDTO GetStatusServicoReceita(ConfigNfce config)
        {
            using (DocEletronicoBll bll = new DocEletronicoBll(65, config.FilHandle.Handle, GlobalUsuario.Usuario.Login))
                return bll.StatusServicoReceita(0);
        }

        /// <summary>acao names the operation as the screens call it ("enviar"): sends the note's NFC-e.</summary>
        public ReturnApiDTO GetEnviarReceita(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Enviar(handle, GlobalUsuario.Usuario.Login));

        /// <summary>acao "sincronizar": the note's situation at the tax authority recorded on it.</summary>
        public ReturnApiDTO GetSincronizarNFCe(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Sincronizar(handle));

        /// <summary>acao "enviarEmail": the note's XML and DANFC-e by e-mail to the address given.</summary>
        public ReturnApiDTO GetEnviarNFCePorEmail(string acao, string handleNota, string emailDestinatario) => comNota(handleNota, (bll, handle) => bll.EnviarPorEmail(handle));

        /// <summary>acao "imprimir": prints the note's DANFC-e.</summary>
        public ReturnApiDTO GetImprimirDanfce(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Imprimir(handle));

        /// <summary>acao "visualizar": shows the note's DANFC-e.</summary>
        public ReturnApiDTO GetVisualizarDanfce(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Visualizar(handle));

        /// <summary>The DANFC-e layout file opened in the component's editor over the authorized note.</summary>
        public ReturnApiDTO GetEditarDanfce(string acao, string handleNota, string pathModelo)
        {
            return editarModeloComNota(handleNota, (nota, xml) =>
            {
                NFCeHelper helper = new NFCeHelper();
                try
                {
                    helper.ConfigurarComponente(NFCeBLL.getConfiguracoesPorFilial(nota.FilHandle), null);
                    return helper.EditarModeloDanfce(xml, pathModelo);
                }
                finally
                {
                    helper.FinalizarComponente();
                }
            });
        }

        /// <summary>Converts a note file in the tax authority's text layout into an NFC-e XML beside it; answers the XML's path.</summary>
        public string getConverterArquivoRecParaXml(string arquivo, string handleFilial)
        {
            NFCeHelper helper = new NFCeHelper();
            try
            {
                ConfigNfce config = configuracoes(handleFilial);
                helper.ConfigurarComponente(config, null);
                return helper.ConverterArquivoLayoutRecParaXml(config, arquivo);
            }
            finally
            {
                helper.FinalizarComponente();
            }
        }

        /// <summary>The import's default consumer (the branch setting) with its first address and phone.</summary>
        public InformacaoConsumidorNFCe preencherConsumidorNFCe(Pessoas pessoa)
        {
            if (pessoa == null)
                return null;
            PessoasBLL bll = new PessoasBLL();
            PessoasComplemento endereco = bll.ListEnderecosDaPessoa(pessoa)?.FirstOrDefault() ?? new PessoasComplemento();
            PessoasFone fone = endereco.Handle > 0 ? bll.ListTelefonesDoEndereco(endereco).FirstOrDefault() : null;
            Cidades cidade = endereco.CidHandle;
            return new InformacaoConsumidorNFCe
            {
                CpfCnpj = pessoa.CgcCpf,
                Nome = pessoa.Nome,
                Email = pessoa.Email1,
                Logradouro = endereco.Endereco,
                NumeroEndereco = endereco.Numero ?? 0,
                Complemento = endereco.Complemento,
                Bairro = endereco.Bairro,
                Cep = endereco.Cep,
                IbgeCidade = cidade?.Ibge,
                NomeCidade = cidade?.Nome,
                SiglaUF = cidade?.UfHandle?.Sigla,
                IbgePais = cidade?.PaiHandle?.Ibge,
                NomePais = cidade?.PaiHandle?.Nome,
                Telefone = fone?.Numero
            };
        }

        /// <summary>The header of an NFC-e XML found for import, read with the branch's settings.</summary>
        public InformacaoArquivoNFCe getInformacoesArquivoImportacaoNFCe(string pathXml, string handleFilial, InformacaoConsumidorNFCe consumidor)
        {
            return new NFCeHelper().getConverterXmlParaArquivoImportacaNFCe(configuracoes(handleFilial), pathXml, consumidor);
        }

        /// <summary>The DANFC-e of an NFC-e XML shown on screen, with the change and the amount received.</summary>
        public ReturnApiDTO GetVisualizarXmlNFCe(string pathXml, string handleFilial, decimal valorTroco, decimal valorRecebido)
        {
            NFCeHelper helper = new NFCeHelper();
            try
            {
                helper.ConfigurarComponente(configuracoes(handleFilial), null);
                Tuple<bool, string> retorno = helper.VisualizarDanfce(pathXml, valorTroco, valorRecebido);
                return resultado(retorno.Item1, retorno.Item2, null, null);
            }
            finally
            {
                helper.FinalizarComponente();
            }
        }

        /// <summary>Stages an NFC-e XML for import (IMPNFE); handles carries the staged handle.</summary>
        public ReturnApiDTO getImportarNFCe(string pathXml, string handleFilial, string usuario, InformacaoConsumidorNFCe consumidor)
        {
            using (ImportacaoNFeBLL bll = new ImportacaoNFeBLL(handleFilial, GlobalUsuario.Usuario))
                return bll.ImportarNFCe(pathXml, usuario, configuracoes(handleFilial), consumidor);
        }

        private static ConfigNfce configuracoes(string handleFilial)
        {
            int handle = Convert.ToInt32(handleFilial);
            return NFCeBLL.getConfiguracoesPorFilial(new EntityManagerBLL().Consultar<SigFiliais>(f => f.Handle == handle).FirstOrDefault());
        }

        private static ReturnApiDTO comNota(string handleNota, Func<DocEletronicoBll, int, ReturnApiDTO> operacao)
        {
            int handle = Convert.ToInt32(handleNota);
            Notas nota = new EntityManagerBLL().Consultar<Notas>(c => c.Handle == handle).First();
            using (DocEletronicoBll bll = new DocEletronicoBll(65, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login))
                return operacao(bll, handle);
        }
    }
}
