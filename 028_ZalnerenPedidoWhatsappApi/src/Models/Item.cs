/*
 * Entity Framework mapping for the Item table, with optional links to three group levels and a
 * unit, and a link to a filial. Besides the mapped columns it carries in-memory fields and
 * computed read-only descriptions. The descriptions are built from Descricao and the loaded Grupo2
 * and Grupo3 navigations, stripping the first occurrence of each group name. Those navigations
 * must already be loaded for the group names to be removed, since a null navigation is simply
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Item")]
    public class Item : BaseEntity
    {
        public Item()
        {
        }

        #region * Propriedades

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [Column("HandleGrupo1")]
        public long? HandleGrupo1 { get; set; }
        [ForeignKey("HandleGrupo1")]
        public virtual Grupo1 Grupo1 { get; set; }

        [Column("HandleGrupo2")]
        public long? HandleGrupo2 { get; set; }
        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("HandleGrupo3")]
        public long? HandleGrupo3 { get; set; }
        [ForeignKey("HandleGrupo3")]
        public virtual Grupo3 Grupo3 { get; set; }

        [Column("HandleUnidade")]
        public long? HandleUnidade { get; set; }
        [ForeignKey("HandleUnidade")]
        public virtual Unidade Unidade { get; set; }

        [Column("ClassificacaoMarketPlace")]
        [StringLength(255)]
        public string ClassificacaoMarketPlace { get; set; }

        [StringLength(14)]
        public string Codigo { get; set; }

        [StringLength(100)]
        public string Descricao { get; set; }

        [StringLength(35)]
        public string Complemento { get; set; }

        [StringLength(25)]
        public string DescReduzida { get; set; }

        [StringLength(256)]
        public string Foto { get; set; }

        public decimal? PrecoValor { get; set; }

        public bool? Composicao { get; set; }

        [StringLength(2000)]
        public string DescLonga { get; set; }

        [StringLength(10)]
        public string ComposicaoBarra { get; set; }

        public bool? NaoPermiteDesconto { get; set; }

        [StringLength(100)]
        public string DescricaoDif { get; set; }

        public decimal? VendaValor { get; set; }

        /// <summary>
        /// Declared among the mapped columns but marked NotMapped, so it is never persisted and
        /// stays null unless code sets it.
        /// </summary>
        [NotMapped]
        public decimal? ValorPromocional { get; set; }

        public decimal? VendaFrete { get; set; }

        public decimal? CustoValor { get; set; }

        #endregion

        #region * NotMapped

        [NotMapped]
        public string Observacao { get; set; }

        [NotMapped]
        public decimal Quantidade { get; set; }

        [NotMapped]
        public byte[] FotoByte { get; set; }

        [NotMapped]
        public bool Mark { get; set; }

        // IMAGEM
        [NotMapped]
        public string FotoBase64 { get; set; }

        /// <summary>
        /// Computed on each read; nothing is cached, so changing Descricao or the groups changes
        /// the next result.
        /// </summary>
        [NotMapped]
        public virtual string DescricaoParaComposicao
        {
            get
            {
                return getDescricaoRemoverGruposComposicao();
            }
        }

        /// <summary>
        /// Prefixes the item code, e.g. Codigo "123" with stripped description "CALABRESA" gives
        /// "123 | CALABRESA".
        /// </summary>
        [NotMapped]
        public virtual string DescricaoParaComposicaoCombo 
        {
            get
            {
                return Codigo + " | " + getDescricaoRemoverGruposComposicao();
            }
        }

        #endregion

        #region * Apurado NotMapped

        [NotMapped]
        public IList<GrupoExcecao> GrupoExcecoes { get; set; }
      
        /// <summary>
        /// Concatenates the group names with a single space between them only when Grupo3 is
        /// present: "PIZZA" and "GRANDE" give "PIZZA GRANDE", Grupo2 alone gives "PIZZA", Grupo3
        /// alone gives " GRANDE" with a leading space.
        /// </summary>
        [NotMapped]
        public virtual string DescricaoGrupos2Grupos3
        {
            get
            {
                return (this.Grupo2 != null ? this.Grupo2.Nome : "") + (this.Grupo3 != null ? " " + this.Grupo3.Nome : "");
            }
        }
        #endregion

        /// <summary>
        /// Strips the Grupo2 name first, then the Grupo3 name, then trims the ends. For example
        /// "PIZZA CALABRESA GRANDE" with groups "PIZZA" and "GRANDE" becomes " CALABRESA GRANDE",
        /// then " CALABRESA ", then "CALABRESA". Inner spaces left by a removal in the middle of
        /// the text are not collapsed.
        /// </summary>
        private string getDescricaoRemoverGruposComposicao()
        {
            string textoOriginal = Descricao;
            // Removendo Grupos que estão em composição
            if (this.Grupo2 != null)
            {
                textoOriginal = ReplaceFirst(textoOriginal, this.Grupo2.Nome, "");
            }

            if (this.Grupo3 != null)
            {
                textoOriginal = ReplaceFirst(textoOriginal, this.Grupo3.Nome, "");
            }

            return textoOriginal.Trim();
        }
        /// <summary>
        /// Replaces only the first match of search, found with String.IndexOf. When there is no
        /// match the text is returned unchanged. For example, removing "A" from "BANANA" gives
        /// "BNANA".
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
    }
}
