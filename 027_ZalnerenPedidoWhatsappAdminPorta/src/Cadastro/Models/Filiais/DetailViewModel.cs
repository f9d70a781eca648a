/*
 * Bundles a Filial with a nullable RotaCadastroEnum, a nullable integer and a list of
 * SelectListItem entries, the MVC type used for drop-down options.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Filiais
{
    public class DetailViewModel
    {
        public Filial Entidade { get; set; }

        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }

        public IList<SelectListItem> ListaGrupoFilial { get; set; }
    }
}
