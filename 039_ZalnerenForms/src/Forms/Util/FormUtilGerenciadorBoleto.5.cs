using System.Windows.Forms;
using Newtonsoft.Json;
using Zalneren.Componentes.eDoc;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilGerenciadorBoleto : FormBase
    {
    }

    /// <summary>
    /// Pairs an invoice document model code with its status text; carries no behaviour, so any
    /// rules on valid values come from whoever fills it.
    /// </summary>
    public class StatusNotaDto
    {
        /// <summary>
        /// Plain int, so an unset model reads as zero.
        /// </summary>
        public int ModeloDocto { get; set; }

        public string Status { get; set; }
    }
}
