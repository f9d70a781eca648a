using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tipopedido
    {
        public virtual int Handle { get; set; }
        public virtual string AcaoRepeticaoItem { get; set; }
        public virtual DateTime? AvisaData { get; set; }
        public virtual int? CarenciaDias { get; set; }
        public virtual int CndHandle { get; set; }
        public virtual byte ContasAbertas { get; set; }
        public virtual byte ContasVencidas { get; set; }
        public virtual string Descricao { get; set; }
        public virtual bool EhParaImprimirExtrato { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual Fmtpedido Formato { get; set; }
        public virtual decimal Frete { get; set; }
        public virtual bool IndicadorPresenca { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual Modelos Modelo { get; set; }
        public virtual string NomeCodigoAutomaticoPedido { get; set; }
        public virtual string PathModeloPedidoFoods { get; set; }
        public virtual byte PedidosAbertos { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual string Preco { get; set; }
        public virtual string ReservaEstoque { get; set; }
        public virtual Tabelas TabHandle { get; set; }
        public virtual Tiponota TnoHandle { get; set; }
        public virtual TipoDocumento TpdocHandleBoleto { get; set; }
        public virtual TipoDocumento TpdocHandleCarteira { get; set; }
        public virtual int UtilizaGrade { get; set; }
        public virtual int UtilizarPrecoPessoa { get; set; }
        public virtual int VerificaComissao { get; set; }
        public virtual string _EntSai { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
