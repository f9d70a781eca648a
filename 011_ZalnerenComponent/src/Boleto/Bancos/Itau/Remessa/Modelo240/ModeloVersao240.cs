using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo240
{
    /// <summary>
    /// Header do Arquivo
    /// </summary>
    [FixedLengthRecord()]
    [SuppressMessage("Globalization", "CA1305:Specify IFormatProvider", Justification = "<Pendente>")]
    public class Header : IModelo
    {
        /// <summary>
        /// Defaults set here cover only the private fields that have no public setter, so every
        /// header gets the same record type and layout version. Callers fill the public fields
        /// before writing.
        /// </summary>
        public Header()
        {
            // The literal 040 is decimal forty in C#, not octal. The three-digit zero-padded field
            // writes it as "040".
            this.LayoutArquivo = 040;
            // Record type 0 marks the file header. The batch header uses 1 and each detail segment
            // uses 3.
            this.TipoRegistro = 00;
        }

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public int CodigoBanco;

        /// <summary>
        /// Lote de servico
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        private long CodigoLote;

        /// <summary>
        /// Tipo de Registro (0: Header)
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long TipoRegistro;

        /// <summary>
        /// Complemento do registro
        /// </summary>
        [FieldFixedLength(9)]
        private string ComplementoRegistro1;

        /// <summary>
        /// Tipo de Inscrição da Empresa (2: CNPJ)
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoInscricao;
        /// <summary>
        /// Número Inscrição da Empresa
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(14)]
        public long NumeroInscricao;


        /// <summary>
        /// Complemento do registro
        /// </summary>
        [FieldFixedLength(20)]
        private string ComplementoRegistro2;

        /// <summary>
        /// Complemento do registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long ComplementoRegistro3;

        /// <summary>
        /// Agência Mantenedora da Conta
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long Agencia;

        /// <summary>
        /// FileHelpers writes fields in declaration order, so each private filler must stay exactly
        /// where it is. Moving or resizing one shifts every later column and breaks the 240-column
        /// total.
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro4;

        /// <summary>
        /// Complemento do registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(7)]
        private long ComplementoRegistro5;

        /// <summary>
        /// Número da Conta Corrente
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long Conta;

        /// <summary>
        /// This one-column filler sits between the five-digit account number and its check digit.
        /// Account 12345 with digit 6 comes out as "12345", then this filler, then "6".
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro6;
        /// <summary>
        /// Dígito Verificador da Conta
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long DacConta;

        /// <summary>
        /// Nome da empresa
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// Nome do banco
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeBanco;

        /// <summary>
        /// This record ends at column 142. The file type code that follows takes column 143.
        /// </summary>
        [FieldFixedLength(10)]
        private string ComplementoRegistro7;

        /// <summary>
        /// Tipo de Arquivo (1 – Remessa)
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoArquivo;
        /// <summary>
        /// Data de Geração do Arquivo
        /// </summary>
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime DataGeracao;
        /// <summary>
        /// Hora de Geração do Arquivo
        /// </summary>
        [FieldConverter(ConverterKind.Date, "HHmmss")]
        [FieldFixedLength(6)]
        public DateTime HoraGeracao;
        /// <summary>
        /// Número Seqüencial do Arquivo
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(6)]
        public long NumeroSeqArqRetorno;

        /// <summary>
        /// Número da Versão do Layout
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        private long LayoutArquivo;

        /// <summary>
        /// The layout version occupies columns 164 to 166. This five-digit zero-padded filler takes
        /// 167 to 171.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro8;

        /// <summary>
        /// This filler covers columns 172 to 225.
        /// </summary>
        [FieldFixedLength(54)]
        private string ComplementoRegistro9;

        /// <summary>
        /// This filler covers columns 226 to 228. It is numeric, so a value of 0 writes "000".
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        private long ComplementoRegistro10;

        /// <summary>
        /// This closing filler takes columns 229 to 240. The widths in this class add up to exactly
        /// 240, so any field whose width changes must be offset by another.
        /// </summary>
        [FieldFixedLength(12)]
        private string ComplementoRegistro11;
    }

    /// <summary>
    /// Header do Lote
    /// </summary>
    [FixedLengthRecord()]
    [SuppressMessage("Globalization", "CA1305:Specify IFormatProvider", Justification = "<Pendente>")]
    public class HeaderLote : IModelo
    {
        /// <summary>
        /// Only the private record type, service code and layout version get defaults. Bank, batch
        /// number, operation and company data are left to the caller.
        /// </summary>
        public HeaderLote()
        {
            // Record type 1 identifies the batch header within the batch.
            this.TipoRegistro = 1;
            // The two-digit zero-padded field writes service code 1 as "01".
            this.CodigoServico = 1;
            // Written as "030" in the three-digit version field. This batch layout version is
            // separate from the file header's "040".
            this.LayoutLote = 30;
        }

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public long CodigoBanco;
        /// <summary>
        /// Numero do lote
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long CodigoLote;
        /// <summary>
        /// Tipo de registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long TipoRegistro;
        /// <summary>
        /// Tipo de operação
        /// </summary>
        [FieldFixedLength(1)]
        public string Operacao;
        /// <summary>
        /// Código do serviço
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        private long CodigoServico;
        /// <summary>
        /// Complemento do registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        private long ComplementoRegistro1;
        /// <summary>
        /// Número da versão do layout 
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        private long LayoutLote;

        /// <summary>
        /// Operation, service code and version end at column 16. This filler is column 17.
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro2;

        /// <summary>
        /// Tipo de Inscrição da Empresa 
        /// (1: CPF/ 2:CNPJ)
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoInscricao;
        /// <summary>
        /// Número Inscrição da Empresa
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        public long NumeroInscricao;

        /// <summary>
        /// The company's 15-digit registration number ends at column 33. This 20-column filler runs
        /// to column 53.
        /// </summary>
        [FieldFixedLength(20)]
        private string ComplementoRegistro3;
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long ComplementoRegistro4;
        /// <summary>
        /// Agência Mantenedora da Conta
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long Agencia;

        [FieldFixedLength(1)]
        private string ComplementoRegistro5;
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(7)]
        private long ComplementoRegistro6;
        /// <summary>
        /// Conta de Débito
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long Conta;
        [FieldFixedLength(1)]
        private string ComplementoRegistro7;
        /// <summary>
        /// Dígito verificador da Conta
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long DacConta;
        /// <summary>
        /// Nome da empresa
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;
        /// <summary>
        /// The company name ends at column 103. This 80-column filler covers 104 to 183.
        /// </summary>
        [FieldFixedLength(80)]
        private string ComplementoRegistro8;
        /// <summary>
        /// The eight-digit sequence number takes columns 184 to 191, followed by two eight-column
        /// dates.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(8)]
        public long NumeroSequencialArqRetorno;
        /// <summary>
        /// The "ddMMyyyy" format gives eight characters with no separators, so 5 March 2024 becomes
        /// "05032024".
        /// </summary>
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime DataGravacao;

        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime DataCredito;

        /// <summary>
        /// This closing filler runs from column 208 to 240. The widths in this class also total
        /// 240.
        /// </summary>
        [FieldFixedLength(33)]
        private string ComplementoRegistro9;
    }

    /// <summary>
    /// Segmento P
    /// </summary>
    [FixedLengthRecord()]
    [SuppressMessage("Globalization", "CA1305:Specify IFormatProvider", Justification = "<Pendente>")]
    public class SegmentoP : IModelo
    {
        /// <summary>
        /// The segment letter and record type are fixed here, so one class always produces only "P"
        /// detail records. The sequence number within the batch is set by the caller.
        /// </summary>
        public SegmentoP()
        {
            // Record type 3 marks a detail record. P, Q and R are told apart only by the segment
            // letter.
            this.TipoRegistro = 3;
            // This is the one-character segment code at column 14.
            this.Segmento = "P";
            // The decimal default is already 0, so this only makes the zero interest-per-day value
            // explicit.
            this.JurosUmDia = 0;
        }

        #region Campos

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public long CodigoBanco; //numeric 003 0 001 003 Código do Banco na Compensação 001
        /// <summary>
        /// Numero do lote
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long CodigoLote;//numeric 004 0 004 007 Lote de Serviço 004
        /// <summary>
        /// Tipo de registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long TipoRegistro; //numeric 001 0 008 008 Tipo de Registro 008
                                  /// <summary>
                                  /// Numero do registro
                                  /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long NumeroRegistro; //numeric 005 0 009 013 Nº Sequencial do Registro no Lote 009
        /// <summary>
        /// Código do segmento
        /// </summary>
        [FieldFixedLength(1)]
        private string Segmento; //alfa 001 014 014 Cód. Segmento do Registro Detalhe 014
        /// <summary>
        /// This filler is column 15, which sits between the segment letter and the two-digit
        /// movement code at columns 16 and 17.
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro1; //alfa 001 0 015 015 Uso Exclusivo FEBRABAN/CNAB Brancos 015
        /// <summary>
        /// Código da ocorrência
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        public long CodigoOcorrencia; //numeric 002 0 016 017 Código de Movimento Remessa 016
        /// <summary>
        /// This numeric filler is column 18. The agency then occupies columns 19 to 22.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long ComplementoRegistro2;
        /// <summary>
        /// Agencia da Conta
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long Agencia;//numeric 004 0 019 022 Agência Mantenedora da Conta 018
        [FieldFixedLength(1)]
        private string ComplementoRegistro3;

        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(7)]
        private long ComplementoRegistro4;
        /// <summary>
        /// Conta de Débito
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long Conta;
        [FieldFixedLength(1)]
        private string ComplementoRegistro5;
        /// <summary>
        /// Dígito verificador da Conta
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long DacConta;
        /// <summary>
        /// The portfolio code takes columns 38 to 40. The eight-digit "nosso numero" follows at 41
        /// to 48.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public long Carteira; //numeric 003 0 038 040 Código da Carteira Cobrança - Banco
        /// <summary>
        /// Nosso numero
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(8)]
        public long NossoNumero;//numeric 008 0 041 048 Número Nosso Número
        /// <summary>
        /// This single check digit for the "nosso numero" is column 49. It is kept as a separate
        /// field rather than folded into the number.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long DacNossoNumero;

        /// <summary>
        /// These two fillers take columns 50 to 62. The ten-character document number then runs to
        /// column 72.
        /// </summary>
        [FieldFixedLength(8)]
        private string ComplementoRegistro6;

        [FieldFixedLength(5)]
        private string ComplementoRegistro7;
        /// <summary>
        /// Número do Documento de Cobrança
        /// </summary>
        [FieldFixedLength(10)]
        public string NumeroDocumento;
        /// <summary>
        /// This filler covers columns 73 to 77. The due date is at 78 to 85 and the 15-column
        /// amount at 86 to 100.
        /// </summary>
        [FieldFixedLength(5)]
        private string ComplementoRegistro8;
        /// <summary>
        /// Data de vencimento
        /// </summary>
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime Vencimento;
        /// <summary>
        /// Valor do boleto
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;
        /// <summary>
        /// Agencia que recebe o pagamento
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long AgenciaCobradora;
        /// <summary>
        /// The collecting agency takes five digits and its check digit one, at columns 101 to 106.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long DacAgenciaCobradora;
        /// <summary>
        /// Especie de documento
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        public long EspecieTitulo;
        /// <summary>
        /// Reconhecimento de Debito Ser? Editado na Emissao do Boleto na Tabela de configuracao
        /// </summary>
        [FieldFixedLength(1)]
        public string Aceite;
        /// <summary>
        /// Data da emissão
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime DataEmissaoTitulo;
        /// <summary>
        /// The issue date ends at column 117. This one-digit filler is column 118, and the interest
        /// date starts at 119.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long ComplementoRegistro9;

        /// <summary>
        /// Data Mora
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime? DataJurosMora;
        /// <summary>
        /// Percentual de Mora
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;
        /// <summary>
        /// This one-digit filler is column 142, between the interest amount (127 to 141) and the
        /// first discount date (143 to 150).
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long ComplementoRegistro10;

        /// <summary>
        /// Data de Desconto 1
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime? DataDesconto;
        /// <summary>
        /// Valor/Percentual a ser Concedido
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        /// <summary>
        /// Valor do IOF
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;
                                /// <summary>
                                /// Valor Abatimento
                                /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;
                                       /// <summary>
                                       /// Número do controle do participante
                                       /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;
                                                  /// <summary>
                                                  /// Código para Protesto
                                                  /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoProtesto;
        /// <summary>
        /// Número de Dias para Protesto
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        public long DiasProtesto;
        /// <summary>
        /// Código para Baixa/Devolução
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoBaixa;
        /// <summary>
        /// Número de Dias para Baixa/Devolução
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        public long DiasBaixa;

        /// <summary>
        /// The widths in this class add up to 240. This 13-digit filler covers columns 227 to 239,
        /// and the last column is a one-character filler.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(13)]
        private long ComplementoRegistro11;
        [FieldFixedLength(1)]
        private string ComplementoRegistro12;

        #endregion
    }

    /// <summary>
    /// Segmento Q
    /// </summary>
    [FixedLengthRecord()]
    [SuppressMessage("Globalization", "CA1305:Specify IFormatProvider", Justification = "<Pendente>")]
    public class SegmentoQ : IModelo
    {
        /// <summary>
        /// Only the record type and segment letter are preset. The payer and guarantor data all
        /// come from the caller.
        /// </summary>
        public SegmentoQ()
        {
            // Record type 3 is shared with P and R, so the segment letter below is what identifies
            // this record.
            this.TipoRegistro = 3;
            // This segment letter appears at column 14 of the Q record.
            this.Segmento = "Q";
        }

        #region Campos

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public long CodigoBanco; //numeric 003 0 001 003 Código do Banco na Compensação 001
        /// <summary>
        /// Numero do lote
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long CodigoLote;//numeric 004 0 004 007 Lote de Serviço 004
        /// <summary>
        /// Tipo de registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long TipoRegistro; //numeric 001 0 008 008 Tipo de Registro 008
                                   /// <summary>
                                   /// Numero do registro
                                   /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long NumeroRegistro; //numeric 005 0 009 013 Nº Sequencial do Registro no Lote 009
        /// <summary>
        /// Código do segmento
        /// </summary>
        [FieldFixedLength(1)]
        private string Segmento; //alfa 001 014 014 Cód. Segmento do Registro Detalhe 014
        /// <summary>
        /// The layout matches the P segment through column 17. After that, this record carries
        /// payer data starting with the registration type at column 18.
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro1; //alfa 001 0 015 015 Uso Exclusivo FEBRABAN/CNAB Brancos 015
        /// <summary>
        /// Código da ocorrência
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        public long CodigoOcorrencia; //numeric 002 0 016 017 Código de Movimento Remessa 016

        /// <summary>
        /// Tipo de Inscrição do Sacado
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoInscricao;

        /// <summary>
        /// Número Inscrição do Sacado
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        public long NumeroInscricao;

        /// <summary>
        /// Nome do Sacado
        /// </summary>
        [FieldFixedLength(30)]
        public string Nome;
        /// <summary>
        /// The payer name ends at column 63. This ten-column filler takes 64 to 73, and the street
        /// address starts at 74.
        /// </summary>
        [FieldFixedLength(10)]
        private string ComplementoRegistro2;
        /// <summary>
        /// Endereco do sacado
        /// </summary>
        [FieldFixedLength(40)]
        public string Logradouro;
        /// <summary>
        /// Bairro do sacado
        /// </summary>
        [FieldFixedLength(15)]
        public string Bairro;
        /// <summary>
        /// Cep do sacado
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long Cep;
        /// <summary>
        /// Sufixo cep do sacado
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public long SufixoCep;
        /// <summary>
        /// Cidade Sacado
        /// </summary>
        [FieldFixedLength(15)]
        public string Cidade;
        /// <summary>
        /// UF Sacado
        /// </summary>
        [FieldFixedLength(2)]
        public string Uf;

        /// <summary>
        /// Tipo de Inscrição do Avalista
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigoInscricaoAvalista;
        /// <summary>
        /// Número Inscrição do Avalista
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        public long NumeroInscricaoAvalista;

        /// <summary>
        /// Nome do Avalista
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeAvalista;

        /// <summary>
        /// The guarantor name ends at column 199. The three fillers here cover 200 to 240.
        /// </summary>
        [FieldFixedLength(10)]
        private string ComplementoRegistro3;
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        private long ComplementoRegistro4;

        /// <summary>
        /// The widths in this class also add up to exactly 240.
        /// </summary>
        [FieldFixedLength(28)]
        private string ComplementoRegistro5;

        #endregion
    }

    /// <summary>
    /// Segmento R
    /// </summary>
    [FixedLengthRecord()]
    [SuppressMessage("Globalization", "CA1305:Specify IFormatProvider", Justification = "<Pendente>")]
    public class SegmentoR : IModelo
    {
        /// <summary>
        /// Only the record type and the "R" letter are preset. Discount, fine and payer-message
        /// fields come from the caller.
        /// </summary>
        public SegmentoR()
        {
            // Record type 3 is the same as for P and Q, so only the segment letter distinguishes
            // the records.
            this.TipoRegistro = 3;
            this.Segmento = "R";
        }

        #region Campos

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(3)]
        public long CodigoBanco; //numeric 003 0 001 003 Código do Banco na Compensação 001
        /// <summary>
        /// Numero do lote
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(4)]
        public long CodigoLote;//numeric 004 0 004 007 Lote de Serviço 004
        /// <summary>
        /// Tipo de registro
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long TipoRegistro; //numeric 001 0 008 008 Tipo de Registro 008
                                   /// <summary>
                                   /// Numero do registro
                                   /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(5)]
        public long NumeroRegistro; //numeric 005 0 009 013 Nº Sequencial do Registro no Lote 009
        /// <summary>
        /// Código do segmento
        /// </summary>
        [FieldFixedLength(1)]
        private string Segmento; //alfa 001 014 014 Cód. Segmento do Registro Detalhe 014
        /// <summary>
        /// This filler is column 15. It is followed by the movement code at 16 to 17.
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro1; //alfa 001 0 015 015 Uso Exclusivo FEBRABAN/CNAB Brancos 015
        /// <summary>
        /// Código da ocorrência
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(2)]
        public long CodigoOcorrencia; //numeric 002 0 016 017 Código de Movimento Remessa 016
        /// <summary>
        /// This filler is public, unlike most others, but it still holds column 18 and is written
        /// as one zero-padded digit.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long ComplementoRegistro2;

        /// <summary>
        /// Data Descontos 2
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime? DataDesconto2;
        /// <summary>
        /// Valor/Percentual Descontos 2
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto2;

        /// <summary>
        /// This one-digit filler is column 42, between the second discount (26 to 41) and the third
        /// discount date (43 to 50).
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long ComplementoRegistro3;

        /// <summary>
        /// Data de Desconto 3
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime? DataDesconto3;
        /// <summary>
        /// Valor Percentual a ser Concedido
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto3;

        /// <summary>
        /// Código da Multa
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        public long CodigMulta;
        /// <summary>
        /// Data da Multa
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        [FieldFixedLength(8)]
        public DateTime? DataMulta;
        /// <summary>
        /// Valor/Percentual a ser Aplicado
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(15)]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        /// <summary>
        /// Complemento do registro
        /// </summary>
        [FieldFixedLength(10)]
        private string ComplementoRegistro4;

        /// <summary>
        /// The free-text payer information covers columns 100 to 139. It is preceded by a
        /// ten-column filler at 90 to 99.
        /// </summary>
        [FieldFixedLength(40)]
        public string InformacaoPagador;

        [FieldFixedLength(60)]
        private string ComplementoRegistro5;

        /// <summary>
        /// The eight-digit payer code takes columns 200 to 207. The fillers after it run to column
        /// 240.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(8)]
        public long CodigoOcorrenciaPagador;
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(8)]
        private long ComplementoRegistro6;
        [FieldFixedLength(1)]
        private string ComplementoRegistro7;

        /// <summary>
        /// This twelve-digit filler covers columns 217 to 228.
        /// </summary>
        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(12)]
        private long ComplementoRegistro8;

        [FieldFixedLength(2)]
        private string ComplementoRegistro9;

        [FieldAlign(AlignMode.Right, '0')]
        [FieldFixedLength(1)]
        private long ComplementoRegistro10;

        /// <summary>
        /// This closing filler covers columns 232 to 240. The widths in this class also total 240.
        /// </summary>
        [FieldFixedLength(9)]
        private string ComplementoRegistro11;

        #endregion
    }
}
