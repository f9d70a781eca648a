/*
 * Sends menu data (items, three levels of groups and group-2 exceptions) to a remote endpoint
 * through ZalnerenConect, using the Url, Codigo and restaurant credentials of the Integracoes
 * record whose TipoIntegracao is "Zalneren". Each public method reloads that record, maps the
 * entities to DTOs stamped with the record's Codigo as HandleUsuario, and posts them with a bearer
 * header built from the shared tokenAcesso field. The token starts empty, so the first send on a
 * new instance comes back Unauthorized. GetToken then requests a password-grant token, and the
 * batch is rebuilt and sent again. The token is kept in the instance, so later sends on the same
 * object reuse it until the server rejects it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto;
using IntegracaoDto = Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto.IntegracaoDto;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren
{
    /// <summary>
    /// Sends menu data to the Zalneren platform using the integration record whose type is
    /// "Zalneren".
    /// </summary>
    public class Gerenciador : AbstractGerenciador
    {
        #region Atributo
        /// <summary>
        /// Loaded once by the constructor and read only by GetToken for the token Url and
        /// credentials; the send methods query their own local copy instead.
        /// </summary>
        private Entity.Integracoes integracao;
        /// <summary>
        /// Shared by every send method, so a token obtained in one call is reused by the next;
        /// empty until GetToken first succeeds.
        /// </summary>
        private string tokenAcesso;
        #endregion

        #region Construtor

        public Gerenciador()
        {
            // First throws InvalidOperationException when no record matches, so construction fails
            // if the integration is not configured.
            integracao = _repositorio.Consultar<Entity.Integracoes>(p => p.Handle > 0 && p.TipoIntegracao == "Zalneren").ToList().First();
            if (integracao == null) throw new Exception("Não foi encontrado parâmentros de integração.");

            tokenAcesso = string.Empty;
        }
        #endregion

        #region Métodos Publicos
        public override RetornoIntegracao EnviarProdutoCardapio(List<Entity.Itens> listaItens)
        {
            var retorno = new RetornoIntegracao();
            // A new EntityManagerBLL replaces the one created by the base constructor before the
            // record is queried again.
            _repositorio = new EntityManagerBLL();

            // This local shadows the field, so the DTO mapping and the endpoint Url come from this
            // fresh query, while GetToken keeps using the copy loaded at construction.
            var integracao = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao.Equals("Zalneren")).ToList().First();
            if (integracao == null) throw new Exception("Não foi encontrado parâmentros de integração.");

            RetornoIntegracao result;
            // Ends when a response is not Unauthorized (success or another failure) or when a
            // token refresh returns empty.
            do
            {
                // Built inside the loop so that a retry carries the token just fetched; on the
                // first pass with no token the header is just "bearer ".
                var headerRequest = new List<KeyValuePair<string, string>>
                     {
                         new KeyValuePair<string, string>("Authorization",$"bearer {tokenAcesso}")
                     };

                var parameters = integracao.HandleFiliais.FusoHorario.Replace(":", "");
                var itens = new List<ItemDto>();
                ItemDto item;
                // Each item is sent with Valor 0, no combo and no flavour name; empty long
                // descriptions become "", and the photo becomes "ext|base64", or "" when the file
                // is missing.
                foreach (var s in listaItens)
                {
                    item = new ItemDto
                    {
                        Codigo = s.Codigo,
                        Descricao = s.Descricao,
                        DescricaoLonga1 = !string.IsNullOrEmpty(s.DescLonga1) ? s.DescLonga1 : string.Empty,
                        DescricaoLonga2 = !string.IsNullOrEmpty(s.DescLonga2) ? s.DescLonga2 : string.Empty,
                        DescricaoLonga3 = !string.IsNullOrEmpty(s.DescLonga3) ? s.DescLonga3 : string.Empty,
                        DescricaoLonga4 = !string.IsNullOrEmpty(s.DescLonga4) ? s.DescLonga4 : string.Empty,
                        DescricaoLonga5 = !string.IsNullOrEmpty(s.DescLonga5) ? s.DescLonga5 : string.Empty,
                        DescricaoLonga6 = !string.IsNullOrEmpty(s.DescLonga6) ? s.DescLonga6 : string.Empty,
                        HandleCombo = null,
                        NomeSabor = string.Empty,
                        UrlFoto = ZalnerenFileHelper.ConvertToBase64(s.Foto),
                        Valor = 0,
                        HandleUsuario = integracao.Codigo,
                        HandleIntegracao = s.Handle,
                    };
                    // Group references are set only for groups the item has; the others are left
                    // at the DTO's defaults.
                    if (s.Gr1Handle != null) item.Grupo1 = new IntegracaoDto { HandleIntegracao = s.Gr1Handle.Handle };
                    if (s.Gr2Handle != null) item.Grupo2 = new IntegracaoDto { HandleIntegracao = s.Gr2Handle.Handle };
                    if (s.Gr3Handle != null) item.Grupo3 = new IntegracaoDto { HandleIntegracao = s.Gr3Handle.Handle };

                    itens.Add(item);
                }

                // The whole list goes in a single request, so a failure is returned for the batch
                // as a whole, not per item.
                result = ZalnerenConect.EnviarListaProduto(integracao.Url, headerRequest, itens);

                // If GetToken fails it returns empty, and the unauthorized result is returned.
                if (result.Unauthorized)
                {
                    // A new token replaces the field and the loop sends again; an empty token
                    // means authentication failed, and the Unauthorized result is returned to the
                    // caller.
                    tokenAcesso = GetToken();
                    if (string.IsNullOrEmpty(tokenAcesso)) return result;
                }
                else if (!result.Sucesso) return result;
            } while (result.Unauthorized);

            // On success a new result with only Sucesso set is returned, so nothing else from the
            // connector's result reaches the caller.
            retorno.Sucesso = true;
            return retorno;
        }

        public override RetornoIntegracao EnviarGrupo1(List<Entity.Grupos1> listaGrupo1)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            var integracao = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao.Equals("Zalneren")).ToList().First();
            if (integracao == null) throw new Exception("Não foi encontrado parâmentros de integração.");

            RetornoIntegracao result;
            do
            {
                var headerRequest = new List<KeyValuePair<string, string>>
                     {
                         new KeyValuePair<string, string>("Authorization",$"bearer {tokenAcesso}")
                     };

                // Group 1 keeps Reduzido as it is, with no fallback, unlike groups 2 and 3.
                var grupos = listaGrupo1.Select(s => new Grupo1Dto
                {
                    Codigo = s.Codigo,
                    Nome = s.Nome,
                    NomeReduzido = s.Reduzido,
                    HandleIntegracao = s.Handle,
                    HandleUsuario = integracao.Codigo
                }).ToList();


                // Same retry rule as the item send: Unauthorized triggers one token fetch per
                // pass, and any other failure is returned at once.
                result = ZalnerenConect.EnviarListaGrupo1(integracao.Url, headerRequest, grupos);

                if (result.Unauthorized)
                {
                    tokenAcesso = GetToken();
                    if (string.IsNullOrEmpty(tokenAcesso)) return result;
                }
                else if (!result.Sucesso) return result;
            } while (result.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        public override RetornoIntegracao EnviarGrupo2(List<Entity.Grupos2> listaGrupo2)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            var integracao = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao.Equals("Zalneren")).ToList().First();
            if (integracao == null) throw new Exception("Não foi encontrado parâmentros de integração.");

            RetornoIntegracao result;
            do
            {
                var headerRequest = new List<KeyValuePair<string, string>>
                     {
                         new KeyValuePair<string, string>("Authorization",$"bearer {tokenAcesso}")
                     };

                // Without a short name, the first word of Nome is used: "Pizza Grande" gives
                // "Pizza".
                var grupos = listaGrupo2.Select(s => new Grupo2Dto
                {
                    Codigo = s.Codigo,
                    Nome = s.Nome,
                    NomeReduzido = !string.IsNullOrEmpty(s.Reduzido)? s.Reduzido : s.Nome.Split(' ')[0],
                    HandleIntegracao = s.Handle,
                    HandleUsuario = integracao.Codigo,
                    EhComposicao = s.PossuiComposicao,
                    UrlFoto = ZalnerenFileHelper.ConvertToBase64(s.Foto)
                }).ToList();

                result = ZalnerenConect.EnviarListaGrupo2(integracao.Url, headerRequest, grupos);

                if (result.Unauthorized)
                {
                    tokenAcesso = GetToken();
                    if (string.IsNullOrEmpty(tokenAcesso)) return result;
                }
                else if (!result.Sucesso) return result;
            } while (result.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        public override RetornoIntegracao EnviarGrupo2Excecoes(List<Entity.Grupos2Excecoes> listaGrupo2Excecoes)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            var integracao = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao.Equals("Zalneren")).ToList().First();
            if (integracao == null) throw new Exception("Não foi encontrado parâmentros de integração.");

            RetornoIntegracao result;
            do
            {
                var headerRequest = new List<KeyValuePair<string, string>>
                     {
                         new KeyValuePair<string, string>("Authorization",$"bearer {tokenAcesso}")
                     };

                // Each exception must have Gr2Handle set, because its Handle is read without a
                // check; a missing Ordem is sent as "000".
                var grupos = listaGrupo2Excecoes.Select(s => new Grupo2ExcecaoDto
                {
                    HandleIntegracao = s.Handle,
                    HandleUsuario = integracao.Codigo,
                    Nome = s.Excecao,
                    Ordem = !string.IsNullOrEmpty(s.Ordem)? s.Ordem : "000",
                    Valor = s.Valor,
                    Grupo2 = new IntegracaoDto{ HandleIntegracao = s.Gr2Handle.Handle}
                }).ToList();


                result = ZalnerenConect.EnviarListaGrupo2Excecao(integracao.Url, headerRequest, grupos);

                if (result.Unauthorized)
                {
                    tokenAcesso = GetToken();
                    if (string.IsNullOrEmpty(tokenAcesso)) return result;
                }
                else if (!result.Sucesso) return result;
            } while (result.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        public override RetornoIntegracao EnviarGrupo3(List<Entity.Grupos3> listaGrupo3)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            var integracao = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao.Equals("Zalneren")).ToList().First();
            if (integracao == null) throw new Exception("Não foi encontrado parâmentros de integração.");

            RetornoIntegracao result;
            do
            {
                var headerRequest = new List<KeyValuePair<string, string>>
                     {
                         new KeyValuePair<string, string>("Authorization",$"bearer {tokenAcesso}")
                     };

                // Carries QuantidadeItensComposicao as the composition count, with the same
                // short-name fallback as group 2.
                var grupos = listaGrupo3.Select(s => new Grupo3Dto
                {
                    Codigo = s.Codigo,
                    Nome = s.Nome,
                    NomeReduzido = !string.IsNullOrEmpty(s.Reduzido) ? s.Reduzido : s.Nome.Split(' ')[0],
                    HandleIntegracao = s.Handle,
                    HandleUsuario = integracao.Codigo,
                    QuantidadeComposicao = s.QuantidadeItensComposicao
                }).ToList();

                result = ZalnerenConect.EnviarListaGrupo3(integracao.Url, headerRequest, grupos);

                if (result.Unauthorized)
                {
                    tokenAcesso = GetToken();
                    if (string.IsNullOrEmpty(tokenAcesso)) return result;
                }
                else if (!result.Sucesso) return result;
            } while (result.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Posts a form with username, password and grant_type "password" to the integration Url
        /// and returns the token, or "" when the request is not successful.
        /// </summary>
        private string GetToken()
        {
            var param = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("username",integracao.UserNameRestaurante),
                new KeyValuePair<string, string>("password",integracao.PasswordRestaurante),
                new KeyValuePair<string, string>("grant_type","password")
            };

            var retorno = ZalnerenConect.Token(integracao.Url, param);

            // On failure the token is empty, so the caller stops retrying.
            return retorno.Sucesso ? retorno.Token : string.Empty;
        }
        #endregion
    }
}
