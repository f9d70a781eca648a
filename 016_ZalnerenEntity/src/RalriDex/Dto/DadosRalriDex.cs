/*
 * Groups Empresa entries, one ProdutoInfo and RamoAtividade entries into one object; the
 * constructor leaves only Empresas non-null.
 */
using System.Collections.Generic;

namespace Zalneren.Entity.RalriDex.Dto
{
    public class DadosRalriDex
    {
        public DadosRalriDex()
        {
            Empresas = new List<Empresa>();
        }

        public List<Empresa> Empresas { get; set; }
        public ProdutoInfo ProdutoInfo { get; set; }
        public List<RamoAtividade> RamoAtividade { get; set; }
    }
}
