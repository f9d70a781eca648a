using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class DMSe
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string AidfAno { get; set; }
        public virtual string AidfNumero { get; set; }
        public virtual string Competencia { get; set; }
        public virtual string CpfCnpj { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
        public virtual string NumeroLote { get; set; }
        public virtual string Servicos { get; set; }
        public virtual string Versao { get; set; }
        public virtual bool XmlGerado { get; set; }
    }
}
