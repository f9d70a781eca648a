using System;
using System.Linq;
using Zalneren.Component.Utilitario;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto;
using Zalneren.Component.Boleto.Interface;
using Zalneren.Component.Boleto.Bancos.BancoDoBrasil;
using Zalneren.Component.Boleto.Bancos.Bradesco;
using Zalneren.Component.Boleto.Bancos.Caixa;
using Zalneren.Component.Boleto.Bancos.Itau;
using Zalneren.Component.Boleto.Bancos.Santander;
using Zalneren.Component.Boleto.Bancos.Sicoob;
using Zalneren.Component.Boleto.Bancos.Sicredi;
using Zalneren.Component.Cnab.Bancos.Itau;
using FileHelpers;

namespace Zalneren.Component.Boleto.Dto.Remessa
{
    internal class CustomSelector
    {
        public CustomSelector() {}
    }

    /// <summary>
    /// On output, a null date becomes an all-zero field of the format's width ("000000" or
    /// "00000000"), where DateConverter writes an empty string.
    /// </summary>
    internal class DateConverterZero : ConverterBase
    {
        private readonly string _formato;

        public DateConverterZero(string formato)
        {
            _formato = formato;
        }

        public override object StringToField(string from)
        {
            // Verifica se a string passada para converter for nula ou igual a 000000 ou 00000000
            if (from == null || from == "000000" || from == "00000000")
                return null;

            // The century comes from the current year. In 2024 sec is 2000, so "150324" becomes
            // 15/03/2024.
            int sec = Convert.ToInt32(DateTime.Today.Year.ToString().Substring(0, 2)) * 100;

            // Monta o formato para converter string dd/MM/yyyy
            return _formato == "ddMMyy" ? new DateTime(sec + Convert.ToInt32(from.Substring(4, 2)), Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2))) :
                new DateTime(Convert.ToInt32(from.Substring(4, 4)), Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)));
        }

        public override string FieldToString(object fieldValue)
        {
            // Verifica se o valor passado para converter para string for nulo consdiderar a data
            // como 01/01/0001
            if (fieldValue == null || (DateTime)fieldValue == DateTime.MinValue)
            {
                // The width of the zero field follows the format. Six digits for "ddMMyy", eight
                // for anything else.
                if (_formato == "ddMMyy")
                    return "000000";
                return  "00000000";
            }
            // fieldValue está no formato DateTime sendo necessário converter para string.
            return ((DateTime)fieldValue).ToString(_formato);
        }
    }

    internal class DateConverter : ConverterBase
    {
        private readonly string _formato;

        public DateConverter(string formato)
        {
            _formato = formato;
        }

        /// <summary>
        /// All-zero or null input becomes a null date instead of throwing on month 0.
        /// </summary>
        public override object StringToField(string from)
        {
            // Verifica se a string passada para converter for nula ou igual a 000000 ou 00000000
            // Para a Caixa a data é realmente nula.
            if (from == null || from == "000000" || from == "00000000")
                return null;

            int sec = Convert.ToInt32(DateTime.Today.Year.ToString().Substring(0, 2)) * 100;
            DateTime? date = null;
            switch (_formato)
            {
                // A two-digit year takes the current century, so "311299" read in 2024 gives
                // 31/12/2099.
                case "ddMMyy":  // Formata a data no padrão dd/MM/yyyy
                    date = new DateTime(sec + Convert.ToInt32(from.Substring(4, 2)), Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)));
                    break;
                // "20240315" is read as year 2024, month 03, day 15.
                case "yyyyMMdd":  // Formata a data no padrão dd/MM/yyyy
                    date = new DateTime(Convert.ToInt32(from.Substring(0, 4)), Convert.ToInt32(from.Substring(4, 2)), Convert.ToInt32(from.Substring(6, 2)));
                    break;
                // Any other format is read as ddMMyyyy, so "15032024" becomes 15/03/2024.
                default:  // Formata a data no padrão dd/MM/yyyy
                    date = new DateTime(Convert.ToInt32(from.Substring(4, 4)), Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)));
                    break;
            }
            return date;
        }

        public override string FieldToString(object fieldValue)
        {
            // Verifica se o valor passado para converter para string for nulo consdiderar a data
            // como 01/01/0001
            if (fieldValue == null || (DateTime)fieldValue == DateTime.MinValue)
                return string.Empty;

            // fieldValue está no formato DateTime sendo necessário converter para string.
            return ((DateTime)fieldValue).ToString(_formato);
        }
    }

    public class DecimalConverter : ConverterBase
    {
        public override object StringToField(string from)
        {
            // The field holds cents with no separator, so "1234" becomes 12.34.
            return Convert.ToDecimal(decimal.Parse(from) / 100);
        }

        public override string FieldToString(object fieldValue)
        {
            fieldValue = Math.Round((decimal)fieldValue * 100, 0, MidpointRounding.AwayFromZero);
            // 12.34 becomes 1234 and is written as "1234". Both separators are stripped to avoid
            // depending on culture. A zero value formats as an empty string under "#.##".
            return ((decimal)fieldValue).ToString("#.##").Replace(".", "").Replace(",", "");
        }
    }
}
