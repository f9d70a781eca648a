/*
 * Describes a product for API use. It maps columns such as DESCRICAO and VENDA_VALOR but has no
 * Table attribute, so the table comes from the context's configuration or conventions.
 * DescricaoDetalhada joins six long-description columns, and DescricaoComComposicao chooses
 * between the Grupo2/Grupo3 names and Descricao. Grupo1, Grupo2 and Grupo3 are virtual navigations
 * resolved from the nullable GR*_HANDLE columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;


namespace QuaviLor.Models
{
    public class ProdutoApiDto : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }

        /// <summary>
        /// Codigo has no Column attribute, so it maps by convention to a column named Codigo.
        /// </summary>
        public string Codigo { get; set; }

        [ Column("DESCRICAO") ]
        public string Descricao { get; set; }

        [ Column("DESCRICAO_DIF") ]
        public string DescricaoDif { get; set; }

        /// <summary>
        /// NotMapped means this value is built on each read and never stored.
        /// </summary>
        [ NotMapped ]
        public string DescricaoDetalhada
        {
            get
            {
                // string.Format writes null arguments as empty text, so missing parts still leave
                // their separating spaces. With only DescricaoLonga1 = "A", the result is "A"
                // followed by five spaces.
                return
                    ( string.Format("{0} {1} {2} {3} {4} {5}", ( DescricaoLonga1 ),
                                    ( DescricaoLonga2 ),
                                    ( DescricaoLonga3 ),
                                    ( DescricaoLonga4 ),
                                    ( DescricaoLonga5 ),
                                    ( DescricaoLonga6 ) ));
    }
        }

        /// <summary>
        /// NomeSabor has neither a Column nor a NotMapped attribute, so it maps by convention to a
        /// NomeSabor column.
        /// </summary>
        public string NomeSabor
        {
            get;set;

        }

        [ Column("DESC_LONGA1") ]
        public string DescricaoLonga1
        {
            get;
            set;
        }

        [ Column("DESC_LONGA2") ]
        public string DescricaoLonga2
        {
            get;
            set;
        }

        [ Column("DESC_LONGA3") ]
        public string DescricaoLonga3
        {
            get;
            set;
        }

        [ Column("DESC_LONGA4") ]
        public string DescricaoLonga4
        {
            get;
            set;
        }

        [ Column("DESC_LONGA5") ]
        public string DescricaoLonga5
        {
            get;
            set;
        }

        [ Column("DESC_LONGA6") ]
        public string DescricaoLonga6
        {
            get;
            set;
        }

        /// <summary>
        /// Valor and CustoValor are non-nullable decimals, so these columns must not be NULL when
        /// rows are loaded.
        /// </summary>
        [Column("VENDA_VALOR")]
        public decimal Valor { get; set; }


        [ Column("CUSTO_VALOR") ]
        public decimal CustoValor { get; set; }

        [ Column("FOTO") ]
        public string UrlFoto { get; set; }

        [ Column("GR1_HANDLE") ]
        public int? HandleGrupo1 { get; set; }

        [ ForeignKey("HandleGrupo1") ]
        public virtual Grupo1 Grupo1 { get; set; }

        [ Column("GR2_HANDLE") ]
        public int? HandleGrupo2 { get; set; }

        [ ForeignKey("HandleGrupo2") ]
        public virtual Grupo2 Grupo2 { get; set; }

        [ Column("GR3_HANDLE") ]
        public int? HandleGrupo3 { get; set; }

        [ ForeignKey("HandleGrupo3") ]
        public virtual Grupo3 Grupo3 { get; set; }

        public string UnidadeSigla { get; set; }

        [ Column("IMPRIMIR_FOODS") ]
        public bool ImprimirFoods { get; set; }

        /// <summary>
        /// This property is get-only, so Entity Framework does not map it. It reads Grupo2 and
        /// Grupo3, which must be loaded or lazily loadable for the composition branch to apply.
        /// </summary>
        public string DescricaoComComposicao
        {
            get
            {
            var strDescricaoComComposicao = ( Descricao );

            // Only an explicit true on Grupo2.EhComposicao switches to the composition name.
            // Otherwise the result stays Descricao.
            if (Grupo2 != null && Grupo2.EhComposicao == true)
            {
                // Descricao is discarded here. With Grupo2.NomeDif "X" and Grupo3.NomeDif "Y" the
                // result is "X Y ", and with Grupo3 null it is "X ", so it always ends in a space.
                strDescricaoComComposicao = ( Grupo2.NomeDif +
                                              ( Grupo3 != null ? " " + Grupo3.NomeDif : "" ) + " " );
            }


                return strDescricaoComComposicao;
            }
        }

        /// <summary>
        /// HandleCombo is a non-nullable int that maps by convention, so it is saved as 0 when
        /// unset.
        /// </summary>
        public int HandleCombo { get; set; }

        /// <summary>
        /// ValorPromocional is not stored and stays null unless a caller sets it.
        /// </summary>
        [ NotMapped ]
        public decimal? ValorPromocional { get; set; }
    }
}
