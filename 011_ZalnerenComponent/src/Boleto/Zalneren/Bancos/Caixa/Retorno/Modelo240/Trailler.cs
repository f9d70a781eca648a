using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Retorno.Modelo240
{
    /// <summary>
    /// The widths add up to the 240-column line: 3 + 4 + 1 + 9 + 6 + 6 + 211. The two reserved
    /// fields absorb the unused columns, so a width change there moves the counts out of place.
    /// Fields are read in declaration order.
    /// </summary>
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        /// <summary>
        /// Código do Banco na compensação
        /// 104
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Lote de Serviço.
        /// Conteúdo Fixo = 9999 no Trailler de Arquivo.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// Tipo de Registro.
        /// Informe o conteúdo Fixo = 9 (Nove), indicando que é um registro de Trailler de Arquivo.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Uso Exclusivo do Banco.
        /// Não informar/Brancos.
        /// </summary>
        [FieldFixedLength(9)]
        public string CampoReservado01;

        /// <summary>
        /// Quantidade Total de Registros do lote.
        /// Totaliza a quantidade de registros que deram entrada no lote. Incluindo registros de remessa, header de lote e trailler de lote.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote;

        /// <summary>
        /// Quantidade Total de Registros no Arquivo.
        /// Totaliza a quantidade de registros que deram entrada no arquivo. Incluindo registros de header de arquivo, headers de lotes, registros de remessa, trailers de lotes e trailler de arquivo.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro;

        /// <summary>
        /// Uso Exclusivo do Banco.
        /// Não informar/Brancos.
        /// </summary>
        [FieldFixedLength(211)]
        public string CampoReservado02;

        /// <summary>
        /// Parsing a line overwrites both values with what the file holds. The defaults only
        /// describe a file trailer created in code.
        /// </summary>
        public Trailler()
        {
            // This is the fixed batch number that marks the file trailer. It needs all four
            // columns of CodigoLote.
            CodigoLote = 9999;
            // A record type of 9 distinguishes the file trailer from the batch trailer, which uses
            // 5.
            TipoRegistro = 9;
        }
    }
}
