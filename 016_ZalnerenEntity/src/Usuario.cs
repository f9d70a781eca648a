using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Usuario
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string AcessoCamposCustos { get; set; }
        public virtual bool Administrador { get; set; }
        public virtual bool BackupBanco { get; set; }
        public virtual bool Gerente { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Impressoras ImpExtratoFoods { get; set; }
        public virtual string Login { get; set; }
        public virtual string Nome { get; set; }
        public virtual bool PermiteEstornar { get; set; }
        public virtual string Senha { get; set; }
        public virtual Vendedores VenHandle { get; set; }
        public virtual string Visitante { get; set; }
        public virtual bool VisualizarMovimentosSemVendedor { get; set; }
        public virtual bool VisualizarTodosVendedores { get; set; }
    }
}
