/*
 * Holds the settings of one order type as a serializable object: plain values such as flags,
 * counts and text fields, plus references to other entity types such as conditions, branches, note
 * types and printers. It has no logic beyond one read-only property that joins the key and
 * description for display, and every property is virtual so that subclasses can override it.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tipopedido
    {
        public virtual int Handle { get; set; }
        public virtual int AcaoRepeticaoItem { get; set; }
        public virtual int AvisaData { get; set; }
        /// <summary>
        /// Nullable, so null here means no value was set, which is distinct from zero.
        /// </summary>
        public virtual int? CarenciaDias { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        /// <summary>
        /// The byte fields only hold 0 to 255; a larger value will not fit without a cast.
        /// </summary>
        public virtual byte ContasAbertas { get; set; }
        public virtual byte ContasVencidas { get; set; }
        public virtual string Descricao { get; set; }
        public virtual bool EhParaImprimirExtrato { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual Fmtpedido Formato { get; set; }
        public virtual string Frete { get; set; }
        public virtual short? IndicadorPresenca { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual Modelos Modelo { get; set; }
        public virtual string NomeCodigoAutomaticoPedido { get; set; }
        public virtual string PathModeloPedidoFoods { get; set; }
        public virtual byte PedidosAbertos { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual string Preco { get; set; }
        public virtual byte ReservaEstoque { get; set; }
        public virtual Tabelas TabHandle { get; set; }
        public virtual Tiponota TnoHandle { get; set; }
        public virtual TipoDocumento TpdocHandleBoleto { get; set; }
        public virtual TipoDocumento TpdocHandleCarteira { get; set; }
        public virtual int UtilizaGrade { get; set; }
        public virtual int UtilizarPrecoPessoa { get; set; }
        public virtual int VerificaComissao { get; set; }
        public virtual string _EntSai { get; set; }
        /// <summary>
        /// Has no setter. For example, Handle 7 and Descricao "Balcao" give "7 | Balcao", and a
        /// null Descricao gives "7 | ".
        /// </summary>
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual bool EhParaImprimirPedidoItem { get; set; }
        public virtual Impressoras DestinoImpressao { get; set; }
        /// <summary>
        /// Nothing here checks the range of the print-copy counts, so zero or negative values are
        /// accepted.
        /// </summary>
        public virtual int QtdViasPedidoFoods { get; set; }
        public virtual string PathModeloPedidoFichaFoods { get; set; }
        public virtual int QtdViasExtratoFoods { get; set; }
        public virtual bool UtilizaConferencia { get; set; }
        public virtual string PathModeloExtratoFoods { get; set; }
        public virtual int ParcPrazoentrega { get; set; }
        public virtual string TipoConferencia { get; set; }
        public virtual int Condicao { get; set; }
        public virtual int ItemDesc { get; set; }
        public virtual bool EditarUltimoCusto { get; set; }
        public virtual bool VerificaValorMinimo { get; set; }
        public virtual string PedEmite { get; set; }
        /// <summary>
        /// The bool fields default to false on a new instance until they are set.
        /// </summary>
        public virtual bool IntegrarComFoodyDelivery { get; set; }
        public virtual bool BloquearPedidosAgendadosPeriodicamente { get; set; }
        public virtual int PedeLote { get; set; }
    }
}
