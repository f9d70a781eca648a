/*
 * Bundles a Tabela with a nullable RotaCadastroEnum, a nullable integer and ListaFormula, a list
 * of SelectListItem entries, the MVC type used for drop-down options.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Tabelas
{
    public class DetailsViewModel
    {
        public Tabela Entidade { get; set; }

        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }

        public IList<SelectListItem> ListaFormula { get; set; }
    }
}
