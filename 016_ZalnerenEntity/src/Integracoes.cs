using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Integracoes
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string AccessToken { get; set; }
        public virtual AplicacaoIfood AplicacaoIfood { get; set; }
        public virtual string Chave { get; set; }
        public virtual string CnpjIntermediador { get; set; }
        public virtual int? Codigo { get; set; }
        public virtual long CodigoPedido { get; set; }
        public virtual string Empresa { get; set; }
        public virtual SigFiliais HandleFiliais { get; set; }
        public virtual int HandleFoodsStatusEntregue { get; set; }
        public virtual int HandleFoodsStatusRetirar { get; set; }
        public virtual int HandleFoodsStatusSaiuEntrega { get; set; }
        public virtual string Handle_Empresa { get { return string.Format("{0} | {1}", Handle, Empresa); } }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string IdExterno { get; set; }
        public virtual bool? ImprimeExtratoAceitarPedido { get; set; }
        public virtual bool? ImprimirPedidoAoAceitar { get; set; }
        public virtual string PasswordRestaurante { get; set; }
        public virtual string RefreshToken { get; set; }
        public virtual int? TempoSync { get; set; }
        public virtual TipoAbatimento TipoAbatimento { get; set; }
        public virtual string TipoIntegracao { get; set; }
        public virtual Tipopedido TipoPedido { get; set; }
        public virtual string Url { get; set; }
        public virtual string UrlAtualizarPedido { get; set; }
        public virtual string UserNameRestaurante { get; set; }
        public virtual string AcaoAceitar { get; set; }
        public virtual int TelaDeAberturaPadraoAoVisualizar { get; set; }
    }
}
