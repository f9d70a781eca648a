/*
 * Plain parameter object, not an entity: a nullable filial and branch handle, a product text, two
 * integer counts skip and take that default to 0, and a string list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    public class ParametroRalriDex
    {
        public long? handleFilial { get; set; }

        public string produto { get; set; }

        public int skip { get; set; }

        public int take { get; set; }

        public long? handleRamoAtividade { get; set; }

        public List<string> listaItemClassificacao { get; set; }

    }
}
