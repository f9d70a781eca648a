/*
 * Plain data structs hold a serial link setup and a Pedido that nests a CartaoMesa and an array of
 * Produto. They carry no behavior and, being value types, are copied whole on assignment; the one
 * exception is the product array, which any copy of a Pedido shares.
 */
using System;


namespace Zalneren.Microterminal
{
    public class structs
    {

        public struct TSetupSerial
        {
            public int baud;
            public short bits;
            public short parity;
            public short stops;
            public Byte handshaking;
        }

        public struct Produto
        {
            public int HandleProduto { get; set; }

            public string CodigoProduto { get; set; }

            public string DescricaoProduto { get; set; }

            public decimal Quantidade { get; set; }

            public decimal ValorUnitario { get; set; }

            public int HandleGrupos2 { get; set; }

            public string ExcecaoHandle { get; set; }

            public string ExcecaoDescricao { get; set; }

            public string ExcecaoListaHandle { get; set; }

            public string ExcecaoListaDescricao { get; set; }

            public string Observacao { get; set; }
        }

        /// <summary>
        /// Setup is stored by value, so changing it here leaves the TSetupSerial it was copied from
        /// unchanged.
        /// </summary>
        public struct Arg_Com_SetupSerial
        {
            public byte Com;
            public TSetupSerial Setup;
        }

        public struct CartaoMesa
        {
            public int HandleCartaoMesa;
            public string StatusCartaoMesa;
            public int HandlePedido;
        }

        public struct Pedido
        {
            public int SequenciaPedido;
            public string LayoutComanda;
            public CartaoMesa Comanda;
            public int HandleVendedor;
            public string NomeVendedor;
            public decimal TotalCartaoMesa;
            /// <summary>
            /// This count is stored apart from ListaProdutos, and nothing in the struct makes it
            /// match the array length.
            /// </summary>
            public int TotalProdutos;
            /// <summary>
            /// The array is null in a default Pedido. Elements can be edited in place through the
            /// array, e.g. ListaProdutos[0].Quantidade = 2.
            /// </summary>
            public Produto[] ListaProdutos;
        }

    }
}
