/*
 * Holds one record that links an Itens, a Tabelas and a Formulas object to nine percentages and
 * nine values, together with a page and line position, variation bounds, commission percentages
 * and a minimum value. The class has no logic. Each property reads or writes its own field without
 * checking, so any rule on sign or range must be enforced by the code that fills or reads it.
 * Every public member is virtual, so a subclass can override any accessor. The Serializable
 * attribute marks the object for runtime serialization, which also walks the referenced objects.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe Itetabfor
	/// (mapeado na tabela ITETABFOR do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class Itetabfor
	{
        private int _handle;
        /// <summary>
        /// These three fields are object references, not integer keys. They stay null until they
        /// are assigned, so callers must check for null before reading through them.
        /// </summary>
        private Itens _ite_handle;
        private Tabelas _tab_handle;
        private Formulas _for_handle;
        /// <summary>
        /// The nine Porc fields are named by two digits, each digit from 1 to 3, giving every pair
        /// from 11 to 33. The class does not relate one to another, so no field's value is derived
        /// from the others.
        /// </summary>
        private decimal _porc11;
        private decimal _porc12;
        private decimal _porc13;
        private decimal _porc21;
        private decimal _porc22;
        private decimal _porc23;
        private decimal _porc31;
        private decimal _porc32;
        private decimal _porc33;
        /// <summary>
        /// The nine Valor fields follow the same two-digit naming as the Porc fields. Decimal keeps
        /// exact base-10 amounts, so adding these values does not introduce binary rounding errors.
        /// </summary>
        private decimal _valor11;
        private decimal _valor12;
        private decimal _valor13;
        private decimal _valor21;
        private decimal _valor22;
        private decimal _valor23;
        private decimal _valor31;
        private decimal _valor32;
        private decimal _valor33;
        /// <summary>
        /// Pagina is an int but Linha is a short. A line number above 32767 cannot be stored here,
        /// while the page can go far higher.
        /// </summary>
        private int _pagina;
        private short _linha;
        /// <summary>
        /// The two bounds are stored independently. Nothing here checks that either one is
        /// non-negative or that they relate to each other.
        /// </summary>
        private decimal _variacao_abaixo;
        private decimal _variacao_acima;
        /// <summary>
        /// This field holds one general commission percentage. The three numbered ones below are
        /// separate fields, each stored without validation and none derived from another.
        /// </summary>
        private decimal _perc_comissao;
        private decimal _perc_comissao_preco1;
        private decimal _perc_comissao_preco2;
        private decimal _perc_comissao_preco3;
        /// <summary>
        /// Like every decimal field here, the minimum value starts at zero, so an object that was
        /// never filled in reports a minimum of 0.
        /// </summary>
        private decimal _valorMinimo;
		

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual Itens IteHandle
        {
            get { return _ite_handle; }
            set { _ite_handle = value; }
        }

        public virtual Tabelas TabHandle
        {
            get { return _tab_handle; }
            set { _tab_handle = value; }
        }

        public virtual Formulas ForHandle
        {
            get { return _for_handle; }
            set { _for_handle = value; }
        }

        public virtual decimal Porc11
        {
            get { return _porc11; }
            set { _porc11 = value; }
        }

        public virtual decimal Porc12
        {
            get { return _porc12; }
            set { _porc12 = value; }
        }

        public virtual decimal Porc13
        {
            get { return _porc13; }
            set { _porc13 = value; }
        }

        public virtual decimal Porc21
        {
            get { return _porc21; }
            set { _porc21 = value; }
        }

        public virtual decimal Porc22
        {
            get { return _porc22; }
            set { _porc22 = value; }
        }

        public virtual decimal Porc23
        {
            get { return _porc23; }
            set { _porc23 = value; }
        }

        public virtual decimal Porc31
        {
            get { return _porc31; }
            set { _porc31 = value; }
        }

        public virtual decimal Porc32
        {
            get { return _porc32; }
            set { _porc32 = value; }
        }

        public virtual decimal Porc33
        {
            get { return _porc33; }
            set { _porc33 = value; }
        }

        public virtual decimal Valor11
        {
            get { return _valor11; }
            set { _valor11 = value; }
        }

        public virtual decimal Valor12
        {
            get { return _valor12; }
            set { _valor12 = value; }
        }

        public virtual decimal Valor13
        {
            get { return _valor13; }
            set { _valor13 = value; }
        }

        public virtual decimal Valor21
        {
            get { return _valor21; }
            set { _valor21 = value; }
        }

        public virtual decimal Valor22
        {
            get { return _valor22; }
            set { _valor22 = value; }
        }

        public virtual decimal Valor23
        {
            get { return _valor23; }
            set { _valor23 = value; }
        }

        public virtual decimal Valor31
        {
            get { return _valor31; }
            set { _valor31 = value; }
        }

        public virtual decimal Valor32
        {
            get { return _valor32; }
            set { _valor32 = value; }
        }

        public virtual decimal Valor33
        {
            get { return _valor33; }
            set { _valor33 = value; }
        }

        public virtual int Pagina
        {
            get { return _pagina; }
            set { _pagina = value; }
        }

        public virtual short Linha
        {
            get { return _linha; }
            set { _linha = value; }
        }

        public virtual decimal VariacaoAbaixo
        {
            get { return _variacao_abaixo; }
            set { _variacao_abaixo = value; }
        }

        public virtual decimal VariacaoAcima
        {
            get { return _variacao_acima; }
            set { _variacao_acima = value; }
        }

        public virtual decimal PercComissao
        {
            get { return _perc_comissao; }
            set { _perc_comissao = value; }
        }

        /// <summary>
        /// Plataforma is the only auto-property in the class, so it has no named backing field. It
        /// starts as null, while the decimal properties start at zero.
        /// </summary>
        public virtual string Plataforma { get; set; }
		public virtual decimal PercComissaoPreco1
        {
            get { return _perc_comissao_preco1; }
            set { _perc_comissao_preco1 = value; }
        }

        public virtual decimal PercComissaoPreco2
        {
            get { return _perc_comissao_preco2; }
            set { _perc_comissao_preco2 = value; }
        }

        public virtual decimal PercComissaoPreco3
        {
            get { return _perc_comissao_preco3; }
            set { _perc_comissao_preco3 = value; }
        }

        public virtual decimal ValorMinimo
        {
            get { return _valorMinimo; }
            set { _valorMinimo = value; }
        }



		/// <summary>
		/// The constructor leaves every field at its default: null for references and strings, and
		/// zero for numbers.
		/// </summary>
		public Itetabfor()
		{
		}
	}
}
