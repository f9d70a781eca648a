/*
 * Entity mapped to the ITENS table, with column names given by attributes and three optional group
 * links through nullable foreign keys. Beyond stored columns it builds display text:
 * DescricaoDetalhada joins the six long description fields with spaces, and
 * DescricaoParaComposicao strips the first Grupo2 and then Grupo3 name from Descricao and trims
 * the result.
 */
namespace QuaviLor.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ITENS")]
    public class Produto : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        [Column("COMPLEMENTO")]
        public string Complemento { get; set; }

        public string Barra { get; set; }

        [NotMapped]
        public string DescricaoDetalhada
        {
            // Null parts format as empty, so six null fields give five spaces.
            get { return string.Format("{0} {1} {2} {3} {4} {5}", DescricaoLonga1, DescricaoLonga2, DescricaoLonga3, DescricaoLonga4, DescricaoLonga5, DescricaoLonga6); }
        }

        [NotMapped]
        public string NomeSabor { get; set; }

        [Column("DESC_LONGA1")]
        public string DescricaoLonga1 { get; set; }

        [Column("DESC_LONGA2")]
        public string DescricaoLonga2 { get; set; }

        [Column("DESC_LONGA3")]
        public string DescricaoLonga3 { get; set; }

        [Column("DESC_LONGA4")]
        public string DescricaoLonga4 { get; set; }

        [Column("DESC_LONGA5")]
        public string DescricaoLonga5 { get; set; }

        [Column("DESC_LONGA6")]
        public string DescricaoLonga6 { get; set; }

        [Column("VENDA_VALOR")]
        public decimal Valor { get; set; }

        [Column("FOTO")]
        public string UrlFoto { get; set; }

        [Column("GR1_HANDLE")]
        public int? HandleGrupo1 { get; set; }

        [ForeignKey("HandleGrupo1")]
        public virtual Grupo1 Grupo1 { get; set; }

        [Column("GR2_HANDLE")]
        public int? HandleGrupo2 { get; set; }

        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("GR3_HANDLE")]
        public int? HandleGrupo3 { get; set; }

        [ForeignKey("HandleGrupo3")]
        public virtual Grupo3 Grupo3 { get; set; }

        [Column("IMPRIMIR_FOODS")]
        public bool ImprimirFoods { get; set; }

        [Column("DESCRICAO_DIF")]
        public string DescricaoDif { get; set; }

        /// <summary>
        /// Replaces only the first match; IndexOf(string) compares with the current culture, and a
        /// search found at 0 splices the replacement in at the start.
        /// </summary>
        private string ReplaceFirst(string text, string search, string replace)
        {
            int pos = text.IndexOf(search);
            if (pos < 0)
            {
                return text;
            }

            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        /// <summary>
        /// Example: "PIZZA CALABRESA GRANDE" with Grupo2 "PIZZA" and Grupo3 "GRANDE" becomes "
        /// CALABRESA " and then "CALABRESA"; only outer spaces are trimmed, so removing a middle
        /// word leaves two spaces.
        /// </summary>
        private string getDescricaoRemoverGruposComposicao()
        {
            string descricao = Descricao;

            if (this.Grupo2 != null)
                descricao = ReplaceFirst(descricao, this.Grupo2.Nome, "");

            if (this.Grupo3 != null)
                descricao = ReplaceFirst(descricao, this.Grupo3.Nome, "");

            return descricao.Trim();
        }

        public virtual string DescricaoParaComposicao
        {
            get { return getDescricaoRemoverGruposComposicao(); }
        }

        public virtual string DescricaoGrupos2Grupos3
        {
            // Reads Grupo2.Nome with no null check, so Grupo2 must be loaded; Grupo3 is optional
            // and adds a space before its name.
            get { return this.Grupo2.Nome + (this.Grupo3 != null ? " " + this.Grupo3.Nome : ""); }
        }
    }
}
