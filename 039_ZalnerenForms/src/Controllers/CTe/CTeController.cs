using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zalneren.BLL;
using Zalneren.EDoc.CTe;
using Zalneren.EDoc.Entity;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;
using Zalneren.Component.Infra.Extensions;
using ConfigDirCTe = Zalneren.EDoc.CTe.Componente.Config;
using Zalneren.Forms.Controllers.Common;

namespace Zalneren.Forms.Controllers.CTe
{
    /// <summary>
    /// The screens' entry to the CT-e operations of Zalneren.EDoc (missing from the first commit).
    /// </summary>
    public class CTeController : DocumentoEletronicoController
    {
        private const string cNoImpressora = "ImpressoraPadraoCTe";

        public static string getImpressoraPadraoUsuarioNaFilial(ConfigCte config)
        {
            return getImpressoraPadrao(cNoImpressora, config.FilHandle.Handle, config.DacteImpressoraPadrao);
        }

        public static void setImpressoraPadraoUsuarioNaFilial(string handleFilial, string impressora)
        {
            setImpressoraPadrao(cNoImpressora, handleFilial, impressora);
        }

        public static void excluirArquivosHomologacao(string chave, string cnpjFilial)
        {
            excluirArquivos(configDir(), chave, cnpjFilial);
        }

        public override string GetListarCertificados()
        {
            return new CTeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new CTeHelper().GetVencimentoCertificado(nomeCertificado);
        }

