/*
 * Price-table entity scoped to a company by CnpjEmpresa, HandleEmpresa and an Empresa object, with
 * a text HandleErp identifier.
 */
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class TabelaPreco : BaseEntity
    {
        public virtual string CnpjEmpresa { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual Int32 HandleEmpresa { get; set; }
        public virtual string HandleErp { get; set; }
    }
}
