/*
 * Reads Grupo2 product groups from a repository, either for one branch and platform or by handle.
 * For the branch lookup it appends a built-in promotions group before ordering the list by code.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using System.Collections.Generic;
using System.Linq;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

namespace Zalneren.PedidoWhatsapp.Api.Negocio
{
    public class Grupo2Bo : IGrupo2Bo
    {
        private readonly IRepository<Models.Grupo2> _repositoryGrupo2;
        
        public Grupo2Bo(IRepository<Models.Grupo2> repositoryGrupo2)
        {
            _repositoryGrupo2 = repositoryGrupo2;
        }

        public List<Models.Grupo2> GetAll(long filHandle, string plataforma)
        {
            // The platform filter is a substring match on Plataforma, not an equality test.
            var list = _repositoryGrupo2.Consultar(c =>c.HandleFilial == filHandle && c.Plataforma.Contains(plataforma)).ToList();
            // The promotions entry has handle -1 and exists only in memory. It is added on every
            // call, even when the query finds no rows.
            list.Add(new Models.Grupo2()
            {
                Handle =-1,
                HandleFilial = filHandle,
                Plataforma = plataforma,
                Nome = "0-PROMOÇÕES",
                Codigo = "0000",
                PossuiCaracteristicaItem = false,
                PossuiComposicao =false,
                Tipo= "Produto",
                AbrirTelaExcecoes = false,
                HandleTrade = 0,
                PermiteItemSemValor=false,
                Reduzido= "0-PROMO",
            });
            // Sorting by the Codigo string puts "0000" ahead of the other codes, so promotions
            // usually comes first.
            return list.OrderBy(o => o.Codigo).ToList();
        }
        public List<Models.Grupo2> GetByHandle(long handle)
        {
            // Returns an empty list when no group has that handle.
            var list = _repositoryGrupo2.Consultar(c =>c.Handle == handle).ToList();
            return list;
        }
    }
}
