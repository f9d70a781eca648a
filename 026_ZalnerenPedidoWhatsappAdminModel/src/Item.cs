/*
 * Maps the Item table, a product linked to a Filial, to Grupo1, Grupo2, Grupo3 and to a Unidade
 * through nullable foreign keys, with code, descriptions, photo path, price, cost and several
 * flags. The NotMapped stock and sales quantities are not read from the table and stay null unless
 * code sets them. SowZalneren and SowZalnerenCusto build HTML fragments from code, description,
 * price and group names, and the second one adds the cost. Both carry EhLookup with the opposite
 * class list to the columns marked hidden-xs.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Item")]
    public class Item : BaseEntity
    {
        public Item()
        {
         
        }

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// Each group key is nullable, so an item may exist without a Grupo1, Grupo2 or Grupo3. The
        /// display strings below check only Grupo1 and Grupo2 for null.
        /// </summary>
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
        
        [StringLength(14)]
        [Column("Codigo")]
        [Description("Código")]
        [EhLookup("hidden-xs")]
        public string Codigo { get; set; }

        [StringLength(100)]
        [Column("Descricao")]
        [Description("Descrição")]
        [EhLookup("hidden-xs")]
        public string Descricao { get; set; }

        [StringLength(35)]
        [Column("Complemento")]
        [Description("Complemento")]
        [EhLookup("hidden-xs")]
        public string Complemento { get; set; }

        [StringLength(25)]
        [Column("DescReduzida")]
        [Description("Desc. Reduzida")]
        public string DescReduzida { get; set; }

        [StringLength(256)]
        [Column("Foto")]
        [Description("Foto")]
        public string Foto { get; set; }

        /// <summary>
        /// PrecoValor is nullable; when it is null, the C2 format in the display strings renders
        /// nothing after "Preço: ".
        /// </summary>
        [Column("PrecoValor")]
        [Description("Preço")]
        [EhLookup("hidden-xs")]
        [Moeda]
        public decimal? PrecoValor { get; set; }

        [Column("Composicao")]
        [Description("Possui Composição")]
        public bool? Composicao { get; set; }

        [StringLength(2000)]
        [Column("DescLonga")]
        [Description("Descrição Longa")]
        public string DescLonga { get; set; }

        [StringLength(10)]
        [Column("ComposicaoBarra")]
        [Description("Comp. Barra")]
        public string ComposicaoBarra { get; set; }

        [Column("NaoPermiteDesconto")]
        [Description("Não Permite Desconto")]
        public bool? NaoPermiteDesconto { get; set; }

        [StringLength(100)]
        [Column("DescricaoDif")]
        [Description("Descrição2")]
        public string DescricaoDif { get; set; }

        [StringLength(255)]
        [Column("ClassificacaoMarketPlace")]
        [Description("Classificação")]

        public string ClassificacaoMarketPlace { get; set; }

        /// <summary>
        /// CustoValor has no Column attribute, so by convention it maps to a column named after the
        /// property.
        /// </summary>
        [Description("CustoValor")]
        public decimal? CustoValor { get; set; }

        /// <summary>
        /// These stock and sales fields are NotMapped, so they are never loaded or saved with the
        /// entity.
        /// </summary>
        [NotMapped]
        public string NomeFilialEstoque { get; set; }

        [NotMapped]
        public decimal? QuantidadeEstoque { get; set; }
        [NotMapped]
        public decimal? QuantidadePedidoVenda { get; set; }
        [NotMapped]
        public decimal? QuantidadeDisponivel { get; set; }
        [NotMapped]
        public decimal? UltimaVenda { get; set; }

        /// <summary>
        /// A Handle of zero or less makes both Lookup and ValueLookup empty. Handle 15 with
        /// Descricao "Pizza" gives "15|Pizza" for Lookup and "Pizza" for ValueLookup.
        /// </summary>
        [NotMapped]
        public virtual string Lookup => Handle <= 0 ? "" : $"{Handle}|{Descricao}";
        public override string ValueLookup => Handle <= 0 ? "" : $"{Descricao}";
        public override string ToString()
        {
            return Lookup;
        }
        /// <summary>
        /// SowZalneren joins its parts with &lt;br&gt; tags and formats the price as currency with
        /// two decimals in the current culture. A null Grupo1 or Grupo2 leaves an empty line. For
        /// example, Codigo "10", Descricao "Pizza" and price 25 under pt-BR start "[10]
        /// Pizza&lt;br&gt;Preço: R$ 25,00&lt;br&gt;".
        /// </summary>
        [NotMapped]
        [Description("Descrição")]
        [EhLookup("hidden-lg hidden-md hidden-sm")]
        public string SowZalneren
        {
            get
            {
                return $"[{Codigo}] {Descricao}<br>Preço: {PrecoValor:C2}<br>{(Grupo1 == null ? "" : Grupo1.Nome)}<br>{(Grupo2 == null ? "" : Grupo2.Nome)}";
            }
        }
        /// <summary>
        /// SowZalnerenCusto adds a Custo line after the price, formatted the same way, and
        /// otherwise matches SowZalneren; both share the same Description and EhLookup values.
        /// </summary>
        [NotMapped]
        [Description("Descrição")]
        [EhLookup("hidden-lg hidden-md hidden-sm")]
        public string SowZalnerenCusto
        {
            get
            {
                return $"[{Codigo}] {Descricao}<br>Preço: {PrecoValor:C2}<br>Custo: {CustoValor:C2}<br>{(Grupo1 == null ? "" : Grupo1.Nome)}<br>{(Grupo2 == null ? "" : Grupo2.Nome)}";
            }
        }


    }
}
