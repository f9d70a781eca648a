using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FaturasHono
    {
        public virtual int Handle { get; set; }
        public virtual bool ContratoComLgpd { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string FiadorProfissao { get; set; }
        public virtual string FiadorRg { get; set; }
        public virtual string FiadorNome { get; set; }
        public virtual string FiadorNacional { get; set; }
        public virtual string FiadorEstadoCivil { get; set; }
        public virtual string FiadorCpf { get; set; }
        public virtual string FiadorCep { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string RespDocumento { get; set; }
        public virtual string RespFuncao { get; set; }
        public virtual string RespNome { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? DataVenda { get; set; }
        public virtual int DiaVencimento { get; set; }
        public virtual string FiadorBairro { get; set; }
        public virtual string FiadorCidade { get; set; }
        public virtual string FiadorEndereco { get; set; }
        public virtual string FiadorUf { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? LgpdData { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string TipoVencimento { get; set; }
        public virtual Tiponota TnoHandle { get; set; }
    }
}
