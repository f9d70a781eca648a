/*
 * Maps the Usuario table with login data, name, role and several nullable flags, a Filial
 * navigation keyed by HandleFilial, and an optional link to a TipoPedido.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("Usuario")]
  public class Usuario : BaseEntity
  {
    public Usuario()
    {
      // The constructor sets the Handle inherited from BaseEntity to 0.
      Handle = 0;
    }

    /// <summary>
    /// The key named here, HandleFilial, is separate from the int HandleFilialTrade further down.
    /// </summary>
    [ForeignKey("HandleFilial")]
    public virtual Filial Filial { get; set; }

    public string Login { get; set; }
    public string Senha { get; set; }
    public string Nome { get; set; }
    public string Role { get; set; }
    public string Solucao { get; set; }
    /// <summary>
    /// These flags are nullable bytes, not bools, so values other than 0 and 1 are representable;
    /// Ativo, by contrast, is a nullable bool.
    /// </summary>
    public byte? Vendedor_SowZalneren { get; set; }
    public int? HandleFilialTrade { get; set; }
    public byte? PermiteVisualizarUltimoCusto { get; set; }
    public byte? VisualizarTodasPessoasSowZalneren { get; set; }

    [Column("HandleTipoPedido")]
    public long? HandleTipoPedido { get; set; }
    [ForeignKey("HandleTipoPedido")]
    public virtual TipoPedido TipoPedido { get; set; }
    public bool? Ativo { get; set; }
  }
}
