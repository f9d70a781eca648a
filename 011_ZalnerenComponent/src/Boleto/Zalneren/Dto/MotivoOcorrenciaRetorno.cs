/*
 * Wraps a bank-specific return-reason object chosen by bank number and forwards Codigo, Campo and
 * Descricao to it. The public constructors pass the bank number and the occurrence and reason
 * codes to InstanciaOcorrencia, which builds the matching bank class for 1, 104, 341 or 756 and
 * throws for any other number. The internal constructor builds no bank object.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Zalneren.Bancos.Caixa;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        /// <summary>
        /// Null after the internal constructor, and every property reads or writes through it.
        /// </summary>
        IMotivoOcorrenciaRetorno _iMotivoOcorrenciaRetorno;

        /// <summary>
        /// Método privado para instanciar um objeto referente ao banco informado
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        /// <param name="codigOcorrencia">Código da ocorréncia</param>
        private void InstanciaOcorrencia(int codigoBanco, string codigOcorrencia, string motivoOcorrencia)
        {
            try {
                // For bank 237 the default case throws, the catch below wraps that as "Erro
                // durante a execução da transação.", and the constructor wraps it again, so the
                // bank message sits two InnerException levels down.
                switch (codigoBanco) {
                    // Banco do Brasil
                    case 1:
                        _iMotivoOcorrenciaRetorno = new Bancos.BancoDoBrasil.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    // Caixa Econômica
                    case 104:
                        _iMotivoOcorrenciaRetorno = new Bancos.Caixa.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    // Itaú
                    case 341:
                        _iMotivoOcorrenciaRetorno = new Bancos.Itau.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    // SICOOB
                    case 756:
                        _iMotivoOcorrenciaRetorno = new Bancos.Sicoob.MotivoOcorrenciaRetorno(codigOcorrencia, motivoOcorrencia);
                        break;
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            }
            catch (Exception ex) { throw new Exception("Erro durante a execução da transação.", ex); }
        } // Fim Método

        /// <summary>
        /// Método construtor para uso interno do próprio componente
        /// </summary>
        internal MotivoOcorrenciaRetorno() { }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        public MotivoOcorrenciaRetorno(int codigoBanco)
        {
            // With a bank number alone, the bank class gets an empty occurrence code and the
            // reason code "0", in that order.
            try { InstanciaOcorrencia(codigoBanco, "", "0"); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do Banco</param>
        /// <param name="codigOcorrencia">Código da ocorrencia</param>
        public MotivoOcorrenciaRetorno(int codigoBanco, string codigOcorrencia, string ocorrencia)
        {
            // Both codes reach the bank class unchanged: codigOcorrencia first, then ocorrencia as
            // the reason.
            try { InstanciaOcorrencia(codigoBanco, codigOcorrencia, ocorrencia); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Each property forwards to the bank object, so the values seen here are whatever that
        /// bank class stores.
        /// </summary>
        public override string Codigo {
            get => _iMotivoOcorrenciaRetorno.Codigo;
            set => _iMotivoOcorrenciaRetorno.Codigo = value;
        }

        public override string Campo {
            get => _iMotivoOcorrenciaRetorno.Campo;
            set => _iMotivoOcorrenciaRetorno.Campo = value;
        }

        public override string Descricao {
            get => _iMotivoOcorrenciaRetorno.Descricao;
            set => _iMotivoOcorrenciaRetorno.Descricao = value;
        }
    }
}
