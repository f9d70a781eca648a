/*
 * Pairs a Tabela with ListaFormula, a list of SelectListItem drop-down entries; both stay null
 * until assigned.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Tabelas
{
    public class EditViewModel
    {
        public Tabela Entidade { get; set; }

        public IList<SelectListItem> ListaFormula { get; set; }
    }
}
