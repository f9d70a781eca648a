/*
 * Base class that each bank's boleto support builds on. Subclasses must supply the reading of
 * return files and the writing of remittance files, in the 400- and 240-position layouts. The
 * formatting hooks do nothing unless a bank overrides them. Helpers are shared by all banks:
 * ValidaBoleto fills missing dates, FatorVencimento computes the due-date factor, and the Mod10
 * and Mod11 routines compute check digits. A subclass sets Codigo, Digito and Nome and can
 * override any helper.
 */
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Interface;
using Zalneren.Component.Boleto.Zalneren.Extensions;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public abstract class AbstractBanco
    {
        protected AbstractBanco() { }

        public virtual int Codigo { get; set; }
        public virtual string Digito { get; set; }
        public virtual string Nome { get; set; }

        /// <summary>
        /// Each bank implements these four to parse a return file at the given path, or to write a
        /// remittance file for the boletos of one cedente.
        /// </summary>
        public abstract IList<BoletoRetorno> LerArquivoRetorno400(String pathCompletoArquivoRetorno);
        public abstract IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno);
        public abstract void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente);
        public abstract void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente);

        /// <summary>
        /// The formatting hooks are empty here, so a bank that does not override them leaves the
        /// boleto unchanged.
        /// </summary>
        public virtual void FormataCodigoBarra(BoletosDTO boleto) { }

        public virtual void FormataLinhaDigitavel(BoletosDTO boleto) { }

        public virtual void FormataNossoNumero(BoletosDTO boleto) { }

        public virtual void FormataNumeroDocumento(BoletosDTO boleto) { }

        /// <summary>
        /// Only the processing and document dates are touched, and only when they still hold
        /// DateTime.MinValue; they are then set to the current local date and time.
        /// </summary>
        public virtual void ValidaBoleto(BoletosDTO boleto)
        {
            if (boleto.DataProcessamento == DateTime.MinValue)
                boleto.DataProcessamento = DateTime.Now;
            if (boleto.DataDocumento == DateTime.MinValue)
                boleto.DataDocumento = DateTime.Now;
        }

        public virtual string FatorVencimento(BoletosDTO boleto)
        {
            DateTime data = new DateTime(1997, 10, 7);
            long dias = 0;
            // Today is truncated to midnight, so the allowed range does not depend on the time of
            // day.
            DateTime hoje = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dias = DateTimeExtension.DiferencaEntreDatas(hoje, boleto.DataVencimento);
            // The range is measured from today rather than from the base date: a due date more
            // than 5500 days ahead or more than 3000 days back throws.
            if (dias > 5500 || dias < -3000)
                throw new System.Exception("Data do vencimento fora do range de utilização proposto pela CENEGESC. Comunicado FEBRABAN de n° 082/2012 de 14/06/2012");
            // Once the due date passes base plus 9999 days, the base is moved forward so that the
            // factor wraps back to 1000. For example, if the difference is 10000, then d = 10000 -
            // 9999 - 1 + 1000 = 1000, the base becomes the due date minus 1000, and the result is
            // "1000".
            while (boleto.DataVencimento > data.AddDays(9999))
            {
                long d = DateTimeExtension.DiferencaEntreDatas(data, boleto.DataVencimento) - 9999 - 1 + 1000;
                data = boleto.DataVencimento.AddDays(-d);
            }
            return DateTimeExtension.DiferencaEntreDatas(data, boleto.DataVencimento).ToString();
        }

        /// <summary>
        /// Digits are read from the right with weights 2, 1, 2, and so on. For "123": 3*2 + 2*1 +
        /// 1*2 = 10, and (10 - 0) % 10 gives 0. An empty string returns 0, and a non-digit
        /// character makes Convert.ToInt32 throw.
        /// </summary>
        public virtual int Mod10(String text)
        {
            int resultado = 0;
            int modeDig = 2;
            int product;
            //loop backwards over each digit
            for (int index = text.Length; index > 0; index--)
            {
                product = Convert.ToInt32(text.Substring(index - 1, 1)) * modeDig;
                if (product > 9)
                    //sum the individual digits to get a number between 0-9
                    product = (product / 10) + (product % 10); //return a value between 0-9
                resultado += product;
                //toggle the multiplier between 1 and 2
                modeDig = (modeDig == 2) ? modeDig = 1 : modeDig = 2;
            }
            // The outer % 10 turns a sum that is already a multiple of 10 into 0 instead of 10.
            int valor = (10 - (resultado % 10)) % 10; //return a value between 0-9
            return valor;
        }

        public virtual int Mod11(String seq, int lim, int flag)
        {
            int multiplicador = 0;
            int soma = 0;
            int posicao = 1;
            int resultado = 0;
            // The starting weight is chosen so that the rightmost digit gets weight 2 and the
            // weights run from lim down to 2 in cycles. With a length of 3 and lim 9 it starts at
            // 4 (4, 3, 2). lim must be at least 2 or the modulus is zero.
            multiplicador = 1 + (seq.Length % (lim - 1));
            if (multiplicador == 1)
                //não descartar essa opção, caso contrário um dos dígitos mais significativos ficaria sem validação
                multiplicador = lim;
            while (posicao <= seq.Length)
            {
                // Strings.Mid is 1-based, so posicao starts at 1 and walks left to right.
                String text = Strings.Mid(seq, posicao, 1);
                soma += Convert.ToInt32(text) * multiplicador;
                multiplicador--;
                if (multiplicador == 1)
                    //não descartar essa opção, caso contrário um dos dígitos mais significativos ficaria sem validação
                    multiplicador = lim;
                posicao++;
            }
            resultado = soma % 11;
            int valorRetorno = 0;
            // flag 1 returns the raw remainder. flag 2 returns 11 minus the remainder, with 1 for
            // remainders 0, 1 and 10. flag 3 returns 0 for remainders 0 and 1. Any other flag
            // gives 1 for remainders 0, 1 and 10 and otherwise 11 minus the remainder.
            if (flag == 1)
                return resultado;
            else if (flag == 2)
            {
                valorRetorno = 11 - resultado;
                switch (valorRetorno)
                {
                    // The result 11 - resultado is never below 1, so case 0 is never reached.
                    case 0:
                    case 1:
                        return 1;
                    default:
                        if (valorRetorno > 9)
                            return 1;
                        else
                            return valorRetorno;
                }
            }
            else if (flag == 3)
            {
                valorRetorno = 11 - resultado;
                if (resultado == 0
                    || resultado == 1)
                    valorRetorno = 0;
                return valorRetorno;
            }
            else
            {
                valorRetorno = 0;
                switch (resultado)
                {
                    case 0:
                    case 1:
                    case 10:
                        return 1;
                    default:
                        return 11 - resultado;
                }
            }
        }

        /// <summary>
        /// General check digit of the barcode (Febraban): weights 2..b from the right, restarting
        /// at 2; 11 minus the remainder, where 0, 10 and 11 become 1.
        /// </summary>
        public virtual int Mod11(String seq, int b)
        {
            var soma = 0;
            var peso = 2;
            // For "12" with b 9: 2*2 + 1*3 = 7, and 11 - 7 gives 4.
            for (var posicao = seq.Length; posicao > 0; posicao--)
            {
                soma += Convert.ToInt32(Strings.Mid(seq, posicao, 1)) * peso;
                // After the weight reaches b it restarts at 2.
                peso = peso == b ? 2 : peso + 1;
            }
            var digito = 11 - (soma % 11);
            return digito > 9 || digito == 0 ? 1 : digito;
        }

        /// <summary>
        /// These base versions return 0 or "0" whatever the input, unless a bank overrides them.
        /// </summary>
        public virtual int Mod11Base9(String seq)
        {
            return 0;
        }

        public virtual int Mod11Base9CodBarra(String seq)
        {
            return 0;
        }

        public virtual String MesToCodigo(int mes)
        {
            return "0";
        }
    }
}
