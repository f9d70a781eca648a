/*
 * Three-level model: PropostaPedido holds header data and a PropostaCategoriaCollection, and each
 * PropostaCategoria holds a PropostaCategoriaItemCollection. The three collections derive from
 * ArrayList and implement ITypedList, so data-binding components can learn the item properties of
 * each level without inspecting the items. The Local property and the *Str properties are computed
 * on every read from the stored values, so they always reflect current data.
 */
using System.Collections;
using System.ComponentModel;

namespace Zalneren.Entity
{
    /// <summary>
    /// ArrayList accepts any object, so the type reported through ITypedList is a promise about the
    /// items, not something this class enforces.
    /// </summary>
    public class PropostaPedidoCollection : ArrayList, ITypedList
    {
        /// <summary>
        /// Picks the property set from the last accessor in the binding path. If the path ends at a
        /// PropostaCategoriaCollection, it yields the properties of PropostaCategoria. If it ends
        /// at a PropostaCategoriaItemCollection, it yields those of PropostaCategoriaItem. A null
        /// or empty path, or any other accessor, falls back to the properties of PropostaPedido.
        /// </summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (listAccessors != null && listAccessors.Length > 0)
            {
                PropertyDescriptor subApendice = listAccessors[listAccessors.Length - 1];

                if (subApendice.PropertyType == typeof(PropostaCategoriaCollection))
                {
                    return TypeDescriptor.GetProperties(typeof(PropostaCategoria));
                }
                else if (subApendice.PropertyType == typeof(PropostaCategoriaItemCollection))
                {
                    return TypeDescriptor.GetProperties(typeof(PropostaCategoriaItem));
                }
            }

            return TypeDescriptor.GetProperties(typeof(PropostaPedido));
        }

        /// <summary>
        /// Returns this constant name whatever accessors are passed.
        /// </summary>
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return "Pedidos";
        }
    }

    public class PropostaPedido
    {
        public string Cidade { get; set; }

        public string CidadeFilial { get; set; }

        public int Codigo { get; set; }

        public string Contato { get; set; }

        public string Cliente { get; set; }

        /// <summary>
        /// Built on each read. Null parts become empty text, so a Cidade of "X" with a null Estado
        /// gives "X - ".
        /// </summary>
        public string Local { get => $"{Cidade} - {Estado}"; }

        public System.DateTime Data { get; set; }

        /// <summary>
        /// Uses the long date format of the current culture, prefixed by CidadeFilial and a comma,
        /// then upper-cased with current-culture rules.
        /// </summary>
        public string DataStr { get => $"{CidadeFilial}, {Data.ToLongDateString()}".ToUpper(); }

        public string Estado { get; set; }

        public string EnderecoCliente { get; set; }

        public string Frete { get; set; }

        public string Filial { get; set; }

        public string Numero { get; set; }

        public string PrevisaoEntrega { get; set; }

        /// <summary>
        /// Created together with the object and get-only, so the collection reference cannot be
        /// replaced. Add appends to this same instance.
        /// </summary>
        public PropostaCategoriaCollection Categorias { get; } = new PropostaCategoriaCollection();

        public string CnpjCpfCliente { get; set; }

        public string Obra { get; set; }

        public string Observacao { get; set; }

        public PropostaPedido()
        {
        }

        public void Add(PropostaCategoria categoria)
        {
            Categorias.Add(categoria);
        }

        public decimal SubTotal { get; set; }

        /// <summary>
        /// The C2 format writes the value as currency with two decimals in the current culture. For
        /// example, 1234.5 appears as the culture's symbol with 1,234.50 or 1.234,50 depending on
        /// the culture.
        /// </summary>
        public string SubTotalStr { get => $"{SubTotal:C2}"; }

        public string Telefone { get; set; }

        public decimal Total { get; set; }

        public string TotalStr { get => $"{Total:C2}"; }

        public decimal TotalDesconto { get; set; }

        public string TotalDescontoStr { get => $"{TotalDesconto:C2}"; }

        public decimal TotalAcrescimo { get; set; }

        public string TotalAcrescimoStr { get => $"{TotalAcrescimo:C2}"; }
    }

    public class PropostaCategoriaCollection : ArrayList, ITypedList
    {
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return TypeDescriptor.GetProperties(typeof(PropostaCategoria));
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return "Categorias";
        }
    }

    public class PropostaCategoria
    {
        public int Codigo { get; set; }

        public int Pedido { get; set; }

        public string Descricao { get; set; }

        public decimal Total { get; set; }

        public string TotalStr { get => $"{Total:C2}"; }

        /// <summary>
        /// This is the only constructor, so every category needs all four values. CategoriaItens
        /// starts as an empty collection.
        /// </summary>
        public PropostaCategoria(int codigo, int pedido, string descricao, decimal total)
        {
            Codigo = codigo;
            Pedido = pedido;
            Descricao = descricao;
            Total = total;
        }

        public PropostaCategoriaItemCollection CategoriaItens { get; } = new PropostaCategoriaItemCollection();
    }

    public class PropostaCategoriaItemCollection : ArrayList, ITypedList
    {
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return TypeDescriptor.GetProperties(typeof(PropostaCategoriaItem));
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return "CategoriaItens";
        }
    }

    public class PropostaCategoriaItem
    {
        public int Categoria { get; set; }

        public string CodigoItem { get; set; }

        public string Complemento { get; set; }

        public string Descricao { get; set; }

        public decimal Quantidade { get; set; }

        public System.DateTime PrazoEnt { get; set; }
        /// <summary>
        /// Uses the short date format of the current culture. An unset PrazoEnt still prints a
        /// date, the DateTime default.
        /// </summary>
        public string PrazoEntStr { get => $"{PrazoEnt.ToShortDateString()}"; }

        public int Sequencia { get; set; }

        public decimal Total { get; set; }

        public string TotalStr { get => $"{Total:C2}"; }

        public string Unidade { get; set; }

        public decimal ValorUnit { get; set; }

        public string ValorUnitStr { get => $"{ValorUnit:C2}"; }
    }
}
