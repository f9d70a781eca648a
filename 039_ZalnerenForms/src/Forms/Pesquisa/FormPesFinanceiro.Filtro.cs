/*
 * Builds the SQL filter for the financial document search before each load, and handles the
 * toolbar actions that act on the focused document. BeforeLoadData takes one of two paths. The
 * first is the _origemFinanceiro tuple, when it names Nota, Contrato, Pedido, Tesouraria, Pessoa
 * or Os with a positive handle. Otherwise it uses the screen model plus a saved XML filter file,
 * whose elements become AND-joined conditions in Filter. NumeroSql and ListaNumerosSql turn
 * integer text into plain invariant digits before it goes into the SQL text. Each button handler
 * reads the focused row's handle, shows a selection message when it is not positive, and otherwise
 * opens a modal form; several handlers then call LoadData with that handle so the grid refreshes
 * on the same document.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFinanceiro : FormPesAbas
    {
        /// <summary>
        /// Runs before each load and rebuilds Filter from scratch on every path. The origin tuple
        /// wins whenever its Item2 is positive. With an unknown origin name or a zero or negative
        /// handle, the method falls through to the model and XML path instead. Whatever the result,
        /// the status label at the end reports whether any filter text ended up set.
        /// </summary>
        public override void BeforeLoadData()
        {           
            // Each origin replaces the whole filter with one condition. Nota, Pessoa and Os
            // compare a column directly, while Contrato, Pedido and Tesouraria use a subselect to
            // collect the matching handles. No account or XML condition is added on these paths.
            if (_origemFinanceiro.Item1 == "Nota" && _origemFinanceiro.Item2 > 0)
                Filter = string.Format("RPG.NTA_HANDLE = {0}", _origemFinanceiro.Item2);
            else if (_origemFinanceiro.Item1 == "Contrato" && _origemFinanceiro.Item2 > 0)
                Filter = string.Format("RPG.NTA_HANDLE IN(SELECT HANDLE FROM NOTAS WHERE FATH_HANDLE = {0})", _origemFinanceiro.Item2);
            else if (_origemFinanceiro.Item1 == "Pedido" && _origemFinanceiro.Item2 > 0)
                Filter = string.Format("RPG.NTA_HANDLE IN(SELECT NTA_HANDLE FROM v_NOTAS_PEDIDOS WHERE GPE_HANDLE = {0})", _origemFinanceiro.Item2);
            else if (_origemFinanceiro.Item1 == "Tesouraria" && _origemFinanceiro.Item2 > 0)
                Filter = string.Format("RPG.HANDLE IN(SELECT R_P_HANDLE FROM MOVIMENTOS WHERE MBA_HANDLE = {0})", _origemFinanceiro.Item2);
            else if (_origemFinanceiro.Item1 == "Pessoa" && _origemFinanceiro.Item2 > 0)
                Filter = string.Format("RPG.PES_HANDLE = {0}", _origemFinanceiro.Item2);
            else if (_origemFinanceiro.Item1 == "Os" && _origemFinanceiro.Item2 > 0)
                Filter = string.Format("RPG.OS_HANDLE = {0}", _origemFinanceiro.Item2);
            else
            {
                // Picks the suffix of the saved filter file. For example, modeloTela 0 gives ""
                // and so FormFiltroPesquisaFinanceiro.xml; FINANCEIRO_PAGAR gives "Pagar"; any
                // other positive model gives "Receber". This means a positive model that is
                // neither payable nor receivable still reads the Receber file.
                string modelo = modeloTela > 0 ? modeloTela == (int)Modelos.FINANCEIRO_PAGAR ? "Pagar" : "Receber" : "";
                string file = string.Format("{0}FormFiltroPesquisaFinanceiro{1}.xml", GlobalUsuario.PathConfig, modelo);
                // Clearing first ensures that conditions from an earlier load never carry over
                // into this one.
                this.Filter = string.Empty;

                // The screen model adds its account condition before the XML is read. Any saved
                // conditions are appended after it, and a model other than these two adds nothing
                // here.
                if (modeloTela == (int)Modelos.FINANCEIRO_PAGAR)
                    this.Filter = string.Format("RPG.CONTA = '{0}'", "Pagar");
                else if (modeloTela == (int)Modelos.FINANCEIRO_RECEBER)
                    this.Filter = string.Format("RPG.CONTA = '{0}'", "Receber");

                // Without the file, only the model's account condition, if any, remains. doc.Load
                // throws if the file exists but is not well-formed XML.
                if (System.IO.File.Exists(file))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);

                    // Every saved value is read the same way. Only the first element matching the
                    // path is used, and an absent element yields an empty string, which later
                    // skips that condition.
                    XmlNodeList node = doc.SelectNodes("Root/Filter/Pagar");
                    string pagar = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/Receber");
                    string receber = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/TiposDocumento");
                    string TiposDocumento = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/CargaInicial");
                    string cargaInicial = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/CargaFinal");
                    string cargaFinal = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/Filiais");
                    string Filiais = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/Portadores");
                    string Portadores = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/CentroCusto");
                    string CentroCusto = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/Categoria");
                    string Categoria = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/Handle");
                    string Handle = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;
                                                                                              
                    node = doc.SelectNodes("Root/Filter/NossoNumero");
                    string NossoNumero = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;
                                                                                              
                    node = doc.SelectNodes("Root/Filter/OsHandle");
                    string OsHandle = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;
                                                                                              
                    node = doc.SelectNodes("Root/Filter/Documento");
                    string Documento = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/PessoaIni");
                    string PessoaIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/PessoaFim");
                    string PessoaFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/VendedorIni");
                    string VendedorIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/VendedorFim");
                    string VendedorFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/ContaCtbIni");
                    string ContaCtbIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/ContaCtbFim");
                    string ContaCtbFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/ContaFinIni");
                    string ContaFinIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/ContaFinFim");
                    string ContaFinFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/NtaHandleIni");
                    string NtaHandleIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/NtaHandleFim");
                    string NtaHandleFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/NtaNumeroIni");
                    string NtaNumeroIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/NtaNumeroFim");
                    string NtaNumeroFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/DtLanctoIni");
                    string DtLanctoIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/DtLanctoFim");
                    string DtLanctoFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/DtVenctoIni");
                    string DtVenctoIni = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/DtVenctoFim");
                    string DtVenctoFim = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/ValorIni");
                    // The decimal values are parsed with the current culture. An absent element
                    // gives 0, and because the value conditions below only apply above 0, this
                    // disables them. Text that does not parse as a number throws here.
                    decimal ValorIni = node.Count > 0 ? Convert.ToDecimal((node.Item(0) as XmlElement).InnerText) : 0M;

                    node = doc.SelectNodes("Root/Filter/ValorFim");
                    decimal ValorFim = node.Count > 0 ? Convert.ToDecimal((node.Item(0) as XmlElement).InnerText) : 0M;

                    node = doc.SelectNodes("Root/Filter/Documentos");
                    string Documentos = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/ValorSaldo");
                    decimal ValorSaldo = node.Count > 0 ? Convert.ToDecimal((node.Item(0) as XmlElement).InnerText) : 0M;

                    node = doc.SelectNodes("Root/Filter/Saldo");
                    string Saldo = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    node = doc.SelectNodes("Root/Filter/AplicarFiltro");
                    string AplicarFiltro = node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty;

                    // All values are read first, but they only take effect when AplicarFiltro
                    // holds exactly "True". Any other text, or a missing element, leaves the
                    // filter as the model set it.
                    if (AplicarFiltro == "True")
                    {
                        // An account condition is added only when exactly one of the two flags is
                        // "True". For example, Pagar="True" with Receber="False" adds CONTA =
                        // 'Pagar'. When both are "True", or both are empty, no condition is added,
                        // so both kinds are listed unless the screen model already restricted
                        // them.
                        if (pagar != receber)
                        {
                            if (!string.IsNullOrEmpty(pagar) && pagar == "True")
                            {
                                // This is the joining rule every block repeats: " AND " is added
                                // only when Filter already has text, so the first condition never
                                // starts with AND. The format then inserts a space before the
                                // column, so a first condition begins with a leading space.
                                if (!string.IsNullOrEmpty(this.Filter))
                                    this.Filter += " AND ";

                                this.Filter = string.Format("{0} RPG.CONTA = '{1}'", this.Filter, "Pagar");
                            }

                            if (!string.IsNullOrEmpty(receber) && receber == "True")
                            {
                                if (!string.IsNullOrEmpty(this.Filter))
                                    this.Filter += " AND ";

                                this.Filter = string.Format("{0} RPG.CONTA = '{1}'", this.Filter, "Receber");
                            }
                        }
                        
                        if (!string.IsNullOrEmpty(TiposDocumento))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // The saved value is a comma-separated list of handles.
                            // ListaNumerosSql normalises each item, so "3, 7" becomes "3,7" inside
                            // the IN list, and a non-numeric item throws.
                            this.Filter = string.Format("{0} RPG.TPDOC_HANDLE IN ({1})", this.Filter, ListaNumerosSql(TiposDocumento));
                        }

                        if (!string.IsNullOrEmpty(cargaInicial))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // The lower and upper bounds are independent. Either one alone gives
                            // an open-ended range, and both together give an inclusive range.
                            this.Filter = string.Format("{0} RPG.CAR_HANDLE >= {1}", this.Filter, NumeroSql(cargaInicial));
                        }

                        if (!string.IsNullOrEmpty(cargaFinal))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.CAR_HANDLE <= {1}", this.Filter, NumeroSql(cargaFinal));
                        }

                        if (!string.IsNullOrEmpty(Filiais))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.FIL_HANDLE IN ({1})", this.Filter, ListaNumerosSql(Filiais));
                        }

                        if (!string.IsNullOrEmpty(Portadores))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.POR_HANDLE IN ({1})", this.Filter, ListaNumerosSql(Portadores));
                        }

                        if (!string.IsNullOrEmpty(CentroCusto))
                        {
                            // The saved text holds a code before a "|". Only the first segment,
                            // trimmed and converted to int, is used to look up the handle, so
                            // "12|Name" looks up code 12. A non-numeric code throws before the
                            // filter changes.
                            string[] separadores = { "|" };
                            string[] codigoCC = CentroCusto.Split(separadores, StringSplitOptions.None);
                            string handleCC = new CentroCustosBLL().GetHandleCentroCustoPorCodigo(Convert.ToInt32(codigoCC[0].Trim()));

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // This condition matches documents that have at least one movement
                            // with an apportionment on that cost-center handle. The handle is
                            // inserted as returned by CentroCustosBLL.
                            this.Filter = string.Format("{0} RPG.HANDLE IN(SELECT MOV.R_P_HANDLE FROM MOVIMENTOS MOV " +
                                                                            "INNER JOIN RATEIOS RAT ON RAT.MOV_HANDLE = MOV.HANDLE " +
                                                                            "WHERE MOV.R_P_HANDLE = RPG.HANDLE AND RAT.LG_CC_HANDLE = {1})", this.Filter, handleCC);
                        }

                        if (!string.IsNullOrEmpty(Categoria))
                        {
                            string[] separadores = { "|" };
                            string[] codigoCTG = Categoria.Split(separadores, StringSplitOptions.None);
                            // Unlike cost center and person, the category's first segment is used
                            // directly as CAT_HANDLE without a lookup. NumeroSql trims it and
                            // throws if it is not an integer.
                            string handleCTG = NumeroSql(codigoCTG[0]);

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.PES_HANDLE IN(SELECT HANDLE FROM PESSOAS WHERE CAT_HANDLE = {1})", this.Filter, handleCTG);
                        }

                        if (!string.IsNullOrEmpty(Handle))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.HANDLE = {1}", this.Filter, NumeroSql(Handle));
                        }

                        if (!string.IsNullOrEmpty(NossoNumero))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // Free-text values are wrapped in quotes with each quote doubled, so
                            // O'Neil becomes 'O''Neil' and stays one SQL string literal. The same
                            // rule is used for the document number, note numbers and account
                            // classifications.
                            this.Filter = string.Format("{0} RPG.NOSSO_NUMERO = '{1}'", this.Filter, NossoNumero.Replace("'", "''"));
                        }

                        if (!string.IsNullOrEmpty(OsHandle))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.OS_HANDLE = {1}", this.Filter, NumeroSql(OsHandle));
                        }
                        
                        if (!string.IsNullOrEmpty(Documento))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.DOCUMENTO = '{1}'", this.Filter, Documento.Replace("'", "''"));
                        }

                        if (!string.IsNullOrEmpty(PessoaIni))
                        {
                            string[] separadores = { "|" };
                            string[] codigoPessoa = PessoaIni.Split(separadores, StringSplitOptions.None);
                            // The person's code, taken from before the "|", is turned into a
                            // handle through PessoasBLL. The range therefore applies to PES_HANDLE
                            // values, not to the codes themselves.
                            string handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(codigoPessoa[0].Trim()));

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.PES_HANDLE >= {1}", this.Filter, handlePessoa);
                        }

                        if (!string.IsNullOrEmpty(PessoaFim))
                        {
                            string[] separadores = { "|" };
                            string[] codigoPessoa = PessoaFim.Split(separadores, StringSplitOptions.None);
                            string handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(codigoPessoa[0].Trim()));

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.PES_HANDLE <= {1}", this.Filter, handlePessoa);
                        }

                        if (!string.IsNullOrEmpty(VendedorIni) || !string.IsNullOrEmpty(VendedorFim))
                        {
                            // HANDLE > 0 gives the subselect a fixed WHERE clause, so each seller
                            // bound can be appended with AND whether the other bound is present or
                            // not. The first segment of each seller value is compared directly to
                            // VEN_HANDLE.
                            string subSelectVendedor = "SELECT R_P_HANDLE FROM RP_COM_VEND WHERE HANDLE > 0";

                            if (!string.IsNullOrEmpty(VendedorIni))
                            {
                                string[] separadores = { "|" };
                                string[] codigoVendedor = VendedorIni.Split(separadores, StringSplitOptions.None);
                                subSelectVendedor = string.Format("{0} AND VEN_HANDLE >= {1}", subSelectVendedor, NumeroSql(codigoVendedor[0]));
                            }

                            if (!string.IsNullOrEmpty(VendedorFim))
                            {
                                string[] separadores = { "|" };
                                string[] codigoVendedor = VendedorFim.Split(separadores, StringSplitOptions.None);
                                subSelectVendedor = string.Format("{0} AND VEN_HANDLE <= {1}", subSelectVendedor, NumeroSql(codigoVendedor[0]));
                            }

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.HANDLE IN ({1})", this.Filter, subSelectVendedor);
                        }

                        if (!string.IsNullOrEmpty(ContaCtbIni) || !string.IsNullOrEmpty(ContaCtbFim))
                        {
                            string filtroPlanoCtb = "";

                            // Bounds on CClassificacao are string comparisons, so they follow the
                            // database's collation rather than numeric order. Either bound may be
                            // missing, and with neither set, this block is skipped entirely.
                            if (!string.IsNullOrEmpty(ContaCtbIni))
                                filtroPlanoCtb = filtroPlanoCtb + " AND CTA.CClassificacao >= '" + ContaCtbIni.Replace("'", "''") + "'";

                            if (!string.IsNullOrEmpty(ContaCtbFim))
                                filtroPlanoCtb = filtroPlanoCtb + " AND CTA.CClassificacao <= '" + ContaCtbFim.Replace("'", "''") + "'";

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.HANDLE IN(SELECT MOV.R_P_HANDLE FROM MOVIMENTOS MOV " +
                                                                            "INNER JOIN LG_PLANOCTAS CTA ON CTA.HANDLE = MOV.LG_PCTA_HANDLE " +
                                                                            "WHERE MOV.R_P_HANDLE = RPG.HANDLE {1})", this.Filter, filtroPlanoCtb);
                        }

                        if (!string.IsNullOrEmpty(ContaFinIni) || !string.IsNullOrEmpty(ContaFinFim))
                        {
                            string filtroPlanoFin = "";

                            if (!string.IsNullOrEmpty(ContaFinIni))
                                filtroPlanoFin = filtroPlanoFin + " AND CTA.CClassificacao >= '" + ContaFinIni.Replace("'", "''") + "'";

                            if (!string.IsNullOrEmpty(ContaFinFim))
                                filtroPlanoFin = filtroPlanoFin + " AND CTA.CClassificacao <= '" + ContaFinFim.Replace("'", "''") + "'";

                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // This matches the accounting block above except for the join: here
                            // the financial plan account comes from LG_PCTA_HANDLE_FIN, whereas
                            // the accounting block uses LG_PCTA_HANDLE.
                            this.Filter = string.Format("{0} RPG.HANDLE IN(SELECT MOV.R_P_HANDLE FROM MOVIMENTOS MOV " +
                                                                            "INNER JOIN LG_PLANOCTAS CTA ON CTA.HANDLE = MOV.LG_PCTA_HANDLE_FIN " +
                                                                            "WHERE MOV.R_P_HANDLE = RPG.HANDLE {1})", this.Filter, filtroPlanoFin);
                        }

                        if (!string.IsNullOrEmpty(NtaHandleIni))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.NTA_HANDLE >= {1}", this.Filter, NumeroSql(NtaHandleIni));
                        }

                        if (!string.IsNullOrEmpty(NtaHandleFim))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.NTA_HANDLE <= {1}", this.Filter, NumeroSql(NtaHandleFim));
                        }

                        if (!string.IsNullOrEmpty(NtaNumeroIni))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // The note number range compares quoted text, so "10" sorts before
                            // "9". The handle range above compares numbers instead.
                            this.Filter = string.Format("{0} RPG.NOTA_NUMERO >= '{1}'", this.Filter, NtaNumeroIni.Replace("'", "''"));
                        }

                        if (!string.IsNullOrEmpty(NtaNumeroFim))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.NOTA_NUMERO <= '{1}'", this.Filter, NtaNumeroFim.Replace("'", "''"));
                        }

                        if (!string.IsNullOrEmpty(DtLanctoIni))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // Convert.ToDateTime parses with the current culture and throws on
                            // text it cannot read. DateTimeUtil.DateTimeSQL then supplies the text
                            // placed between the quotes.
                            DateTime dtLancto = Convert.ToDateTime(DtLanctoIni);
                            this.Filter = string.Format("{0} RPG.DATA >= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(dtLancto));
                        }

                        if (!string.IsNullOrEmpty(DtLanctoFim))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            DateTime dtLancto = Convert.ToDateTime(DtLanctoFim);
                            this.Filter = string.Format("{0} RPG.DATA <= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(dtLancto));
                        }

                        if (!string.IsNullOrEmpty(DtVenctoIni))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            DateTime dtVencto = Convert.ToDateTime(DtVenctoIni);
                            this.Filter = string.Format("{0} RPG.DT_VENC >= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(dtVencto));
                        }

                        if (!string.IsNullOrEmpty(DtVenctoFim))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            DateTime dtVencto = Convert.ToDateTime(DtVenctoFim);
                            this.Filter = string.Format("{0} RPG.DT_VENC <= '{1}'", this.Filter, DateTimeUtil.DateTimeSQL(dtVencto));
                        }

                        if (ValorIni > 0)
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // decimal.ToString uses the current culture and has no group
                            // separators, so the comma swap yields a SQL decimal point. For
                            // example, 1234.5 under a comma-decimal culture gives "1234,5", which
                            // becomes "1234.5".
                            this.Filter = string.Format("{0} RPG.VALOR >= {1}", this.Filter, ValorIni.ToString().Replace(",", "."));
                        }

                        if (ValorFim > 0)
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            this.Filter = string.Format("{0} RPG.VALOR <= {1}", this.Filter, ValorFim.ToString().Replace(",", "."));
                        }

                        if (!string.IsNullOrEmpty(Documentos))
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            // "Abertos" keeps documents with a positive balance and "Baixados"
                            // keeps those with a zero balance. Any other saved text gives SALDO >=
                            // 0, which still adds a condition rather than skipping.
                            if (Documentos == "Abertos")
                                this.Filter = string.Format("{0} RPG.SALDO > {1}", this.Filter, 0);
                            else if (Documentos == "Baixados")
                                this.Filter = string.Format("{0} RPG.SALDO = {1}", this.Filter, 0);
                            else
                                this.Filter = string.Format("{0} RPG.SALDO >= {1}", this.Filter, 0);

                        }

                        if (ValorSaldo > 0)
                        {
                            if (!string.IsNullOrEmpty(this.Filter))
                                this.Filter += " AND ";

                            string valor = ValorSaldo.ToString().Replace(",", ".");

                            // The comparison chosen for the balance amount depends on Saldo. For
                            // example, ValorSaldo 50 with "Menor" gives SALDO < 50, with "Maior"
                            // gives SALDO > 50, and with anything else gives SALDO = 50. A zero
                            // amount skips this condition whatever Saldo says.
                            if (Saldo == "Menor")
                                this.Filter = string.Format("{0} RPG.SALDO < {1}", this.Filter, valor);
                            else if (Saldo == "Maior")
                                this.Filter = string.Format("{0} RPG.SALDO > {1}", this.Filter, valor);
                            else
                                this.Filter = string.Format("{0} RPG.SALDO = {1}", this.Filter, valor);
                        }
                    }
                }
            }

            // This runs on every path, so the label always reflects the final Filter: "Com Filtro"
            // when any text is set, "Sem Filtro" otherwise.
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(this.Filter) ? "Com Filtro" : "Sem Filtro";
        }

        /// <summary>
        /// Parses the text as a 64-bit integer using the invariant culture and writes it back as
        /// plain digits. For example, " 042 " becomes "42" and "-5" stays "-5". Non-integer text
        /// throws FormatException, and values beyond the long range throw OverflowException, so
        /// such input never reaches the SQL.
        /// </summary>
        private static string NumeroSql(string valor)
        {
            return long.Parse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Splits the list on commas and normalises each item with NumeroSql. An empty item, as in
        /// "3,,4" or a trailing comma, throws FormatException.
        /// </summary>
        private static string ListaNumerosSql(string valores)
        {
            return string.Join(",", Array.ConvertAll(valores.Split(','), NumeroSql));
        }

        public override void AfterLoadData()
        {
            // The detail panels for the focused document are refreshed only when one of their tabs
            // is showing. Otherwise no extra loading happens after the grid loads.
            if (tabMovimento.PageVisible || tabDoctosVinculados.PageVisible)
                setAtualizarInfoFinanceiroPosicionado();
        }

        #region Eventos dos Botoes Bloquear e Liberar 

        private void barBtnLiberar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A handle that is not positive means no row is focused, so only the selection message
            // is shown.
            int handleFin = getHandlePosicionadoNoGridRecPag();

            if (handleFin > 0)
            {
                // The document is reloaded from the database so that the blocked state checked
                // here is current rather than the grid's copy.
                Entity.Recpag finan = new Zalneren.BLL.EntityManagerBLL().Load<Entity.Recpag>(handleFin);

                if (finan.Bloqueado == 0)
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation("O documento " + finan.Handle.ToString() + " já está liberado!");
                else
                    AbrirTelaBloquearLiberar(handleFin, "Liberar");

                // The grid reloads on this handle even when only the "already released" message
                // was shown.
                LoadData(handleFin);
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void barBtnBloquear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handleFin = getHandlePosicionadoNoGridRecPag();

            if (handleFin > 0)
            {
                Entity.Recpag finan = new Zalneren.BLL.EntityManagerBLL().Load<Entity.Recpag>(handleFin);

                // Blocking is refused both for a document that is already blocked and for one with
                // a zero balance; the already-blocked check comes first. Only a document that
                // passes both checks opens the block form.
                if (finan.Bloqueado == 1)
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation("O documento " + finan.Handle.ToString() + " já está bloqueado!");
                else if(finan.Saldo == 0)
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(ResourceMessage.DocumentoNaoPossuiSaldo);
                else
                    AbrirTelaBloquearLiberar(handleFin, "Bloquear");

                LoadData(handleFin);
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void barBtnHistoricos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handleFin = getHandlePosicionadoNoGridRecPag();

            if (handleFin > 0)
            {
                // The form is disposed when the dialog closes. No reload follows, so the grid is
                // left as it was.
                using (FormPesFinBloqueio form = new FormPesFinBloqueio())
                {
                    form.handleFinanceiro = handleFin;
                    form.ShowDialog();
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        /// <summary>
        /// The same string serves both as the form's status and as its window title, so callers
        /// pass "Liberar" or "Bloquear".
        /// </summary>
        private void AbrirTelaBloquearLiberar(int handleRecpag, string status)
        {
            using (Forms.Rotina.FormRotFinBloquearDocumento form = new Forms.Rotina.FormRotFinBloquearDocumento())
            {
                form.handleRecPag = handleRecpag;
                form.status = status;
                form.Text = status;
                form.ShowDialog();
            }
        }

        private void AbrirTelaAlterarConta(string tipoConta)
        {
            // Nothing happens when there is no movement list or it is empty. Otherwise the current
            // movement is taken from bsMovimentos.
            if (this.bsMovimentos != null && this.bsMovimentos.Count > 0)
            {
                Movimentos mov = this.bsMovimentos.Current as Movimentos;

                // For an accounting account change, movements that are already contabilizado are
                // refused. Every other request, including an accounting change on a movement that
                // is not yet contabilizado, then requires operation code 1.
                if (tipoConta == "Contábil" && mov.Contabilizado == 1)
                    ControlMessage.ShowMessage("Será permitido alterar a conta somente para registros não contabilizados.");
                else if(mov.Operacao.Codigo == 1)
                {
                    using (Forms.Rotina.FormRotFinAlterarConta form = new Forms.Rotina.FormRotFinAlterarConta())
                    {
                        form._tipoConta = tipoConta;
                        form._movimento = mov;
                        form.ShowDialog();

                        if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // After a confirmed change, the movement list is fetched again for the
                            // movement's own document (RPHandle) and the grid is rebuilt, so the
                            // edited account shows.
                            _listMovimentos = new FinanceiroBLL().ListMovimentosPorFinanceiro(mov.RPHandle);
                            AtualizarGridMovimentos();
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage("Será permitido alterar a conta quando a operação for igual a 'Lançamento'.");
            }
        }
        #endregion

        private void barBtnComissoes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handleRecPag = this.getHandlePosicionadoNoGridRecPag();

            if (handleRecPag > 0)
            {
                // The commission form receives the focused document's handle. No reload follows
                // when the form closes.
                using (FormPesComissao form = new FormPesComissao())
                {
                    form.handlefinanceiro = handleRecPag;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void barBtnPrevisao_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handleRecPag = this.getHandlePosicionadoNoGridRecPag();

            if (handleRecPag > 0)
            {
                using (FormManFinPrevisao form = new FormManFinPrevisao())
                {
                    form.financeiro = handleRecPag;
                    form.ShowDialog();
                }
                // The grid reloads on the same document whatever the forecast form's result was.
                LoadData(handleRecPag);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnPagtoRecbto_Click(object sender, EventArgs e)
        {
            int handleRecPag = getHandlePosicionadoNoGridRecPag();
            if (handleRecPag > 0)
            {
                Entity.Recpag finan = new Zalneren.BLL.EntityManagerBLL().Load<Entity.Recpag>(handleRecPag);
                // FinanceiroBLL returns an empty or null message when the document may be prepared
                // for settlement. Any other text is shown as the reason, and the form is not
                // opened.
                string mensagem = new FinanceiroBLL().getPermitePrepararBaixa(handleRecPag, true);
                if (!string.IsNullOrEmpty(mensagem)) 
                {
                    ControlMessage.ShowMessage(mensagem);
                    return;
                }

                AbrirTelaPagtoRecbto(finan, false);
                // The reload uses the handle from the loaded entity, which is the focused handle
                // passed to Load.
                LoadData(finan.Handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// When estorno is true, the form title and tipo both switch to reversal. Otherwise tipo
        /// takes the document's Conta value, which tells the form whether it is handling a payable
        /// or a receivable.
        /// </summary>
        private void AbrirTelaPagtoRecbto(Recpag recpag, bool estorno)
        {
            using (Forms.Rotina.FormRotFinPreparaBaixaDocto form = new Forms.Rotina.FormRotFinPreparaBaixaDocto())
            {
                form.Text = estorno ? "Prepara Estorno de Baixa" : "Prepara Documento para Baixa";
                form.estorno = estorno;
                form.financeiro = recpag;
                form.tipo = estorno ? "Estorno" : recpag.Conta;
                form.ShowDialog();
            }
        }

        private void btnDoctosPrepBaixa_Click(object sender, EventArgs e)
        {
            // The focused handle is required here but is not passed to the form. It is used only
            // to reload the grid on the same document afterwards.
            int handleRecPag = getHandlePosicionadoNoGridRecPag();
            if (handleRecPag > 0)
            {
                using (FormPesFinDoctoPrepBaixa form = new FormPesFinDoctoPrepBaixa())
                {
                    form.ShowDialog();
                }
                LoadData(handleRecPag);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void barBtnContabilizacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                using (Forms.Rotina.FormRotFinContabilizacao form = new Forms.Rotina.FormRotFinContabilizacao())
                {
                    // The document is loaded inside the using block and handed to the form as an
                    // entity rather than a handle. No reload follows.
                    Entity.Recpag finan = new Zalneren.BLL.EntityManagerBLL().Load<Entity.Recpag>(handle);
                    form.financeiro = finan;
                    form.ShowDialog();
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #region Rotina de Substituição de doctos
        private void barBtnSubsDocto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handleRecpag = getHandlePosicionadoNoGridRecPag();
            if (handleRecpag > 0)
            {
                Recpag rec = new Zalneren.BLL.EntityManagerBLL().Load<Entity.Recpag>(handleRecpag);
                // An existing substitution record for the document opens its details instead of
                // starting a new substitution.
                RpSubstituicao substituicao = new FinanceiroBLL().getRpSubstituicaoPorRecPag(rec);
                if (substituicao != null)
                {
                    using (FormPesFinSubstituicaoDoctos_Detalhes form = new FormPesFinSubstituicaoDoctos_Detalhes())
                    {
                        form._rpSubstituicao = substituicao;
                        form.ShowDialog();
                    }
                }
                else
                {
                    using (Forms.Rotina.FormRotFinSubstituirDoctos form = new Forms.Rotina.FormRotFinSubstituirDoctos())
                    {
                        // The substitution routine opens without the focused document. Only an OK
                        // result reloads, and that reload calls LoadData without a handle.
                        form.ShowDialog();
                        if (form.DialogResult == DialogResult.OK)
                            this.LoadData();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }
        #endregion

        private void barBtnConsultarNota_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a positive invoice handle opens the invoice. A focused document without one
            // shows the no-invoice message, and no focused row the select-a-record message.
            int handleNota = getNtaHandlePosicionadoNoGridRecPag();
            // The note handle is read before this check, but it is used only once a row is known
            // to be focused.
            if (gridViewPes.GetFocusedDataRow() != null)
            {
                if (handleNota > 0)
                    NotasUtil.ConsultarNota(handleNota.ToString());
                else
                    ControlMessage.ShowMessage("O documento não possui Nota Fiscal!");
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }
    }
}
