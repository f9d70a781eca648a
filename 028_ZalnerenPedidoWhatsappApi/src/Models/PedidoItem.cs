/*
 * Entity Framework mapping for one line of a Pedido, keyed by sequence and linked to the order, an
 * optional combo and a required item. Besides the stored quantity, value, discount and total
 * columns, it offers read-only descriptions built from the linked Item and its Grupo2 and Grupo3.
 * It also has an exceptions description whose setter truncates input to 500 characters. The
 * computed descriptions dereference Item, so it must be loaded before they are read.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("PedidoItem")]
    public class PedidoItem : BaseEntity
    {
        public PedidoItem()
        {

        }

        #region * Identificacao

        /// <summary>
        /// A non-nullable long, so a line saved without a sequence is stored as 0.
        /// </summary>
        [Column("Sequencia")]
        public long Sequencia { get; set; }

        [Column("HandlePedido")]
        public long HandlePedido { get; set; }
        [ForeignKey("HandlePedido")]
        public virtual Pedido Pedido { get; set; }

        [Column("HandleCombo")]
        public long? HandleCombo { get; set; }
        [ForeignKey("HandleCombo")]
        public virtual Combo Combo { get; set; }

        [Column("HandleItem")]
        public long HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }
        #endregion

        #region * Propriedades
        [StringLength(100)]
        public string ItemDescricao { get; set; }

        [StringLength(35)]
        public string ItemComplemento { get; set; }

        public decimal? ItemQuant { get; set; }

        public decimal? ItemFator { get; set; }

        public decimal? ItemValor { get; set; }

        public decimal? ItemValorCalc { get; set; }

        public decimal? ItemSubtotal { get; set; }

        public decimal? ItemDesconto { get; set; }

        public decimal? ItemTotal { get; set; }

        [StringLength(2000)]
        public string DescLonga { get; set; }

        [StringLength(180)]
        public string Observacao { get; set; }

        public decimal? ItemValorAcrescimo { get; set; }

        public bool? Impresso { get; set; }

        /// <summary>
        /// In memory only; it does not feed ItemDesconto or ItemTotal anywhere in this type.
        /// </summary>
        [NotMapped]
        public decimal DescontoPercentual { get; set; }

        [NotMapped]
        private string _excecoes_lista_descricao;

        [NotMapped]
        public  List<PedidoItemExcecao> Excecoes { get; set; }

        /// <summary>
        /// Rewrites the description only when Grupo2 exists and its PossuiComposicao is true. Null
        /// counts as false, and then ItemDescricao is returned unchanged. In the rewrite, the group
        /// names are placed first and the first copy of each is removed from the original text.
        /// </summary>
        private string getDescricaoAdicionarGruposComposicao()
        {
            string textoOriginal = ItemDescricao;
            string textoTratado = textoOriginal;

            if (this.Item.Grupo2 != null && (this.Item.Grupo2.PossuiComposicao.HasValue ? (this.Item.Grupo2.PossuiComposicao.Value) : false))
            {
                // Builds the prefix, e.g. Grupo2 "PIZZA" and Grupo3 "GRANDE" give "PIZZA GRANDE ".
                // Appending the stripped description "CALABRESA" then gives "PIZZA GRANDE
                // CALABRESA", whether ItemDescricao was "CALABRESA" or "PIZZA CALABRESA GRANDE".
                textoTratado = this.Item.Grupo2.Nome + (this.Item.Grupo3 != null ? (" " + this.Item.Grupo3.Nome) : "") + " ";
                // Removendo Grupos que estão em composição
                if (this.Item.Grupo2 != null)
                {
                    textoOriginal = ReplaceFirst(textoOriginal, this.Item.Grupo2.Nome, "");
                }

                if (this.Item.Grupo3 != null)
                {
                    textoOriginal = ReplaceFirst(textoOriginal, this.Item.Grupo3.Nome, "");
                }
                textoTratado += textoOriginal.Trim();
            }
            return textoTratado;
        }
        /// <summary>
        /// Replaces only the first match found by String.IndexOf and returns the text unchanged
        /// when there is none; for example, removing "A" from "BANANA" gives "BNANA".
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
        /// Recomputed on every read from the current ItemDescricao and the loaded Item groups.
        /// </summary>
        public virtual string _DescricaoImpressaoFoods 
        { 
            get
            {
                return getDescricaoAdicionarGruposComposicao();
            } 
        }

        [NotMapped]
        public virtual string ExcecoesListaDescricao 
        {
            get
            {
                return _excecoes_lista_descricao;
            }
            set
            {
                // Keeps at most the first 500 characters, so a 620-character value is stored as
                // its first 500; null and empty values are stored as given.
                _excecoes_lista_descricao = !String.IsNullOrEmpty(value) && value.ToString().Length > 500 ? value.ToString().Substring(0, 500) : value;
            }
        }

        public virtual string DescricaoGrupos2Grupos3
        {
            get
            {
                // If Grupo2 is present only its name is returned and Grupo3 is ignored. Without
                // Grupo2, Grupo3 "GRANDE" gives " GRANDE" with a leading space, and no groups
                // gives "".
                return (this.Item.Grupo2 == null) ? (this.Item.Grupo3 != null ? (" " + this.Item.Grupo3.Nome) : "") : this.Item.Grupo2.Nome;
            }
        }
        #endregion
    }
}
