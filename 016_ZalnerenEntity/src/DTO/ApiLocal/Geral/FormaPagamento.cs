/*
 * Payment-method entity tied to a company by both CnpjEmpresa text and HandleEmpresa number;
 * CondicaoPagamento and PedidoParcela reference it.
 */
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class FormaPagamento : BaseEntity
    {
        public virtual string CnpjEmpresa { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Int32 HandleEmpresa { get; set; }
        public virtual string HandleExterno { get; set; }
        public virtual string Sigla { get; set; }

    }
}
