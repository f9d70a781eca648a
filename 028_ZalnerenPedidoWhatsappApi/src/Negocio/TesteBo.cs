/*
 * Returns a valid RetornoApi whose Data is a list of anonymous objects, one per GrupoFilial with a
 * positive Handle, each exposing that group's Nome under the property NomeAleatorio.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Api.Negocio
{
    public class TesteBo : ITesteBo
    {
        private readonly IRepository<GrupoFilial> _repositoryGrupoFilial;

        public TesteBo(IRepository<GrupoFilial> repositoryGrupoFilial)
        {
            _repositoryGrupoFilial = repositoryGrupoFilial;
        }

        public RetornoApi GetNomes()
        {
            var retorno = new RetornoApi(true)
            {
                Data = _repositoryGrupoFilial.Consultar(c => c.Handle > 0).Select(s => new { NomeAleatorio = s.Nome }).ToList()
            };

            return retorno;
        }
    }
}
