using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
    /// <summary>
    /// File trailer, 240 columns wide. The single 205-column reserved field fills everything after
    /// column 35.
    /// </summary>
    [FixedLengthRecord]
    public class Trailler:IModelo
    {
        //Campo 001
        //3 Código do Banco
        [FieldFixedLength( 3), FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        //Campo 002
        //Número do Lote sequencial
        [FieldFixedLength( 4), FieldAlign(AlignMode.Right,'0')]
        public long ControleLote;

        //Campo 003
        //1 Ler na tabela
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        //Campo 004 Reservado
        [FieldFixedLength(9)]
        public string CampoReservado04;

        //Campo 005
        [FieldFixedLength( 6), FieldAlign(AlignMode.Right, '0')]
        public long  TotaisQuantidadeLotes ;// Acumulador de Lote Matriz e Filial

        //Campo 006
        [FieldFixedLength( 6), FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeRegistro; //Acumulador de Qtd Registros arquivo matriz e filial

        //Campo 07
        [FieldFixedLength( 6), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado07;

        //Campo 08
        [FieldFixedLength( 205)]
        public string CampoReservado08;

        /// <summary>
        /// The constructor sets the lot and record type values that identify the file trailer.
        /// ControleBanco and the totals must still be assigned by the caller.
        /// </summary>
        public Trailler()
        {
            // 9999 is the largest value that fits the 4-digit lot field, so it can never clash
            // with a sequential lot number that stays below it.
            ControleLote = 9999;
            // Record type 9 marks the file trailer, as opposed to 5 for the lot trailer and 3 for
            // detail records.
            ControleRegistro = 9;
        }
    }
}
