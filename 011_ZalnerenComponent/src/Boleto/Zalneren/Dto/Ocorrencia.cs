/*
 * Picks an occurrence object by bank number, exposes its Codigo and Descricao, and lists every
 * occurrence a bank defines. The constructors route through InstanciaOcorrencia, which builds that
 * bank's own Ocorrencia for 1, 33, 104, 237, 341, 748 or 756 and throws for other numbers. The
 * properties then read and write that object. The static CarregaTodas picks a bank's full list by
 * the same numbers, plus 36, which returns the Banco do Brasil list.
 */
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
using Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Classe para representar a ocorrencia de acordo com o banco informado
    /// </summary>
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Stays null after the internal constructor; Codigo and Descricao both go through it.
        /// </summary>
        private IOcorrencia _iOcorrencia;

        /// <summary>
        /// Método privado para instanciar um objeto referente ao banco informado
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        /// <param name="ocorrencia">Código da ocorréncia</param>
        private void InstanciaOcorrencia(int codigoBanco, string ocorrencia)
        {
            try {
                // An unknown number throws here. The catch wraps it once and the public
                // constructor wraps it again, so new Ocorrencia(999) surfaces as "Erro ao
                // instanciar objeto." with the bank message two InnerException levels down.
                switch (codigoBanco) {
                    // Banco do Brasil
                    case 1:
                        _iOcorrencia = new Zalneren.Bancos.BancoDoBrasil.Ocorrencia(ocorrencia);
                        break;
                    // Santander
                    case 33:
                        _iOcorrencia = new Zalneren.Bancos.Santander.Ocorrencia(ocorrencia);
                        break;
                    // Caixa Econômica
                    case 104:
                        _iOcorrencia = new Zalneren.Bancos.Caixa.Ocorrencia(ocorrencia);
                        break;
                    // BRADESCO
                    case 237:
                        _iOcorrencia = new Zalneren.Bancos.Bradesco.Ocorrencia(ocorrencia);
                        break;
                    // Itaú
                    case 341:
                        _iOcorrencia = new Zalneren.Bancos.Itau.Ocorrencia(ocorrencia);
                        break;
                    // SICREDI
                    case 748:
                        _iOcorrencia = new Zalneren.Bancos.Sicredi.Ocorrencia(ocorrencia);
                        break;
                    // SICOOB
                    case 756:
                        _iOcorrencia = new Zalneren.Bancos.Sicoob.Ocorrencia(ocorrencia);
                        break;
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            } catch (Exception ex) { throw new Exception("Erro durante a execução da transação.", ex); }
        } // Fim Método


        /// <summary>
        /// Método construtor para uso interno do próprio componente
        /// </summary>
        internal Ocorrencia() { }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do banco</param>
        public Ocorrencia(int codigoBanco)
        {
            // A bank number alone builds that bank's occurrence from code "0".
            try { InstanciaOcorrencia(codigoBanco, "0"); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Método Construtor
        /// </summary>
        /// <param name="codigoBanco">Código do Banco</param>
        /// <param name="ocorrencia">Código da ocorrência</param>
        public Ocorrencia(int codigoBanco, string ocorrencia)
        {
            try { InstanciaOcorrencia(codigoBanco, ocorrencia); }
            catch (Exception ex) { throw new Exception("Erro ao instanciar objeto.", ex); }
        }

        /// <summary>
        /// Campo de código da Ocorrencia
        /// </summary>
        public override string Codigo
        {
            // Reads and writes land on the bank object, so the value is whatever that class keeps.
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
        /// Returns the bank's own list directly and needs no instance of this class.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas(int codigoBanco)
        {
            try {
                switch (codigoBanco) {
                    // Banco do Brasil
                    case 1: return Bancos.BancoDoBrasil.Ocorrencia.CarregaTodas();
                    // Santander
                    case 33: return Bancos.Santander.Ocorrencia.CarregaTodas();
                    // Number 36 has no constructor case, so new Ocorrencia(36) throws while
                    // CarregaTodas(36) returns the Banco do Brasil list.
                    case 36: return Bancos.BancoDoBrasil.Ocorrencia.CarregaTodas();
                    // Caixa Economica
                    case 104: return Bancos.Caixa.Ocorrencia.CarregaTodas();
                    // BRADESCO
                    case 237: return Bancos.Bradesco.Ocorrencia.CarregaTodas();
                    // Itaú
                    case 341: return Bancos.Itau.Ocorrencia.CarregaTodas();
                    // SICREDI
                    case 748: return Bancos.Sicredi.Ocorrencia.CarregaTodas();
                    // SICOOB
                    case 756: return Bancos.Sicoob.Ocorrencia.CarregaTodas();
                    // Any failure, including this unknown-bank case, reaches the caller wrapped as
                    // "Erro ao listar objetos".
                    default: throw new Exception("Espécies do documento não implementado para o banco : " + codigoBanco);
                }
            }
            catch (Exception ex) { throw new Exception("Erro ao listar objetos", ex); }
        }
    }
}
