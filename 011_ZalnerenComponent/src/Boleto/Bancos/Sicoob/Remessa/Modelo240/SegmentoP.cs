using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
    /// <summary>
    /// Fixed-length record of 240 columns. FileHelpers writes the fields in declaration order, so
    /// reordering, adding or resizing any field shifts every column after it. The widths below add
    /// up to exactly 240.
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoP : IModelo
    {
        /// <summary>
        /// Numeric fields are right-aligned and padded with '0'. A value with more digits than its
        /// width will not fit the column, for example 1000 in this 3-digit field.
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long ServicoNumeroRegistro;

        [FieldFixedLength(1)]
        public string ServicoSegmento;

        [FieldFixedLength(1)]
        public string CampoReservado06;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long ServicoCodigoMovimento;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long ContaCorrenteAgenciaCodigo;

        [FieldFixedLength(1)]
        public string ContaCorrenteAgenciaDigito;

        [FieldFixedLength(12), FieldAlign(AlignMode.Right, '0')]
        public long ContaCorrenteContaNumero;

        [FieldFixedLength(1)]
        public string ContaCorrenteContaDigito;

        [FieldFixedLength(1)]
        public string ContaCorrenteContaAgenciaDigito;

        /// <summary>
        /// NossoNumero (10), NumeroParcela (2), Modalidade (2), TipoFormulario (1) and
        /// EmBrancoNossoNumero (5) fill columns 38 to 57 together. Changing one width moves the
        /// date and amount fields that follow.
        /// </summary>
        [FieldFixedLength(10)]
        public string NossoNumero;

        //NOTA: E exigida quando se tratar de cobranca certa.
        [FieldFixedLength(2)]
        public string NumeroParcela;

        //NOTA: Em BRANCO ou ZEROS, exigido quando se tratar de uma cobranca certa (ou nao Av).
        [FieldFixedLength(2)]
        public string Modalidade;

        //CAMPO Em BRANCO, exigido quando se tratar de cobranca incerta (ou de Av).
        [FieldFixedLength(1)]
        public string TipoFormulario;

        //CAMPO Em BRANCO, exigido quando se tratar de cobranca incerta (ou de Av).
        [FieldFixedLength(5)]
        public string EmBrancoNossoNumero;

        //CAMPO 14
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        //CAMPO 15
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long FormaCadastramentoTitulo;

        //CAMPO 16
        [FieldFixedLength(1)]
        public string TipoDeDocumento;

        //CAMPO 17
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoEmissaoBoleto;

        //CAMPO 18
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoDaDistribuicao;

        //CAMPO 19    NUMERO DO BOLETO
        [FieldFixedLength(15)]
        public string NumeroDocumento;

        //CAMPO20 Data de Vencimento
        [FieldFixedLength(8),
         FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;

        //CAMPO 21  Valor Titulo
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0') ,
        FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        //CAMPO 22   Agencia cobradora
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        //Digito da Agência cobradora
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        //CAMPO 23 - ESPECIE DOCUMENTO
        //'02'- Duplicata Mercantil - 09- Fatura
        //'03'- Nota Promissoria - 12- Nota de Debito
        //'05'- Recibo Aluguel - 13 - Nota de Seguro
        //'18'- Nota de Cred. Comercial -15- Recibo.

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long EspecieTitulo;

        //CAMPO 24
        [FieldFixedLength(1)]
        public string Aceite;

        //CAMPO 25 DATA EMISSÃO DO TITULO
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataEmissaoTitulo;

        //CAMPO 26  Informar o codigo de cobranca de JUROS/MORA para a data de vencimento
        //1 - Valor por Dia
        //2 - Taxa Mensal
        //3 - Isento
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoJuros;

        //CAMPO 27
        [FieldFixedLength(8)]
        public string DataJurosMora;

        //CAMPO 28 Taxa da mora
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'),
        FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        //CAMPO 29
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto;

        //CAMPO 30 Data do desconto
        [FieldFixedLength(8)]
        public string DataDesconto;

        //CAMPO 31
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'),
        FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        //CAMPO 32
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'),
        FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        //CAMPO 33
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'),
        FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        //CAMPO 34
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        //CAMPO 35
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoProtesto;

        //CAMPO 36
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long DiasProtesto;

        //CAMPO 37
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBaixa;

        //CAMPO 38
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long DiasBaixa;

        //CAMPO 39    Sempre informar 09 for Real
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        /// <summary>
        /// Width 10 on a long pads with zeros. Keep the width so that CampoReservado42 ends at
        /// column 240.
        /// </summary>
        [FieldFixedLength(10), FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao;

        //CAMPO RESERVADO = EM BRANCO
        [FieldFixedLength(1)]
        public string CampoReservado42;
    }
}
