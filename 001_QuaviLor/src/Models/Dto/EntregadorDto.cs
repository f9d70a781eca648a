/*
 * A courier's code, name, mobile and phone numbers, order count and an inactive flag.
 */
namespace QuaviLor.Models.Dto
{
    public class EntregadorDto
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string Celular { get; set; }
        public string Telefone { get; set; }
        public int QuantidadePedido { get; set; }
        public bool Inativo { get; set; }
    }
}
