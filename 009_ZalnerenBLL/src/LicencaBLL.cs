/*
 * Loads the single licence row, checks it against the concurrent connection limit and, on
 * validation, refreshes it from the licensing web API. ValidarLicenca is the central path. It
 * decides whether the API must be consulted, copies the API's answer onto the entity and
 * recomputes Senha with getCalcularSenhaLicenca. It then saves the entity, posts certificate data
 * and finally compares the stored Senha with a fresh hash. The expiry flag _LicencaExpirada lives
 * on the entity and is set here by atualizarCampoLicencaExpirada, which lets a payment promise
 * from gravarPromessaPagto override DataValidade. Password hashes are computed by SQL Server, so
 * every check needs a database round trip.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Enum;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Zalneren.BLL
{
    public class LicencaBLL
    {
        /// <summary>
        /// Takes the first row whose Handle is zero or more. The query sets no order, so with
        /// several rows the database decides which one comes first. Returns null when the table is
        /// empty.
        /// </summary>
        public ConfigLicenca getLicenca()
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();

            IList<ConfigLicenca> lstLicenca = em.List<ConfigLicenca>
                    (
                        Restrictions.Ge("Handle", 0)
                    );
            if (lstLicenca.Count > 0)
                return lstLicenca[0];
            else
                return null;
        }

        /// <summary>
        /// Item1 is true when the connection count is within LimiteUsuarios. For example, a limit
        /// of 5 with 5 connections gives (true, 5), and with 6 gives (false, 6). Without a licence
        /// row it gives (false, 0).
        /// </summary>
        public Tuple<bool, int> ValidarLimiteConexoesSimultaneas()
        {
            ConfigLicenca licenca = new LicencaBLL().getLicenca();
            if (licenca != null)
            {
                FuncoesBLL funcsBLL = new FuncoesBLL();
                var quantConexoes = funcsBLL.getQuantidadeConexoesAplicacao(".Net SqlClient Data Provider");

                var limiteConexoes = licenca.LimiteUsuarios;

                return new Tuple<bool, int>(quantConexoes <= limiteConexoes, quantConexoes);
            }
            else
                return new Tuple<bool, int>(false, 0);
        }

        /// <summary>
        /// Returns whether the stored Senha matches the hash of the licence's current fields.
        /// ehParaAbortarSistema reports an inactive licence, and only the default message branch
        /// can set ehParaVisualizarBoletos. A null licence returns false with both outputs false.
        /// </summary>
        public bool ValidarLicenca(ConfigLicenca licenca, string usuario, bool forcarValidacao, out bool ehParaVisualizarBoletos, out bool ehParaAbortarSistema)
        {
            ehParaVisualizarBoletos = false;
            ehParaAbortarSistema = false;
            if (licenca == null)
                return false;

            bool validado = true;
            bool validarData = true;

            //RECUPEROU LICENÇA DO BANCO E VERIFICA SE NECESSITA REALIZAR VALIDAÇÃO DA DATA
            string urlApi = new ParametrosBLL().getValorParametro("WEB", "API");
            DateTime agora = DateTimeUtil.RemoveHoras(FuncoesBLL.getDataHoraAtualBanco());
            // Any missing field forces the API round trip so these fields get filled in.
            if (licenca.Data == null || licenca.DataValidade == null || licenca.LimiteUsuarios == 0 || licenca.Senha == "")
                forcarValidacao = true;
            // If the licence was already refreshed today and validation is not forced, the API is
            // consulted again only when DataValidade is today or earlier. On any other day
            // validarData stays true and a refresh happens.
            if (forcarValidacao == false && licenca.Data == agora)
                validarData = licenca.DataValidade <= agora ? true : false;
            // An inactive licence is rechecked with the API first, so one reactivated remotely is
            // refreshed even when the same-day rule skipped it. This call sits outside the try
            // below.
            if(licenca.LicencaAtiva == false)
            {
                Tuple<bool, LicencaDTO, string> retornoLicApi = Licenca.GetLicenca(licenca.CnpjCpfCliente, urlApi);
                if(retornoLicApi.Item1)
                {
                    if (retornoLicApi.Item2.LicencaAtiva == true)
                        validarData = true;
                }
            }
            //QUANDO NECESSÁRIO, REALIZA A VALIDAÇÃO DA DATA DE VAIDADE
            if (validarData == true)
            {
                try
                { 

                   // Without a WEB/API URL nothing is refreshed, and the final password check runs
                   // on the stored values.
                   if(!string.IsNullOrEmpty(urlApi))
                   { 
                        Tuple<bool, LicencaDTO, string> retLicenca = Licenca.GetLicenca(licenca.CnpjCpfCliente, urlApi);
                        if(retLicenca.Item1)
                        {
                            LicencaDTO licDTO = retLicenca.Item2;

                            // These fields feed the password, which is recomputed from exactly
                            // these values. The final check therefore matches after a successful
                            // refresh.
                            licenca.NomeSistema = "TRADE";
                            licenca.VersaoSistema = Application.ProductVersion.ToString();
                            licenca.DataValidade = DateTimeUtil.RemoveHoras(licDTO.DataValidade);
                            licenca.LimiteUsuarios = Convert.ToInt32(licDTO.LimiteUsuarios);
                            licenca.LicencaAtiva = licDTO.LicencaAtiva;
                            licenca.AtualizacaoAuto = licDTO.AtualizacaoAuto;
                            licenca.TipoLicenca = licDTO.TipoLicenca;
                            licenca.BackupAutomatico = licDTO.BackupAutomatico;
                            // The date is formatted as dd/MM/yyyy here and in the final check, so
                            // both hashes see the same text.
                            licenca.Senha = getCalcularSenhaLicenca(licenca.CnpjCpfCliente, licenca.NomeSistema, DateTimeUtil.RemoveHoras(licenca.DataValidade).ToString("dd/MM/yyyy"), licenca.LimiteUsuarios.ToString(), licenca.LicencaAtiva, licenca.TipoLicenca);
                            licenca.Usuario = usuario;
                            licenca.Data = DateTimeUtil.RemoveHoras(FuncoesBLL.getDataHoraAtualBanco());
                            licenca.Hora = DateTimeUtil.RemoveData(FuncoesBLL.getDataHoraAtualBanco());

                            // Drops the payment promise once the new validity is in the future, or
                            // when the promise belongs to another CNPJ or cannot be decrypted.
                            if (getLimparPromessaPagto(licenca)) licenca.PromessaPagto = "";
                            // Demonstration and consultation licences show their messages with the
                            // reseller name. Every other type goes through MensagemLicenca.
                            switch (licenca.TipoLicencaEnum)
                            {
                                case TipoLicencaEnum.Demonstracao:
                                    Licenca.MensagemLicencaDemonstracao(licDTO, ParametrosBLL.getNomeRevenda());
                                    break;
                                case TipoLicencaEnum.Consulta:
                                    Licenca.MensagemLicencaConsulta(licDTO, ParametrosBLL.getNomeRevenda());
                                    break;
                                default:
                                    Licenca.MensagemLicenca(licDTO, out ehParaVisualizarBoletos);
                                    break;
                            }

                            //CASO NÃO RETORNE ERRO NA RECUPERAÇÃO VIA API ATUALIZA AS INFORMAÇÕES DA LICENÇA
                            new EntityManagerBLL().Clear();
                            // The licence is saved only after a successful API response. An
                            // exception here or in the certificate upload lands in the catch. The
                            // catch refreshes the expiry flag and returns true, skipping the
                            // password check, and ehParaAbortarSistema stays false.
                            new EntityManagerBLL().UpdateAutoTransaction(licenca, licenca.Handle);

                            //REALIZA O ENVO DAS INFORMAÇÕES DE CERTIFICADOS DO CLIENTE
                            EnviarInfoCertificadoCliente(urlApi, licenca);
                        }
                    }    

                }
                catch
                {
                    //POR ESTAR VALIDANDO A CADA INICIALIZAÇÃO DO SYSTRADE, 
                    //Caso nao pegue a data de licença via API, e o sistema passou já da licença seta o campo de expirada como true para ativar o grid de boleto lá na abertura do sistema
                    if (licenca != null)
                    {
                        atualizarCampoLicencaExpirada(licenca);
                        return true;
                    }
                }
            }

            if (licenca != null)
            {
                //RETORNA SE NECESSITA ABORTAR SISTEMA (CASO A LICENÇA TENHA SIDO CANCELADA)
                ehParaAbortarSistema = licenca.LicencaAtiva == false ? true : false;
                // The expiry flag is refreshed on every completed validation, whether or not the
                // API was reached.
                atualizarCampoLicencaExpirada(licenca);
                // DataValidade must have a value here because of .Value.
                validado = licenca.Senha == getCalcularSenhaLicenca(licenca.CnpjCpfCliente, licenca.NomeSistema, licenca.DataValidade.Value.ToString("dd/MM/yyyy"), licenca.LimiteUsuarios.ToString(), licenca.LicencaAtiva, licenca.TipoLicenca) ? true : false;
            }

            return validado;
        }

        /// <summary>
        /// Posts each row of v_ListaCertificadosMaiorVencimento to api/certificado/insert. Both
        /// CNPJs are stripped of formatting, and the expiry is sent as yyyy-MM-dd HH:mm:ss. A
        /// response marked invalid becomes an exception. The first failure stops the loop, so the
        /// remaining rows are not sent.
        /// </summary>
        public void EnviarInfoCertificadoCliente(string urlApi, ConfigLicenca licenca)
        {
            EntityManagerBLL em =new EntityManagerBLL();
            em.Clear();
            IQuery ssql = em
                .GetSession()
                .GetNamedQuery("v_ListaCertificadosMaiorVencimento");
            ssql.SetResultTransformer(new AliasToBeanConstructorResultTransformer(
                typeof(v_ListaCertificadosMaiorVencimento).GetConstructors()[0]));

            List<v_ListaCertificadosMaiorVencimento> lstCertificados = ssql.List<v_ListaCertificadosMaiorVencimento>() as List<v_ListaCertificadosMaiorVencimento>;

            foreach (var item in lstCertificados)
            {
                try
                {
                    CalbeVoWebApi api = new CalbeVoWebApi(urlApi);

                    var certificado = new
                    {
                        CnpjFilial = item.CnpjFilial.RemoverFormatacao(),
                        CnpjCpfCliente = licenca.CnpjCpfCliente.RemoverFormatacao(),
                        CertificadoNome = item.CertificadoNome,
                        CertificadoVencimento = item.CertificadoVencimento.ToString("yyyy-MM-dd HH:mm:ss"),
                        CertificadoModelo = item.CertificadoModelo,
                    };

                    var retorno = api.Enviar("api/certificado/insert", certificado);

                    if (!retorno.IsValid)
                        throw new Exception(retorno.Message);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// A decryptable promise whose first field matches the licence CNPJ, compared by digits
        /// only, decides the flag. The licence is expired when the promise date plus its day count
        /// is before today. For example, a promise recorded on day D with 5 days is still valid on
        /// D+5 and expired on D+6. If there is no matching promise, or it cannot be decrypted or
        /// parsed, DataValidade decides: expired when it is earlier than today.
        /// </summary>
        public static void atualizarCampoLicencaExpirada(ConfigLicenca licenca)
        {
            //verifica se a licença expirada
            DateTime hoje = DateTimeUtil.RemoveHoras(FuncoesBLL.getDataHoraAtualBanco());

            bool liberadoPorBoleto = false;
            if (string.IsNullOrEmpty(licenca.PromessaPagto) == false)
            {
                try
                {
                    //VALIDA CASO ESTEJA LIBERADO DE FORMA TEMPORÁRIA
                    string txt = FuncoesBLL.getDesCripto(licenca.PromessaPagto);
                    string[] txtSplit = txt.Split('|');
                    if (txtSplit[0].RemoverNaoNumericos("") == licenca.CnpjCpfCliente.RemoverNaoNumericos(""))
                    {
                        // Field 1 is the recording date-time truncated to the date, and field 2 is
                        // the number of days.
                        DateTime dtPromessa = DateTimeUtil.GetAddDataDias(DateTimeUtil.RemoveHoras(Convert.ToDateTime(txtSplit[1])), Convert.ToInt32(txtSplit[2]));
                        licenca._LicencaExpirada = dtPromessa < hoje;
                        liberadoPorBoleto = true;
                    }
                }
                catch { }
            }
            //CASO NÃO ESTEJA LIBERADO DE FORMA TEMPORÁRIA, VALIDA A DATA DE VALIDADE
            if (liberadoPorBoleto == false)
            {
                DateTime dtValidade = DateTimeUtil.RemoveHoras(licenca.DataValidade);
                //DATA DE VALIDADE EXPIRADA SE DATA DE VALIDADE FOR MENOR QUE HOJE
                licenca._LicencaExpirada = dtValidade < hoje;
            }
        }
        /// <summary>
        /// Reads the flag computed by atualizarCampoLicencaExpirada. A null licence counts as not
        /// expired.
        /// </summary>
        public static bool LicencaEstaExpirada(ConfigLicenca licenca)
        {
            return licenca != null && licenca._LicencaExpirada;
        }

        /// <summary>
        /// GARDAS PROMESSA DE PAGAMENTO DE BOLETO NA LICENCA CRIPTOGRAFADA
        /// </summary>
        public static void gravarPromessaPagto(ConfigLicenca licenca, string usuario)
        {
            //CNPJ|DATAHORA|Quantidade de dias|Usuario
            licenca.PromessaPagto = FuncoesBLL.getCripto(licenca.CnpjCpfCliente + "|" + FuncoesBLL.getDataHoraAtualBanco() + "|5|" + usuario);
            // The promise always grants 5 days from the database time. The entity is saved and
            // then its flag is recomputed, so the flag reflects the promise at once.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(licenca, licenca.Handle);
            atualizarCampoLicencaExpirada(licenca);
        }

        /// <summary>
        /// Returns true when the promise should be cleared. That happens when DataValidade is after
        /// today (a null date compares false), when the promise's CNPJ differs, or when decryption
        /// fails. An empty promise with validity not in the future returns false.
        /// </summary>
        public static bool getLimparPromessaPagto(ConfigLicenca licenca)
        {
            DateTime? dtValidade = licenca.DataValidade;
            DateTime hoje = DateTimeUtil.RemoveHoras(FuncoesBLL.getDataHoraAtualBanco());
            if (dtValidade > hoje)
                return true;//REMOVE A PROMESSA CASO O BOLETO FOI PAGO E FOI LIBERADA UMA NOVA LICENÇA ATIVA
            if (string.IsNullOrEmpty(licenca.PromessaPagto) == false)
            {
                try
                {
                    string txt = FuncoesBLL.getDesCripto(licenca.PromessaPagto);
                    string[] txtSplit = txt.Split('|');
                    if (txtSplit[0].RemoverNaoNumericos("") != licenca.CnpjCpfCliente.RemoverNaoNumericos(""))
                        return true;//remove caso estaja criptografado com outro CNPJ ou inválido
                }
                catch { return true; }
            }
            return false;
        }

        /// <summary>
        /// Builds cnpj|usuarios\validade;sistema=A(T and encrypts it with getCripto. A is 1 for an
        /// active licence and 0 otherwise, and T is the first character of tipoLicenca, which
        /// therefore must not be empty. For example, cnpj 1, 5 users, system TRADE, active, type
        /// starting with X gives 1|5\&lt;validade&gt;;TRADE=1(X.
        /// </summary>
        public static string getCalcularSenhaLicenca(string cnpj, string sistema, string validade, string usuarios, bool licencaAtiva, string tipoLicenca)
        {
            string criptografia = FuncoesBLL.getCripto(cnpj + "|" + usuarios + "\\" + validade + ";" + sistema + "=" + (licencaAtiva ? "1" : "0") + "(" + tipoLicenca.Substring(0, 1));

            // HASHBYTES takes the MD5 of the encrypted text. SUBSTRING from position 3 for 32
            // characters skips the two leading characters of the hex text and keeps the 32 hex
            // digits of the 16-byte digest, which are then upper-cased. Single quotes are doubled
            // so the text stays a valid SQL literal.
            DataTable dtResult = new EntityManagerNHibernate().NativeQuery("SELECT SUBSTRING(sys.fn_sqlvarbasetostr(HASHBYTES('MD5','" + (criptografia ?? "").Replace("'", "''") + "')),3,32) AS SENHA_MD5");
            return Convert.ToString(dtResult.Rows[0]["SENHA_MD5"]).ToUpper();
        }

        /// <summary>
        /// Same hash over cnpj|usuarios\validade;sistema, without the active flag and the licence
        /// type.
        /// </summary>
        public static string getCalcularSenhaLicencaAntiga(string cnpj, string sistema, string validade, string usuarios)
        {
            string criptografia = FuncoesBLL.getCripto(cnpj + "|" + usuarios + "\\" + validade + ";" + sistema);

            DataTable dtResult = new EntityManagerNHibernate().NativeQuery("SELECT SUBSTRING(sys.fn_sqlvarbasetostr(HASHBYTES('MD5','" + (criptografia ?? "").Replace("'", "''") + "')),3,32) AS SENHA_MD5");
            return Convert.ToString(dtResult.Rows[0]["SENHA_MD5"]).ToUpper();
        }

        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }


        /// <summary>
        /// Runs p_GerarLicenca with the current date and both handles parsed as integers. A
        /// non-numeric handle or a database error propagates as an exception, so any value that is
        /// returned is true.
        /// </summary>
        public static bool gerarLicenca(string handleLicenca, string handlePessoa)
        {
            bool result = true;
            try
            {
                EntityManagerBLL em = new EntityManagerBLL();
                em.ExecuteNonQuery("EXEC p_GerarLicenca '" + DateTimeUtil.DateTimeSQL(DateTimeUtil.GetDataAtual()) +
                    "'," + int.Parse(handleLicenca) + "," + int.Parse(handlePessoa));
            }
            catch(Exception ex)
            {
                result = false;
                throw ex;
            }
            return result;
        }
    }
}
