/*
 * Wraps one bank-specific AbstractBanco, chosen by numeric bank code, and forwards the members
 * shown here to it. The public constructor picks the implementation. Codigo, Digito, Nome and the
 * remittance and return-file methods pass straight through. The formatting, validation and
 * check-digit members first call the inherited shared step and then the bank's own.
 */
using System;
using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco;
using Zalneren.Component.Boleto.Zalneren.Bancos.Caixa;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau;
using Zalneren.Component.Boleto.Zalneren.Bancos.Santander;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob;
using Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public class Banco : AbstractBanco, IBanco
    {
        /// <summary>
        /// This is the bank-specific implementation that receives the forwarded calls.
        /// InstanciaBanco sets it from the public constructor.
        /// </summary>
        private AbstractBanco _iBanco;


        #region Methods

        private void InstanciaBanco(int codigoBanco)
        {
            try
            {
                // The case labels are decimal integers, so 001 and 033 equal 1 and 33. A caller
                // passes 33, not text with leading zeros.
                switch (codigoBanco)
                {
                    case 001:
                        _iBanco = new Bancos.BancoDoBrasil.Banco();
                        break;
                    case 033:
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
                    default:
                        throw new Exception("Código do banco não implementando: " + codigoBanco);
                }
            }
            catch (Exception e)
            {
                // Any failure, including the unsupported-code exception above, is rewrapped with
                // the original kept as inner exception. The constructor wraps it once more, so
                // Banco(999) throws "Erro ao instanciar objeto.", with inner "Erro durante a
                // execução da transação.", whose inner is "Código do banco não implementando:
                // 999".
                throw new Exception("Erro durante a execução da transação.", e);
            }
        }

        #endregion Methods

        internal Banco() { }

        public Banco(int codigoBanco)
        {
            try
            {
                InstanciaBanco(codigoBanco);
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao instanciar objeto.", e);
            }
        }

        #region Properties

        public override int Codigo
        {
            get => _iBanco.Codigo;
            // The setter writes through, so assigning Codigo changes the selected bank
            // implementation's code rather than anything held by this wrapper.
            set => _iBanco.Codigo = value;
        }

        public override string Digito => _iBanco.Digito;

        public override string Nome => _iBanco.Nome;

        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            return _iBanco.LerArquivoRetorno400(pathCompletoArquivoRetorno);
        }

        public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            _iBanco.GerarArquivo400(listaBoleto, cedente);
        }

        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            return _iBanco.LerArquivoRetorno240(pathCompletoArquivoRetorno);
        }

        public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            _iBanco.GerarArquivo240(listaBoleto, cedente);
        }

        /// <summary>
        /// The inherited step runs first and the bank's step second, so the bank-specific code
        /// works on whatever the shared step left in boleto. The other Formata methods and
        /// ValidaBoleto keep the same order.
        /// </summary>
        public override void FormataCodigoBarra(BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);
            _iBanco.FormataCodigoBarra(boleto);
        }

        public override void FormataLinhaDigitavel(BoletosDTO boleto)
        {
            base.FormataLinhaDigitavel(boleto);
            _iBanco.FormataLinhaDigitavel(boleto);
        }

        public override void FormataNossoNumero(BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);
            _iBanco.FormataNossoNumero(boleto);
        }

        public override void FormataNumeroDocumento(BoletosDTO boleto)
        {
            base.FormataNumeroDocumento(boleto);
            _iBanco.FormataNumeroDocumento(boleto);
        }

        public override void ValidaBoleto(BoletosDTO boleto)
        {
            base.ValidaBoleto(boleto);
            _iBanco.ValidaBoleto(boleto);
        }

        /// <summary>
        /// The digit returned is the one the selected bank computes, after the inherited method has
        /// been called with the same input. The three Mod11 variants below follow this pattern.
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

        #endregion Properties
    }
}