        private static ConfigDir configDir()
        {
            return new ConfigDir(@"\Plugins\CTe\", "cte");
        }

        /// <summary>The branch's CT-e (57) of the period with their XML.</summary>
        private static List<DocumentoArquivo> listarDocumentos(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string handleTipoNotas, int handleCliente)
        {
            List<Notas> notas = listarNotas(57, handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente);
            List<int> handles = notas.Select(n => n.Handle).ToList();
            List<NotaCte> ctes = new EntityManagerBLL().Consultar<NotaCte>(c => handles.Contains(c.NtaHandle.Handle)).ToList();
            return notas.Select(n =>
            {
                NotaCte cte = ctes.FirstOrDefault(x => x.NtaHandle.Handle == n.Handle) ?? new NotaCte();
                return new DocumentoArquivo { Nota = n, Chave = cte.Chave, Protocolo = cte.NrProtEnvio, Xml = cte.Arquivo, XmlCancelamento = cte.ArquivoCancelamento };
            }).ToList();
        }

        public string gerarPlanilhaCTe(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string arquivo)
        {
            return gerarPlanilha(listarDocumentos(handleFilial, emissaoInicial, emissaoFinal, situacao, "", 0), arquivo);
        }

        public List<string> gerarBackupArquivos(string tipoArquivos, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string handleTipoNotas, int handleCliente, string situacao, string diretorio, string nomeArquivo)
        {
            return gerarBackup(listarDocumentos(handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente),
                tipoArquivos, configDir().getPathArquivoPDF, diretorio, nomeArquivo);
        }
        /// <summary>The recipient's address kept on the CT-e and the settings' copy address.</summary>
        public static string GetEmailsDestinatarios(ConfigCte config, NotaCte notaCte)
        {
            return juntarEmails(notaCte?.EmailDestinatario, config.EmailEnderecoCopia);
        }

        /// <summary>acao "enviar": the note's CT-e, built from the v_CTe_* views, to the tax authority with its branch's settings.</summary>
        public ReturnApiDTO GetEnviarReceita(string acao, string handleNota)
        {
            return comNota(handleNota, (nota, config, helper) =>
            {
                int handle = nota.Handle;
                v_CTe_Nota cte = CTeBLL.getDadosCTe(handle).FirstOrDefault();
                if (cte == null)
                    return resultado(false, string.Format("Não foram encontrados os dados do CT-e da nota {0}.", handle), null, null);
                RetornoReceita retorno = helper.Enviar(config, cte, CTeBLL.getDadosCTeCarga(handle), CTeBLL.getDadosCTeComponente(handle),
                    CTeBLL.getDadosCTeDocAnt(handle), CTeBLL.getDadosCTeDocNF(handle), CTeBLL.getDadosCTeDocNFe(handle), CTeBLL.getDadosCTeDocOutros(handle),
                    CTeBLL.getDadosCTeDuplicata(handle), CTeBLL.getDadosCTeImposto(handle).FirstOrDefault(), CTeBLL.getDadosCTeMotorista(handle),
                    CTeBLL.getDadosCTeProdPerigoso(handle), CTeBLL.getDadosCTeSeguro(handle), CTeBLL.getDadosCTeVeiculo(handle));
                return registrarRetorno(nota, config, retorno);
            });
        }

        /// <summary>acao "sincronizar": the CT-e's situation at the tax authority, by its key, recorded on the note.</summary>
        public ReturnApiDTO GetSincronizarCTe(string acao, string handleNota)
        {
            return comNota(handleNota, (nota, config, helper) =>
            {
                NotaCte notaCte = new CTeBLL().getNotaCtePorNtaHandle(nota.Handle);
                if (notaCte == null || string.IsNullOrEmpty(notaCte.Chave))
                    return resultado(false, "O CT-e ainda não foi enviado.", null, null);
                RetornoReceita retorno = helper.ConsultarPorChave(notaCte.Chave);
                if (Constantes._cStatCTeCancelada.Contains(retorno.cStat))
                {
                    nota.NfeStatus = notaCte.Situacao = Constantes._CTeStatusCANCELADA;
                    new EntityManagerBLL().SaveAutoTransaction(notaCte);
                    new EntityManagerBLL().SaveAutoTransaction(nota);
                    return resultado(true, retorno.xMotivo, null, null);
                }
                return registrarRetorno(nota, config, retorno);
            });
        }

        /// <summary>
        /// The authority's answer kept on the note's CT-e record and the note's status: the sent and
        /// (once authorised) the authorised XML, key, protocol, receipt and message.
        /// </summary>
        private static ReturnApiDTO registrarRetorno(Notas nota, ConfigCte config, RetornoReceita retorno)
        {
            if (!retorno.Sucesso)
                return resultado(false, retorno.MensagemFalha, null, null);
            NotaCte notaCte = new CTeBLL().getNotaCtePorNtaHandle(nota.Handle) ?? new NotaCte { NtaHandle = nota, EmailEnviado = "NÃO", DacteImpressa = "NÃO" };
            bool autorizada = Constantes._cStatCTeAutorizada.Contains(retorno.cStat);
            bool offline = retorno.cStat == 0 && !string.IsNullOrEmpty(retorno.chave);
            notaCte.Chave = retorno.chave ?? notaCte.Chave;
            notaCte.Modo = config.ReceitaModo;
            notaCte.VersaoManual = config.ReceitaVersaoManual;
            notaCte.Ambiente = config.ReceitaAmbiente;
            notaCte.Cstat = retorno.cStat;
            notaCte.Mensagem = retorno.xMotivo;
            notaCte.NrRecibo = retorno.nRec ?? notaCte.NrRecibo;
            notaCte.Situacao = autorizada ? Constantes._CTeStatusAUTORIZADA : offline ? Constantes._CTeStatusENVIADA
                : Constantes._cStatCTeDenegada.Contains(retorno.cStat) ? Constantes._CTeStatusDENEGADA : Constantes._CTeStatusREJEITADA;
            if (!string.IsNullOrEmpty(notaCte.Chave))
            {
                string envio = ConfigDirCTe.getPathArquivoXmlEnvio(notaCte.Chave, config.FilHandle.CgcCpf);
                if (File.Exists(envio))
                    notaCte.ArquivoEnvio = File.ReadAllBytes(envio);
                string autorizado = ConfigDirCTe.getPathArquivoXmlDestinatario(notaCte.Chave, config.FilHandle.CgcCpf, null);
                if (autorizada && File.Exists(autorizado))
                    notaCte.Arquivo = File.ReadAllBytes(autorizado);
            }
            if (autorizada)
            {
                notaCte.NrProtEnvio = retorno.nProt;
                notaCte.DtAutorizacao = retorno.dhRecbto?.ToString();
            }
            new EntityManagerBLL().SaveAutoTransaction(notaCte);

            nota.NfeStatus = notaCte.Situacao;
            nota.NfeModo = config.ReceitaModo.ToUpper();
            new EntityManagerBLL().SaveAutoTransaction(nota);

            ReturnApiDTO resposta = resultado(autorizada || offline, retorno.xMotivo, null, null);
            resposta.cstat = retorno.cStat;
            return resposta;
        }

        /// <summary>acao "regularizar": sends again the user's branch's CT-e issued in the contingency mode given that are still "ENVIADA".</summary>
        public ReturnApiDTO GetRegularizarNotaEmContingencia(string acao, string modo)
        {
            SigFiliais filial = GlobalUsuario.FilialPadraoUsuario;
            List<int> handles = new EntityManagerBLL().Consultar<Notas>(c => c.ModeloDocto == 57 && c.FilHandle.Handle == filial.Handle
                && c.NfeModo == modo && c.NfeStatus == Constantes._CTeStatusENVIADA).Select(c => c.Handle).ToList();
            List<string> erros = handles.Select(h => GetEnviarReceita(acao, h.ToString())).Where(r => !r.isValid).Select(r => r.msg).ToList();
            return resultado(!erros.Any(), string.Join("\n", erros), null, handles.Count);
        }

        /// <summary>The tax authority's CT-e service status for the branch of the settings.</summary>
        public ReturnApiDTO GetStatusServicoReceita(ConfigCte config)
        {
            return comFilial(config.FilHandle.Handle.ToString(), (filial, configFilial, helper) =>
            {
                Tuple<bool, string> retorno = helper.StatusServico();
                return resultado(retorno.Item1, retorno.Item2, null, null);
            });
        }

        /// <summary>acao "enviarEmail": the CT-e's XML (and DACTE, when the settings attach it) to the address given.</summary>
        public ReturnApiDTO GetEnviarCTePorEmail(string acao, string handleNota, string emailDestinatario)
        {
            return comNota(handleNota, (nota, config, helper) => comXmlAutorizado(nota, (notaCte, xml) =>
            {
                string pdf = ConfigDirCTe.getPathArquivoPDF(notaCte.Chave, nota.FilHandle.CgcCpf);
                if (config.EmailAnexarDactePdf && !File.Exists(pdf))
                    helper.ExportarDacte(xml, pdf, config.DactePathArquivoModelo);
                string mensagem = nota.NfeStatus == Constantes._CTeStatusCANCELADA ? config.EmailMensagemCancelamento : config.EmailMensagem;
                Tuple<bool, string> retorno = helper.EnviarPorEmail(emailDestinatario, mensagem ?? "", xml, config.EmailAnexarDactePdf ? pdf : "", "");
                if (retorno.Item1)
                    new CTeBLL().setarEmailComoEnviado(notaCte.Handle);
                return resultado(retorno.Item1, retorno.Item2, null, null);
            }));
        }

        /// <summary>acao "visualizar": the authorised CT-e's DACTE on screen.</summary>
        public ReturnApiDTO GetVisualizarDacte(string acao, string handleNota)
        {
            return comNota(handleNota, (nota, config, helper) => comXmlAutorizado(nota, (notaCte, xml) =>
                resultado(helper.VisualizarDacte(xml, config.DactePathArquivoModelo))));
        }

        /// <summary>acao "imprimir": the DACTE on the user's printer of the branch; the CT-e is marked printed.</summary>
        public ReturnApiDTO GetImprimirDacte(string acao, string handleNota)
        {
            return comNota(handleNota, (nota, config, helper) => comXmlAutorizado(nota, (notaCte, xml) =>
            {
                Tuple<bool, string> retorno = helper.ImprimirDacte(xml, getImpressoraPadraoUsuarioNaFilial(config), config.DactePathArquivoModelo);
                if (retorno.Item1)
                    new CTeBLL().setarDacteComoImpressa(notaCte.Handle);
                return resultado(retorno);
            }));
        }

        /// <summary>acao "editarDacte": the DACTE layout file opened in the component's editor over the authorised note.</summary>
        public ReturnApiDTO GetEditarDacte(string acao, string handleNota, string pathModelo)
        {
            return comNota(handleNota, (nota, config, helper) => comXmlAutorizado(nota, (notaCte, xml) =>
                resultado(helper.EditarModeloDacte(xml, pathModelo))));
        }

        /// <summary>acao "inutilizar": voids a number range at the tax authority and records it for the branch.</summary>
        public ReturnApiDTO GetInutilizarNumeracaoCTe(string acao, string handleFilial, string ano, string modelo, string serie, string numeroInicial, string numeroFinal, string justificativa)
        {
            return comFilial(handleFilial, (filial, config, helper) =>
            {
                Tuple<bool, string, string> retorno = helper.Inutilizar(ano, filial.CgcCpf.RemoverNaoNumericos(""), modelo, serie, numeroInicial, numeroFinal, justificativa);
                if (retorno.Item1)
                    new CTeBLL().setarInutilizacao(Convert.ToInt32(ano), filial, modelo, Convert.ToInt32(serie), Convert.ToInt32(numeroInicial), Convert.ToInt32(numeroFinal),
                        justificativa, retorno.Item3, DateTime.Now, retorno.Item2);
                return resultado(retorno.Item1, retorno.Item2, null, null);
            });
        }

        /// <summary>acao "enviarCCe": a correction letter (its lines as the editor gives them) for the key; recorded for the branch once linked.</summary>
        public ReturnApiDTO GetCCeEnviar(string acao, string handleFilial, string chave, string[] correcoes, DateTime dataHoraEvento, string seqEvento)
        {
            return comFilial(handleFilial, (filial, config, helper) =>
            {
                Tuple<bool, string> retorno = helper.EnviarCCe(config, chave, correcoes, dataHoraEvento, seqEvento);
                if (retorno.Item1)
                    new CTeBLL().setarCartaCorrecao(filial, chave, dataHoraEvento, seqEvento, string.Join(Environment.NewLine, correcoes));
                return resultado(retorno);
            });
        }

        public ReturnApiDTO GetCCeEditarModelo(string acao, string handleFilial, NotaCteCce cce)
        {
            return comCCe(handleFilial, cce, (filial, config, helper, xml) => resultado(helper.EditarModeloCCe(xml)));
        }

        public ReturnApiDTO GetCCeVisualizar(string acao, string handleFilial, NotaCteCce cce)
        {
            return comCCe(handleFilial, cce, (filial, config, helper, xml) => resultado(helper.VisualizarCCe(xml)));
        }

        public ReturnApiDTO GetCCeImprimir(string acao, string handleFilial, NotaCteCce cce)
        {
            return comCCe(handleFilial, cce, (filial, config, helper, xml) => resultado(helper.ImprimirCCe(xml, getImpressoraPadraoUsuarioNaFilial(config))));
        }

        /// <summary>The correction letter's XML to the addresses given; the letter is marked sent.</summary>
        public ReturnApiDTO GetCCeEnviarEmail(string acao, string handleFilial, NotaCteCce cce, string emailDestinatario)
        {
            return comCCe(handleFilial, cce, (filial, config, helper, xml) =>
            {
                Tuple<bool, string> retorno = helper.EnviarEmailCCe(config, xml, emailDestinatario);
                if (retorno.Item1)
                {
                    cce.EmailEnviado = "SIM";
                    new EntityManagerBLL().SaveAutoTransaction(cce);
                }
                return resultado(retorno);
            });
        }

        private static ReturnApiDTO resultado(Tuple<bool, string> retorno)
        {
            return resultado(retorno.Item1, retorno.Item2, null, null);
        }

        private static ReturnApiDTO comConfig(ConfigCte config, Func<CTeHelper, ReturnApiDTO> operacao)
        {
            CTeHelper helper = new CTeHelper();
            try
            {
                helper.ConfigurarComponente(config);
                return operacao(helper);
            }
            finally
            {
                helper.FinalizarComponente();
            }
        }

        private static ReturnApiDTO comFilial(string handleFilial, Func<SigFiliais, ConfigCte, CTeHelper, ReturnApiDTO> operacao)
        {
            int handle = Convert.ToInt32(handleFilial);
            SigFiliais filial = new EntityManagerBLL().Consultar<SigFiliais>(f => f.Handle == handle).First();
            ConfigCte config = CTeBLL.getConfiguracoesPorFilial(filial);
            return comConfig(config, helper => operacao(filial, config, helper));
        }

        private static ReturnApiDTO comNota(string handleNota, Func<Notas, ConfigCte, CTeHelper, ReturnApiDTO> operacao)
        {
            int handle = Convert.ToInt32(handleNota);
            Notas nota = new EntityManagerBLL().Consultar<Notas>(c => c.Handle == handle).First();
            ConfigCte config = CTeBLL.getConfiguracoesPorFilial(nota.FilHandle);
            return comConfig(config, helper => operacao(nota, config, helper));
        }

        /// <summary>The authorised CT-e's XML (kept on its record) in the branch's recipient folder, where the component reads it.</summary>
        private static ReturnApiDTO comXmlAutorizado(Notas nota, Func<NotaCte, string, ReturnApiDTO> operacao)
        {
            NotaCte notaCte = new CTeBLL().getNotaCtePorNtaHandle(nota.Handle);
            if (notaCte == null || notaCte.Arquivo == null)
                return resultado(false, "Deve ser informado um CT-e autorizado.", null, null);
            return operacao(notaCte, ConfigDirCTe.getPathArquivoXmlDestinatario(notaCte.Chave, nota.FilHandle.CgcCpf, notaCte.Arquivo));
        }

        private static ReturnApiDTO comCCe(string handleFilial, NotaCteCce cce, Func<SigFiliais, ConfigCte, CTeHelper, string, ReturnApiDTO> operacao)
        {
            return comFilial(handleFilial, (filial, config, helper) =>
            {
                string xml = ConfigDirCTe.getPathArquivoXmlCartaCorrecao(cce.chCTe, cce.nSeqEvento, filial.CgcCpf);
                if (!File.Exists(xml))
                    return resultado(false, string.Format("Não foi encontrado o arquivo {0}", xml), null, null);
                return operacao(filial, config, helper, xml);
            });
        }
    }
}
