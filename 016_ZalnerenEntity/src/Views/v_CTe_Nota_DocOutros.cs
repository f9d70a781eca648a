using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_DocOutros view (named query "v_CTe_Nota_DocOutros"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_DocOutros
    {
        public virtual string TipoDocumento { get; set; }
        public virtual string DescricaoOutros { get; set; }
        public virtual string Numero { get; set; }
        public virtual DateTime DataEmissao { get; set; }
        public virtual decimal ValorDocumento { get; set; }

        public v_CTe_Nota_DocOutros(string tipoDocumento, string descricaoOutros, string numero, DateTime dataEmissao, decimal valorDocumento)
        {
            this.TipoDocumento = tipoDocumento;
            this.DescricaoOutros = descricaoOutros;
            this.Numero = numero;
            this.DataEmissao = dataEmissao;
            this.ValorDocumento = valorDocumento;
        }
    }
}
