/*
 * Declares the same six members and constructor as p_GerarEtiqueta, CODIGO, BARRA, DESCRICAO,
 * PRECO_1, COMPLEMENTO and UNIDADE, but as a separate type, so an instance of one cannot be passed
 * where the other is expected. Values are stored exactly as given, with no checks on null strings
 * or on the Decimal's sign.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_GerarEtiquetaItemPeriodo
    {
        private String _codigo;

        private String _barra;

        private String _descricao;

        /// <summary>
        /// PRECO_1 is the only non-String member; any Decimal, including zero or a negative value,
        /// is kept as passed.
        /// </summary>
        private Decimal _preco_1;

        private String _complemento;

        private String _unidade;


        public virtual String CODIGO
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual String BARRA
        {
            get { return _barra; }
            set { _barra = value; }
        }

        public virtual String DESCRICAO
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual Decimal PRECO_1
        {
            get { return _preco_1; }
            set { _preco_1 = value; }
        }

        public virtual String COMPLEMENTO
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        public virtual String UNIDADE
        {
            get { return _unidade; }
            set { _unidade = value; }
        }

         /// <summary>
         /// Parâmetros da procedure p_GerarEtiquetaItemPeriodo
         /// </summary>
         /// <param name="codigo">codigo</param>
         /// <param name="barra">barra</param>
         /// <param name="descricao">descricao</param>
         /// <param name="preco_1">preco_1</param>
         /// <param name="complemento">complemento</param>
         /// <param name="unidade">unidade</param>
        public p_GerarEtiquetaItemPeriodo(String codigo, String barra, String descricao, Decimal preco_1, String complemento, String unidade)
        {
            // Arguments map one-to-one onto fields in declaration order. Because five of the six
            // parameters are String, swapping two of them compiles silently and stores the values
            // in the wrong properties.
            _codigo = codigo;
            _barra = barra;
            _descricao = descricao;
            _preco_1 = preco_1;
            _complemento = complemento;
            _unidade = unidade;
        }

        }
}
