/*
 * Handles Garcom login, password change and the list of active waiters under api/garcom, through
 * injected repositories. Passwords are compared only in their Crypto.Encrypt(…, true) form, which
 * is also how AlterarSenha stores them, so the two stay in step. After a password match, a
 * parameter can require BuscarCaixaAberto to pass. That method checks either a configured active
 * branch or an open cash terminal for the waiter's branch, as other Parametro rows decide.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using System.Web.Http;
using System.Linq;
using Zalneren.Component.Infra.Util;
using System.Data.SqlClient;
using QuaviLor.Models.Dto;
using System;
using System.Data;
using QuaviLor.Controllers;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/garcom")]
    public class GarcomController : ApiController
    {
        private readonly IRepository<Garcom> _repositoryGarcom;
        private readonly IRepositoryReadOnly<Garcom> _repositoryReadOnlyGarcom;
        private readonly IRepositoryReadOnly<Parametro> _repositoryReadOnlyParametro;
        private readonly IRepositoryReadOnly<Usuario> _repositoryReadOnlyUsuario;
        public GarcomController(IRepository<Garcom> repositoryGarcom, IRepositoryReadOnly<Garcom> repositoryReadOnlyGarcom, IRepositoryReadOnly<Parametro> repositoryReadOnlyParametro, IRepositoryReadOnly<Usuario> repositoryReadOnlyUsuario)
        {
            _repositoryGarcom = repositoryGarcom;
            _repositoryReadOnlyGarcom = repositoryReadOnlyGarcom;
            _repositoryReadOnlyParametro = repositoryReadOnlyParametro;
            _repositoryReadOnlyUsuario = repositoryReadOnlyUsuario;
        }

        [HttpPost]
        [Route("alterarsenha")]
        public RetornoApi AlterarSenha(Login login)
        {
            Garcom garcom = _repositoryReadOnlyGarcom.Retorna(login.HandleGarcom);
            // This must use the same Encrypt arguments as Login, or the new password would never
            // match at login.
            garcom.Senha = Crypto.Encrypt(login.Senha, true);
            _repositoryGarcom.Update(garcom);

            return new RetornoApi(true);
        }

        public RetornoApi Get()
        {
            // Only waiters with Inativo equal to 0 are listed. ToList loads them before Select, so
            // the trimming and the anonymous projection run in memory.
            var rs = _repositoryReadOnlyGarcom.Consultar(w => w.Inativo == 0).ToList().Select(s => new { Handle = s.Handle, Nome = s.Nome.Trim(), Apelido = s.Apelido.Trim() }).ToList();

            return new RetornoApi(true, string.Empty, rs);
        }


        [HttpPost]
        [Route("Login")]
        public RetornoApi Login(Login login)
        {
            // The input is encrypted first so the query can match the stored value. A wrong handle
            // and a wrong password both end in the same failure message.
            string senha = Crypto.Encrypt(login.Senha, true);
            var resp = _repositoryReadOnlyGarcom.Consultar(w => w.Handle == login.HandleGarcom && w.Senha == senha).FirstOrDefault();

            if (resp != null)
            {
                //Validar garcom filial da ativa
                var valFilialAplicativo = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("VALIDACAO_FILIAL_APLICATIVO")).FirstOrDefault();
                // The check is skipped when the parameter row is missing or when its value,
                // upper-cased, is anything other than SIM.
                if (valFilialAplicativo != null && valFilialAplicativo.Valor.ToUpper() == "SIM")
                {
                    // This uses the waiter's own branch handle. On failure only its message is
                    // returned and no waiter data is sent.
                    var validarCaixaAberto = BuscarCaixaAberto(resp.Fil_Handle);

                    if (!validarCaixaAberto.IsValid)
                    {
                        return new RetornoApi(false, validarCaixaAberto.Msg);
                    }
                }

                return new RetornoApi(true, string.Empty, new
                {
                    resp.Handle,
                    Nome = resp.Nome.Trim(),
                    Apelido = resp.Apelido.Trim()
                });


            }

            return new RetornoApi(false, "Sua senha está incorreta!");
        }


        /// <summary>
        /// Returns success with an empty message, or a failure that says why the branch may not use
        /// the app. If UTILIZA_MODULO_CAIXA_TERMINAL exists and is not SIM, the branch must equal
        /// FILIAL_ATIVA_APLICATIVO. If it is missing or SIM, an open cash terminal must exist for
        /// the branch.
        /// </summary>
        public RetornoApi BuscarCaixaAberto(int handleFilial)
        {
            var utilizaModulo = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("UTILIZA_MODULO_CAIXA_TERMINAL")).FirstOrDefault();
            var filialAtiva = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("FILIAL_ATIVA_APLICATIVO")).FirstOrDefault();


            if(utilizaModulo != null && utilizaModulo.Valor.ToUpper() != "SIM")
            {
                // A missing or empty FILIAL_ATIVA_APLICATIVO fails here. Otherwise its value goes
                // through RemoverNaoNumericos and Convert.ToInt32, which throws if the result is
                // not a valid int, and must equal handleFilial.
                if (filialAtiva == null || string.IsNullOrEmpty(filialAtiva.Valor))
                {
                    return new RetornoApi(false, "Filial ativa deve ser informada nos parâmetros.");

                }
                else if(Convert.ToInt32(filialAtiva.Valor.RemoverNaoNumericos()) != handleFilial)
                {
                    return new RetornoApi(false, "Filial ativa difere da filial de acesso!");

                }
            }
            else
            {
                // The branch handle is bound as a SQL parameter rather than written into the query
                // text. The terminal is tied to the branch through BANCOS.FIL_HANDLE.
                SqlParameter[] parms = { new SqlParameter("FilUsuario", handleFilial) };
                var caixaTerminal = _repositoryGarcom.GetContext().Database.SqlQuery<CaixaTerminalDto>(@"SELECT 
	                                        CAIXA.HANDLE AS Handle,
	                                        CAIXA.NOME_MAQUINA AS Nome_Maquina,
	                                        CAIXA.USU_ABERTURA AS Usu_abertura,
	                                        CAIXA.DATA_HORA_ABERTURA AS Data_Hora_Abertura,
	                                        ISNULL(CAIXA.DATA_HORA_FECHAMENTO, '') AS Data_Hora_Fechamento,
	                                        ISNULL(CAIXA.USU_FECHAMENTO, '') AS Usu_Fechamento,
	                                        BAN.FIL_HANDLE AS HandleFilial
                                        FROM CAIXA_TERMINAL CAIXA
                                        INNER JOIN BANCOS BAN ON BAN.HANDLE = CAIXA.BAN_HANDLE
                                        WHERE Data_Hora_Fechamento IS NULL AND BAN.FIL_HANDLE = @FilUsuario ", parms).FirstOrDefault();

                // Only whether a row exists matters here; none of its columns are checked.
                if(caixaTerminal == null )
                {
                    return new RetornoApi(false, "Não foi encontrado um caixa aberto no sistema.");
                }
            }

            return new RetornoApi(true, string.Empty);

        }


    }
}
