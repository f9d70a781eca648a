/*
 * Has no access modifier, so only this assembly can use it; holds a table or card number,
 * password, people count, seller, note and order.
 */
namespace QuaviLor.Models.Dto
{
    class MesaCartao
    {
        public string Codigo { get; set; }

        public string NumeroMesaCartao { get; set; }

        public string Senha { get; set; }

        public int QuantidadePessoas { get; set; }

        public int VendedorHandle { get; set; }

        public string VendedorNome { get; set; }
        public int Handle { get; set; }

        public string Observacao { get; set; }

        public int NumeroPedido { get; set; }

    }
}
