using System;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Bancos.Caixa;
using Zalneren.Component.Boleto.Bancos.Itau;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Classe para carregar recursos de liquidação do boleto bancário (CNAB,CNAB400,CNAB500) e 
    /// carrega os dados necessários com base no banco informado.
    /// </summary>
    public class CodigoLiquidacao :AbstractCodigoLiquidacao, ICodigoLiquidacao
    {
        /// <summary>
        /// Every property delegates to this field, so it has to be assigned before any property is
        /// used.
        /// </summary>
        private ICodigoLiquidacao _codigoLiquidacao;

        #region Properties

        /// <summary>
        /// Recupera e altera o valor da propriedade Codigo.
        /// </summary>
        public override string Codigo
        {
            // This works only when the constructor assigned the field, which it does for banks 1,
            // 104 and 341.
            get
            {
                // Retorna o valor da propriedade.
                return _codigoLiquidacao.Codigo;
            }
            set
            {
                // Alterar o valor da propriedade.
                _codigoLiquidacao.Codigo = value;
            }
        }

        /// <summary>
        /// Recupera e altera o valor da propriedade Descricao.
        /// </summary>
        public override string Descricao
        {
            get
            {
                // Retorna o valor da propriedade.
                return _codigoLiquidacao.Descricao;
            }
            set
            {
                // Alterar o valor da propriedade.
                _codigoLiquidacao.Descricao = value;
            }
        }

        /// <summary>
        /// Recupera e altera o valor da propriedade Recurso.
        /// </summary>
        public override string Recurso
        {
            get
            {
                // Retorna o valor da propriedade.
                return _codigoLiquidacao.Recurso;
            }
            set
            {
                // Alterar o valor da propriedade.
                _codigoLiquidacao.Recurso = value;
            }
        }

        #endregion 

        /// <summary>
        /// Construtor da Classe para garantir que a função será acessada pelo construtor que informa o codigoBanco.
        /// </summary>
        internal CodigoLiquidacao(){}

        /// <summary>
        /// Codes 1 and 104 assign a delegate that keeps the code as given, with empty Descricao and
        /// Recurso; code 341 assigns the Itaú one.
        /// </summary>
        private void InstanciaOcorrencia(int codigoBanco, string codigoLiquidacao)
        {
            try
            {
                // Avalia o código do banco informado.
                switch (codigoBanco)
                {
                    // Banco do Brasil and Caixa have no descriptions here: the delegate keeps the
                    // code as given.
                    case 1: // BANCO DO BRASIL
                    case 104: // CAIXA ECONOMICA FEDERAL
                        _codigoLiquidacao = new AbstractCodigoLiquidacao { Codigo = codigoLiquidacao, Descricao = string.Empty, Recurso = string.Empty };
                        break;
                    case 341: // ITAU
                        _codigoLiquidacao = new Component.Boleto.Bancos.Itau.CodigoLiquidacao(codigoLiquidacao);
                        break;
                    // Any code other than 1, 104 or 341 throws, and the exception is wrapped here
                    // and again in the constructor.
                    default:
                        // Executa a exceção informando o código do banco informado.
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro durante a execução da transação.", e);
            }
        }
        /// <summary>
        /// Construtor para instanciar o objeto generico da interface ICodigoLiquidacao.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe carregará o recurso do código de liquidação.</param>
        public CodigoLiquidacao(int codigoBanco)
        {
            // Without a liquidation code, "0" is passed as a placeholder value.
            try
            {
                // Invoca o método para instanciar a ocorrência conforma classificação do banco.
                InstanciaOcorrencia(codigoBanco, "0");
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }
        /// <summary>
        /// Construtor para instanciar o objeto generico da interface ICodigoLiquidacao.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe carregará o recurso do código de liquidação.</param>
        /// <param name="codigoLiquidacao">Código do recurso da liquidação para ser carregada as informações do recurso.</param>
        public CodigoLiquidacao(int codigoBanco, string codigoLiquidacao)
        {
            try
            {
                // Invoca o método para instanciar a ocorrência conforma classificação do banco.
                InstanciaOcorrencia(codigoBanco, codigoLiquidacao);
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }
    }
}
