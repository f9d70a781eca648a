/*
 * Converts amounts with two implied decimals: the text "12345" reads as 123.45, and 123.45 writes
 * back as "12345".
 */
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Dto.Remessa
{
    public class DecimalConverter : ConverterBase
    {
        public override object StringToField(string @from)
        {
            return System.Convert.ToDecimal(decimal.Parse(@from) / 100);
        }

        public override string FieldToString(object fieldValue)
        {
            fieldValue = (decimal)fieldValue * 100;
            // A zero amount formats as an empty string under "#.##".
            return ((decimal) fieldValue).ToString("#.##").Replace(".", "").Replace(",", "");
        }
    }
}
