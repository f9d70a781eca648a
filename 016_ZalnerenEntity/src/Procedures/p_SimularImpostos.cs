/*
 * Carries one flat, serializable row of 63 values: identifiers for an item and its places, a CFOP
 * code and description, and base, rate, amount and code values under the ICMS, PIS, COFINS, ISS
 * and IPI prefixes, plus PARTILHA_* values and a few more strings. The constructor copies each
 * argument into the private field of the same name, and each public property reads and writes that
 * same field, so both paths share one store. No value is checked, rounded or derived from another,
 * so the object keeps exactly what it was given.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    /// <summary>
    /// Runtime serializers that honour this attribute write the private fields rather than the
    /// properties. Renaming or removing a field therefore changes the serialized form, even when
    /// the property names stay the same.
    /// </summary>
    [Serializable]
    public class p_SimularImpostos
    {
        /// <summary>
        /// Item and location identifiers. Handles are ints, while codes, descriptions, sigla values
        /// and the CNPJ are strings. A null or badly formatted string passes through unchanged,
        /// because nothing here parses or checks it.
        /// </summary>
        private string _ITE_CODIGO;
        private string _ITE_DESCRICAO;
        private string _ITE_CLAS_FISCAL;
        private int _TRIBUTACAO_FORMULA;
        private string _NIVEL;
        private int _MODELO;
        private int _FILIAL;
        private int _UF_HANDLE_ORIGEM;
        private string _UF_SIGLA_ORIGEM;
        private int _UF_HANDLE;
        private string _UF_SIGLA;
        private int _NCM_HANDLE;
        private int _ITE_HANDLE;
        private string _CNPJ;
        private int _RMAT_HANDLE;
        private string _CFOP;
        private string _CFOP_DESC;
        /// <summary>
        /// ICMS figures are kept as separate decimals, and ICMS_IMPOSTO is never computed from
        /// ICMS_BASE and ICMS_ALIQUOTA. Base 1000, rate 18 and amount 0 come back as exactly 1000,
        /// 18 and 0.
        /// </summary>
        private decimal _ICMS_BASE;
        private decimal _ICMS_REDUCAO_BASE;
        private decimal _ICMS_ALIQUOTA;
        private decimal _ICMS_IMPOSTO;
        private decimal _ICMS_PERC_IMPOSTO_DIFERIDO;
        private decimal _ICMS_IMPOSTO_DIFERIDO;
        private decimal _ICMS_OUTRAS;
        private decimal _ICMS_ISENTAS;
        private string _ICMS_TEXTO_LEI;
        private string _ICMS_CST;
        private string _ICMS_CSOSN;
        private decimal _ICMS_SUBST_PERC_MVA;
        private decimal _ICMS_SUBST_BASE;
        private decimal _ICMS_SUBST_ALIQ;
        private decimal _ICMS_RETIDO;
        /// <summary>
        /// This is the only int among the ICMS_SUBST_* values, so unlike its decimal neighbours it
        /// cannot hold a fractional value.
        /// </summary>
        private int _ICMS_SUBST_SOMA_TOT_NOTA;
        private string _ICMS_SUBST_MOD_BC;
        private decimal _ICMS_ALIQ_CRED_SN;
        private decimal _ICMS_VLR_CRED_SN;
        private decimal _ICMS_SUFRAMA;
        /// <summary>
        /// The fields place the PARTILHA_* group right after ICMS_SUFRAMA. The properties and the
        /// constructor parameters put it after CARGA_TRIBUTARIA instead, so field order is not the
        /// order to follow when calling the constructor.
        /// </summary>
        private decimal _PARTILHA_VALOR_BASE_UFDESTINO;
        private decimal _PARTILHA_PERC_FCP_UFDESTINO;
        private decimal _PARTILHA_ALIQ_INTERNA_UFDESTINO;
        private decimal _PARTILHA_ALIQ_INTERESTADUAL;
        private decimal _PARTILHA_PERC_UFDESTINO;
        private decimal _PARTILHA_VALOR_FCP_UFDESTINO;
        private decimal _PARTILHA_VALOR_UFDESTINO;
        private decimal _PARTILHA_VALOR_UFORIGEM;
        /// <summary>
        /// PIS and COFINS each run base, rate, amount and then a CST string, and the constructor
        /// takes them in this same order.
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
        /// ISS has no CST string, only base, rate and amount as decimals.
        /// </summary>
        private decimal _ISS_BASE;
        private decimal _ISS_ALIQUOTA;
        private decimal _ISS_IMPOSTO;
        /// <summary>
        /// IPI lists the rate before the base, the reverse of the ICMS, PIS, COFINS and ISS groups,
        /// and the constructor keeps this reversed order. Both are decimal, so a positional call
        /// that swaps them still compiles.
        /// </summary>
        private decimal _IPI_ALIQUOTA;
        private decimal _IPI_BASE;
        private string _IPI_CST;
        private decimal _IPI_IMPOSTO;
        private decimal _CARGA_TRIBUTARIA;
        private string _CODIGO_CEST;
        private string _INSCRICAO_SUBSTITUTO_TRIBUTARIO;

        /// <summary>
        /// Every property is a plain get and set over its own field, with no checks and no side
        /// effects. Unlike the single-handle classes in this namespace, none of them is virtual.
        /// </summary>
        public string ITE_CODIGO
        {
            get { return _ITE_CODIGO; }
            set { _ITE_CODIGO = value; }
        }

        public string ITE_DESCRICAO
        {
            get { return _ITE_DESCRICAO; }
            set { _ITE_DESCRICAO = value; }
        }

        public string ITE_CLAS_FISCAL
        {
            get { return _ITE_CLAS_FISCAL; }
            set { _ITE_CLAS_FISCAL = value; }
        }

        public int TRIBUTACAO_FORMULA
        {
            get { return _TRIBUTACAO_FORMULA; }
            set { _TRIBUTACAO_FORMULA = value; }
        }

        public string NIVEL
        {
            get { return _NIVEL; }
            set { _NIVEL = value; }
        }

        public int MODELO
        {
            get { return _MODELO; }
            set { _MODELO = value; }
        }

        public int FILIAL
        {
            get { return _FILIAL; }
            set { _FILIAL = value; }
        }

        public int UF_HANDLE_ORIGEM
        {
            get { return _UF_HANDLE_ORIGEM; }
            set { _UF_HANDLE_ORIGEM = value; }
        }

        public string UF_SIGLA_ORIGEM
        {
            get { return _UF_SIGLA_ORIGEM; }
            set { _UF_SIGLA_ORIGEM = value; }
        }

        public int UF_HANDLE
        {
            get { return _UF_HANDLE; }
            set { _UF_HANDLE = value; }
        }

        public string UF_SIGLA
        {
            get { return _UF_SIGLA; }
            set { _UF_SIGLA = value; }
        }

        public int NCM_HANDLE
        {
            get { return _NCM_HANDLE; }
            set { _NCM_HANDLE = value; }
        }

        public int ITE_HANDLE
        {
            get { return _ITE_HANDLE; }
            set { _ITE_HANDLE = value; }
        }

        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        public int RMAT_HANDLE
        {
            get { return _RMAT_HANDLE; }
            set { _RMAT_HANDLE = value; }
        }

        public string CFOP
        {
            get { return _CFOP; }
            set { _CFOP = value; }
        }

        public string CFOP_DESC
        {
            get { return _CFOP_DESC; }
            set { _CFOP_DESC = value; }
        }

        /// <summary>
        /// Setting ICMS_BASE leaves ICMS_IMPOSTO and the other ICMS values as they were. Keeping
        /// related figures consistent after a change is up to the caller.
        /// </summary>
        public decimal ICMS_BASE
        {
            get { return _ICMS_BASE; }
            set { _ICMS_BASE = value; }
        }

        public decimal ICMS_REDUCAO_BASE
        {
            get { return _ICMS_REDUCAO_BASE; }
            set { _ICMS_REDUCAO_BASE = value; }
        }

        public decimal ICMS_ALIQUOTA
        {
            get { return _ICMS_ALIQUOTA; }
            set { _ICMS_ALIQUOTA = value; }
        }

        public decimal ICMS_IMPOSTO
        {
            get { return _ICMS_IMPOSTO; }
            set { _ICMS_IMPOSTO = value; }
        }

        public decimal ICMS_PERC_IMPOSTO_DIFERIDO
        {
            get { return _ICMS_PERC_IMPOSTO_DIFERIDO; }
            set { _ICMS_PERC_IMPOSTO_DIFERIDO = value; }
        }

        public decimal ICMS_IMPOSTO_DIFERIDO
        {
            get { return _ICMS_IMPOSTO_DIFERIDO; }
            set { _ICMS_IMPOSTO_DIFERIDO = value; }
        }

        public decimal ICMS_OUTRAS
        {
            get { return _ICMS_OUTRAS; }
            set { _ICMS_OUTRAS = value; }
        }

        public decimal ICMS_ISENTAS
        {
            get { return _ICMS_ISENTAS; }
            set { _ICMS_ISENTAS = value; }
        }

        public string ICMS_TEXTO_LEI
        {
            get { return _ICMS_TEXTO_LEI; }
            set { _ICMS_TEXTO_LEI = value; }
        }

        public string ICMS_CST
        {
            get { return _ICMS_CST; }
            set { _ICMS_CST = value; }
        }

        public string ICMS_CSOSN
        {
            get { return _ICMS_CSOSN; }
            set { _ICMS_CSOSN = value; }
        }

        public decimal ICMS_SUBST_PERC_MVA
        {
            get { return _ICMS_SUBST_PERC_MVA; }
            set { _ICMS_SUBST_PERC_MVA = value; }
        }

        public decimal ICMS_SUBST_BASE
        {
            get { return _ICMS_SUBST_BASE; }
            set { _ICMS_SUBST_BASE = value; }
        }

        public decimal ICMS_SUBST_ALIQ
        {
            get { return _ICMS_SUBST_ALIQ; }
            set { _ICMS_SUBST_ALIQ = value; }
        }

        public decimal ICMS_RETIDO
        {
            get { return _ICMS_RETIDO; }
            set { _ICMS_RETIDO = value; }
        }

        /// <summary>
        /// The property accepts any int, since no range is enforced.
        /// </summary>
        public int ICMS_SUBST_SOMA_TOT_NOTA
        {
            get { return _ICMS_SUBST_SOMA_TOT_NOTA; }
            set { _ICMS_SUBST_SOMA_TOT_NOTA = value; }
        }

        public string ICMS_SUBST_MOD_BC
        {
            get { return _ICMS_SUBST_MOD_BC; }
            set { _ICMS_SUBST_MOD_BC = value; }
        }

        public decimal ICMS_ALIQ_CRED_SN
        {
            get { return _ICMS_ALIQ_CRED_SN; }
            set { _ICMS_ALIQ_CRED_SN = value; }
        }

        public decimal ICMS_VLR_CRED_SN
        {
            get { return _ICMS_VLR_CRED_SN; }
            set { _ICMS_VLR_CRED_SN = value; }
        }

        public decimal ICMS_SUFRAMA
        {
            get { return _ICMS_SUFRAMA; }
            set { _ICMS_SUFRAMA = value; }
        }

        public decimal PIS_BASE
        {
            get { return _PIS_BASE; }
            set { _PIS_BASE = value; }
        }

        public decimal PIS_ALIQUOTA
        {
            get { return _PIS_ALIQUOTA; }
            set { _PIS_ALIQUOTA = value; }
        }

        public decimal PIS_IMPOSTO
        {
            get { return _PIS_IMPOSTO; }
            set { _PIS_IMPOSTO = value; }
        }

        public string PIS_CST
        {
            get { return _PIS_CST; }
            set { _PIS_CST = value; }
        }

        public decimal COFINS_BASE
        {
            get { return _COFINS_BASE; }
            set { _COFINS_BASE = value; }
        }

        public decimal COFINS_ALIQUOTA
        {
            get { return _COFINS_ALIQUOTA; }
            set { _COFINS_ALIQUOTA = value; }
        }

        public decimal COFINS_IMPOSTO
        {
            get { return _COFINS_IMPOSTO; }
            set { _COFINS_IMPOSTO = value; }
        }

        public string COFINS_CST
        {
            get { return _COFINS_CST; }
            set { _COFINS_CST = value; }
        }

        public decimal ISS_BASE
        {
            get { return _ISS_BASE; }
            set { _ISS_BASE = value; }
        }

        public decimal ISS_ALIQUOTA
        {
            get { return _ISS_ALIQUOTA; }
            set { _ISS_ALIQUOTA = value; }
        }

        public decimal ISS_IMPOSTO
        {
            get { return _ISS_IMPOSTO; }
            set { _ISS_IMPOSTO = value; }
        }

        public decimal IPI_ALIQUOTA
        {
            get { return _IPI_ALIQUOTA; }
            set { _IPI_ALIQUOTA = value; }
        }

        public decimal IPI_BASE
        {
            get { return _IPI_BASE; }
            set { _IPI_BASE = value; }
        }

        public string IPI_CST
        {
            get { return _IPI_CST; }
            set { _IPI_CST = value; }
        }

        public decimal IPI_IMPOSTO
        {
            get { return _IPI_IMPOSTO; }
            set { _IPI_IMPOSTO = value; }
        }

        /// <summary>
        /// CARGA_TRIBUTARIA is stored as given and is not the sum of the *_IMPOSTO values, which
        /// the class never adds up.
        /// </summary>
        public decimal CARGA_TRIBUTARIA
        {
            get { return _CARGA_TRIBUTARIA; }
            set { _CARGA_TRIBUTARIA = value; }
        }

        /// <summary>
        /// These properties come after CARGA_TRIBUTARIA, matching the constructor's parameter order
        /// rather than the field order.
        /// </summary>
        public decimal PARTILHA_VALOR_BASE_UFDESTINO
        {
            get { return _PARTILHA_VALOR_BASE_UFDESTINO; }
            set { _PARTILHA_VALOR_BASE_UFDESTINO = value; }
        }

        public decimal PARTILHA_PERC_FCP_UFDESTINO
        {
            get { return _PARTILHA_PERC_FCP_UFDESTINO; }
            set { _PARTILHA_PERC_FCP_UFDESTINO = value; }
        }

        public decimal PARTILHA_ALIQ_INTERNA_UFDESTINO
        {
            get { return _PARTILHA_ALIQ_INTERNA_UFDESTINO; }
            set { _PARTILHA_ALIQ_INTERNA_UFDESTINO = value; }
        }

        public decimal PARTILHA_ALIQ_INTERESTADUAL
        {
            get { return _PARTILHA_ALIQ_INTERESTADUAL; }
            set { _PARTILHA_ALIQ_INTERESTADUAL = value; }
        }

        public decimal PARTILHA_PERC_UFDESTINO
        {
            get { return _PARTILHA_PERC_UFDESTINO; }
            set { _PARTILHA_PERC_UFDESTINO = value; }
        }

        public decimal PARTILHA_VALOR_FCP_UFDESTINO
        {
            get { return _PARTILHA_VALOR_FCP_UFDESTINO; }
            set { _PARTILHA_VALOR_FCP_UFDESTINO = value; }
        }

        public decimal PARTILHA_VALOR_UFDESTINO
        {
            get { return _PARTILHA_VALOR_UFDESTINO; }
            set { _PARTILHA_VALOR_UFDESTINO = value; }
        }

        public decimal PARTILHA_VALOR_UFORIGEM
        {
            get { return _PARTILHA_VALOR_UFORIGEM; }
            set { _PARTILHA_VALOR_UFORIGEM = value; }
        }

        /// <summary>
        /// The last two values are plain strings, stored without trimming or format checks.
        /// </summary>
        public string CODIGO_CEST
        {
            get { return _CODIGO_CEST; }
            set { _CODIGO_CEST = value; }
        }

        public string INSCRICAO_SUBSTITUTO_TRIBUTARIO
        {
            get { return _INSCRICAO_SUBSTITUTO_TRIBUTARIO; }
            set { _INSCRICAO_SUBSTITUTO_TRIBUTARIO = value; }
        }

        /// <summary>
        /// Takes one argument per field, 63 in all, in the same order as the properties. Long runs
        /// share a type, such as the eight decimals from ICMS_BASE to ICMS_ISENTAS, so a misplaced
        /// positional argument compiles silently. Named arguments keep each value on its intended
        /// field.
        /// </summary>
        public p_SimularImpostos
        (
			string ITE_CODIGO,
			string ITE_DESCRICAO,
			string ITE_CLAS_FISCAL,
			int TRIBUTACAO_FORMULA,
			string NIVEL,
			int MODELO,
			int FILIAL,
			int UF_HANDLE_ORIGEM,
			string UF_SIGLA_ORIGEM,
			int UF_HANDLE,
			string UF_SIGLA,
			int NCM_HANDLE,
			int ITE_HANDLE,
			string CNPJ,
			int RMAT_HANDLE,
			string CFOP,
			string CFOP_DESC,
			decimal ICMS_BASE,
			decimal ICMS_REDUCAO_BASE,
			decimal ICMS_ALIQUOTA,
			decimal ICMS_IMPOSTO,
			decimal ICMS_PERC_IMPOSTO_DIFERIDO,
			decimal ICMS_IMPOSTO_DIFERIDO,
			decimal ICMS_OUTRAS,
			decimal ICMS_ISENTAS,
			string ICMS_TEXTO_LEI,
			string ICMS_CST,
			string ICMS_CSOSN,
			decimal ICMS_SUBST_PERC_MVA,
			decimal ICMS_SUBST_BASE,
			decimal ICMS_SUBST_ALIQ,
			decimal ICMS_RETIDO,
			int ICMS_SUBST_SOMA_TOT_NOTA,
			string ICMS_SUBST_MOD_BC,
			decimal ICMS_ALIQ_CRED_SN,
			decimal ICMS_VLR_CRED_SN,
			decimal ICMS_SUFRAMA,
			decimal PIS_BASE,
			decimal PIS_ALIQUOTA,
			decimal PIS_IMPOSTO,
			string PIS_CST,
			decimal COFINS_BASE,
			decimal COFINS_ALIQUOTA,
			decimal COFINS_IMPOSTO,
			string COFINS_CST,
			decimal ISS_BASE,
			decimal ISS_ALIQUOTA,
			decimal ISS_IMPOSTO,
			decimal IPI_ALIQUOTA,
			decimal IPI_BASE,
			string IPI_CST,
			decimal IPI_IMPOSTO,
			decimal CARGA_TRIBUTARIA,
			decimal PARTILHA_VALOR_BASE_UFDESTINO,
			decimal PARTILHA_PERC_FCP_UFDESTINO,
			decimal PARTILHA_ALIQ_INTERNA_UFDESTINO,
			decimal PARTILHA_ALIQ_INTERESTADUAL,
			decimal PARTILHA_PERC_UFDESTINO,
			decimal PARTILHA_VALOR_FCP_UFDESTINO,
			decimal PARTILHA_VALOR_UFDESTINO,
			decimal PARTILHA_VALOR_UFORIGEM,
			string CODIGO_CEST,
			string INSCRICAO_SUBSTITUTO_TRIBUTARIO
		)
        {
            // Parameters share their names with the properties, so the assignments target the
            // underscore fields. Without the prefix, a line such as ITE_CODIGO = ITE_CODIGO would
            // assign the parameter to itself and leave the property unset.
            _ITE_CODIGO = ITE_CODIGO;
            _ITE_DESCRICAO = ITE_DESCRICAO;
            _ITE_CLAS_FISCAL = ITE_CLAS_FISCAL;
            _TRIBUTACAO_FORMULA = TRIBUTACAO_FORMULA;
            _NIVEL = NIVEL;
            _MODELO = MODELO;
            _FILIAL = FILIAL;
            _UF_HANDLE_ORIGEM = UF_HANDLE_ORIGEM;
            _UF_SIGLA_ORIGEM = UF_SIGLA_ORIGEM;
            _UF_HANDLE = UF_HANDLE;
            _UF_SIGLA = UF_SIGLA;
            _NCM_HANDLE = NCM_HANDLE;
            _ITE_HANDLE = ITE_HANDLE;
            _CNPJ = CNPJ;
            _RMAT_HANDLE = RMAT_HANDLE;
            _CFOP = CFOP;
            _CFOP_DESC = CFOP_DESC;
            // Decimal arguments are copied by value. Strings are immutable, so nothing the caller
            // does afterwards can change the stored text.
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
            _ICMS_SUBST_PERC_MVA = ICMS_SUBST_PERC_MVA;
            _ICMS_SUBST_BASE = ICMS_SUBST_BASE;
            _ICMS_SUBST_ALIQ = ICMS_SUBST_ALIQ;
            _ICMS_RETIDO = ICMS_RETIDO;
            _ICMS_SUBST_SOMA_TOT_NOTA = ICMS_SUBST_SOMA_TOT_NOTA;
            _ICMS_SUBST_MOD_BC = ICMS_SUBST_MOD_BC;
            _ICMS_ALIQ_CRED_SN = ICMS_ALIQ_CRED_SN;
            _ICMS_VLR_CRED_SN = ICMS_VLR_CRED_SN;
            _ICMS_SUFRAMA = ICMS_SUFRAMA;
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
            // The IPI assignments mirror the parameter order, rate before base. Each still lands
            // in the field of the same name.
            _IPI_ALIQUOTA = IPI_ALIQUOTA;
            _IPI_BASE = IPI_BASE;
            _IPI_CST = IPI_CST;
            _IPI_IMPOSTO = IPI_IMPOSTO;
            _CARGA_TRIBUTARIA = CARGA_TRIBUTARIA;
            // The PARTILHA_* values arrive after CARGA_TRIBUTARIA but go to fields declared
            // earlier. Only the order differs: each value still ends up in its namesake field.
            _PARTILHA_VALOR_BASE_UFDESTINO = PARTILHA_VALOR_BASE_UFDESTINO;
            _PARTILHA_PERC_FCP_UFDESTINO = PARTILHA_PERC_FCP_UFDESTINO;
            _PARTILHA_ALIQ_INTERNA_UFDESTINO = PARTILHA_ALIQ_INTERNA_UFDESTINO;
            _PARTILHA_ALIQ_INTERESTADUAL = PARTILHA_ALIQ_INTERESTADUAL;
            _PARTILHA_PERC_UFDESTINO = PARTILHA_PERC_UFDESTINO;
            _PARTILHA_VALOR_FCP_UFDESTINO = PARTILHA_VALOR_FCP_UFDESTINO;
            _PARTILHA_VALOR_UFDESTINO = PARTILHA_VALOR_UFDESTINO;
            _PARTILHA_VALOR_UFORIGEM = PARTILHA_VALOR_UFORIGEM;
            _CODIGO_CEST = CODIGO_CEST;
            _INSCRICAO_SUBSTITUTO_TRIBUTARIO = INSCRICAO_SUBSTITUTO_TRIBUTARIO;
        }
    }
}
