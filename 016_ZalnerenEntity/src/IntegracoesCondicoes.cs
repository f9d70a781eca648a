using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class IntegracoesCondicoes
    {
        public virtual int Handle { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string CodigoFornecedor { get; set; }
        public virtual Condicoes HandleCondicao { get; set; }
        public virtual Integracoes HandleIntegracao { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual bool PagamentoOnline { get; set; }
    }
}
