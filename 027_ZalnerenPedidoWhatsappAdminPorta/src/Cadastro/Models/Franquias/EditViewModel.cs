/*
 * Pairs a Franquia with a list of SelectListItem drop-down entries; both stay null until assigned.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Franquias
{
    public class EditViewModel
    {
        public Franquia Entidade { get; set; }

        public IList<SelectListItem> ListaGrupoFilial { get; set; }
    }
}
