using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsReservas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual bool Confirmada { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual bool EmailConfirmacaoEnviado { get; set; }
        public virtual bool EmailEnviado { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string ListaHandleMesa { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string PesEmail { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string PesNome { get; set; }
        public virtual string PesTelefone { get; set; }
        public virtual int QuantidadePessoas { get; set; }
    }
}
