/*
 * Picks a bank-specific CodigoBaixa object from a numeric bank code and forwards Codigo and
 * Descricao to it, so callers use one type for every bank. Seven codes are handled: 1, 33, 104,
 * 237, 341, 748 and 756. Each maps to the CodigoBaixa class in the matching Bancos namespace, and
 * any other code throws. The static CarregaTodas repeats the same mapping to return a bank's full
 * list, so a bank handled in one switch and not the other works in only one path.
 */
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco;
using Zalneren.Component.Boleto.Zalneren.Bancos.Caixa;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau;
using Zalneren.Component.Boleto.Zalneren.Bancos.Santander;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public class CodigoDeBaixa : AbstractCodigoBaixa, ICodigoBaixa
    {
        /// <summary>
        /// All property access goes to this per-bank object; the wrapper stores no Codigo or
        /// Descricao of its own.
        /// </summary>
        private ICodigoBaixa _iCodigoBaixa;

        private void InstanciaCodigoBaixa(int codigoBanco, string codigoBaixa)
        {
            try
            {
                // Example: 237 stores a Bradesco CodigoBaixa built from codigoBaixa. For 999 the
                // default throws, and the catch below wraps it, so a public constructor's caller
                // finds that message at InnerException.InnerException.
                switch (codigoBanco)
                {
                    case 1:
                        _iCodigoBaixa = new Bancos.BancoDoBrasil.CodigoBaixa(codigoBaixa);
                        break;
                    case 33:
                        _iCodigoBaixa = new Bancos.Santander.CodigoBaixa(codigoBaixa);
                        break;
                    case 104:
                        _iCodigoBaixa = new Bancos.Caixa.CodigoBaixa(codigoBaixa);
                        break;
                    case 237:
                        _iCodigoBaixa = new Bancos.Bradesco.CodigoBaixa(codigoBaixa);
                        break;
                    case 341:
                        _iCodigoBaixa = new Bancos.Itau.CodigoBaixa(codigoBaixa);
                        break;
                    case 748:
                        _iCodigoBaixa = new Bancos.Sicredi.CodigoBaixa(codigoBaixa);
                        break;
                    case 756:
                        _iCodigoBaixa = new Bancos.Sicoob.CodigoBaixa(codigoBaixa);
                        break;
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro durante a execução da transação.", ex);
            }
        }

        /// <summary>
        /// Leaves _iCodigoBaixa null, so reading or writing Codigo or Descricao on an instance
        /// built this way throws NullReferenceException.
        /// </summary>
        internal CodigoDeBaixa()
        {
        }

        public CodigoDeBaixa(int codigoBanco)
        {
            try
            {
                // Without an explicit code, the bank object is built with "0".
                InstanciaCodigoBaixa(codigoBanco, "0");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        public CodigoDeBaixa(int codigoBanco, string codigoBaixa)
        {
            try
            {
                InstanciaCodigoBaixa(codigoBanco, codigoBaixa);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        public override string Codigo
        {
            // Both accessors pass straight through, so a set changes the bank-specific object
            // itself.
            get { return _iCodigoBaixa.Codigo; }
            set { _iCodigoBaixa.Codigo = value; }
        }

        public override string Descricao
        {
            get { return _iCodigoBaixa.Descricao; }
            set { _iCodigoBaixa.Descricao = value; }
        }

        public static List<ICodigoBaixa> CarregaTodas(int codigoBanco)
        {
            try
            {
                // No wrapper is created here: the bank class's own list is returned as built. An
                // unsupported code surfaces under "Erro ao listar objetos".
                switch (codigoBanco)
                {
                    case 1:
                        return Bancos.BancoDoBrasil.CodigoBaixa.CarregaTodas();
                    case 33:
                        return Bancos.Santander.CodigoBaixa.CarregaTodas();
                    case 104:
                        return Bancos.Caixa.CodigoBaixa.CarregaTodas();
                    case 237:
                        return Bancos.Bradesco.CodigoBaixa.CarregaTodas();
                    case 341:
                        return Bancos.Itau.CodigoBaixa.CarregaTodas();
                    case 748:
                        return Bancos.Sicredi.CodigoBaixa.CarregaTodas();
                    case 756:
                        return Bancos.Sicoob.CodigoBaixa.CarregaTodas();
                    default:
                        throw new Exception("Código de Baixa não implementado para o banco : " + codigoBanco);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
    }
}
