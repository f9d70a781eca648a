using System;
using Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Zalneren.Bancos.Caixa;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Código de Liquidação
    /// </summary>
    public class CodigoLiquidacao : AbstractCodigoLiquidacao, ICodigoLiquidacao
    {
        /// <summary>
        /// Holds the bank-specific settlement code. Banco do Brasil (1) and Caixa (104) keep the
        /// code as given, with empty Descricao and Recurso; Itaú (341) builds its own.
        /// </summary>
        private ICodigoLiquidacao _codigoLiquidacao;

        /// <summary>
        /// Método privado para instanciar um objeto referente ao banco informado
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        /// <param name="codigoLiquidacao">Código da ocorrência do retorno</param>
        private void InstanciaOcorrencia(int codigoBanco, string codigoLiquidacao)
        {
            try {
                // Codes 1 and 104 keep the code as given, 341 builds the Itaú object, and other
                // codes throw.
                switch (codigoBanco) {
                    // Banco do Brasil
                    case 1:
                    // Caixa Econômica
                    case 104:
                        _codigoLiquidacao = new AbstractCodigoLiquidacao { Codigo = codigoLiquidacao, Descricao = string.Empty, Recurso = string.Empty };
                        break;
                    // Itaú
                    case 341:
                        _codigoLiquidacao = new Bancos.Itau.CodigoLiquidacao(codigoLiquidacao);
                        break;
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            } catch (Exception ex) { throw new Exception("Erro durante a execução da transação.", ex); }
        } // Fim Método

        /// <summary>
        /// Método construtor para uso interno do próprio componente
        /// </summary>
        internal CodigoLiquidacao() { }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        public CodigoLiquidacao(int codigoBanco)
        {
            // Without a settlement code, the bank's object is built from "0".
            try { InstanciaOcorrencia(codigoBanco, "0"); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do Banco</param>
        /// <param name="codigoLiquidacao">Código da liquidação</param>
        public CodigoLiquidacao(int codigoBanco, string codigoLiquidacao)
        {
            try { InstanciaOcorrencia(codigoBanco, codigoLiquidacao); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Campo de código da Ocorrencia
        /// </summary>
        public override string Codigo
        {
            get => _codigoLiquidacao.Codigo;
            set => _codigoLiquidacao.Codigo = value;
        }

        /// <summary>
        /// Campo Descrição da ocorrencia
        /// </summary>
        public override string Descricao
        {
            get => _codigoLiquidacao.Descricao;
            set => _codigoLiquidacao.Descricao = value;
        }


        /// <summary>
        /// Campo recurso
        /// </summary>
        public override string Recurso
        {
            // Recurso is read from the bank's settlement object, just like Codigo and Descricao.
            get => _codigoLiquidacao.Recurso;
            set => _codigoLiquidacao.Recurso = value;
        }
    }
}
