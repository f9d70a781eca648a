/*
 * Picks a bank-specific CodigoProtesto object from a numeric bank code and routes Codigo and
 * Descricao through it, giving callers one type for every bank. Bank codes 1, 33, 104, 237, 341,
 * 748 and 756 each map to the CodigoProtesto class in the matching Bancos namespace, and any other
 * code throws. The static CarregaTodas repeats that mapping to return a bank's whole list, so
 * adding a bank means editing both switches.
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
    public class CodigoDeProtesto : AbstractCodigoProtesto, ICodigoProtesto
    {
        /// <summary>
        /// Holds the per-bank object that every property access is delegated to; nothing else in
        /// this class stores the code or description.
        /// </summary>
        private ICodigoProtesto _iCodigoProtesto;

        private void InstanciaCodigoProtesto(int codigoBanco, string codigoProtesto)
        {
            try
            {
                // Example: 341 stores an Itaú CodigoProtesto built from codigoProtesto. An
                // unlisted code throws in the default branch, the catch below wraps it, and the
                // public constructor wraps it again.
                switch (codigoBanco)
                {
                    case 1:
                        _iCodigoProtesto = new Bancos.BancoDoBrasil.CodigoProtesto(codigoProtesto);
                        break;
                    case 33:
                        _iCodigoProtesto = new Bancos.Santander.CodigoProtesto(codigoProtesto);
                        break;
                    case 104:
                        _iCodigoProtesto = new Bancos.Caixa.CodigoProtesto(codigoProtesto);
                        break;
                    case 237:
                        _iCodigoProtesto = new Bancos.Bradesco.CodigoProtesto(codigoProtesto);
                        break;
                    case 341:
                        _iCodigoProtesto = new Bancos.Itau.CodigoProtesto(codigoProtesto);
                        break;
                    case 748:
                        _iCodigoProtesto = new Bancos.Sicredi.CodigoProtesto(codigoProtesto);
                        break;
                    case 756:
                        _iCodigoProtesto = new Bancos.Sicoob.CodigoProtesto(codigoProtesto);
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
        /// Leaves _iCodigoProtesto null, so Codigo and Descricao on such an instance throw
        /// NullReferenceException on any read or write.
        /// </summary>
        internal CodigoDeProtesto()
        {
        }

        public CodigoDeProtesto(int codigoBanco)
        {
            try
            {
                // The bank object is built with "0" when no protest code is given.
                InstanciaCodigoProtesto(codigoBanco, "0");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// The second argument, named codigoEspecie, is forwarded unchanged as the protest code.
        /// </summary>
        public CodigoDeProtesto(int codigoBanco, string codigoEspecie)
        {
            try
            {
                InstanciaCodigoProtesto(codigoBanco, codigoEspecie);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        public override string Codigo {
            // Reads and writes go straight to the bank-specific object, so a set changes that
            // object.
            get { return _iCodigoProtesto.Codigo; }
            set { _iCodigoProtesto.Codigo = value; }
        }

        public override string Descricao
        {
            get { return _iCodigoProtesto.Descricao; }

            set { _iCodigoProtesto.Descricao = value; }
        }

        public static List<ICodigoProtesto> CarregaTodas(int codigoBanco)
        {
            try
            {
                // Returns the bank class's own list without wrapping its items. An unlisted bank
                // code ends up inside an exception titled "Erro ao listar objetos".
                switch (codigoBanco)
                {
                    case 1:
                        return Bancos.BancoDoBrasil.CodigoProtesto.CarregaTodas();
                    case 33:
                        return Bancos.Santander.CodigoProtesto.CarregaTodas();
                    case 104:
                        return Bancos.Caixa.CodigoProtesto.CarregaTodas();
                    case 237:
                        return Bancos.Bradesco.CodigoProtesto.CarregaTodas();
                    case 341:
                        return Bancos.Itau.CodigoProtesto.CarregaTodas();
                    case 748:
                        return Bancos.Sicredi.CodigoProtesto.CarregaTodas();
                    case 756:
                        return Bancos.Sicoob.CodigoProtesto.CarregaTodas();
                    default:
                        throw new Exception("Código de Protesto não implementado para o banco : " + codigoBanco);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
    }
}
