using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Retorno.Modelo240
{
    /// <summary>
    /// Segmento "T" da remessa
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoT : IModelo
    {
        /// <summary>
        /// Contrutor 
        /// </summary>
        public SegmentoT()
        {
            // When FileHelpers reads a line, it creates the object and then overwrites each field
            // from the file. These presets therefore only matter when an instance is built by
            // hand, and a read line keeps whatever record type and segment the bank sent. The
            // widths add up to 240. The final private 22-column field is still part of that total,
            // because FileHelpers maps private fields too.
            this.TipoRegistro = 3;
            // This is the one-character segment code for a "T" detail line. The read value
            // replaces it, so it does not check that the line really is a "T" segment.
            this.Segmento = "T";
        }

        #region [ Campos ]

        /// <summary>
        /// 1.0 - 3 Número do Banco na Câmara de Compensação 
        /// 033 Fixo Banco Santader
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco = 0;

        /// <summary>
        /// 2.0 - 4 Número do lote retorno
        /// Numerado pelo cliente para cada arquivo de retorno gerado
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote = 0;

        /// <summary>
        /// 3.0 - 1 Código de registro
        /// 3 Fixo Detalhe
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro = 0;

        /// <summary>
        /// 4.0 - 5 Número Sequencial do Lote
        /// Campo de uso interno exclusivo da FEBRABAN/CNAB
        /// Inicia em 1 para cada Lote Retorno 
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro = 0;

        /// <summary>
        /// 5.0 - 1 Número do Segmento
        /// T
        /// </summary>
        [FieldFixedLength(1)]
        public string Segmento;

        /// <summary>
        /// 6.0 - 1 Uso exclusivo FEBRABAN/CNAB
        /// Campo de uso interno exclusivo da FEBRABAN/CNAB
        /// </summary>
        [FieldFixedLength(1)]
        public string ComplementoRegistro;

        /// <summary>
        /// 7.0 - 2 Código de Movimento Retorno
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        /// <summary>
        /// 8.0 - 4 Agência do Beneficiario
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario = 0;

        /// <summary>
        /// 9.0 - 1 Dígito Verificador da Ag/Cta
        /// Calculado com base no modulo 11 
        /// </summary>
        [FieldFixedLength(1)]
        public string AgenciaBeneficiarioDigito;

        /// <summary>
        /// 10.0 - 9 Conta Corrente
        /// 9(9) em caso de CC com 10 dígitos: desprezar o dígito zero e utilizar os noves dígitos restantes 
        /// e o dígito verificador. 
        /// </summary>
        [FieldFixedLength(9)]
        public string ContaBeneficiario;

        /// <summary>
        /// 11.0 - 1 Dígito Verificador
        /// 9(01) Preencher com o dígito verificador da conta corrente. 
        /// </summary>
        [FieldFixedLength(1)]
        public string ContaBeneficiarioDigito;

        /// <summary>
        /// 12.0 - 8 Uso exclusivo FEBRABAN/CNAB
        /// Campo de uso interno exclusivo da FEBRABAN/CNAB.
        /// </summary>
        [FieldFixedLength(8)]
        public string ComplementoRegistro02;

        /// <summary>
        /// 13.0 - 13 Nosso Numero 
        /// </summary>
        [FieldFixedLength(13)]
        public string NossoNumero;

        /// <summary>
        /// 14.0 - 1 Carteira
        /// 9(01) Código Carteira 1, 4 e 6 
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira = 0;

        /// <summary>
        /// 15.0 - 15 Número do Documento 
        /// </summary>
        [FieldFixedLength(15)]
        public string NumeroDocumento;

        /// <summary>
        /// 16.0 - 8 Data do Venciment
        /// DDMMAAAA
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public System.DateTime DataVencimento;

        /// <summary>
        /// 17.0 - 15 Valor Nominal do Título 
        /// Valor do Titulo SEM 2 Casas Decimais
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo = 0;

        /// <summary>
        /// 18.0 - 3 Número do Banco Cobrador
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador = 0;

        /// <summary>
        /// 19.0 - 4 Agência do Banco Cobrador
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora = 0;

        /// <summary>
        /// 20.0 - 1 Dígito da Agência do Beneficiário
        /// módulo do banco cobrador 
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DigitoAgenciaCobradora = 0;

        /// <summary>
        /// 21.0 - 25 Identificação do Título no Banco 
        /// Será enviado o Nosso Número completo que a empresa recebeu do 
        /// Santaner na remessa do pagamento
        /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        /// <summary>
        /// 22.0 - 2 Código de Moeda 
        /// 09 Moeda Corrente do País 
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda = 0;

        /// <summary>
        /// 23.0 - 1 Tipo de Inscrição do Sacado
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao = 0;

        /// <summary>
        /// 24.0 - 15 Número de Inscrição do Sacado
        /// Preenchido com o CPF/CNPJ
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao = 0;

        /// <summary>
        /// 25.0 - 40 Nome
        /// Preenchido com o Nome do Cliente 
        /// </summary>
        [FieldFixedLength(40)]
        public string NomePagador;

        /// <summary>
        /// 26.0 - 10 Número do Contrato da Operação de Crédito 
        /// Este campo se refere ao número do Contrato de Crédito CDC ou Giro Empresa 
        /// Plus, que se enquadra na operação de crédito do banco 
        /// </summary>
        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao = 0;

        /// <summary>
        /// 27.0 - 15 Valor Despesa Cobrança 
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca = 0;

        /// <summary>
        /// 28.0 - 2 Identificação Registro Rejeitado
        /// Descrição dos códigos de ocorrência no manual
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado1;

        /// <summary>
        /// 29.0 - 2 Identificação Registro Rejeitado
        /// Descrição dos códigos de ocorrência no manual
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado2;

        /// <summary>
        /// 30.0 - 2 Identificação Registro Rejeitado
        /// Descrição dos códigos de ocorrência no manual
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado3;

        /// <summary>
        /// 31.0 - 2 Identificação Registro Rejeitado
        /// Descrição dos códigos de ocorrência no manual
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado4;

        /// <summary>
        /// 32.0 - 2 Identificação Registro Rejeitado
        /// Descrição dos códigos de ocorrência no manual
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado5;

        /// <summary>
        /// 33.0 - 22 Uso Exclusivo FEBRABAN/CNAB
        /// </summary>
        [FieldFixedLength(22)]
        string ComplementoRegistro11;

        #endregion
    }
}
