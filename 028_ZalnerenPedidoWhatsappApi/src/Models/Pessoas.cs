/*
 * Maps the Pessoa table (the class name is plural, the table name singular) to a record of
 * identity, address, contact and note fields, most capped by StringLength, plus three optional
 * links to Tabela, Usuario and Condicao.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("Pessoa")]
  public class Pessoas : BaseEntity
  {
    public Pessoas()
    {
    }

    /// <summary>
    /// Codigo and Numero are nullable ints, so a missing code or address number is null rather than
    /// 0.
    /// </summary>
    public int? Codigo { get; set; }

    [StringLength(100)]
    public string Nome { get; set; }

    [StringLength(100)]
    public string Fantasia { get; set; }

    [StringLength(20)]
    public string CnpjCpf { get; set; }

    [StringLength(20)]
    public string Insc { get; set; }

    [StringLength(50)]
    public string Endereco { get; set; }

    public int? Numero { get; set; }

    [StringLength(50)]
    public string Complemento { get; set; }

    [StringLength(80)]
    public string Proximidade { get; set; }

    [StringLength(60)]
    public string Bairro { get; set; }

    [StringLength(10)]
    public string Cep { get; set; }
    /// <summary>
    /// Cidade and Uf carry no StringLength, unlike the text fields around them, so no length rule
    /// is declared for them here.
    /// </summary>
    public string Cidade { get; set; }

    [StringLength(100)]
    public string Email { get; set; }

    [StringLength(20)]
    public string Telefone { get; set; }

    [StringLength(60)]
    public string Observacao { get; set; }

    [StringLength(10)]
    public string Tipo { get; set; }
    /// <summary>
    /// Uf is a plain string on this class, not a link to the Uf entity.
    /// </summary>
    public string Uf { get; set; }

    /// <summary>
    /// Each link pairs a nullable long key with the navigation named in its ForeignKey, so a record
    /// may have none, and a navigation is null whenever its key is.
    /// </summary>
    [Column("HandleTabela")]
    public long? HandleTabela { get; set; }
    [ForeignKey("HandleTabela")]
    public virtual Tabela Tabela { get; set; }

    [Column("HandleUsuario")]
    public long? HandleUsuario { get; set; }
    [ForeignKey("HandleUsuario")]
    public virtual Usuario Usuario { get; set; }

    [Column("HandleCondicao")]
    public long? HandleCondicao { get; set; }
    [ForeignKey("HandleCondicao")]
    public virtual Condicao Condicao { get; set; }

    /// <summary>
    /// Bloqueado is a nullable bool, so unset, true and false are distinct.
    /// </summary>
    public bool? Bloqueado { get; set; }
    /// <summary>
    /// ObservacaoPessoa allows 255 characters, separate from the 60-character Observacao.
    /// </summary>
    [StringLength(255)]
    public string ObservacaoPessoa { get; set; }

  }
}
