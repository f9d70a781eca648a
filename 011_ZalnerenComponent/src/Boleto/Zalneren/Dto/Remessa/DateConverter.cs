/*
 * Converts dates in fixed-width FileHelpers records to and from text in the format given at
 * construction. Null or all-zero text reads as null. A null or minimum date writes as an empty
 * string.
 */
using System;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Dto.Remessa
{
    class DateConverter : ConverterBase
    {
        private readonly string _formato;

        public DateConverter(string formato)
        {
            _formato = formato;
        }

        public override object StringToField(string @from)
        {
            if (from is null || from == "000000" || from == "00000000") return null;

            // The century base comes from the current year's first two digits: a year starting
            // with 20 gives 2000, and two-digit years are added to it.
            var year = Convert.ToInt32(DateTime.Today.Year.ToString().Substring(0, 2)) * 100;

            DateTime? data;
            switch (_formato)
            {
                case "ddMMyy":
                    data = new DateTime(year + Convert.ToInt32(from.Substring(4, 2)),
                        Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)));
                    break;
                case "yyyyMMdd":
                    data = new DateTime(Convert.ToInt32(from.Substring(0, 4)),
                        Convert.ToInt32(from.Substring(4, 2)), Convert.ToInt32(from.Substring(6, 2)));
                    break;
                // Any other format is read as day at positions 0-1, month at 2-3 and a four-digit
                // year at 4-7.
                default:
                    data = new DateTime(Convert.ToInt32(from.Substring(4, 4)),
                        Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)));
                    break;
            }

            return data;
        }

        public override string FieldToString(object fieldValue)
        {
            if (fieldValue == null || ((DateTime) fieldValue).Date == DateTime.MinValue.Date) return string.Empty;
            return ((DateTime)fieldValue).ToString(_formato);
        }
    }
}
