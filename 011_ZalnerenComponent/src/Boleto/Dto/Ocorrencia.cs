using System;
using System.Collections.Generic;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Bancos.Bradesco;
using Zalneren.Component.Boleto.Bancos.Caixa;
using Zalneren.Component.Boleto.Bancos.Itau;
using Zalneren.Component.Boleto.Bancos.Santander;
using Zalneren.Component.Boleto.Bancos.Sicoob;
using Zalneren.Component.Boleto.Bancos.Sicredi;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Classe para carregar as ocorrencias de remessa do boleto bancário (CNAB,CNAB400,CNAB500) e 
    /// carrega os dados necessários com base no banco informado.
    /// </summary>
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        // Cria variável de referência para a interface com os métodos e propriedades de implementação obrigatória.
        private IOcorrencia _iOcorrencia;

        #region Propriedades

        /// <summary>
        /// Propriedade para recuperar e alterar o valor da propriedade Codigo da instância de _iOcorrencia.
        /// </summary>
        public override string Codigo
        {
            // Instances from the internal parameterless constructor have no delegate, so these
            // accessors need a public constructor to have run.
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
        internal Ocorrencia(){}

        /// <summary>
        /// Chooses the bank implementation that Codigo and Descricao delegate to. Seven banks are
        /// supported here (1, 33, 104, 237, 341, 748, 756). MotivoOcorrenciaRetorno supports only
        /// four, so a bank code that works here can still throw there.
        /// </summary>
        private void InstanciaOcorrencia(int codigoBanco, string ocorrencia)
        {
            // The default case's exception is caught and wrapped here. The calling constructor
            // wraps it again, so the bank message sits two InnerException levels down.
            try
            {
                // Avalia o código do banco informado.
                switch (codigoBanco)
                {
                    case 1: // BANCO DO BRASIL
                        _iOcorrencia = new Component.Boleto.Bancos.BancoDoBrasil.Ocorrencia(ocorrencia);
                        break;
                    case 33: // SANTANDER
                        _iOcorrencia = new Component.Boleto.Bancos.Santander.Ocorrencia(ocorrencia);
                        break;
                    case 104: // CAIXA ECONOMICA FEDERAL
                        _iOcorrencia = new Component.Boleto.Bancos.Caixa.Ocorrencia(ocorrencia);
                        break;
                    case 237: // BRADESCO
                        _iOcorrencia = new Component.Boleto.Bancos.Bradesco.Ocorrencia(ocorrencia);
                        break;
                    case 341: // ITAU
                        _iOcorrencia = new Component.Boleto.Bancos.Itau.Ocorrencia(ocorrencia);
                        break;
                    case 748: // SICREDI
                        _iOcorrencia = new Component.Boleto.Bancos.Sicredi.Ocorrencia(ocorrencia);
                        break;
                    case 756: // SICCOB
                        _iOcorrencia = new Component.Boleto.Bancos.Sicoob.Ocorrencia(ocorrencia);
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
        /// <param name="codigoBanco">Código do banco onde a classe carregará as informações das ocorrências.</param>
        public Ocorrencia(int codigoBanco)
        {
            // Without an occurrence code, "0" is passed as a placeholder, and the bank class gets
            // its description from that value.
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
        public Ocorrencia(int codigoBanco, string ocorrencia)
        {
            // The code is passed as given, so null or unknown codes are left to the bank class.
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
            // This is static and needs no instance. Its bank list must stay in step with
            // InstanciaOcorrencia, or a bank could be listed but not instantiated, or the reverse.
            try
            {
                // Avalia o código do banco informado.
                switch (codigoBanco)
                {
                    case 1: // BANCO DO BRASIL
                        return Component.Boleto.Bancos.BancoDoBrasil.Ocorrencia.CarregaTodas();
                    case 33: // SANTANDER
                        return Component.Boleto.Bancos.Santander.Ocorrencia.CarregaTodas();
                    case 104: // CAIXA ECONOMICA FEDERAL
                        return Component.Boleto.Bancos.Caixa.Ocorrencia.CarregaTodas();
                    case 237: // BRADESCO
                        return Component.Boleto.Bancos.Bradesco.Ocorrencia.CarregaTodas();
                    case 341: // ITAU
                        return Component.Boleto.Bancos.Itau.Ocorrencia.CarregaTodas();
                    case 748: // SICREDI
                        return Component.Boleto.Bancos.Sicredi.Ocorrencia.CarregaTodas();
                    case 756: // SICOOB
                        return Component.Boleto.Bancos.Sicoob.Ocorrencia.CarregaTodas();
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
