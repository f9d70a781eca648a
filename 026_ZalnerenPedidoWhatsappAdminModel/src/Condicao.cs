/*
 * Maps a Condicao row with a description of up to 30 characters and an optional EhDinheiro flag,
 * linked to a branch. Lookup combines the key and the description, and ValueLookup and ToString
 * return that same string. SowZalneren gives an HTML summary. The two EhLookup class strings are
 * Bootstrap visibility classes: Descricao is hidden on extra-small screens and SowZalneren on
 * every larger size.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Condicao")]
    public class Condicao : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [EhLookup("hidden-xs")]
        [StringLength(30)]
        [Column("Descricao")]
        [Description("Descrição")]
        public string Descricao { get; set; }

        [Column("EhDinheiro")]
        public Boolean? EhDinheiro { get; set; }

        #region ObjectLookup
        [NotMapped]
        public virtual string Lookup
        {
            // Returns "key|description" only after the row is saved, e.g. Handle 3 with "Cartão"
            // gives "3|Cartão"; an unsaved entity with Handle 0 gives an empty string.
            get { return Handle > 0 ? string.Format("{0}|{1}", Handle, Descricao) : ""; }
        }

        /// <summary>
        /// Overrides the BaseEntity property, so code that reads ValueLookup gets the same
        /// key|description string.
        /// </summary>
        public override string ValueLookup
        {
            get { return Lookup; }
        }


        public override string ToString()
        {
            return Lookup;
        }

        #endregion

        #region SowZalneren
        [NotMapped]
        [Description("Condição")]
        [EhLookup("hidden-lg hidden-md hidden-sm")]
        public string SowZalneren
        {
            // The <br> tag puts the platform on a second line, so this text is meant for HTML
            // output; Plataforma is printed through the enum's ToString.
            get { return string.Format("Descrição: {0} <br>Plataforma: {1}", Descricao, Plataforma); }
        }
        #endregion

    }
}
