using System;
using System.Collections.Generic;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Bancos.Caixa;
using Zalneren.Component.Boleto.Bancos.Itau;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Classe para carregar as ocorrencias de retorno do boleto bancário (CNAB,CNAB400,CNAB500) e 
    /// carrega os dados necessários com base no banco informado.
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        // Cria variável de referência para a interface com os métodos e propriedades de implementação obrigatória.
        private IOcorrencia _iOcorrencia;

        #region Propriedades

        /// <summary>
        /// Propriedade para recuperar e alterar o valor da propriedade Codigo da instância de _iOcorrencia.
        /// </summary>
        public override string Codigo
        {
            // This needs a delegate assigned by a public constructor, which happens for banks
            // 1, 104 and 341.
            get
            {
                // Retorno o valor da propriedade.
                return _iOcorrencia.Codigo;
            }
            set
            {
                // Atribui o valor da propriedade.
                _iOcorrencia.Codigo = value;
            }
        }

        /// <summary>
        /// Propriedade para recuperar e alterar o valor da propriedade Descricao da instância de _iOcorrencia.
        /// </summary>
        public override string Descricao
        {
            get
            {
                // Retorno o valor da propriedade.
                return _iOcorrencia.Descricao;
            }
            set
            {
                // Atribui o valor da propriedade.
                _iOcorrencia.Descricao = value;
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Construtor da Classe para garantir que a função será acessada pelo construtor que informa o codigoBanco.
        /// </summary>
        internal OcorrenciaRetorno(){}

        /// <summary>
        /// Codes 1, 104 and 341 assign the delegate, and every other code throws.
        /// </summary>
        private void InstanciaOcorrencia(int codigoBanco, string ocorrencia)
        {
            try
            {
                // Avalia o código do banco informado.
                switch (codigoBanco)
                {
                    // Banco do Brasil and Caixa each build their own occurrences, as in CarregaTodas.
                    case 1: // BANCO DO BRASIL
                        _iOcorrencia = new Component.Boleto.Bancos.BancoDoBrasil.OcorrenciaRetorno(ocorrencia);
                        break;
                    case 104: // CAIXA ECONOMICA FEDERAL
                        _iOcorrencia = new Component.Boleto.Bancos.Caixa.OcorrenciaRetorno(ocorrencia);
                        break;
                    case 341: // ITAU
                        _iOcorrencia = new Component.Boleto.Bancos.Itau.OcorrenciaRetorno(ocorrencia);
                        break;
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
        /// Construtor para instanciar o objeto generico da interface IOcorrencia.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe carregará as informações das ocorrências de retorno.</param>
        public OcorrenciaRetorno(int codigoBanco)
        {
            // Without an occurrence code, "0" is passed as a placeholder to the Itau class.
            try
            {
                // Invoca o método para instanciar a espécie do documento conforma classificação do banco.
                InstanciaOcorrencia(codigoBanco, "0");
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }
        /// <summary>
        /// Construtor para instanciar o objeto generico da interface IOcorrencia.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe carregará as informações das ocorrência.</param>
        /// <param name="ocorrencia">Código da Ocorrẽncia para ser carregada as informações da descrição.</param>
        public OcorrenciaRetorno(int codigoBanco, string ocorrencia)
        {
            try
            {
                // Invoca o método para instanciar a espécie do documento conforma classificação do banco.
                InstanciaOcorrencia(codigoBanco, ocorrencia);
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Método para listar todas as ocorrências do banco informado.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe recuperará a lista de ocorrências.</param>
        /// <returns>Retonar a lista de objetos do tipo IOcorrencia.</returns>
        public static List<IOcorrencia> CarregaTodas(int codigoBanco)
        {
            // The same banks as InstanciaOcorrencia, each with its own list.
            try
            {
                // Avalia o código do banco informado.
                switch (codigoBanco)
                {
                    case 1: // BANCO DO BRASIL
                        return Component.Boleto.Bancos.BancoDoBrasil.OcorrenciaRetorno.CarregaTodas();
                    case 104: // CAIXA ECONOMICA FEDERAL
                        return Component.Boleto.Bancos.Caixa.OcorrenciaRetorno.CarregaTodas();
                    case 341: // ITAU
                        return Component.Boleto.Bancos.Itau.OcorrenciaRetorno.CarregaTodas();
                    // Unsupported banks end up as the InnerException of "Erro ao listar objetos".
                    default:
                        // Executa a exceção informando o código do banco informado.
                        throw new Exception("Espécies do documento não implementado para o banco : " + codigoBanco);
                }
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao listar objetos", e);
            }
        }
        #endregion
    }
}
