using System;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Bancos.Caixa;
using Zalneren.Component.Boleto.Bancos.Itau;
using Zalneren.Component.Boleto.Bancos.Sicoob;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Classe para carregar os motivos da ocorrência de retorno do boleto bancário (CNAB,CNAB400,CNAB500) e 
    /// carrega os dados necessários com base no banco informado.
    /// </summary>
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        // Cria variável de referência para a interface com os métodos e propriedades de implementação obrigatória.
        private IMotivoOcorrenciaRetorno _iMotivoOcorrenciaRetorno;

        #region Propriedades

        /// <summary>
        /// Propriedade para recuperar e alterar o valor da propriedade Codigo da instância de _iMotivoOcorrenciaRetorno.
        /// </summary>
        public override string Codigo
        {
            // This works only after a public constructor has assigned the delegate. The internal
            // parameterless constructor leaves it null.
            get
            {
                // Retorno o valor da propriedade.
                return _iMotivoOcorrenciaRetorno.Codigo;
            }
            set
            {
                // Atribui o valor da propriedade.
                _iMotivoOcorrenciaRetorno.Codigo = value;
            }
        }

        /// <summary>
        /// Propriedade para recuperar e alterar o valor da propriedade Descricao da instância de _iMotivoOcorrenciaRetorno.
        /// </summary>
        public override string Descricao
        {
            get
            {
                // Retorno o valor da propriedade.
                return _iMotivoOcorrenciaRetorno.Descricao;
            }
            set
            {
                // Atribui o valor da propriedade.
                _iMotivoOcorrenciaRetorno.Descricao = value;
            }
        }
        /// <summary>
        /// Propriedade para recuperar e alterar o valor da propriedade Campo da instância de _iMotivoOcorrenciaRetorno.
        /// </summary>
        public override string Campo
        {
            get
            {
                // Retorno o valor da propriedade.
                return _iMotivoOcorrenciaRetorno.Campo;
            }
            set
            {
                // Atribui o valor da propriedade.
                _iMotivoOcorrenciaRetorno.Campo = value;
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Construtor da Classe para garantir que a função será acessada pelo construtor que informa o codigoBanco.
        /// </summary>
        internal MotivoOcorrenciaRetorno(){}

        /// <summary>
        /// Chooses the bank-specific implementation that every property reads and writes through.
        /// Only codes 1, 104, 341 and 756 are supported here, and any other code throws.
        /// </summary>
        private void InstanciaOcorrencia(int codigoBanco, string codigOcorrencia, string motivoOcorrencia)
        {
            // The default case's "not implemented" exception is caught here and wrapped again, so
            // callers get it as the InnerException of "Erro durante a execução da transação.". The
            // constructor then wraps it once more.
            try
            {
                // Avalia o código do banco informado.
                switch (codigoBanco)
                {
                    // The bank class receives both codes, so the occurrence code and the motive
                    // code must follow that bank's own table.
                    case 1: // BANCO DO BRASIL
                        _iMotivoOcorrenciaRetorno = new Component.Boleto.Bancos.BancoDoBrasil.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    case 104: // CAIXA ECONOMICA FEDERAL
                        _iMotivoOcorrenciaRetorno = new Component.Boleto.Bancos.Caixa.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    case 341: // ITAU
                        _iMotivoOcorrenciaRetorno = new Component.Boleto.Bancos.Itau.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    case 756: // SICCOB
                        _iMotivoOcorrenciaRetorno = new Component.Boleto.Bancos.Sicoob.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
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
        /// Construtor para instanciar o objeto generico da interface IMotivoOcorrenciaRetorno.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe carregará as informações do motivo da ocorrência de retorno.</param>
        public MotivoOcorrenciaRetorno(int codigoBanco)
        {
            // With only a bank code, the bank class is built with an empty occurrence code and
            // motive "0" as placeholders.
            try
            {
                // Invoca o método para instanciar a ocorrência conforma classificação do banco.
                InstanciaOcorrencia(codigoBanco, string.Empty, "0");
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }
        /// <summary>
        /// Construtor para instanciar o objeto generico da interface IMotivoOcorrenciaRetorno.
        /// </summary>
        /// <param name="codigoBanco">Código do banco onde a classe carregará as informações do motivo da ocorrência de retorno.</param>
        /// <param name="codigOcorrencia">Código da ocorrência onde a classe carregará as informações do motivo.</param>
        /// <param name="ocorrencia">Código do motivo da ocorrência para ser carregada as informações da descrição do motivo.</param>
        public MotivoOcorrenciaRetorno(int codigoBanco, string codigOcorrencia,string ocorrencia)
        {
            // The occurrence and motive codes go through unchanged. Any check on them happens in
            // the bank class.
            try
            {
                // Invoca o método para instanciar a ocorrência conforma classificação do banco.
                InstanciaOcorrencia(codigoBanco, codigOcorrencia, ocorrencia);
            }
            catch (Exception e)
            {
                // Executa a exceção.
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }
        #endregion
    }
}
