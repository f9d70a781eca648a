/*
 * Holds a Grupos4 record as a serializable object, with plain virtual properties over private
 * fields and a derived Handle_Nome label.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grupos4
    {

        #region Fields declaration								
        private int handle;
        private string codigo;
        private string nome;
        private string reduzido;
        /// <summary>
        /// A short, so VendaFormula holds -32768 to 32767; it is kept apart from the decimal
        /// venda_valor, and nothing here combines the two.
        /// </summary>
        private short venda_formula;
        private decimal venda_valor;
        private bool _auxproc;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public virtual string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public virtual string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public virtual string Reduzido
        {
            get { return reduzido; }
            set { reduzido = value; }
        }
        public virtual short VendaFormula
        {
            get { return venda_formula; }
            set { venda_formula = value; }
        }
        public virtual decimal VendaValor
        {
            get { return venda_valor; }
            set { venda_valor = value; }
        }
        /// <summary>
        /// Handle 9 with Nome "ABC " gives "9 | ABC"; a null Nome throws because Trim is called on
        /// it.
        /// </summary>
        public virtual string Handle_Nome { get { return this.handle.ToString() + " | " + this.nome.Trim(); } }
        public virtual bool AuxProc
        {
            get { return this._auxproc; }
            set { this._auxproc = value; }
        }
        #endregion
    }
}
