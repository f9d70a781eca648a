using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsConfig
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string AcaoSalvarLancamento { get; set; }
        public virtual bool AdicionarItemAutomaticamente { get; set; }
        public virtual string ArquivoMensagemEmailAgradecimento { get; set; }
        public virtual string ArquivoMensagemEmailReserva { get; set; }
        public virtual string ArquivoMensagemEmailReservaConfirmada { get; set; }
        public virtual bool HabilitarQuantidadeItem { get; set; }
        public virtual bool HabilitarTotalItem { get; set; }
        public virtual bool HabilitarValorUnitarioItem { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string ManutencaoItemSalvoNoPedido { get; set; }
        public virtual int QuantidadeCartoes { get; set; }
        public virtual int QuantidadeMesas { get; set; }
        public virtual int SequenciaSenhaBalcao { get; set; }
    }
}
