using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class IntegracoesItens
    {
        public virtual int Handle { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string CodigoFornecedor { get; set; }
        public virtual DateTime DataIntegracao { get; set; }
        public virtual Integracoes HandleIntegracao { get; set; }
        public virtual Itens HandleItem { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual decimal PrecoIntegracao { get; set; }
    }
}
