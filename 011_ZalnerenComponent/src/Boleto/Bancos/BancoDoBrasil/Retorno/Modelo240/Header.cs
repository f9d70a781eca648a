/*
 * Describes one fixed-width file header line for FileHelpers. FileHelpers reads and writes the
 * public fields in declaration order, and each field takes exactly the number of characters its
 * FieldFixedLength gives; the widths add up to 240. Numeric fields with right alignment and '0'
 * are padded with leading zeros when written. The two DateTime fields are converted with the
 * ddMMyyyy and HHmmss patterns, and string fields hold the raw characters. Reordering, adding or
 * resizing any field shifts every later column.
 */
using System;
using FileHelpers;
using FileHelpers.RunTime;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        /// <summary>
        /// Takes columns 1 to 3, ControleLote takes 4 to 7, and ControleRegistro takes column 8.
        /// Every later offset depends on these widths.
        /// </summary>
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public int ControleBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(09)]
        public string Cnab_01; //CNAB Uso Exclusivo FEBRABAN/CNAB

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;

        /// <summary>
        /// This field is 14 characters wide here, while HeaderLote reserves 15 for the same item,
        /// so the two record classes do not line up column by column.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

        [FieldFixedLength(09)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroConvenioBB;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CobrancaCedenteBB;

        [FieldFixedLength(02)]
        public string NumeroCarteiraBB;

        [FieldFixedLength(03)]
        public string VariacaoCarteiraBB;

        [FieldFixedLength(02)]
        public string CampoReservado07Bb5; //NUNCA PREENCHER //"Campo reservado (compatibilidade avançada) Para empresa = '89'"('89')

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteAgenciaCodigo;

        [FieldFixedLength(01)]
        public string EmpresaContaCorrenteAgenciaDigito;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteNumero;

        [FieldFixedLength(01)]
        public string EmpresaContaCorrenteDigito;

        [FieldFixedLength(01)]
        public string EmpresaAgenciaContaCorrenteDigito;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(30)]
        public string NomeBanco;

        [FieldFixedLength(10)]
        public string CampoReservado15; //NUNCA PREENCHER

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoCodigo;

        /// <summary>
        /// Parsed as day, month, then four-digit year, eight characters in all.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;

        /// <summary>
        /// Only the time of day in this DateTime comes from the file. The calendar date for the
        /// same moment is in ArquivoDataGeracao, so both fields are needed for a full timestamp.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime ArquivoHoraGeracao;

        /// <summary>
        /// Six zero-padded digits, so the largest sequence number that fits is 999999.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoNumeroSeqArquivo;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoLayout; //040 PADRÃO ATUAL E 030 PADRÃO ANTIGO

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoDensidadeGravacao; //01600 OU "00000";

        [FieldFixedLength(20)]
        public string CampoReservado22; //Campo Reservado (reservado em branco para empresa - '89') preeencher com espaços

        [FieldFixedLength(20)]
        public string CampoReservado23; //Campo Reservado (reservado em branco para o banco = '90') - preeencher com espaços

        [FieldFixedLength(29)]
        public string CampoReservado24; //Uso Exclusivo BB – preeencher com espaços
    }
}
