/*
 * One duplicata line of an import, tied to its header through the Impnfe reference. Seq and NDup
 * are stored values only, with no ordering or uniqueness enforced here.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class ImpnfeDuplicatas
    {
        public int Handle { get; set; }

        /// <summary>
        /// Back-reference to the owning header, null until assigned.
        /// </summary>
        [IgnorarCopia]
        public Impnfe Impnfe { get; set; }

        public string NDup { get; set; }

        public DateTime? DVenc { get; set; }

        public decimal VDup { get; set; }

        public int Seq { get; set; }

        public int PorHandle { get; set; }

        public string Documento { get; set; }

        public string IUsu { get; set; }

        public DateTime? IData { get; set; }

        public DateTime? IHora { get; set; }

        public string AUsu { get; set; }

        public DateTime? AData { get; set; }

        public DateTime? AHora { get; set; }
    }
}
