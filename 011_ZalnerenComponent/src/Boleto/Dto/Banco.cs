/*
 * Wraps one bank-specific implementation, chosen by a numeric bank code, and forwards every bank
 * member to it, so callers can treat all supported banks through a single type. The int
 * constructor picks the implementation once, and nothing else in this class sets it. Properties
 * and the remittance and return file routines pass straight through. The formatting, validation
 * and check-digit members first run the shared base logic and then the wrapped bank's own.
 */
using System;
using System.Collections.Generic;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto
{
    public class Banco : AbstractBanco, IBanco
    {
        /// <summary>
        /// Leaves _iBanco null, and every override below dereferences it, so only instances built
        /// through Banco(int) can be used.
        /// </summary>
        internal Banco() { }

        /// <summary>
        /// The concrete bank that each override delegates to; it is assigned only in
        /// InstanciaBanco, which runs once from the int constructor.
        /// </summary>
        private AbstractBanco _iBanco;

        private void InstanciaBanco(int codigoBanco)
        {
            try
            {
                // Only the seven codes listed here are accepted; each one builds a new instance of
                // the matching bank class.
                switch (codigoBanco)
                {
                    case 1:
                        _iBanco = new Bancos.BancoDoBrasil.Banco();
                        break;
                    case 33:
                        _iBanco = new Bancos.Santander.Banco();
                        break;
                    case 104:
                        _iBanco = new Bancos.Caixa.Banco();
                        break;
                    case 237:
                        _iBanco = new Bancos.Bradesco.Banco();
                        break;
                    case 341:
                        _iBanco = new Bancos.Itau.Banco();
                        break;
                    case 748:
                        _iBanco = new Bancos.Sicredi.Banco();
                        break;
                    case 756:
                        _iBanco = new Bancos.Sicoob.Banco();
                        break;
                    // Any other code, e.g. 999, throws here. The catch below wraps it, and the
                    // constructor wraps it again, so callers get "Erro ao instanciar objeto." with
                    // two inner levels down to the unsupported-code message.
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            } catch (Exception ex)
            {
                throw new Exception("Erro durante a execução da transação.", ex);
            }
        }

        public Banco(int codigoBanco)
        {
            try
            {
                InstanciaBanco(codigoBanco);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// Codigo is the only writable property; the setter writes through to the wrapped bank, so
        /// the value read back is always the bank's own.
        /// </summary>
        public override int Codigo
        {
            get { return _iBanco.Codigo; }
            set { _iBanco.Codigo = value; }
        }

        public override string Digito
        {
            get { return _iBanco.Digito; }
        }

        public override string Nome
        {
            get { return _iBanco.Nome; }
        }

        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            return _iBanco.LerArquivoRetorno400(pathCompletoArquivoRetorno);
        }

        public override void GerarArquivo400(IList<Boleto> listaBoleto, Cedente cedente)
        {
            _iBanco.GerarArquivo400(listaBoleto, cedente);
        }

        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            return _iBanco.LerArquivoRetorno240(pathCompletoArquivoRetorno);
        }

        public override void GerarArquivo240(IList<Boleto> listaBoleto, Cedente cedente)
        {
            _iBanco.GerarArquivo240(listaBoleto, cedente);
        }

        /// <summary>
        /// The shared base step runs first and the bank-specific step second, and both receive the
        /// same Boleto object; the other Formata and Valida overrides follow the same order.
        /// </summary>
        public override void FormataCodigoBarra(Boleto boleto)
        {
            base.FormataCodigoBarra(boleto);
            _iBanco.FormataCodigoBarra(boleto);
        }

        public override void FormataLinhaDigitavel(Boleto boleto)
        {
            base.FormataLinhaDigitavel(boleto);
            _iBanco.FormataLinhaDigitavel(boleto);
        }

        public override void FormataNossoNumero(Boleto boleto)
        {
            base.FormataNossoNumero(boleto);
            _iBanco.FormataNossoNumero(boleto);
        }

        public override void FormataNumeroDocumento(Boleto boleto)
        {
            base.FormataNumeroDocumento(boleto);
            _iBanco.FormataNumeroDocumento(boleto);
        }

        public override void ValidaBoleto(Boleto boleto)
        {
            base.ValidaBoleto(boleto);
            _iBanco.ValidaBoleto(boleto);
        }

        /// <summary>
        /// The base result is computed and discarded; the value returned is the wrapped bank's
        /// check digit alone, and the Mod11 variants below work the same way.
        /// </summary>
        public override int Mod10(string text)
        {
            base.Mod10(text);
            return _iBanco.Mod10(text);
        }

        public override int Mod11(string seq, int b)
        {
            base.Mod11(seq, b);
            return _iBanco.Mod11(seq, b);
        }

        public override int Mod11Base9(string seq)
        {
            base.Mod11Base9(seq);
            return _iBanco.Mod11Base9(seq);
        }

        public override int Mod11Base9CodBarra(string seq)
        {
            base.Mod11Base9CodBarra(seq);
            return _iBanco.Mod11Base9CodBarra(seq);
        }
    }
}
