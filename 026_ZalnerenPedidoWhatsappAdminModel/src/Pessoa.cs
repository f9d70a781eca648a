/*
 * Maps the Pessoa table, a person or company record with code, names, tax and registration
 * numbers, address, contact, a user link labelled Vendedor, a Condicao link and a Bloqueado flag.
 * Display text prefers Fantasia over Nome: Lookup and ValueLookup return that name, ToString
 * appends the city and UF, and SowZalneren builds an HTML summary with code, name, phone and
 * CPF/CNPJ. TipoEnum is NotMapped, so it is stored apart from nothing, and this class does not
 * keep it in step with the Tipo string column.
 */
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Pessoa")]
    public class Pessoa : BaseEntity
    {
        /// <summary>
        /// Codigo is a nullable int, so a null code shows as empty brackets "[]" in SowZalneren.
        /// </summary>
        [Column("Codigo")]
        [Description("Código")]
        [EhLookup("hidden-xs")]
        public int? Codigo { get; set; }

        [StringLength(100)]
        [Column("Nome")]
        [Description("Nome")]
        [EhLookup("hidden-xs")]
        public string Nome { get; set; }

        [StringLength(100)]
        [Column("Fantasia")]
        [Description("Fantásia")]
        [EhLookup("hidden-xs")]
        public string Fantasia { get; set; }

        [StringLength(20)]
        [Column("CnpjCpf")]
        [Description("CPF/CNPJ")]
        [EhLookup("hidden-xs")]
        public string CnpjCpf { get; set; }

        [StringLength(20)]
        [Column("Insc")]
        [Description("INSC/RG")]
        [EhLookup("hidden-xs")]
        public string Insc { get; set; }

        [StringLength(50)]
        [Column("Endereco")]
        [Description("Endereço")]
        public string Endereco { get; set; }

        /// <summary>
        /// Numero is a nullable int, so a house number that is not purely numeric cannot be stored
        /// in it.
        /// </summary>
        [Column("Numero")]
        [Description("Numero")]
        public int? Numero { get; set; }

        [StringLength(50)]
        [Column("Complemento")]
        [Description("Complemento")]
        public string Complemento { get; set; }

        [StringLength(80)]
        [Column("Proximidade")]
        [Description("Proximidade")]
        public string Proximidade { get; set; }

        [StringLength(60)]
        [Column("Bairro")]
        [Description("Bairro")]
        public string Bairro { get; set; }

        [StringLength(10)]
        [Column("Cep")]
        [Description("Cep")]
        public string Cep { get; set; }

        [StringLength(100)]
        [Column("Cidade")]
        [Description("Cidade")]
        public string Cidade { get; set; }

        [StringLength(100)]
        [Column("Email")]
        [Description("Email")]
        public string Email { get; set; }

        [StringLength(20)]
        [Column("Telefone")]
        [Description("Telefone")]
        public string Telefone { get; set; }

        [StringLength(60)]
        [Column("Observacao")]
        [Description("Observação")]
        public string Observacao { get; set; }

        [StringLength(10)]
        [Column("Tipo")]
        [Description("Tipo")]
        public string Tipo { get; set; }

        /// <summary>
        /// HandleTabela and HandleUsuario are plain nullable keys with no navigation property in
        /// this class, unlike HandleCondicao.
        /// </summary>
        [Column("HandleTabela")]
        [Description("Tabela")]
        public long? HandleTabela { get; set; }

        [StringLength(2)]
        [Column("Uf")]
        [Description("UF")]
        public string Uf { get; set; }

        /// <summary>
        /// TipoEnum is not persisted, so on every loaded row it holds the enum's zero value unless
        /// code sets it.
        /// </summary>
        [NotMapped]
        [Description("Tipo")]
        public TipoPessoaEnum TipoEnum { get; set; }
        
        [Column("HandleUsuario")]
        [Description("Vendedor")]
        public long? HandleUsuario { get; set; }

        [Column("Bloqueado")]
        public bool? Bloqueado { get; set; }

        [Column("HandleCondicao")]
        public long? HandleCondicao { get; set; }

        [ForeignKey("HandleCondicao")]
        public virtual Condicao Condicao { get; set; }

        [StringLength(255)]
        [Column("ObservacaoPessoa")]

        public string ObservacaoPessoa { get; set; }

        /// <summary>
        /// NotMapped is placed on ValueLookup; Lookup below has no setter, so it is not mapped as a
        /// column either.
        /// </summary>
        [NotMapped]
        public override string ValueLookup => Lookup;
        /// <summary>
        /// A null or empty Fantasia falls back to Nome, while a Fantasia made only of spaces is
        /// kept as it is. Fantasia "" with Nome "X" gives "X".
        /// </summary>
        public virtual string Lookup => $"{(Fantasia == null || Fantasia == "" ? Nome : Fantasia)}";
        /// <summary>
        /// The + concatenation turns a null Cidade or Uf into an empty string. Lookup "X" with
        /// Cidade "Curitiba" and Uf "PR" gives "X | Curitiba-PR", and with both null it gives "X |
        /// -".
        /// </summary>
        public override string ToString()
        {
            return Lookup + " | " + Cidade + "-" + Uf;
        }
        /// <summary>
        /// SowZalneren repeats the Fantasia-or-Nome choice inline instead of calling Lookup, so a
        /// change to one choice must be copied to the other. It joins code, name, telephone and
        /// CPF/CNPJ with &lt;br&gt; tags.
        /// </summary>
        [NotMapped]
        [Description("Pessoa")]
        [EhLookup("hidden-lg hidden-md hidden-sm")]
        public string SowZalneren
        {
            get
            {
                return $"[{Codigo}] {(Fantasia == null || Fantasia == "" ? Nome : Fantasia)}<br>Telefone: {Telefone}" +
                    $"<br>Cnpj/Cpf: {CnpjCpf}";
            }
        }
    }
}
