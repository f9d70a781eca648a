using System;
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Zalneren.Bancos.Santander;
using Zalneren.Component.Boleto.Zalneren.Bancos.Caixa;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Classe para representar a ocorrencia de retorno de acordo com o banco informado
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Null when built with the internal constructor, so Codigo and Descricao need a bank
        /// instance to read or write.
        /// </summary>
        private IOcorrencia _iOcorrencia;

        /// <summary>
        /// Método privado para instanciar um objeto referente ao banco informado
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        /// <param name="ocorrencia">Código da ocorrência do retorno</param>
        private void InstanciaOcorrencia(int codigoBanco, string ocorrencia)
        {
            try {
                // Codes 1, 104 and 341 each build their bank's return occurrence, as in
                // CarregaTodas, and other codes throw.
                switch (codigoBanco) {
                    // Banco do Brasil
                    case 1:
                        _iOcorrencia = new Bancos.BancoDoBrasil.OcorrenciaRetorno(ocorrencia);
                        break;
                    // Caixa Econômica
                    case 104:
                        _iOcorrencia = new Bancos.Caixa.OcorrenciaRetorno(ocorrencia);
                        break;
                    // Itaú
                    case 341:
                        _iOcorrencia = new Bancos.Itau.OcorrenciaRetorno(ocorrencia);
                        break;
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            } catch (Exception ex) { throw new Exception("Erro durante a execução da transação.", ex); }
        } // Fim Método

        /// <summary>
        /// Método construtor para uso interno do próprio componente
        /// </summary>
        internal OcorrenciaRetorno() { }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        public OcorrenciaRetorno(int codigoBanco)
        {
            // Code "0" is used when the caller gives no occurrence.
            try { InstanciaOcorrencia(codigoBanco, "0"); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do Banco</param>
        /// <param name="ocorrencia">Código da ocorrência referente ao retorno</param>
        public OcorrenciaRetorno(int codigoBanco, string ocorrencia)
        {
            try { InstanciaOcorrencia(codigoBanco, ocorrencia); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Campo de código da Ocorrencia
        /// </summary>
        public override string Codigo
        {
            get => _iOcorrencia.Codigo;
            set => _iOcorrencia.Codigo = value;
        }


        /// <summary>
        /// Campo Descrição da ocorrencia
        /// </summary>
        public override string Descricao
        {
            get => _iOcorrencia.Descricao;
            set => _iOcorrencia.Descricao = value;
        }

        /// <summary>
        /// Lists every return occurrence for a bank, for the same banks as the constructors.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas(int codigoBanco)
        {
            try {
                switch (codigoBanco) {
                    // Banco do Brasil
                    case 1: return Bancos.BancoDoBrasil.OcorrenciaRetorno.CarregaTodas();
                    // Caixa Econômica
                    case 104:
                        return Bancos.Caixa.OcorrenciaRetorno.CarregaTodas();
                    // Itaú
                    case 341: return Bancos.Itau.OcorrenciaRetorno.CarregaTodas();
                    default:
                        // Other banks throw, and the caller sees "Erro ao listar objetos" wrapping
                        // this message.
                        throw new Exception("Espécies do documento não implementado para o banco : " + codigoBanco);
                }
            }
            catch (Exception ex) { throw new Exception("Erro ao listar objetos", ex); }
        }
    }
}
