using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsMesas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string Agrupamento { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual int GpeHandle { get; set; }
        public virtual DateTime? HorarioAbertura { get; set; }
        public virtual DateTime? HorarioUltimaAlteracao { get; set; }
        public virtual string NomePessoa { get; set; }
        public virtual string Observacao { get; set; }
        public virtual int QuantidadePessoas { get; set; }
        public virtual string Reserva { get; set; }
        public virtual int? ReservaHandle { get; set; }
        public virtual bool SolicitouConta { get; set; }
        public virtual string Status { get; set; }
        public virtual int VenHandle { get; set; }
        public virtual string _Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
