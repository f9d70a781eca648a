/*
 * Holds a payment condition: installment count, down payment, rounding, surcharge and discount
 * settings, payment form, document type, administrator, module visibility and integration flags.
 * Every property stores and returns its field with no checks; the one derived member,
 * Handle_Descricao, builds a key-and-description label. Several settings are bytes while others
 * are bools, so code reading the byte ones must compare numbers. CondicoesParc rows point back to
 * a Condicoes instance through CndHandle.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Condicoes
    {
        private int _handle;
        private string _descricao;
        /// <summary>
        /// A byte, so the installment count ranges from 0 to 255. A wider value needs an explicit
        /// cast, which wraps in an unchecked context and throws in a checked one.
        /// </summary>
        private byte _qt_parcelas;
        /// <summary>
        /// This and the other byte settings accept any value from 0 to 255; nothing here limits
        /// them to two states.
        /// </summary>
        private byte _divide;
        /// <summary>
        /// Decimal values such as the down payment, rounding, surcharge and discount are kept exact
        /// and default to zero; no range is enforced.
        /// </summary>
        private decimal _entrada_parc;
        private byte _a_vista;
        private decimal _arredonda;
        private byte _parc_centavo;
        private decimal _acrescimo;
        private string _acr_financiado;
        private decimal _exclusao_icm;
        private byte _promocao;
        private byte _promocao_acr;
        private decimal _desc_porc;
        private string _desc_perm;
        /// <summary>
        /// Null when no payment form is linked, so callers must check it before reading its
        /// members.
        /// </summary>
        private FormaPagto _fpgto_handle;
        private string _classificacao;
        private TipoDocumento _tpdoc_handle;
        private byte _editar_parc_fin;
        /// <summary>
        /// Defaults to false, so a new condition is active until this is set.
        /// </summary>
        private bool _inativo;
        /// <summary>
        /// The three flex values are separate decimals, and no relation between them is enforced
        /// here.
        /// </summary>
        private decimal _flex_perc_desconto_partida;
        private decimal _flex_perc_desconto_permitido;
        private decimal _flex_variacao_comissao;
        private bool _exporta_mobile;
        private bool _visivel_modulo_foods;
        /// <summary>
        /// Links a Pessoas record; null when unset.
        /// </summary>
        private Pessoas _pes_handle_administradora;
        private bool _utilizar_banco_tipo_nota;
        private string _pagamento_Foody_Delivery;
        private bool _AtivoWhatsApp;
        private String _codigoIntegracaoPagamento;
        private bool _condicaoTEF;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public virtual byte QtParcelas
        {
            get { return _qt_parcelas; }
            set { _qt_parcelas = value; }
        }
        public virtual byte Divide
        {
            get { return _divide; }
            set { _divide = value; }
        }
        public virtual decimal EntradaParc
        {
            get { return _entrada_parc; }
            set { _entrada_parc = value; }
        }
        public virtual byte AVista
        {
            get { return _a_vista; }
            set { _a_vista = value; }
        }
        public virtual decimal Arredonda
        {
            get { return _arredonda; }
            set { _arredonda = value; }
        }
        public virtual byte ParcCentavo
        {
            get { return _parc_centavo; }
            set { _parc_centavo = value; }
        }
        public virtual decimal Acrescimo
        {
            get { return _acrescimo; }
            set { _acrescimo = value; }
        }
        public virtual string AcrFinanciado
        {
            get { return _acr_financiado; }
            set { _acr_financiado = value; }
        }
        public virtual decimal ExclusaoIcm
        {
            get { return _exclusao_icm; }
            set { _exclusao_icm = value; }
        }
        public virtual byte Promocao
        {
            get { return _promocao; }
            set { _promocao = value; }
        }
        public virtual byte PromocaoAcr
        {
            get { return _promocao_acr; }
            set { _promocao_acr = value; }
        }
        public virtual decimal DescPorc
        {
            get { return _desc_porc; }
            set { _desc_porc = value; }
        }
        public virtual string DescPerm
        {
            get { return _desc_perm; }
            set { _desc_perm = value; }
        }
        public virtual FormaPagto FpgtoHandle
        {
            get { return _fpgto_handle; }
            set { _fpgto_handle = value; }
        }
        public virtual string Classificacao
        {
            get { return _classificacao; }
            set { _classificacao = value; }
        }
        public virtual TipoDocumento TpdocHandle
        {
            get { return _tpdoc_handle; }
            set { _tpdoc_handle = value; }
        }
        public virtual byte EditarParcFin
        {
            get { return _editar_parc_fin; }
            set { _editar_parc_fin = value; }
        }
        public virtual bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }
        public virtual decimal FlexPercDescontoPartida
        {
            get { return _flex_perc_desconto_partida; }
            set { _flex_perc_desconto_partida = value; }
        }
        public virtual decimal FlexPercDescontoPermitido
        {
            get { return _flex_perc_desconto_permitido; }
            set { _flex_perc_desconto_permitido = value; }
        }
        public virtual decimal FlexVariacaoComissao
        {
            get { return _flex_variacao_comissao; }
            set { _flex_variacao_comissao = value; }
        }
        public virtual bool ExportaMobile
        {
            get { return _exporta_mobile; }
            set { _exporta_mobile = value; }
        }
        public virtual bool VisivelModuloFoods
        {
            get { return _visivel_modulo_foods; }
            set { _visivel_modulo_foods = value; }
        }
        public virtual Pessoas PesHandleAdministradora
        {
            get { return _pes_handle_administradora; }
            set { _pes_handle_administradora = value; }
        }
        public virtual bool UtilizarBancoTipoNota
        {
            get { return _utilizar_banco_tipo_nota; }
            set { _utilizar_banco_tipo_nota = value;}
        }
        /// <summary>
        /// Plain string, null until assigned.
        /// </summary>
        public virtual string PagamentoFoodyDelivery {
            get { return _pagamento_Foody_Delivery; }
                set { _pagamento_Foody_Delivery = value; } }
        /// <summary>
        /// Auto-property with its own hidden storage.
        /// </summary>
        public virtual string Plataforma { get; set; }

        public virtual string CodigoIntegracaoPagamento
        {
            get { return _codigoIntegracaoPagamento; }
            set
            {
                    _codigoIntegracaoPagamento = value;
            }
        }
        /// <summary>
        /// For example, Handle 4 and Descricao "30 DIAS " give "4 | 30 DIAS". A null description
        /// throws NullReferenceException, because Trim is called on the field.
        /// </summary>
        public virtual string Handle_Descricao { get { return _handle + " | " + _descricao.Trim(); } }

        /// <summary>
        /// Defaults to false; no link to the other flags is enforced.
        /// </summary>
        public virtual bool CondicaoTEF
        {
            get { return _condicaoTEF; }
            set { _condicaoTEF = value; }
        }
    }
}
