/*
 * Product entity built on BaseEntity with descriptive, stock, commission and fiscal fields, plus a
 * Precos list of TabelaPrecoProduto rows that tie it to price tables. Fiscal values such as Ncm,
 * Cfop and the Icms, Pis and Cofins fields are all strings, so this class enforces no numeric
 * format or range on them.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class Produto : BaseEntity
    {
        public virtual String Categoria { get; set; }
        public virtual String CnpjEmpresa { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String CodigoBarra { get; set; }
        public virtual String Complemento { get; set; }
        public virtual String Descricao { get; set; }
        public virtual String DescricaoLonga { get; set; }
        public virtual Double Estoque { get; set; }
        public virtual String Fornecedor { get; set; }
        public virtual Int32 HandleEmpresa { get; set; }
        public virtual string HandleExterno { get; set; }
        /// <summary>
        /// Not initialised here, so it stays null until assigned; check it before iterating.
        /// </summary>
        public virtual List<TabelaPrecoProduto> Precos { get; set; }
        public virtual String Unidade { get; set; }
        public virtual double PercentualComissao { get; set; }
        public virtual double Fator { get; set; }
        public virtual String Foto { get; set; }
        public virtual String Ncm { get; set; }
        public virtual String Cfop { get; set; }
        public virtual String IcmsOrig { get; set; }
        public virtual String IcmsCst { get; set; }
        public virtual String IcmsModBc { get; set; }
        public virtual String IcmsPercentualBc { get; set; }
        public virtual String IcmspIcms { get; set; }
        public virtual String PisCst { get; set; }
        public virtual String CofinsCst { get; set; }
    }
}
