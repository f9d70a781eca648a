/*
 * Holds a tax situation code with its description, the tax it applies to, and PIS and COFINS rates
 * for the presumed and real regimes, plus a code-and-description label. All properties store
 * values as given.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CodigoSituacaoTributaria
    {
        private int _handle;
        private string _codigo;
        private string _descricao;
        private string _imposto;
        /// <summary>
        /// Four separate decimal rates, each zero until set. The class never picks one by regime,
        /// so callers choose which rate applies.
        /// </summary>
        private decimal _aliquota_cofins_presumido;
        private decimal _aliquota_cofins_real;
        private decimal _aliquota_pis_presumido;
        private decimal _aliquota_pis_real;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public virtual string Imposto
        {
            get { return _imposto; }
            set { _imposto = value; }
        }
        public virtual decimal AliquotaCofinsPresumido
        {
            get { return _aliquota_cofins_presumido; }
            set { _aliquota_cofins_presumido = value; }
        }
        public virtual decimal AliquotaCofinsReal
        {
            get { return _aliquota_cofins_real; }
            set { _aliquota_cofins_real = value; }
        }
        public virtual decimal AliquotaPisPresumido
        {
            get { return _aliquota_pis_presumido; }
            set { _aliquota_pis_presumido = value; }
        }
        public virtual decimal AliquotaPisReal
        {
            get { return _aliquota_pis_real; }
            set { _aliquota_pis_real = value; }
        }
        public virtual string Codigo_Descricao
        {
            // Uses " - " as the separator, unlike the " | " labels of the other entities; for
            // example, "01" and "Tributada " give "01 - Tributada". A null description throws.
            get { return _codigo + " - " + _descricao.Trim(); }
        }
    }
}
