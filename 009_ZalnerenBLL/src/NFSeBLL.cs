/*
 * Turns a stored note into the objects an NFS-e component works with, and records what happens to
 * it afterwards. setDadosNFSe reads the note's rows through getDadosNFSe, a named query run on the
 * session from NHibernateSessionManager, and copies the first row into an EDoc NFSe object, mostly
 * as strings. setConfiguracoes maps the screen configuration ConfigNfse onto the component's
 * ConfigNFSe. IsValidEnviar checks a built NFSe for missing or forbidden characters.
 * AtualizarNotaNFSe, setarAutorizacao and setarCancelamento each find or create the NotaNfse row
 * for a note handle, overwrite fields and save it.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.Component;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.EDoc.NFSe.Componente;
using Zalneren.EDoc.NFSe.Domain;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    /// <summary>
    /// Keeps no fields of its own; every call reads from or writes to the database through
    /// NHibernate, so instances carry no state between calls.
    /// </summary>
    public class NFSeBLL
    {

        #region Propriedades

        /// <summary>
        /// Read again on every use rather than cached, so each query uses whatever session the
        /// manager returns at that moment.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        #endregion


        #region Métodos públicos

        /// <summary>
        /// Loads every ConfigNfse whose FilHandle equals filial and returns the first, or null when
        /// none match. No ordering is applied, so if a branch has several configurations the one
        /// returned depends on the order the query yields.
        /// </summary>
        public ConfigNfse getConfiguracoesPorFilial(SigFiliais filial)
        {
            EntityManagerBLL entityMgrBLL = new EntityManagerBLL();
            var listaConfigNfse = entityMgrBLL.Consultar<ConfigNfse>(x => x.FilHandle == filial).ToList();
            return listaConfigNfse.Count > 0 ? listaConfigNfse[0] : null;
        }

        /// <summary>
        /// Uses only the first row of getDadosNFSe; an empty result makes the index 0 throw
        /// ArgumentOutOfRangeException. A new "NFSe_LOTE" handle is drawn before any field is
        /// copied, so every call uses up a number, even one that later throws. configTela must not
        /// be null, because its e-mail flag is read.
        /// </summary>
        public static Zalneren.EDoc.NFSe.Domain.NFSe setDadosNFSe(int handleNota, ConfigNfse configTela)
        {
            var v_Nfsevendas = getDadosNFSe(handleNota);
            var handleCondVendas = new HandleBLL().GeraHandleSemBase("NFSe_LOTE");

            Zalneren.EDoc.NFSe.Domain.NFSe nfse = new Zalneren.EDoc.NFSe.Domain.NFSe();
            nfse.IdLote = v_Nfsevendas[0].IdLote.ToString();
            // A positive handle becomes the lot number as text, for example 57 becomes "57"; zero
            // or a negative handle leaves the lot number empty.
            nfse.NumeroLote = handleCondVendas > 0 ? Convert.ToString(handleCondVendas) : "";
            nfse.CpfCnpjRemetente = v_Nfsevendas[0].CpfCnpjRemetente;
            nfse.InscricaoMunicipalRemetente = v_Nfsevendas[0].InscricaoMunicipalRemetente;
            nfse.RazaoSocialRemetente = v_Nfsevendas[0].RazaoSocialRemetente;
            nfse.CodigoCidadeRemetente = v_Nfsevendas[0].CodigoCidadeRemetente;
            // Numeric and enum-like view columns are turned into text with ToString, so their
            // format follows the current culture and the column type.
            nfse.QuantidadeRps = v_Nfsevendas[0].QuantidadeRps.ToString();
            nfse.ValorTotalServicos = v_Nfsevendas[0].ValorServicos.ToString();
            nfse.ValorTotalDeducoes = v_Nfsevendas[0].ValorDeducoes.ToString();
            nfse.ValorTotalBaseCalculo = v_Nfsevendas[0].BaseCalculo.ToString();
            nfse.NumeroRps = v_Nfsevendas[0].NumeroRps;
            nfse.SerieRps = v_Nfsevendas[0].SerieRps;
            // Dates go through DateTimeSQL instead of ToString, as Competencia does at the end of
            // this method.
            nfse.DataEmissao = Component.Infra.Util.DateTimeUtil.DateTimeSQL(v_Nfsevendas[0].DataEmissao);
            nfse.OptanteSimplesNacional = v_Nfsevendas[0].OptanteSimplesNacional.ToString();
            // A null or empty situation is sent as "1"; any other value passes through unchanged.
            nfse.SituacaoNota = string.IsNullOrEmpty(v_Nfsevendas[0].SituacaoNota) ? "1" : v_Nfsevendas[0].SituacaoNota;
            nfse.MotCancelamento = v_Nfsevendas[0].MotCancelamento;

            nfse.QuantidadeServicos = v_Nfsevendas[0].QuantidadeServicos.ToString();
            nfse.IssRetido = v_Nfsevendas[0].IssRetido.ToString();
            nfse.CodigoItemListaServico = v_Nfsevendas[0].CodigoItemListaServico;
            nfse.CodigoCnae = v_Nfsevendas[0].CodigoCnae;
            nfse.CodigoTributacaoMunicipio = v_Nfsevendas[0].CodigoTributacaoMunicipio;
            nfse.DiscriminacaoServico = v_Nfsevendas[0].DiscriminacaoServico;
            nfse.CodigoCidadePrestacao = v_Nfsevendas[0].CodigoCidadePrestacao;
            nfse.DescricaoCidadePrestacao = v_Nfsevendas[0].DescricaoCidadePrestacao;
            nfse.ExigibilidadeISS = v_Nfsevendas[0].Exigibilidadeiss.ToString();
            nfse.MunicipioIncidencia = v_Nfsevendas[0].MunicipioIncidencia;
            nfse.CodigoPais = v_Nfsevendas[0].CodigoPais;
            nfse.ValorServicos = v_Nfsevendas[0].ValorServicos.ToString();
            nfse.ValorDeducoes = v_Nfsevendas[0].ValorDeducoes.ToString();
            nfse.DescontoIncondicionado = v_Nfsevendas[0].ValorDescontoIncondicionado.ToString();
            nfse.ValorPis = v_Nfsevendas[0].ValorPis.ToString();
            nfse.ValorCofins = v_Nfsevendas[0].ValorCofins.ToString();
            nfse.ValorInss = v_Nfsevendas[0].ValorInss.ToString();
            nfse.ValorIr = v_Nfsevendas[0].ValorIr.ToString();
            nfse.ValorCsll = v_Nfsevendas[0].ValorCsll.ToString();
            nfse.ValorIss = v_Nfsevendas[0].ValorIss.ToString();
            nfse.ValorIssRetido = v_Nfsevendas[0].ValorIssRetido.ToString();
            nfse.BaseCalculo = v_Nfsevendas[0].BaseCalculo.ToString();
            nfse.AliquotaISS = v_Nfsevendas[0].Aliquotaiss.ToString();
            nfse.AliquotaPIS = v_Nfsevendas[0].Aliquotapis.ToString();
            nfse.AliquotaCOFINS = v_Nfsevendas[0].Aliquotacofins.ToString();
            nfse.AliquotaINSS = v_Nfsevendas[0].Aliquotainss.ToString();
            nfse.AliquotaIR = v_Nfsevendas[0].Aliquotair.ToString();
            nfse.AliquotaCSLL = v_Nfsevendas[0].Aliquotacsll.ToString();
            nfse.CpfCnpjPrestador = v_Nfsevendas[0].CpfCnpjPrestador;
            nfse.InscricaoMunicipalPrestador = v_Nfsevendas[0].InscricaoMunicipalPrestador;
            nfse.RazaoSocialPrestador = v_Nfsevendas[0].RazaoSocialPrestador;
            // The provider's and taker's phone numbers are the only fields run through
            // RemoverFormatacao; all other strings are copied as read.
            nfse.TelefonePrestador = v_Nfsevendas[0].TelefonePrestador.RemoverFormatacao();
            nfse.CpfCnpjTomador = v_Nfsevendas[0].CpfCnpjTomador;
            nfse.RazaoSocialTomador = v_Nfsevendas[0].RazaoSocialTomador;
            nfse.InscricaoMunicipalTomador = v_Nfsevendas[0].InscricaoMunicipalTomador;
            nfse.InscricaoEstadualTomador = v_Nfsevendas[0].InscricaoEstadualTomador;
            nfse.EnderecoTomador = v_Nfsevendas[0].EnderecoTomador;
            nfse.NumeroTomador = v_Nfsevendas[0].NumeroTomador.ToString();
            nfse.ComplementoTomador = v_Nfsevendas[0].ComplementoTomador;
            nfse.TipoBairroTomador = v_Nfsevendas[0].TipoBairroTomador;
            nfse.BairroTomador = v_Nfsevendas[0].BairroTomador;
            nfse.CodigoCidadeTomador = v_Nfsevendas[0].CodigoCidadeTomador;
            nfse.DescricaoCidadeTomador = v_Nfsevendas[0].DescricaoCidadeTomador;
            nfse.UfTomador = v_Nfsevendas[0].UfTomador;
            nfse.CepTomador = v_Nfsevendas[0].CepTomador;
            nfse.TelefoneTomador = v_Nfsevendas[0].TelefoneTomador.RemoverFormatacao();
            nfse.EmailTomador = configTela.PreencherEmailDestinatarioXml? getEmailTomador(v_Nfsevendas[0].EmailTomador) : "";
            nfse.TipoDocumentoTomador = v_Nfsevendas[0].TipoDocumentoTomador.ToString();
            nfse.DescricaoDocumentoTomador = v_Nfsevendas[0].DescricaoDocumentoTomador;
            nfse.PaisTomador = v_Nfsevendas[0].PaisTomador;
            nfse.Versao = v_Nfsevendas[0].Versao;
            nfse.IdRps = v_Nfsevendas[0].IdRps;
            nfse.TipoRps = v_Nfsevendas[0].TipoRps.ToString();
            nfse.IncentivoFiscal = v_Nfsevendas[0].IncentivoFiscal.ToString();
            nfse.Competencia = Component.Infra.Util.DateTimeUtil.DateTimeSQL(v_Nfsevendas[0].Competencia);

            return nfse;
        }

        /// <summary>
        /// Runs the mapped query "v_NFSe" with pHandle set to the note handle. Each result row is
        /// passed by position to the first public constructor that reflection reports for v_NFSe,
        /// so the query's column order must match that constructor's parameter list.
        /// </summary>
        public static List<v_NFSe> getDadosNFSe(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFSe");
            query.SetInt32("pHandle", handleNota);
            query.SetResultTransformer(
            new AliasToBeanConstructorResultTransformer(
                typeof(v_NFSe).GetConstructors()[0]
           ));
            return query.List<v_NFSe>() as List<v_NFSe>;
        }

        /// <summary>
        /// Builds a new component configuration on every call from the screen values. The
        /// certificate path, PIN, password, crest and printer names are always empty here. The
        /// print mode is always ExportarPDF, with one copy and "|" as the line delimiter. The city
        /// has its accents removed and is trimmed. The certificate type must convert to an int, or
        /// Convert.ToInt32 throws.
        /// </summary>
        public static ConfigNFSe setConfiguracoes(ConfigNfse configTela)
        {
            Zalneren.EDoc.NFSe.Componente.ConfigNFSe config = new Zalneren.EDoc.NFSe.Componente.ConfigNFSe();
            config.Ambiente = configTela.ReceitaAmbiente;
            config.NomeCertificado = configTela.CertificadoNome;
            config.CaminhoCertificado = string.Empty;
            config.Cidade = configTela.Cidade.RemoverAcentos().Trim();
            config.Cnpj = configTela.Cnpj;
            config.DiretorioArquivos = string.Empty;
            config.EmailAssunto = configTela.EmailAssunto;
            config.EmailAutenticacao = configTela.EmailAutenticacaoSsl;
            config.EmailMensagem = configTela.EmailMensagem;
            config.EmailPorta = configTela.EmailPorta;
            config.EmailRemetente = configTela.EmailRemetente;
            config.EmailSenha = configTela.EmailSenha;
            config.EmailServidorSmtp = configTela.EmailSmtp;
            config.EmailTimeOut = configTela.EmailTimeOut;
            config.EmailUsuario = configTela.EmailUsuario;
            config.InscricaoMunicipal = configTela.InscricaoMunicipal;
            config.PinCode = string.Empty;
            config.TipoCertificado = Convert.ToInt32(configTela.CertificadoTipo);
            config.SenhaCertificado = string.Empty;
            config.ImpressaoArquivoMunicipios = configTela.ImpressaoArquivoMunicipios;
            config.ImpressaoArquivoRTM = configTela.ImpressaoArquivortm;
            config.ImpressaoBrasaoMunicipio = string.Empty;
            config.ImpressaoDiretorioImagens = configTela.ImpressaoDiretorioImagens;
            config.ImpressaoLineDelimiter = "|";
            config.ImpressaoLogotipoEmitente = configTela.ImpressaoLogotipoEmitente;
            config.ImpressaoModo = (int)Componente.ModoImpressaoNFSe.ExportarPDF;
            config.ImpressaoNomeArquivoRTM = string.Empty;
            config.ImpressaoNomeImpressora = string.Empty;
            config.ImpressaoQtdeCopias = 1;
            config.ImpressaoDiretorioXml = configTela.ImpressaoDiretorioXml;            
            return config;
        }

        /// <summary>
        /// Clears a separate entity manager before the lookup, then filters NotaNfse on the Handle
        /// of its NtaHandle reference. Returns the first match, or null when the note has no NFS-e
        /// record yet.
        /// </summary>
        public NotaNfse getNotaNFSePorNtaHandle(int ntaHandle)
        {
            new EntityManagerNHibernate().Clear();
            var entityMgr = new EntityManagerNHibernate();
            var lstNotaNfse = entityMgr.List<NotaNfse>(NHibernate.Criterion.Restrictions.Eq("NtaHandle.Handle", ntaHandle));
            if (lstNotaNfse.Count > 0)
                return lstNotaNfse[0];

            return null;
        }

        /// <summary>
        /// Método que valida se a nota permite alteração.
        /// </summary>
        public static bool getNFSeStatusPermiteManutencao(string nfseStatus)
        {
            // The comparison is exact and case-sensitive. Only the three uppercase statuses block
            // changes, so null, empty, "autorizada" or any other text all return true.
            return nfseStatus != "AUTORIZADA" && nfseStatus != "ENVIADA" && nfseStatus != "CANCELADA";
        }

        /// <summary>
        /// Works as an upsert keyed by the note handle. An existing record is reused; otherwise a
        /// new one is linked to the loaded NotasDTO. VersaoManual is written only on a new record.
        /// Every other listed field is overwritten on each call, even with null or empty values, so
        /// callers must pass the full current state.
        /// </summary>
        public void AtualizarNotaNFSe(int handleNota, int numeroNfse, string versao, string modo, string situacao, string chave, string mensagem, string emailEnviado, string nrRecibo, string nrProtEnvio, string nrProtCancel, string dtAutorizacao, string dtCancel, byte[] arquivoXML, string numeroLote, string chaveCancelamento)
        {
            var nfseNota = getNotaNFSePorNtaHandle(handleNota);
            if (nfseNota == null)
            {
                var nota = new EntityManagerNHibernate().Load<NotasDTO>(handleNota);
                nfseNota = new NotaNfse();
                nfseNota.NtaHandle = nota;
                nfseNota.VersaoManual = versao;
            }
            nfseNota.NumeroNfSe = numeroNfse;
            nfseNota.Modo = modo;
            nfseNota.Situacao = situacao;
            nfseNota.CodigoAutenticacao = chave;
            nfseNota.Mensagem = mensagem;
            nfseNota.EmailEnviado = emailEnviado;
            nfseNota.NrRecibo = nrRecibo;
            nfseNota.NrProtEnvio = nrProtEnvio;
            nfseNota.NrProtCancelamento = nrProtCancel;
            nfseNota.DtAutorizacao = dtAutorizacao;
            nfseNota.DtCancelamento = dtCancel;
            nfseNota.Arquivo = arquivoXML;
            nfseNota.NumeroLote = numeroLote;
            nfseNota.ChaveCancelamento = chaveCancelamento;

            // Clearing happens only after all fields are assigned and just before
            // SaveAutoTransaction, which is the only write step in the method.
            new EntityManagerNHibernate().Clear();
            new EntityManagerNHibernate().SaveAutoTransaction(nfseNota);
        }

        /// <summary>
        /// Marks the note as "AUTORIZADA" and overwrites only the authorization date, code, XML,
        /// number and message; other fields keep their stored values. Afterwards
        /// getNFSeStatusPermiteManutencao returns false for this status.
        /// </summary>
        public void setarAutorizacao(int handleNota, string dtAutorizacao, string codigoAutorizacao, byte[] arquivoXML, int numeroNfse, string mensagem)
        {
            var notaNfse = getNotaNFSePorNtaHandle(handleNota);
            if (notaNfse == null)
            {
                var nota = new EntityManagerNHibernate().Load<NotasDTO>(handleNota);
                notaNfse = new NotaNfse();
                notaNfse.NtaHandle = nota;
            }
            notaNfse.Situacao = "AUTORIZADA";
            notaNfse.DtAutorizacao = dtAutorizacao;
            notaNfse.CodigoAutenticacao = codigoAutorizacao;
            notaNfse.Arquivo = arquivoXML;
            notaNfse.NumeroNfSe = numeroNfse;
            notaNfse.Mensagem = mensagem;
            new EntityManagerNHibernate().Clear();
            new EntityManagerNHibernate().SaveAutoTransaction(notaNfse);
        }

        /// <summary>
        /// Marks the note as "CANCELADA". The cancellation file goes into ArquivoCancelamento, so
        /// the authorized XML in Arquivo stays as it was, along with the authorization date and
        /// code.
        /// </summary>
        public void setarCancelamento(int handleNota, string dtCancelamento, string chaveCancelamento, byte[] arquivoCancelamento, int numeroNfse, string mensagem)
        {
            var notaNfse = getNotaNFSePorNtaHandle(handleNota);
            if (notaNfse == null)
            {
                var nota = new EntityManagerNHibernate().Load<NotasDTO>(handleNota);
                notaNfse = new NotaNfse();
                notaNfse.NtaHandle = nota;
            }
            notaNfse.Situacao = "CANCELADA";
            notaNfse.DtCancelamento = dtCancelamento;
            notaNfse.ChaveCancelamento = chaveCancelamento;
            notaNfse.ArquivoCancelamento = arquivoCancelamento;
            notaNfse.NumeroNfSe = numeroNfse;
            notaNfse.Mensagem = mensagem;
            new EntityManagerNHibernate().Clear();
            new EntityManagerNHibernate().SaveAutoTransaction(notaNfse);
        }

        public static string getEmailTomador(string emailTomador)
        {
            string emailTomadorLocal = string.Empty;
            if (!string.IsNullOrEmpty(emailTomador))
            {
                if (emailTomador.Contains(";"))
                {
                    string[] arrayEmail = emailTomador.Split(';');
                    emailTomadorLocal = arrayEmail[0];
                }
                else
                    emailTomadorLocal = emailTomador;
            }

            return emailTomadorLocal;
        }

        /// <summary>
        /// Collects one message per failed check instead of stopping at the first, and each message
        /// ends with " \n". Item1 is true only when no check added text, and Item2 holds the
        /// combined messages. For example, RazaoSocialTomador "A &amp; B" with a filled service
        /// item returns false and one message.
        /// </summary>
        public static Tuple<bool, string> IsValidEnviar(Zalneren.EDoc.NFSe.Domain.NFSe nfse)
        {
            string csMensagem = string.Empty;

            // This is the only required-field check; each later check runs only on fields that
            // have a value.
            if (string.IsNullOrEmpty(nfse.CodigoItemListaServico))
                csMensagem += "O campo Código do Item na Listagem de Serviço é obrigatório \n";

            // Names and company names reject '&', while the address and complement checks below
            // reject ';'.
            if (!string.IsNullOrEmpty(nfse.NomeFantasiaPrestador) && nfse.NomeFantasiaPrestador.Contains("&"))
                csMensagem += $"O campo Nome Fantasia Prestador contém '&', que é um caracter inválido, favor remover o '&' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.RazaoSocialIntermediario) && nfse.RazaoSocialIntermediario.Contains("&"))
                csMensagem += $"O campo Razão Social Intermediário contém '&', que é um caracter inválido, favor remover o '&' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.RazaoSocialPrestador) && nfse.RazaoSocialPrestador.Contains("&"))
                csMensagem += $"O campo Razão Social Prestador contém '&', que é um caracter inválido, favor remover o '&' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.RazaoSocialRemetente) && nfse.RazaoSocialRemetente.Contains("&"))
                csMensagem += $"O campo Razão Social Remetente contém '&', que é um caracter inválido, favor remover o '&' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.RazaoSocialTomador) && nfse.RazaoSocialTomador.Contains("&"))
                csMensagem += $"O campo Razão Social Tomador contém '&', que é um caracter inválido, favor remover o '&' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.ComplementoEnderecoPrestador) && nfse.ComplementoEnderecoPrestador.Contains(";"))
                csMensagem += $"O campo Complemento Endereço Prestador contém ';', que é um caracter inválido, favor remover o ';' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.ComplementoTomador) && nfse.ComplementoTomador.Contains(";"))
                csMensagem += $"O campo Complemento Tomador contém ';', que é um caracter inválido, favor remover o ';' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.EnderecoPrestador) && nfse.EnderecoPrestador.Contains(";"))
                csMensagem += $"O campo Endereço Prestador contém ';', que é um caracter inválido, favor remover o ';' do cadastro \n";

            if (!string.IsNullOrEmpty(nfse.EnderecoTomador) && nfse.EnderecoTomador.Contains(";"))
                csMensagem += $"O campo Endereço Tomador contém ';', que é um caracter inválido, favor remover o ';' do cadastro \n";

            // The service description is the only field checked for both '&' and ';', and either
            // one triggers the same single message.
            if (!string.IsNullOrEmpty(nfse.DiscriminacaoServico) && (nfse.DiscriminacaoServico.Contains(";") || nfse.DiscriminacaoServico.Contains("&")))
                csMensagem += $"O campo Discriminação Serviço contém '&' ou ';', que são carácteres inválidos, favor remover o '&' e ';' do cadastro \n";

            return new Tuple<bool, string>(string.IsNullOrEmpty(csMensagem), csMensagem);
        }
        #endregion
    }
}
