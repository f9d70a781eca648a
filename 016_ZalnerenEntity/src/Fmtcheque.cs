using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Fmtcheque
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual decimal Linhas { get; set; }
        public virtual decimal LValor { get; set; }
        public virtual decimal LExtenso1 { get; set; }
        public virtual decimal LExtenso2 { get; set; }
        public virtual decimal LPessoa { get; set; }
        public virtual decimal LPortador { get; set; }
        public virtual decimal LMumeroch { get; set; }
        public virtual decimal CValor { get; set; }
        public virtual decimal CExtenso1 { get; set; }
        public virtual decimal CExtenso2 { get; set; }
        public virtual decimal CPessoa { get; set; }
        public virtual decimal CPortador { get; set; }
        public virtual decimal CMumeroch { get; set; }
        public virtual decimal LControle { get; set; }
        public virtual decimal LCidade { get; set; }
        public virtual decimal LDia { get; set; }
        public virtual decimal LMes { get; set; }
        public virtual decimal LAno { get; set; }
        public virtual decimal LObs { get; set; }
        public virtual decimal LObs2 { get; set; }
        public virtual decimal CControle { get; set; }
        public virtual decimal CCidade { get; set; }
        public virtual decimal CDia { get; set; }
        public virtual decimal CMes { get; set; }
        public virtual decimal CAno { get; set; }
        public virtual decimal CObs { get; set; }
        public virtual decimal CObs2 { get; set; }
        public virtual decimal LTexto1 { get; set; }
        public virtual decimal LTexto2 { get; set; }
        public virtual decimal LTexto3 { get; set; }
        public virtual decimal LTexto4 { get; set; }
        public virtual decimal LTexto5 { get; set; }
        public virtual decimal LTexto6 { get; set; }
        public virtual decimal CTexto1 { get; set; }
        public virtual decimal CTexto2 { get; set; }
        public virtual decimal CTexto3 { get; set; }
        public virtual decimal CTexto4 { get; set; }
        public virtual decimal CTexto5 { get; set; }
        public virtual decimal CTexto6 { get; set; }
        public virtual decimal DigiAno { get; set; }
        public virtual string Cidade { get; set; }
        public virtual decimal QtdVias { get; set; }
        public virtual string Texto1 { get; set; }
        public virtual string Texto2 { get; set; }
        public virtual string Texto3 { get; set; }
        public virtual string Texto4 { get; set; }
        public virtual string Texto5 { get; set; }
        public virtual string Texto6 { get; set; }
        public virtual decimal LRespNome { get; set; }
        public virtual decimal CRespNome { get; set; }
        public virtual decimal CRespReduzido { get; set; }
        public virtual decimal CRespTexto { get; set; }
        public virtual string RespTexto { get; set; }
        public virtual bool RespNeg { get; set; }
        public virtual bool RespExp { get; set; }
        public virtual decimal LinhaDoc { get; set; }
        public virtual bool PermiteEstourarPagina { get; set; }
        public virtual decimal CTextdoc1 { get; set; }
        public virtual decimal CTextdoc2 { get; set; }
        public virtual decimal CTextdoc3 { get; set; }
        public virtual decimal CTextdoc4 { get; set; }
        public virtual string TextDoc1 { get; set; }
        public virtual string TextDoc2 { get; set; }
        public virtual string TextDoc3 { get; set; }
        public virtual string TextDoc4 { get; set; }
    }
}
