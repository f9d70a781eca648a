/*
 * Converts dates in FileHelpers records like DateConverter, but a null or minimum date writes as
 * zeros of the format's width instead of empty text.
 */
using System;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Dto.Remessa
{
    class DateConverterZero : ConverterBase
    {
        private readonly string _formato;

        public DateConverterZero(string formato)
        {
            _formato = formato;
        }

        public override object StringToField(string @from)
        {
            if (from is null || from == "000000" || from == "00000000") return null;

            var year = Convert.ToInt32(DateTime.Today.Year.ToString().Substring(0, 2)) * 100;

            // Only ddMMyy is special-cased; every other format, yyyyMMdd included, is read as
            // two-digit day, two-digit month and four-digit year.
            var data = _formato == "ddMMyy"
                ? new DateTime(year + Convert.ToInt32(from.Substring(4, 2)),
                    Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)))
                : new DateTime(Convert.ToInt32(from.Substring(4, 4)),
                    Convert.ToInt32(from.Substring(2, 2)), Convert.ToInt32(from.Substring(0, 2)));

            return data;
        }

        public override string FieldToString(object fieldValue)
        {
            if (fieldValue == null || ((DateTime)fieldValue).Date == DateTime.MinValue)
                return _formato == "ddMMyy" ? "000000" : "00000000";
            return ((DateTime)fieldValue).ToString(_formato);
        }
    }
}
