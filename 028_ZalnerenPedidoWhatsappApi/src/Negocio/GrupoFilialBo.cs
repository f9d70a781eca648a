/*
 * Reads, inserts and updates GrupoFilial records through the injected repository, using the CNPJ
 * as the lookup key. Incluir and Atualizar catch any exception and report it in a RetornoApi
 * marked invalid instead of throwing, while Get lets exceptions propagate.
 */
using System;
using System.Linq;
using System.Web;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

namespace Zalneren.PedidoWhatsapp.Api.Negocio
{
    public class GrupoFilialBo : IGrupoFilialBo
    {
        private readonly IRepository<GrupoFilial> _repositoryGrupoFilial;

        public GrupoFilialBo(IRepository<GrupoFilial> repositoryGrupoFilial)
        {
            _repositoryGrupoFilial = repositoryGrupoFilial;
        }

        public GrupoFilial Get(string cnpj)
        {
            // Returns the first group whose Cnpj equals the argument exactly, or null when none
            // does.
            var grupofilial = _repositoryGrupoFilial.Consultar(c => c.Cnpj.Equals(cnpj)).FirstOrDefault();

            return grupofilial;
        }

        public RetornoApi Incluir(GrupoFilial entity)
        {
            var retorno = new RetornoApi(true);
            try
            {
                _repositoryGrupoFilial.Insert(entity);
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro ao incluir grupo de Filial. Erro: " + e.Message;
            }

            return retorno;
        }

        public RetornoApi Atualizar(GrupoFilial entity)
        {
            var retorno = new RetornoApi(true);
            try
            {
                // The row is found by the incoming Cnpj, so only Nome can really change. With no
                // match obj is null, and the resulting exception ends up in the catch.
                var obj = Get(entity.Cnpj);
                obj.Nome = entity.Nome;
                obj.Cnpj = entity.Cnpj;
                _repositoryGrupoFilial.Update(obj);
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro ao alterar grupo de Filial. Erro: " + e.Message;
            }

            return retorno;
        }

    }
}
