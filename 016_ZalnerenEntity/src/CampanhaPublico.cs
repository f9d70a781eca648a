using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CampanhaPublico
    {
        public virtual int Handle { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual string Contato { get; set; }
        public virtual DateTime DataEnvioEmail { get; set; }
        public virtual DateTime DataEnvioWhatsApp { get; set; }
        public virtual string Email { get; set; }
        public virtual bool EnviouEmail { get; set; }
        public virtual bool EnviouWhatsApp { get; set; }
        public virtual string Fantasia { get; set; }
        public virtual Campanha HandleCampanha { get; set; }
        public virtual Pessoas HandlePessoa { get; set; }
        public virtual string RazaoSocial { get; set; }
        public virtual string Telefone { get; set; }
        /// <summary>Ticked on the campaign's customer list (its "Selecionado" column) for a send; not stored.</summary>
        public virtual bool Selecionado { get; set; }
    }
}
