using System;

namespace Zalneren.Entity
{
    /// <summary>Group that orders the exceptions (extras) of an item on screens and prints.</summary>
    [Serializable]
    public class GrupoExcecao
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string OrdemApresentacao { get; set; }
        public virtual Grupos2 Grupos2 { get; set; }
        public virtual Itens Itens { get; set; }
        public virtual int SelecaoMinima { get; set; }
        public virtual int SelecaoMaxima { get; set; }
        public virtual int Quantidade { get; set; }
        public virtual decimal ValorGrupo { get; set; }
        public virtual string Ordem { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string To_String { get; set; }
    }
}
