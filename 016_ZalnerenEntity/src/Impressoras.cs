/*
 * Holds an Impressoras record as a serializable object, with plain properties and two text labels
 * built from its fields.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Impressoras
    {
        #region Fields declaration
        private int handle;
        private string descricao;
        private string caminho;
        private bool foodsMonitorar;
        private string destino;
        private bool imprimePorUnidade;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public virtual string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public virtual string Caminho
        {
            get { return caminho; }
            set { caminho = value; }
        }
        public virtual bool FoodsMonitorar
        {
            get { return this.foodsMonitorar; }
            set { this.foodsMonitorar = value; }
        }
        public virtual string Destino
        {
            get { return this.destino; }
            set { this.destino = value; }
        }
        public virtual bool ImprimePorUnidade
        {
            get { return this.imprimePorUnidade; }
            set { this.imprimePorUnidade = value; }
        }
        #endregion

        #region Property_Calculated
        /// <summary>
        /// Handle 3 with Descricao "ABC " gives "3 | ABC"; a null Descricao throws because Trim is
        /// called on it.
        /// </summary>
        public virtual string Handle_Descricao { get { return this.handle.ToString() + " | " + this.descricao.Trim(); } }
        /// <summary>
        /// Joins path and description with a bare "|" and no trimming. string.Format turns a null
        /// argument into an empty string, so a null Caminho gives "|ABC" instead of throwing.
        /// </summary>
        public virtual string CaminhoNome { get { return string.Format("{0}|{1}", this.caminho, this.descricao); } }
        #endregion
    }
}
