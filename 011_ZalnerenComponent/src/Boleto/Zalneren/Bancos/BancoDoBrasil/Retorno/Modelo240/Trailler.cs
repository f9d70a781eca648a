/*
 * Defines the final 240-character line for FileHelpers, holding lot and record totals between
 * reserved fields.
 */
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;
        [FieldFixedLength(9)]
        public string CampoReservado04;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeLotes;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeRegistro;
        /// <summary>
        /// Reserved yet numeric, so it is written as six zeros when left unset.
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado07;
        [FieldFixedLength(205)]
        public string CampoReservado08;
        /// <summary>
        /// Presets lot 9999 and record type 9, so a record built in code writes 9999 and 9 in
        /// characters 4 to 8 without further setup.
        /// </summary>
        public Trailler()
        {
            ControleLote = 9999;
            ControleRegistro = 9;
        }
    }
}
