using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grupos2Excecoes
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual bool Ativa { get; set; }
        public virtual string Excecao { get; set; }
        public virtual Grupos2 Gr2Handle { get; set; }
        public virtual GrupoExcecao GrupoExcecao { get; set; }
        public virtual bool HabilitaQuantidade { get; set; }
        public virtual Itens HandleItem { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string Handle_Excecao { get { return string.Format("{0} | {1}", Handle, Excecao); } }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual int IteQuantidade { get; set; }
        public virtual string IteTipoValor { get; set; }
        public virtual decimal IteValorInformado { get; set; }
        public virtual string Ordem { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual bool UtilizarFichaItemPa { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual bool _ExcComposicao01 { get; set; }
        public virtual bool _ExcComposicao02 { get; set; }
        public virtual bool _ExcComposicao03 { get; set; }
        public virtual bool _ExcComposicao04 { get; set; }
        public virtual bool _ExcComposicao05 { get; set; }
        public virtual bool _ExcComposicao06 { get; set; }
        public virtual bool _ExcecaoSelecionada { get; set; }
        public virtual decimal _QuantidadeInformada { get; set; }
    }
}
