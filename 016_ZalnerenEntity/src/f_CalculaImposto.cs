/*
 * Holds a flat set of figures named after ICMS, substitution, PIS, COFINS, ISS, IPI and partilha
 * values, along with identifying handles, codes and a few trailing fields. Nothing is computed
 * here: the single constructor copies its 81 arguments into private fields in declaration order,
 * and public get/set properties expose each field unchanged. Callers build the object once with
 * every value and may then overwrite any property. No member depends on another, so the object
 * holds whatever it is given, whether or not the values agree with each other.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// [Serializable] lets .NET runtime serialization write the private fields rather than the
    /// properties, so renaming or retyping a backing field changes the serialized form even when
    /// the property name stays the same.
    /// </summary>
    [Serializable]
    public class f_CalculaImposto
    {
        /// <summary>
        /// The first twelve fields are plain ints and strings describing the context; the class
        /// resolves none of the handles, so a 0 handle is stored like any other value.
        /// </summary>
        private int _TRIBUTACAO_FORMULA;
        private string _NIVEL;
        private int _MODELO;
        private int _FILIAL;
        private int _UF_HANDLE_ORIGEM;
        private int _UF_HANDLE;
        private int _NCM_HANDLE;
        private int _ITE_HANDLE;
        private string _CNPJ;
        private int _RMAT_HANDLE;
        private string _CFOP;
        private string _CFOP_DESC;
        /// <summary>
        /// Base, reduction, rate and amount are independent fields: passing ICMS_BASE 100 and
        /// ICMS_ALIQUOTA 18 with ICMS_IMPOSTO 0 leaves ICMS_IMPOSTO at 0, because nothing here
        /// multiplies values or applies ICMS_REDUCAO_BASE.
        /// </summary>
        private decimal _ICMS_BASE;
        private decimal _ICMS_REDUCAO_BASE;
        private decimal _ICMS_ALIQUOTA;
        private decimal _ICMS_IMPOSTO;
        /// <summary>
        /// ICMS_PERC_IMPOSTO_DIFERIDO and ICMS_IMPOSTO_DIFERIDO are stored side by side; neither is
        /// derived from the other, so a caller that changes one must update the other itself.
        /// </summary>
        private decimal _ICMS_PERC_IMPOSTO_DIFERIDO;
        private decimal _ICMS_IMPOSTO_DIFERIDO;
        private decimal _ICMS_OUTRAS;
        private decimal _ICMS_ISENTAS;
        private string _ICMS_TEXTO_LEI;
        private string _ICMS_CST;
        /// <summary>
        /// ICMS_CST and ICMS_CSOSN are separate strings; both can hold values at once, and the
        /// class does not pick which one applies.
        /// </summary>
        private string _ICMS_CSOSN;
        private decimal _ICMS_ALIQ_CRED_SN;
        private decimal _ICMS_VLR_CRED_SN;
        private decimal _ICMS_SUFRAMA;

        private string _ICMS_cBenef_I05f;
        /// <summary>
        /// ICMS_motDesICMS is the only int in this trio; its value is kept as passed, with no range
        /// check.
        /// </summary>
        private int _ICMS_motDesICMS;
        private decimal _ICMS_vICMSDeson;

        /// <summary>
        /// ICMS_SUBST_BASE is not recomputed from ICMS_SUBST_PERC_MVA: passing base 100 and
        /// PERC_MVA 40 stores 100, not any adjusted figure, and ICMS_RETIDO likewise keeps only
        /// what the caller supplies.
        /// </summary>
        private decimal _ICMS_SUBST_PERC_MVA;
        private decimal _ICMS_SUBST_BASE;
        private decimal _ICMS_SUBST_ALIQ;
        private decimal _ICMS_RETIDO;
        private decimal _VALOR_ICMS_PROPRIO_SUBSTITUTO;
        /// <summary>
        /// ICMS_SUBST_SOMA_TOT_NOTA is an int rather than a bool, so any integer passes through
        /// unchanged; what zero, nonzero or negative values mean is left to the code that reads it.
        /// </summary>
        private int _ICMS_SUBST_SOMA_TOT_NOTA;
        
        //Subst tributária sobre notas de devolução
        private string _ICMS_SUBST_MOD_BC;
        /// <summary>
        /// The _ND fields parallel the main substitution fields but are separate storage; setting
        /// ICMS_SUBST_BASE_ND leaves ICMS_SUBST_BASE untouched, and the reverse also holds.
        /// </summary>
        private decimal _ICMS_SUBST_BASE_ND;
        private decimal _ICMS_SUBST_ALIQ_ND;
        private decimal _ICMS_SUBST_VALOR_ND;
        private decimal _ICMS_SUBST_PERC_MVA_ND;

        /// <summary>
        /// PIS and COFINS share one shape: base, rate, amount and CST string, with the amount
        /// stored as given rather than computed from base and rate.
        /// </summary>
        private decimal _PIS_BASE;
        private decimal _PIS_ALIQUOTA;
        private decimal _PIS_IMPOSTO;
        private string _PIS_CST;
        private decimal _COFINS_BASE;
        private decimal _COFINS_ALIQUOTA;
        private decimal _COFINS_IMPOSTO;
        private string _COFINS_CST;

        /// <summary>
        /// ISS has base, rate and amount but no CST field.
        /// </summary>
        private decimal _ISS_BASE;
        private decimal _ISS_ALIQUOTA;
        private decimal _ISS_IMPOSTO;

        /// <summary>
        /// IPI lists the rate before the base, the reverse of the ICMS, PIS, COFINS and ISS groups;
        /// the constructor parameters follow this order, so positional callers must pass
        /// IPI_ALIQUOTA first.
        /// </summary>
        private decimal _IPI_ALIQUOTA;
        private decimal _IPI_BASE;
        private string _IPI_CST;
        private decimal _IPI_IMPOSTO;

        //Partilha ICMS
        private decimal _PARTILHA_VALOR_BASE_UFDESTINO;
        /// <summary>
        /// The partilha block starts with PARTILHA_VALOR_BASE_UFDESTINO just above it, then holds
        /// destination and origin values plus base, percentage and value sets for FCP, FCP_ST and
        /// FCP_ST_RETIDO; none are linked, so PARTILHA_VALOR_FCP equals PARTILHA_BASE_FCP times
        /// PARTILHA_PERC_FCP only if the caller made it so.
        /// </summary>
        private decimal _PARTILHA_PERC_FCP_UFDESTINO;
        private decimal _PARTILHA_ALIQ_INTERNA_UFDESTINO;
        private decimal _PARTILHA_ALIQ_INTERESTADUAL;
        private decimal _PARTILHA_PERC_UFDESTINO;
        private decimal _PARTILHA_VALOR_FCP_UFDESTINO;
        private decimal _PARTILHA_VALOR_UFDESTINO;
        private decimal _PARTILHA_VALOR_UFORIGEM;
        private decimal _PARTILHA_BASE_FCP_UFDESTINO;
        private decimal _PARTILHA_BASE_FCP;        
        private decimal _PARTILHA_PERC_FCP;
        private decimal _PARTILHA_VALOR_FCP;
        private decimal _PARTILHA_BASE_FCP_ST;
        private decimal _PARTILHA_PERC_FCP_ST;
        private decimal _PARTILHA_VALOR_FCP_ST;
        private decimal _PARTILHA_BASE_FCP_ST_RETIDO;
        private decimal _PARTILHA_PERC_FCP_ST_RETIDO;
        private decimal _PARTILHA_VALOR_FCP_ST_RETIDO;
        /// <summary>
        /// CARGA_TRIBUTARIA is the last decimal before four string fields, and those strings are
        /// stored as passed, null included.
        /// </summary>
        private decimal _CARGA_TRIBUTARIA;
        private string _CODIGO_CEST;
        private string _INDICADOR_ESCALA_RELEVANTE;
        private string _INSCRICAO_SUBSTITUTO_TRIBUTARIO;
        private string _CodigoEnquadramentoLegalIPI;
        /// <summary>
        /// adRemICMSRet, vICMSMono and qBCMonoRet are the last three fields and also the last three
        /// constructor parameters, taken on the second line of the signature.
        /// </summary>
        private decimal _adRemICMSRet;
        private decimal _vICMSMono;
        private decimal _qBCMonoRet;


        /// <summary>
        /// Each property reads and writes its backing field directly, with no validation or change
        /// notification; unlike Modulo and the link classes, none of these properties is virtual,
        /// so a subclass cannot override them.
        /// </summary>
        public int TRIBUTACAO_FORMULA { get => _TRIBUTACAO_FORMULA; set => _TRIBUTACAO_FORMULA = value; }
        public string NIVEL { get => _NIVEL; set => _NIVEL = value; }
        public int MODELO { get => _MODELO; set => _MODELO = value; }
        public int FILIAL { get => _FILIAL; set => _FILIAL = value; }
        public int UF_HANDLE_ORIGEM { get => _UF_HANDLE_ORIGEM; set => _UF_HANDLE_ORIGEM = value; }
        public int UF_HANDLE { get => _UF_HANDLE; set => _UF_HANDLE = value; }
        public int NCM_HANDLE { get => _NCM_HANDLE; set => _NCM_HANDLE = value; }
        public int ITE_HANDLE { get => _ITE_HANDLE; set => _ITE_HANDLE = value; }
        public string CNPJ { get => _CNPJ; set => _CNPJ = value; }
        public int RMAT_HANDLE { get => _RMAT_HANDLE; set => _RMAT_HANDLE = value; }
        public string CFOP { get => _CFOP; set => _CFOP = value; }
        public string CFOP_DESC { get => _CFOP_DESC; set => _CFOP_DESC = value; }
        public decimal ICMS_BASE { get => _ICMS_BASE; set => _ICMS_BASE = value; }
        public decimal ICMS_REDUCAO_BASE { get => _ICMS_REDUCAO_BASE; set => _ICMS_REDUCAO_BASE = value; }
        public decimal ICMS_ALIQUOTA { get => _ICMS_ALIQUOTA; set => _ICMS_ALIQUOTA = value; }
        public decimal ICMS_IMPOSTO { get => _ICMS_IMPOSTO; set => _ICMS_IMPOSTO = value; }
        public decimal ICMS_PERC_IMPOSTO_DIFERIDO { get => _ICMS_PERC_IMPOSTO_DIFERIDO; set => _ICMS_PERC_IMPOSTO_DIFERIDO = value; }
        public decimal ICMS_IMPOSTO_DIFERIDO { get => _ICMS_IMPOSTO_DIFERIDO; set => _ICMS_IMPOSTO_DIFERIDO = value; }
        public decimal ICMS_OUTRAS { get => _ICMS_OUTRAS; set => _ICMS_OUTRAS = value; }
        public decimal ICMS_ISENTAS { get => _ICMS_ISENTAS; set => _ICMS_ISENTAS = value; }
        public string ICMS_TEXTO_LEI { get => _ICMS_TEXTO_LEI; set => _ICMS_TEXTO_LEI = value; }
        public string ICMS_CST { get => _ICMS_CST; set => _ICMS_CST = value; }
        public string ICMS_CSOSN { get => _ICMS_CSOSN; set => _ICMS_CSOSN = value; }
        public decimal ICMS_ALIQ_CRED_SN { get => _ICMS_ALIQ_CRED_SN; set => _ICMS_ALIQ_CRED_SN = value; }
        public decimal ICMS_VLR_CRED_SN { get => _ICMS_VLR_CRED_SN; set => _ICMS_VLR_CRED_SN = value; }
        public decimal ICMS_SUFRAMA { get => _ICMS_SUFRAMA; set => _ICMS_SUFRAMA = value; }
        public string ICMS_cBenef_I05f { get => _ICMS_cBenef_I05f; set => _ICMS_cBenef_I05f = value; }
        public int ICMS_motDesICMS { get => _ICMS_motDesICMS; set => _ICMS_motDesICMS = value; }
        public decimal ICMS_vICMSDeson { get => _ICMS_vICMSDeson; set => _ICMS_vICMSDeson = value; }
        public decimal ICMS_SUBST_PERC_MVA { get => _ICMS_SUBST_PERC_MVA; set => _ICMS_SUBST_PERC_MVA = value; }
        public decimal ICMS_SUBST_BASE { get => _ICMS_SUBST_BASE; set => _ICMS_SUBST_BASE = value; }
        public decimal ICMS_SUBST_ALIQ { get => _ICMS_SUBST_ALIQ; set => _ICMS_SUBST_ALIQ = value; }
        public decimal ICMS_RETIDO { get => _ICMS_RETIDO; set => _ICMS_RETIDO = value; }
        public decimal VALOR_ICMS_PROPRIO_SUBSTITUTO { get => _VALOR_ICMS_PROPRIO_SUBSTITUTO; set => _VALOR_ICMS_PROPRIO_SUBSTITUTO = value; }
        public int ICMS_SUBST_SOMA_TOT_NOTA { get => _ICMS_SUBST_SOMA_TOT_NOTA; set => _ICMS_SUBST_SOMA_TOT_NOTA = value; }

        //Subst tributária sobre notas de devolução
        public string ICMS_SUBST_MOD_BC { get => _ICMS_SUBST_MOD_BC; set => _ICMS_SUBST_MOD_BC = value; }
        public decimal ICMS_SUBST_BASE_ND { get => _ICMS_SUBST_BASE_ND; set => _ICMS_SUBST_BASE_ND = value; }
        public decimal ICMS_SUBST_ALIQ_ND { get => _ICMS_SUBST_ALIQ_ND; set => _ICMS_SUBST_ALIQ_ND = value; }
        public decimal ICMS_SUBST_VALOR_ND { get => _ICMS_SUBST_VALOR_ND; set => _ICMS_SUBST_VALOR_ND = value; }
        public decimal ICMS_SUBST_PERC_MVA_ND { get => _ICMS_SUBST_PERC_MVA_ND; set => _ICMS_SUBST_PERC_MVA_ND = value; }

        public decimal PIS_BASE { get => _PIS_BASE; set => _PIS_BASE = value; }
        public decimal PIS_ALIQUOTA { get => _PIS_ALIQUOTA; set => _PIS_ALIQUOTA = value; }
        public decimal PIS_IMPOSTO { get => _PIS_IMPOSTO; set => _PIS_IMPOSTO = value; }
        public string PIS_CST { get => _PIS_CST; set => _PIS_CST = value; }
        public decimal COFINS_BASE { get => _COFINS_BASE; set => _COFINS_BASE = value; }
        public decimal COFINS_ALIQUOTA { get => _COFINS_ALIQUOTA; set => _COFINS_ALIQUOTA = value; }
        public decimal COFINS_IMPOSTO { get => _COFINS_IMPOSTO; set => _COFINS_IMPOSTO = value; }
        public string COFINS_CST { get => _COFINS_CST; set => _COFINS_CST = value; }
        public decimal ISS_BASE { get => _ISS_BASE; set => _ISS_BASE = value; }
        public decimal ISS_ALIQUOTA { get => _ISS_ALIQUOTA; set => _ISS_ALIQUOTA = value; }
        public decimal ISS_IMPOSTO { get => _ISS_IMPOSTO; set => _ISS_IMPOSTO = value; }
        public decimal IPI_ALIQUOTA { get => _IPI_ALIQUOTA; set => _IPI_ALIQUOTA = value; }
        public decimal IPI_BASE { get => _IPI_BASE; set => _IPI_BASE = value; }
        public string IPI_CST { get => _IPI_CST; set => _IPI_CST = value; }
        public decimal IPI_IMPOSTO { get => _IPI_IMPOSTO; set => _IPI_IMPOSTO = value; }
        public decimal PARTILHA_VALOR_BASE_UFDESTINO { get => _PARTILHA_VALOR_BASE_UFDESTINO; set => _PARTILHA_VALOR_BASE_UFDESTINO = value; }
        public decimal PARTILHA_PERC_FCP_UFDESTINO { get => _PARTILHA_PERC_FCP_UFDESTINO; set => _PARTILHA_PERC_FCP_UFDESTINO = value; }
        public decimal PARTILHA_ALIQ_INTERNA_UFDESTINO { get => _PARTILHA_ALIQ_INTERNA_UFDESTINO; set => _PARTILHA_ALIQ_INTERNA_UFDESTINO = value; }
        public decimal PARTILHA_ALIQ_INTERESTADUAL { get => _PARTILHA_ALIQ_INTERESTADUAL; set => _PARTILHA_ALIQ_INTERESTADUAL = value; }
        public decimal PARTILHA_PERC_UFDESTINO { get => _PARTILHA_PERC_UFDESTINO; set => _PARTILHA_PERC_UFDESTINO = value; }
        public decimal PARTILHA_VALOR_FCP_UFDESTINO { get => _PARTILHA_VALOR_FCP_UFDESTINO; set => _PARTILHA_VALOR_FCP_UFDESTINO = value; }
        public decimal PARTILHA_VALOR_UFDESTINO { get => _PARTILHA_VALOR_UFDESTINO; set => _PARTILHA_VALOR_UFDESTINO = value; }
        public decimal PARTILHA_VALOR_UFORIGEM { get => _PARTILHA_VALOR_UFORIGEM; set => _PARTILHA_VALOR_UFORIGEM = value; }
        public decimal PARTILHA_BASE_FCP_UFDESTINO { get => _PARTILHA_BASE_FCP_UFDESTINO; set => _PARTILHA_BASE_FCP_UFDESTINO = value; }
        public decimal PARTILHA_BASE_FCP { get => _PARTILHA_BASE_FCP; set => _PARTILHA_BASE_FCP = value; }
        public decimal PARTILHA_PERC_FCP { get => _PARTILHA_PERC_FCP; set => _PARTILHA_PERC_FCP = value; }
        public decimal PARTILHA_VALOR_FCP { get => _PARTILHA_VALOR_FCP; set => _PARTILHA_VALOR_FCP = value; }
        public decimal PARTILHA_BASE_FCP_ST { get => _PARTILHA_BASE_FCP_ST; set => _PARTILHA_BASE_FCP_ST = value; }
        public decimal PARTILHA_PERC_FCP_ST { get => _PARTILHA_PERC_FCP_ST; set => _PARTILHA_PERC_FCP_ST = value; }
        public decimal PARTILHA_VALOR_FCP_ST { get => _PARTILHA_VALOR_FCP_ST; set => _PARTILHA_VALOR_FCP_ST = value; }
        public decimal PARTILHA_BASE_FCP_ST_RETIDO { get => _PARTILHA_BASE_FCP_ST_RETIDO; set => _PARTILHA_BASE_FCP_ST_RETIDO = value; }
        public decimal PARTILHA_PERC_FCP_ST_RETIDO { get => _PARTILHA_PERC_FCP_ST_RETIDO; set => _PARTILHA_PERC_FCP_ST_RETIDO = value; }
        public decimal PARTILHA_VALOR_FCP_ST_RETIDO { get => _PARTILHA_VALOR_FCP_ST_RETIDO; set => _PARTILHA_VALOR_FCP_ST_RETIDO = value; }
        public decimal CARGA_TRIBUTARIA { get => _CARGA_TRIBUTARIA; set => _CARGA_TRIBUTARIA = value; }
        public string CODIGO_CEST { get => _CODIGO_CEST; set => _CODIGO_CEST = value; }
        public string INDICADOR_ESCALA_RELEVANTE { get => _INDICADOR_ESCALA_RELEVANTE; set => _INDICADOR_ESCALA_RELEVANTE = value; }
        public string INSCRICAO_SUBSTITUTO_TRIBUTARIO { get => _INSCRICAO_SUBSTITUTO_TRIBUTARIO; set => _INSCRICAO_SUBSTITUTO_TRIBUTARIO = value; }
        public string CodigoEnquadramentoLegalIPI { get => _CodigoEnquadramentoLegalIPI; set => _CodigoEnquadramentoLegalIPI = value; }
        public decimal adRemICMSRet { get => _adRemICMSRet; set => _adRemICMSRet = value; }
        public decimal vICMSMono { get => _vICMSMono; set => _vICMSMono = value; }
        public decimal qBCMonoRet { get => _qBCMonoRet; set => _qBCMonoRet = value; }

        /// <summary>
        /// This is the only constructor, and it takes all 81 values positionally with no defaults,
        /// so the object cannot be created without parameters; many neighbouring parameters are
        /// decimals, so two swapped arguments still compile and end up in the wrong fields.
        /// </summary>
        public f_CalculaImposto(int TRIBUTACAO_FORMULA, string NIVEL, int MODELO, int FILIAL, int UF_HANDLE_ORIGEM, int UF_HANDLE, int NCM_HANDLE, int ITE_HANDLE, string CNPJ, int RMAT_HANDLE, string CFOP, string CFOP_DESC, decimal ICMS_BASE, decimal ICMS_REDUCAO_BASE, decimal ICMS_ALIQUOTA, decimal ICMS_IMPOSTO, decimal ICMS_PERC_IMPOSTO_DIFERIDO, decimal ICMS_IMPOSTO_DIFERIDO, decimal ICMS_OUTRAS, decimal ICMS_ISENTAS, string ICMS_TEXTO_LEI, string ICMS_CST, string ICMS_CSOSN, decimal ICMS_ALIQ_CRED_SN, decimal ICMS_VLR_CRED_SN, decimal ICMS_SUFRAMA, string ICMS_cBenef_I05f, int ICMS_motDesICMS, decimal ICMS_vICMSDeson, decimal ICMS_SUBST_PERC_MVA, decimal ICMS_SUBST_BASE, decimal ICMS_SUBST_ALIQ, decimal ICMS_RETIDO, decimal VALOR_ICMS_PROPRIO_SUBSTITUTO, int ICMS_SUBST_SOMA_TOT_NOTA, string ICMS_SUBST_MOD_BC, decimal ICMS_SUBST_BASE_ND, decimal ICMS_SUBST_ALIQ_ND, decimal ICMS_SUBST_VALOR_ND, decimal ICMS_SUBST_PERC_MVA_ND, decimal PIS_BASE, decimal PIS_ALIQUOTA, decimal PIS_IMPOSTO, string PIS_CST, decimal COFINS_BASE, decimal COFINS_ALIQUOTA, decimal COFINS_IMPOSTO, string COFINS_CST, decimal ISS_BASE, decimal ISS_ALIQUOTA, decimal ISS_IMPOSTO, decimal IPI_ALIQUOTA, decimal IPI_BASE, string IPI_CST, decimal IPI_IMPOSTO, decimal PARTILHA_VALOR_BASE_UFDESTINO, decimal PARTILHA_PERC_FCP_UFDESTINO, decimal PARTILHA_ALIQ_INTERNA_UFDESTINO, decimal PARTILHA_ALIQ_INTERESTADUAL, decimal PARTILHA_PERC_UFDESTINO, decimal PARTILHA_VALOR_FCP_UFDESTINO, decimal PARTILHA_VALOR_UFDESTINO, decimal PARTILHA_VALOR_UFORIGEM, decimal PARTILHA_BASE_FCP_UFDESTINO, decimal PARTILHA_BASE_FCP, decimal PARTILHA_PERC_FCP, decimal PARTILHA_VALOR_FCP, decimal PARTILHA_BASE_FCP_ST, decimal PARTILHA_PERC_FCP_ST, decimal PARTILHA_VALOR_FCP_ST, decimal PARTILHA_BASE_FCP_ST_RETIDO, decimal PARTILHA_PERC_FCP_ST_RETIDO, decimal PARTILHA_VALOR_FCP_ST_RETIDO, decimal CARGA_TRIBUTARIA, String CODIGO_CEST, String INDICADOR_ESCALA_RELEVANTE, string INSCRICAO_SUBSTITUTO_TRIBUTARIO, string CodigoEnquadramentoLegalIPI,
                decimal adRemICMSRet, decimal vICMSMono, decimal qBCMonoRet)
        {
            // Parameters share their names with the properties, so inside this body an unprefixed
            // name means the parameter; only the underscore-prefixed fields reach the object, and
            // writing TRIBUTACAO_FORMULA = TRIBUTACAO_FORMULA would just reassign the parameter.
            _TRIBUTACAO_FORMULA = TRIBUTACAO_FORMULA;
            _NIVEL = NIVEL;
            _MODELO = MODELO;
            _FILIAL = FILIAL;
            _UF_HANDLE_ORIGEM = UF_HANDLE_ORIGEM;
            _UF_HANDLE = UF_HANDLE;
            _NCM_HANDLE = NCM_HANDLE;
            _ITE_HANDLE = ITE_HANDLE;
            _CNPJ = CNPJ;
            _RMAT_HANDLE = RMAT_HANDLE;
            _CFOP = CFOP;
            _CFOP_DESC = CFOP_DESC;
            _ICMS_BASE = ICMS_BASE;
            _ICMS_REDUCAO_BASE = ICMS_REDUCAO_BASE;
            _ICMS_ALIQUOTA = ICMS_ALIQUOTA;
            _ICMS_IMPOSTO = ICMS_IMPOSTO;
            _ICMS_PERC_IMPOSTO_DIFERIDO = ICMS_PERC_IMPOSTO_DIFERIDO;
            _ICMS_IMPOSTO_DIFERIDO = ICMS_IMPOSTO_DIFERIDO;
            _ICMS_OUTRAS = ICMS_OUTRAS;
            _ICMS_ISENTAS = ICMS_ISENTAS;
            _ICMS_TEXTO_LEI = ICMS_TEXTO_LEI;
            _ICMS_CST = ICMS_CST;
            _ICMS_CSOSN = ICMS_CSOSN;
            _ICMS_ALIQ_CRED_SN = ICMS_ALIQ_CRED_SN;
            _ICMS_VLR_CRED_SN = ICMS_VLR_CRED_SN;
            _ICMS_SUFRAMA = ICMS_SUFRAMA;
            _ICMS_cBenef_I05f = ICMS_cBenef_I05f;
            _ICMS_motDesICMS = ICMS_motDesICMS;
            _ICMS_vICMSDeson = ICMS_vICMSDeson;
            _ICMS_SUBST_PERC_MVA = ICMS_SUBST_PERC_MVA;
            _ICMS_SUBST_BASE = ICMS_SUBST_BASE;
            _ICMS_SUBST_ALIQ = ICMS_SUBST_ALIQ;
            _ICMS_RETIDO = ICMS_RETIDO;
            _VALOR_ICMS_PROPRIO_SUBSTITUTO = VALOR_ICMS_PROPRIO_SUBSTITUTO;
            _ICMS_SUBST_SOMA_TOT_NOTA = ICMS_SUBST_SOMA_TOT_NOTA;
            _ICMS_SUBST_MOD_BC = ICMS_SUBST_MOD_BC;
            _ICMS_SUBST_BASE_ND = ICMS_SUBST_BASE_ND;
            _ICMS_SUBST_ALIQ_ND = ICMS_SUBST_ALIQ_ND;
            _ICMS_SUBST_VALOR_ND = ICMS_SUBST_VALOR_ND;
            _ICMS_SUBST_PERC_MVA_ND = ICMS_SUBST_PERC_MVA_ND;
            _PIS_BASE = PIS_BASE;
            _PIS_ALIQUOTA = PIS_ALIQUOTA;
            _PIS_IMPOSTO = PIS_IMPOSTO;
            _PIS_CST = PIS_CST;
            _COFINS_BASE = COFINS_BASE;
            _COFINS_ALIQUOTA = COFINS_ALIQUOTA;
            _COFINS_IMPOSTO = COFINS_IMPOSTO;
            _COFINS_CST = COFINS_CST;
            _ISS_BASE = ISS_BASE;
            _ISS_ALIQUOTA = ISS_ALIQUOTA;
            _ISS_IMPOSTO = ISS_IMPOSTO;
            // The IPI assignments follow the rate-then-base order that the fields and parameters
            // use.
            _IPI_ALIQUOTA = IPI_ALIQUOTA;
            _IPI_BASE = IPI_BASE;
            _IPI_CST = IPI_CST;
            _IPI_IMPOSTO = IPI_IMPOSTO;
            // Partilha values are copied one-to-one in signature order, with
            // PARTILHA_BASE_FCP_UFDESTINO taken after the destination and origin values.
            _PARTILHA_VALOR_BASE_UFDESTINO = PARTILHA_VALOR_BASE_UFDESTINO;
            _PARTILHA_PERC_FCP_UFDESTINO = PARTILHA_PERC_FCP_UFDESTINO;
            _PARTILHA_ALIQ_INTERNA_UFDESTINO = PARTILHA_ALIQ_INTERNA_UFDESTINO;
            _PARTILHA_ALIQ_INTERESTADUAL = PARTILHA_ALIQ_INTERESTADUAL;
            _PARTILHA_PERC_UFDESTINO = PARTILHA_PERC_UFDESTINO;
            _PARTILHA_VALOR_FCP_UFDESTINO = PARTILHA_VALOR_FCP_UFDESTINO;
            _PARTILHA_VALOR_UFDESTINO = PARTILHA_VALOR_UFDESTINO;
            _PARTILHA_VALOR_UFORIGEM = PARTILHA_VALOR_UFORIGEM;
            _PARTILHA_BASE_FCP_UFDESTINO = PARTILHA_BASE_FCP_UFDESTINO;
            _PARTILHA_BASE_FCP = PARTILHA_BASE_FCP;
            _PARTILHA_PERC_FCP = PARTILHA_PERC_FCP;
            _PARTILHA_VALOR_FCP = PARTILHA_VALOR_FCP;
            _PARTILHA_BASE_FCP_ST = PARTILHA_BASE_FCP_ST;
            _PARTILHA_PERC_FCP_ST = PARTILHA_PERC_FCP_ST;
            _PARTILHA_VALOR_FCP_ST = PARTILHA_VALOR_FCP_ST;
            _PARTILHA_BASE_FCP_ST_RETIDO = PARTILHA_BASE_FCP_ST_RETIDO;
            _PARTILHA_PERC_FCP_ST_RETIDO = PARTILHA_PERC_FCP_ST_RETIDO;
            _PARTILHA_VALOR_FCP_ST_RETIDO = PARTILHA_VALOR_FCP_ST_RETIDO;
            _CARGA_TRIBUTARIA = CARGA_TRIBUTARIA;
            _CODIGO_CEST = CODIGO_CEST;
            _INDICADOR_ESCALA_RELEVANTE = INDICADOR_ESCALA_RELEVANTE;
            _INSCRICAO_SUBSTITUTO_TRIBUTARIO = INSCRICAO_SUBSTITUTO_TRIBUTARIO;
            _CodigoEnquadramentoLegalIPI = CodigoEnquadramentoLegalIPI;
            // The trailing three parameters are copied last; no value is checked, so zero or
            // negative amounts are kept as given.
            _adRemICMSRet = adRemICMSRet;
            _vICMSMono = vICMSMono;
            _qBCMonoRet = qBCMonoRet;
        }
    }
}
