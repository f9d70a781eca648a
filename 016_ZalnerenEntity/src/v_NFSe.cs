/*
 * Holds one flat NFSe record: the Remetente, Rps, Prestador and Tomador groups, the service codes
 * and text, amounts, Aliquota rates, the Nfse number and series, Versao and Competencia. The
 * single constructor takes 71 positional arguments and copies each one into its private backing
 * field. Every value is then exposed through a virtual get/set property, with no validation,
 * conversion or derived fields. Amounts, rates and flags are each stored independently, so
 * changing one property never updates another, and keeping related values consistent is left
 * entirely to the code that builds or edits the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using FileHelpers;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable covers the private fields, and each of them mirrors one constructor parameter.
    /// A field added later without a matching parameter would keep its default value after
    /// construction.
    /// </summary>
    [Serializable()]
    public class v_NFSe
    {
        #region [ DEFAULT ]

        /// <summary>
        /// Parameters are matched only by position, and many neighbours share a type: valorservicos
        /// through aliquotacsll are 17 decimals in a row. A misplaced argument therefore compiles
        /// and is stored under the wrong property. Named arguments at the call site make the
        /// mapping explicit.
        /// </summary>
        public v_NFSe(int ntaHandle,
        int idlote,
        string cpfcnpjremetente,
        string inscricaomunicipalremetente,
        string razaosocialremetente,
        string codigocidaderemetente,
        int quantidaderps,
        string numerorps,
        string serierps,
        DateTime dataemissao,
        int optantesimplesnacional,
        string situacaonota,
        string motcancelamento,
        decimal quantidadeservicos,
        int issretido,
        string codigoitemlistaservico,
        string codigocnae,
        string codigotributacaomunicipio,
        string discriminacaoservico,
        string codigocidadeprestacao,
        string descricaocidadeprestacao,
        int exigibilidadeiss,
        string municipioincidencia,
        string codigopais,
        decimal valorservicos,
        decimal valordeducoes,
        decimal valordescontoincondicionado,
        decimal valorpis,
        decimal valorcofins,
        decimal valorinss,
        decimal valorir,
        decimal valorcsll,
        decimal valoriss,
        decimal valorissretido,
        decimal basecalculo,
        decimal aliquotaiss,
        decimal aliquotapis,
        decimal aliquotacofins,
        decimal aliquotainss,
        decimal aliquotair,
        decimal aliquotacsll,
        string cpfcnpjprestador,
        string inscricaomunicipalprestador,
        string razaosocialprestador,
        string telefoneprestador,
        string cpfcnpjtomador,
        string razaosocialtomador,
        string inscricaomunicipaltomador,
        string inscricaoestadualtomador,
        string enderecotomador,
        int numerotomador,
        string complementotomador,
        string tipobairrotomador,
        string bairrotomador,
        string codigocidadetomador,
        string descricaocidadetomador,
        string uftomador,
        string ceptomador,
        string telefonetomador,
        string emailtomador,
        Int16 tipodocumentotomador,
        string descricaodocumentotomador,
        string paistomador,
        string numeronfse,
        string serienfse,
        DateTime dataemissaonfse,
        string versao,
        string idrps,
        int tiporps,
        int incentivofiscal,
        DateTime competencia
        )
        {
            // Inside this constructor the parameter ntaHandle shadows the property of the same
            // name, so the right-hand side reads the argument. If the parameter were renamed
            // without editing this line, it would read the property instead, which is still 0, and
            // store 0.
            this._ntaHandle = ntaHandle;
            this._idlote = idlote;
            this._cpfcnpjremetente = cpfcnpjremetente ;
            this._inscricaomunicipalremetente = inscricaomunicipalremetente;
            this._razaosocialremetente = razaosocialremetente;
            this._codigocidaderemetente = codigocidaderemetente;
            this._quantidaderps = quantidaderps;
            this._numerorps = numerorps;
            this._serierps = serierps;
            this._dataemissao = dataemissao;
            this._optantesimplesnacional = optantesimplesnacional;
            this._situacaonota = situacaonota;
            this._motcancelamento = motcancelamento;
            this._quantidadeservicos = quantidadeservicos;
            this._issretido = issretido;
            this._codigoitemlistaservico = codigoitemlistaservico;
            this._codigocnae = codigocnae;
            this._codigotributacaomunicipio = codigotributacaomunicipio;
            this._discriminacaoservico = discriminacaoservico;
            this._codigocidadeprestacao = codigocidadeprestacao;
            this._descricaocidadeprestacao = descricaocidadeprestacao;
            this._exigibilidadeiss = exigibilidadeiss;
            this._municipioincidencia = municipioincidencia;
            this._codigopais = codigopais;
            this._valorservicos = valorservicos;
            this._valordeducoes = valordeducoes;
            this._valordescontoincondicionado = valordescontoincondicionado;
            this._valorpis = valorpis;
            this._valorcofins = valorcofins;
            this._valorinss = valorinss;
            this._valorir = valorir;
            this._valorcsll = valorcsll;
            this._valoriss = valoriss;
            this._valorissretido = valorissretido;
            this._basecalculo = basecalculo;
            this._aliquotaiss = aliquotaiss;
            this._aliquotapis = aliquotapis;
            this._aliquotacofins = aliquotacofins;
            this._aliquotainss = aliquotainss;
            this._aliquotair = aliquotair;
            this._aliquotacsll = aliquotacsll;
            this._cpfcnpjprestador = cpfcnpjprestador;
            this._inscricaomunicipalprestador = inscricaomunicipalprestador;
            this._razaosocialprestador = razaosocialprestador;
            this._telefoneprestador = telefoneprestador;
            this._cpfcnpjtomador = cpfcnpjtomador;
            this._razaosocialtomador = razaosocialtomador;
            this._inscricaomunicipaltomador = inscricaomunicipaltomador;
            this._inscricaoestadualtomador = inscricaoestadualtomador;
            this._enderecotomador = enderecotomador;
            this._numerotomador = numerotomador;
            this._complementotomador = complementotomador;
            this._tipobairrotomador = tipobairrotomador;
            this._bairrotomador = bairrotomador;
            this._codigocidadetomador = codigocidadetomador;
            this._descricaocidadetomador = descricaocidadetomador;
            this._uftomador = uftomador;
            this._ceptomador = ceptomador;
            this._telefonetomador = telefonetomador;
            this._emailtomador = emailtomador;
            this._tipodocumentotomador = tipodocumentotomador;
            this._descricaodocumentotomador = descricaodocumentotomador;
            this._paistomador = paistomador;
            this._numeronfse = numeronfse;
            this._serienfse = serienfse;
            this._dataemissaonfse = dataemissaonfse;
            this._versao = versao;
            this._idrps = idrps;
            this._tiporps = tiporps;
            this._incentivofiscal = incentivofiscal;
            this._competencia = competencia;
        }
        #endregion

        #region [ Propriedades ]
        /// <summary>
        /// ntaHandle is the only property that starts with a lower-case letter. Case-sensitive
        /// lookups by name, such as default reflection, must use this exact spelling.
        /// </summary>
        private int _ntaHandle;
        public virtual int ntaHandle
        {
            get { return this._ntaHandle; }
            set { this._ntaHandle = value; }
        }

        /// <summary>
        /// IdLote and QuantidadeRps are ints with no range check, so zero or negative values are
        /// kept as passed.
        /// </summary>
        private int _idlote;
        public virtual int IdLote
        {
            get { return this._idlote; }
            set { this._idlote = value; }
        }

        private string _cpfcnpjremetente;
        public virtual string CpfCnpjRemetente
        {
            get { return this._cpfcnpjremetente; }
            set { this._cpfcnpjremetente = value; }
        }

        private string _inscricaomunicipalremetente;
        public virtual string InscricaoMunicipalRemetente
        {
            get { return this._inscricaomunicipalremetente; }
            set { this._inscricaomunicipalremetente = value; }
        }

        private string _razaosocialremetente;
        public virtual string RazaoSocialRemetente
        {
            get { return this._razaosocialremetente; }
            set { this._razaosocialremetente = value; }
        }

        private string _codigocidaderemetente;
        public virtual string CodigoCidadeRemetente
        {
            get { return this._codigocidaderemetente; }
            set { this._codigocidaderemetente = value; }
        }

        private int _quantidaderps;
        public virtual int QuantidadeRps
        {
            get { return this._quantidaderps; }
            set { this._quantidaderps = value; }
        }

        /// <summary>
        /// NumeroRps and SerieRps are strings, so a value like "000123" keeps its leading zeros,
        /// whereas an int would hold 123.
        /// </summary>
        private string _numerorps;
        public virtual string NumeroRps
        {
            get { return this._numerorps; }
            set { this._numerorps = value; }
        }

        private string _serierps;
        public virtual string SerieRps
        {
            get { return this._serierps; }
            set { this._serierps = value; }
        }

        /// <summary>
        /// DataEmissao, DataEmissaoNfse and Competencia are three separate DateTime values. None of
        /// them is compared with or derived from the others here.
        /// </summary>
        private DateTime _dataemissao;
        public virtual DateTime DataEmissao
        {
            get { return this._dataemissao; }
            set { this._dataemissao = value; }
        }

        /// <summary>
        /// OptanteSimplesNacional, IssRetido, Exigibilidadeiss, TipoRps and IncentivoFiscal are
        /// plain ints. The class defines no allowed set for them, so any int is accepted.
        /// </summary>
        private int _optantesimplesnacional;
        public virtual int OptanteSimplesNacional
        {
            get { return this._optantesimplesnacional; }
            set { this._optantesimplesnacional = value; }
        }

        private string _situacaonota;
        public virtual string SituacaoNota
        {
            get { return this._situacaonota; }
            set { this._situacaonota = value; }
        }

        /// <summary>
        /// MotCancelamento is stored independently of SituacaoNota. Nothing requires it to be
        /// filled or left empty for any particular SituacaoNota value.
        /// </summary>
        private string _motcancelamento;
        public virtual string MotCancelamento
        {
            get { return this._motcancelamento; }
            set { this._motcancelamento = value; }
        }

        /// <summary>
        /// QuantidadeServicos is decimal while QuantidadeRps is int, so a fractional service
        /// quantity such as 1.5 is kept exactly.
        /// </summary>
        private decimal _quantidadeservicos;
        public virtual decimal QuantidadeServicos
        {
            get { return this._quantidadeservicos; }
            set { this._quantidadeservicos = value; }
        }

        private int _issretido;
        public virtual int IssRetido
        {
            get { return this._issretido; }
            set { this._issretido = value; }
        }

        /// <summary>
        /// CodigoItemListaServico, CodigoCnae and CodigoTributacaoMunicipio are strings, so dots,
        /// dashes and leading zeros are stored exactly as supplied.
        /// </summary>
        private string _codigoitemlistaservico;
        public virtual string CodigoItemListaServico
        {
            get { return this._codigoitemlistaservico; }
            set { this._codigoitemlistaservico = value; }
        }

        private string _codigocnae;
        public virtual string CodigoCnae
        {
            get { return this._codigocnae; }
            set { this._codigocnae = value; }
        }

        private string _codigotributacaomunicipio;
        public virtual string CodigoTributacaoMunicipio
        {
            get { return this._codigotributacaomunicipio; }
            set { this._codigotributacaomunicipio = value; }
        }

        /// <summary>
        /// DiscriminacaoServico is stored with no length check, trimming or line-break handling.
        /// </summary>
        private string _discriminacaoservico;
        public virtual string DiscriminacaoServico
        {
            get { return this._discriminacaoservico; }
            set { this._discriminacaoservico = value; }
        }

        /// <summary>
        /// CodigoCidadePrestacao and DescricaoCidadePrestacao are separate strings, so changing the
        /// code does not update the description.
        /// </summary>
        private string _codigocidadeprestacao;
        public virtual string CodigoCidadePrestacao
        {
            get { return this._codigocidadeprestacao; }
            set { this._codigocidadeprestacao = value; }
        }

        private string _descricaocidadeprestacao;
        public virtual string DescricaoCidadePrestacao
        {
            get { return this._descricaocidadeprestacao; }
            set { this._descricaocidadeprestacao = value; }
        }

        private int _exigibilidadeiss;
        public virtual int Exigibilidadeiss
        {
            get { return this._exigibilidadeiss; }
            set { this._exigibilidadeiss = value; }
        }

        /// <summary>
        /// MunicipioIncidencia and CodigoPais are free strings, and neither is checked against the
        /// city code fields.
        /// </summary>
        private string _municipioincidencia;
        public virtual string MunicipioIncidencia
        {
            get { return this._municipioincidencia; }
            set { this._municipioincidencia = value; }
        }

        private string _codigopais;
        public virtual string CodigoPais
        {
            get { return this._codigopais; }
            set { this._codigopais = value; }
        }

        /// <summary>
        /// Amounts are decimal and keep the scale they were given: 10.50m stays 10.50 rather than
        /// 10.5, so the formatted text depends on what the caller passed in.
        /// </summary>
        private decimal _valorservicos;
        public virtual decimal ValorServicos
        {
            get { return this._valorservicos; }
            set { this._valorservicos = value; }
        }

        private decimal _valordeducoes;
        public virtual decimal ValorDeducoes
        {
            get { return this._valordeducoes; }
            set { this._valordeducoes = value; }
        }

        private decimal _valordescontoincondicionado;
        public virtual decimal ValorDescontoIncondicionado
        {
            get { return this._valordescontoincondicionado; }
            set { this._valordescontoincondicionado = value; }
        }

        private decimal _valorpis;
        public virtual decimal ValorPis
        {
            get { return this._valorpis; }
            set { this._valorpis = value; }
        }

        private decimal _valorcofins;
        public virtual decimal ValorCofins
        {
            get { return this._valorcofins; }
            set { this._valorcofins = value; }
        }

        private decimal _valorinss;
        public virtual decimal ValorInss
        {
            get { return this._valorinss; }
            set { this._valorinss = value; }
        }

        private decimal _valorir;
        public virtual decimal ValorIr
        {
            get { return this._valorir; }
            set { this._valorir = value; }
        }

        private decimal _valorcsll;
        public virtual decimal ValorCsll
        {
            get { return this._valorcsll; }
            set { this._valorcsll = value; }
        }

        private decimal _valoriss;
        public virtual decimal ValorIss
        {
            get { return this._valoriss; }
            set { this._valoriss = value; }
        }

        /// <summary>
        /// ValorIssRetido is stored apart from ValorIss and IssRetido. The class does not zero it,
        /// or copy ValorIss into it, based on the IssRetido value.
        /// </summary>
        private decimal _valorissretido;
        public virtual decimal ValorIssRetido
        {
            get { return this._valorissretido; }
            set { this._valorissretido = value; }
        }

        /// <summary>
        /// BaseCalculo is not linked to any other property. With BaseCalculo 1000 and ValorIss 40
        /// passed in, ValorIss stays 40 whatever Aliquotaiss holds, so these values can disagree.
        /// </summary>
        private decimal _basecalculo;
        public virtual decimal BaseCalculo
        {
            get { return this._basecalculo; }
            set { this._basecalculo = value; }
        }

        /// <summary>
        /// Each Aliquota property is stored as given. The class does not decide whether a rate is a
        /// fraction or a percentage, so code reading a rate has to follow the same convention as
        /// the code that set it.
        /// </summary>
        private decimal _aliquotaiss;
        public virtual decimal Aliquotaiss
        {
            get { return this._aliquotaiss; }
            set { this._aliquotaiss = value; }
        }

        private decimal _aliquotapis;
        public virtual decimal Aliquotapis
        {
            get { return this._aliquotapis; }
            set { this._aliquotapis = value; }
        }

        private decimal _aliquotacofins;
        public virtual decimal Aliquotacofins
        {
            get { return this._aliquotacofins; }
            set { this._aliquotacofins = value; }
        }

        private decimal _aliquotainss;
        public virtual decimal Aliquotainss
        {
            get { return this._aliquotainss; }
            set { this._aliquotainss = value; }
        }

        private decimal _aliquotair;
        public virtual decimal Aliquotair
        {
            get { return this._aliquotair; }
            set { this._aliquotair = value; }
        }

        private decimal _aliquotacsll;
        public virtual decimal Aliquotacsll
        {
            get { return this._aliquotacsll; }
            set { this._aliquotacsll = value; }
        }

        /// <summary>
        /// CpfCnpjPrestador, like CpfCnpjTomador below, is a string kept with its formatting and
        /// leading zeros. The class does not check which kind of number it holds or whether its
        /// length is valid.
        /// </summary>
        private string _cpfcnpjprestador;
        public virtual string CpfCnpjPrestador
        {
            get { return this._cpfcnpjprestador; }
            set { this._cpfcnpjprestador = value; }
        }

        private string _inscricaomunicipalprestador;
        public virtual string InscricaoMunicipalPrestador
        {
            get { return this._inscricaomunicipalprestador; }
            set { this._inscricaomunicipalprestador = value; }
        }

        private string _razaosocialprestador;
        public virtual string RazaoSocialPrestador
        {
            get { return this._razaosocialprestador; }
            set { this._razaosocialprestador = value; }
        }

        private string _telefoneprestador;
        public virtual string TelefonePrestador
        {
            get { return this._telefoneprestador; }
            set { this._telefoneprestador = value; }
        }

        private string _cpfcnpjtomador;
        public virtual string CpfCnpjTomador
        {
            get { return this._cpfcnpjtomador; }
            set { this._cpfcnpjtomador = value; }
        }

        private string _razaosocialtomador;
        public virtual string RazaoSocialTomador
        {
            get { return this._razaosocialtomador; }
            set { this._razaosocialtomador = value; }
        }

        private string _inscricaomunicipaltomador;
        public virtual string InscricaoMunicipalTomador
        {
            get { return this._inscricaomunicipaltomador; }
            set { this._inscricaomunicipaltomador = value; }
        }

        private string _inscricaoestadualtomador;
        public virtual string InscricaoEstadualTomador
        {
            get { return this._inscricaoestadualtomador; }
            set { this._inscricaoestadualtomador = value; }
        }

        private string _enderecotomador;
        public virtual string EnderecoTomador
        {
            get { return this._enderecotomador; }
            set { this._enderecotomador = value; }
        }

        /// <summary>
        /// NumeroTomador is an int while the other Tomador address parts are strings. A street
        /// number with letters or leading zeros cannot be held here, and an absent number can only
        /// appear as 0.
        /// </summary>
        private int _numerotomador;
        public virtual int NumeroTomador
        {
            get { return this._numerotomador; }
            set { this._numerotomador = value; }
        }

        private string _complementotomador;
        public virtual string ComplementoTomador
        {
            get { return this._complementotomador; }
            set { this._complementotomador = value; }
        }

        private string _tipobairrotomador;
        public virtual string TipoBairroTomador
        {
            get { return this._tipobairrotomador; }
            set { this._tipobairrotomador = value; }
        }

        private string _bairrotomador;
        public virtual string BairroTomador
        {
            get { return this._bairrotomador; }
            set { this._bairrotomador = value; }
        }

        /// <summary>
        /// CodigoCidadeTomador, DescricaoCidadeTomador, UfTomador and CepTomador are independent
        /// strings, and none is checked against another.
        /// </summary>
        private string _codigocidadetomador;
        public virtual string CodigoCidadeTomador
        {
            get { return this._codigocidadetomador; }
            set { this._codigocidadetomador = value; }
        }

        private string _descricaocidadetomador;
        public virtual string DescricaoCidadeTomador
        {
            get { return this._descricaocidadetomador; }
            set { this._descricaocidadetomador = value; }
        }

        private string _uftomador;
        public virtual string UfTomador
        {
            get { return this._uftomador; }
            set { this._uftomador = value; }
        }

        private string _ceptomador;
        public virtual string CepTomador
        {
            get { return this._ceptomador; }
            set { this._ceptomador = value; }
        }

        private string _telefonetomador;
        public virtual string TelefoneTomador
        {
            get { return this._telefonetomador; }
            set { this._telefonetomador = value; }
        }

        private string _emailtomador;
        public virtual string EmailTomador
        {
            get { return this._emailtomador; }
            set { this._emailtomador = value; }
        }

        /// <summary>
        /// TipoDocumentoTomador is Int16. A constant int in range converts implicitly, but an int
        /// variable needs an explicit cast, and an unchecked cast wraps around, e.g. (short)40000
        /// becomes -25536.
        /// </summary>
        private Int16 _tipodocumentotomador;
        public virtual Int16 TipoDocumentoTomador
        {
            get { return this._tipodocumentotomador; }
            set { this._tipodocumentotomador = value; }
        }

        private string _descricaodocumentotomador;
        public virtual string DescricaoDocumentoTomador
        {
            get { return this._descricaodocumentotomador; }
            set { this._descricaodocumentotomador = value; }
        }

        private string _paistomador;
        public virtual string PaisTomador
        {
            get { return this._paistomador; }
            set { this._paistomador = value; }
        }

        /// <summary>
        /// NumeroNfse and SerieNfse are strings kept apart from NumeroRps and SerieRps, and nothing
        /// links the two numbering schemes here.
        /// </summary>
        private string _numeronfse;
        public virtual string NumeroNfse
        {
            get { return this._numeronfse; }
            set { this._numeronfse = value; }
        }

        private string _serienfse;
        public virtual string SerieNfse
        {
            get { return this._serienfse; }
            set { this._serienfse = value; }
        }

        private DateTime _dataemissaonfse;
        public virtual DateTime DataEmissaoNfse
        {
            get { return this._dataemissaonfse; }
            set { this._dataemissaonfse = value; }
        }

        /// <summary>
        /// Versao is a free string with no format check.
        /// </summary>
        private string _versao;
        public virtual string Versao
        {
            get { return this._versao; }
            set { this._versao = value; }
        }

        /// <summary>
        /// IdRps is a string independent of NumeroRps and SerieRps, and neither is derived from the
        /// other.
        /// </summary>
        private string _idrps;
        public virtual string IdRps
        {
            get { return this._idrps; }
            set { this._idrps = value; }
        }

        private int _tiporps;
        public virtual int TipoRps
        {
            get { return this._tiporps; }
            set { this._tiporps = value; }
        }

        private int _incentivofiscal;
        public virtual int IncentivoFiscal
        {
            get { return this._incentivofiscal; }
            set { this._incentivofiscal = value; }
        }

        /// <summary>
        /// Competencia is a full DateTime. It is not cut down to a month or stripped of its time
        /// part here, so comparisons on it see every component the caller set.
        /// </summary>
        private DateTime _competencia;
        public virtual DateTime Competencia
        {
            get { return this._competencia; }
            set { this._competencia = value; }
        }

        #endregion
    }
}
