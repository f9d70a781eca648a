/*
 * Plain parameter object, not mapped to a table, that bundles inputs spanning login, address,
 * client, order, stock, franchise, charge, filter, auto-login and coupon fields. Callers set only
 * the members their operation uses. Reference members default to null and numeric ones to 0, so a
 * receiver cannot tell an unset number from an explicit zero.
 */
using Zalneren.PedidoWhatsapp.Api.Models.Dto;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    public class Parametros
    {
        #region [ Login ]

        public string SiteName { get; set; }

        public string Cnpj { get; set; }

        public long Handle { get; set; }

        public long HandleTrade { get; set; }

        public string UUID { get; set; }

        public string ChaveApps { get; set; }

        public string Modelo { get; set; }

        public string Dispositivo { get; set; }

        public string Acesso { get; set; }

        #endregion

        #region [ Auxiliares ]
        public string StringHandles { get; set; }

        /// <summary>
        /// Typed as object, so receivers must cast it to the concrete type they expect; a wrong
        /// cast fails at run time, not compile time.
        /// </summary>
        public object Entity { get; set; }

        public List<object> ListEntity { get; set; }
        #endregion

        /// <summary>
        /// Ativo filial
        /// </summary>
        public bool? Ativo { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        /// <summary>
        /// A non-nullable decimal, so an omitted distance arrives as 0.
        /// </summary>
        public decimal Km { get; set; }

        public long HandleGrupo2 { get; set; }

        public long HandleGrupo3 { get; set; }

        public string Plataforma { get; set; }

        #region [ Cliente ]
        public string CliFone { get; set; }

        public string CliNome { get; set; }

        public int CliCodigo { get; set; }
        #endregion

        #region [ Pedido ]

        public string Status { get; set; }

        public string Observacao { get; set; }

        #endregion

        #region [ Estoque ]
        public decimal QuantidadeEstoque { get; set; }

        public decimal QuantidadePedidoVenda { get; set; }

        public decimal QuantidadeDisponivel { get; set; }

        public List<EstoqueDto> EstoqueLista { get; set; }

        /// <summary>
        /// Declared as int while the other handles here are long, so values above Int32.MaxValue
        /// cannot be carried in this field.
        /// </summary>
        public int HandleFilialEstoque { get; set; }
        #endregion

        #region [ Franquia ]
        public long HandleFranquia { get; set; }
        #endregion

        #region [ Cobrança ]
        public string CobrancaId { get; set; }
        #endregion

        #region [ Regras de Filtro ]

        /// <summary>
        /// Regra estabelecida por um cliente
        /// </summary>
        public bool? SomentePedidosFinalizados { get; set; }

        #endregion
        #region * Auto Login

        /// <summary>
        /// Usuário primeira acesso autenticação automática
        /// </summary>
        public string NomeUsuario { get; set; }

        /// <summary>
        /// Senha primeira acesso autenticação automática
        /// </summary>
        public string SenhaUsuario { get; set; }

        #endregion

        #region * Cupom

        /// <summary>
        /// Cupom de desconto
        /// </summary>
        public string Cupom { get; set; }

        #endregion

        /// <summary>
        /// A non-nullable decimal that defaults to 0 when not supplied.
        /// </summary>
        public decimal Valor { get; set; }

    }
}
