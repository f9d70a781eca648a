/*
 * Create form for a Pessoa, with ListaCondicao holding SelectListItem options for a dropdown.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pessoas
{
    public class CreateViewModel
    {
        public Pessoa Entidade { get; set; }
        public IList<SelectListItem> ListaCondicao { get; set; }
    }
}
