using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsCartoes
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string Agrupamento { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Codigo { get; set; }
        public virtual int GpeHandle { get; set; }
        public virtual DateTime? HorarioAbertura { get; set; }
        public virtual DateTime? HorarioUltimaAlteracao { get; set; }
        public virtual int Mesa { get; set; }
        public virtual string NomePessoa { get; set; }
        public virtual string Observacao { get; set; }
        public virtual int QuantidadePessoas { get; set; }
        public virtual bool SolicitouConta { get; set; }
        public virtual string Status { get; set; }
        public virtual int VenHandle { get; set; }
    }
}
