/*
 * Each of the delete, detail, create and edit view models wraps one RamoAtividade in Entidade,
 * while IndexViewModel holds a list in Resultado; none sets a default, so each property is null
 * until assigned.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Models.RamoAtividades
{
    public class DeleteViewModel
    {
        public RamoAtividade Entidade { get; set; }
    }

    public class DetailViewModel
    {
        public RamoAtividade Entidade { get; set; }
    }

    public class CreateViewModel
    {
        public RamoAtividade Entidade { get; set; }
    }

    public class EditViewModel
    {
        public RamoAtividade Entidade { get; set; }
    }

    public class IndexViewModel
    {
        public IList<RamoAtividade> Resultado { get; set; }
    }
}
