/*
 * Imports spreadsheet rows into an ImpLote batch, creating one ImpLoteNotas per row in a single
 * transaction. Along the way it normalises the document and CEP, splits a trailing number off the
 * address and records validation warnings. It then lists a batch's notes by state: a note is
 * unprocessed while NtaHandle is 0 and processed once it is 1 or more. It also runs the
 * pImpLote_Processar and pImpLote_Atualizar named queries inside transactions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate;
using NHibernate.Transform;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;

namespace Zalneren.BLL
{
    public class ImpLoteBLL
    {
        #region Forward

        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #endregion

        #region Inquiries List

        public ImpLote LoadLote(int handle)
        {
            EntityManagerNHibernate Db = new EntityManagerNHibernate();

            return Db.Load<ImpLote>(handle);
        }

        public ImpLoteNotas LoadLoteNota(int handle)
        {
            EntityManagerNHibernate Db = new EntityManagerNHibernate();

            return Db.Load<ImpLoteNotas>(handle);
        }

        /// <summary>
        /// Ordered by Handle, and an empty list rather than null when nothing matches. Notes with a
        /// negative NtaHandle appear neither here nor among the unprocessed notes.
        /// </summary>
        public IList<ImpLoteNotas> getListaNotasProcessadas(ImpLote lote)
        {
            EntityManagerBLL Db = new EntityManagerBLL();
            
            List<ImpLoteNotas> notasProcessadas = Db.Consultar<ImpLoteNotas>(x => x.Implote == lote && x.NtaHandle >= 1).OrderBy(y => y.Handle).ToList();
            if (notasProcessadas.Count > 0)
                return notasProcessadas;
            else
                return new List<ImpLoteNotas>();
        }

        /// <summary>
        /// Clears Db before querying. Ordered by Handle, and empty rather than null when nothing
        /// matches.
        /// </summary>
        public IList<ImpLoteNotas> getListaNotasNaoProcessadas(ImpLote lote)
        {
            EntityManagerBLL Db = new EntityManagerBLL(); 
            Db.Clear();
            List<ImpLoteNotas> nproc = Db.Consultar<ImpLoteNotas>(x => x.Implote == lote && x.NtaHandle == 0).OrderBy(y => y.Handle).ToList();
            if (nproc.Count > 0)
                return nproc;
            else
                return new List<ImpLoteNotas>();
        }

        /// <summary>
        /// Same as getListaNotasNaoProcessadas, restricted further to PedidoStatus equal to
        /// statusPedido.
        /// </summary>
        public IList<ImpLoteNotas> getListaNotasNaoProcessadasPorStatus(ImpLote lote, string statusPedido)
        {
            EntityManagerBLL Db = new EntityManagerBLL();
            Db.Clear();
            List<ImpLoteNotas> nproc = Db.Consultar<ImpLoteNotas>(x => x.Implote == lote && x.PedidoStatus == statusPedido && x.NtaHandle == 0).OrderBy(y => y.Handle).ToList();
            if (nproc.Count > 0)
                return nproc;
            else
                return new List<ImpLoteNotas>();
        }

        /// <summary>
        /// Filters in memory to notes with a non-empty PedidoNumero, Processar true and NtaHandle
        /// 0, then de-duplicates and sorts. For example, flagged numbers B, A, B give [A, B]. Notes
        /// written by importarLoteExcel start with Processar false, so they add nothing until that
        /// flag is set true.
        /// </summary>
        public IList<string> ListDistinctNumeroPedido(IList<ImpLoteNotas> notas)
        {
            List<string> lista = notas.Where(itens => !string.IsNullOrEmpty(itens.PedidoNumero) &&
                                                       itens.Processar &&
                                                       itens.NtaHandle == 0).Select(itens => itens.PedidoNumero).Distinct().OrderBy(p => p).ToList();
            return lista;
        }

        /// <summary>
        /// Returns the distinct non-empty PedidoStatus values of the batch's unprocessed notes,
        /// sorted.
        /// </summary>
        public IList<string> ListDistinctStatusPedido(ImpLote lote)
        {
            ImpLoteBLL pBLL = new ImpLoteBLL();
            IList<ImpLoteNotas> notas = pBLL.getListaNotasNaoProcessadas(lote);

            List<string> lista = notas.Where(itens => !string.IsNullOrEmpty(itens.PedidoStatus) &&
                                                      itens.NtaHandle == 0).Select(itens => itens.PedidoStatus).Distinct().OrderBy(p => p).ToList();

            return lista;
        }

        /// <summary>
        /// An empty statusPedido means no filter. A null status is not treated as empty and goes to
        /// the status-filtered query.
        /// </summary>
        public IList<ImpLoteNotas> ListNotasNaoProcessadaPorStatus(ImpLote lote, String statusPedido)
        {
            IList<ImpLoteNotas> notas;
            if (statusPedido != "")
                notas = getListaNotasNaoProcessadasPorStatus(lote, statusPedido);
            else
                notas = getListaNotasNaoProcessadas(lote);
            return notas;
        }

        #endregion


        /// <summary>
        /// Pads the RemoverNaoNumericos result with leading zeros to 11 or 14 digits when its
        /// length lies strictly between 5 and 11 or between 11 and 14. It then formats 11 digits as
        /// CPF and 14 as CNPJ. For example, 9 digits gain two zeros and become a CPF, and 13 digits
        /// gain one zero and become a CNPJ. Lengths of 5 or less, or over 14, are returned as
        /// digits only.
        /// </summary>
        private string getDocumentoFormatado(string CpfCnpj)
        {
            CpfCnpj = CpfCnpj.RemoverNaoNumericos();

            /* 12345-781 OR 12345678901 (xcomp 5) */
            if (CpfCnpj.Length > 5 && CpfCnpj.Length < 11)
                CpfCnpj = CpfCnpj.PadLeft(11, '0');
            /* 12345678901234 OR 1234567000781 (xcomp 11) */
            else if (CpfCnpj.Length > 11 && CpfCnpj.Length < 14)
                CpfCnpj = CpfCnpj.PadLeft(14, '0');

            if (CpfCnpj.Length == 11)
                CpfCnpj = Validacao.FormatarCPF(CpfCnpj);
            else if (CpfCnpj.Length == 14)
                CpfCnpj = Validacao.FormatarCNPJ(CpfCnpj);

            return CpfCnpj;
        }

        /// <summary>
        /// Reinserts the hyphen only when eight characters remain after RemoverMascara, so 12345678
        /// becomes 12345-678. Any other length is returned as it is.
        /// </summary>
        private string getCepFormatado(string CEP)
        {
            /* Verifica se CEP esta formatado, caso contrario: formatar */

            CEP = Validacao.RemoverMascara(CEP);

            return CEP.Length == 8 ? CEP.Substring(0, 5) + "-" + CEP.Substring(5, 3) : CEP;
        }


        /// <summary>
        /// Saves the batch with status IMPORTADO and then one note per row of the first DataTable,
        /// inside a transaction begun before the try. Any failure rolls everything back and is
        /// rethrown as a new Exception that names the row counter. The method returns true on
        /// success and never returns false.
        /// </summary>
        public bool importarLoteExcel(DataSet datasetExcel, String pathArquivo, String usuario)
        {
            // Incremented before each DataRow is handled, so the first row is reported as 2 and
            // stored with Sequencia 1. An error while saving the batch reports 1.
            int linha = 1;

            IEntityManager Db = new EntityManagerNHibernate();
            Db.BeginTransaction();

            try
            {
                ImpLote implote = new ImpLote();
                implote.OrigemPath = pathArquivo;
                implote.OrigemTipo = "PLANILHA EXCEL";
                implote.IUsuario = usuario;
                implote.IData = DateTimeUtil.RemoveHoras(System.DateTime.Now);
                implote.IHora = DateTimeUtil.RemoveData(System.DateTime.Now);
                implote.Status = "IMPORTADO";

                Db.Clear();
                Db.Save(implote);
                
                #region Varrer Dataset e realizar o Import
                
                //Varrendo o dataset retornado pela planilha excel e atualiza o valor de cada linha na tabela.
                foreach (DataRow dr in datasetExcel.Tables[0].Rows)
                {
                    linha += 1;
                    String addr = dr["Endereco"].ToString();
                    // An empty Numero gives 0. A non-numeric one throws and aborts the whole
                    // import.
                    int enderecoNumero = !String.IsNullOrEmpty(dr["Numero"].ToString()) ? Convert.ToInt32(dr["Numero"].ToString()) : 0;

                    // When the number is 0 and a comma follows the first character, the text after
                    // the last comma is tried as the number: "Rua A, 120" becomes address "Rua A"
                    // and number 120. If that text does not parse, the empty catch keeps the full
                    // address and 0, because the address is cut only after a successful
                    // conversion.
                    int i = addr.LastIndexOf(",");
                    if (enderecoNumero == 0 && i > 0)
                    {
                        try
                        {
                            string enderecoNumeroStr = addr.Substring(i + 1, (addr.Length - i - 1)).Trim();
                            enderecoNumero = !String.IsNullOrEmpty(enderecoNumeroStr) ? Convert.ToInt32(enderecoNumeroStr) : 0;
                            addr = addr.Substring(0, i).Trim();
                        }
                        catch
                        {
                        }
                    }

                    // These four columns are mandatory. An empty value throws and rolls back the
                    // whole batch. A column name missing from the table also throws, from the
                    // DataRow indexer.
                    if (String.IsNullOrEmpty(dr["NumeroPedido"].ToString()))
                        throw new Exception("Registro sem NumeroPedido.");
                    if (String.IsNullOrEmpty(dr["DataPedido"].ToString()))
                        throw new Exception("Registro sem DataPedido.");
                    if (String.IsNullOrEmpty(dr["CnpjCpf"].ToString()))
                        throw new Exception("Registro sem CnpjCpf.");
                    if (String.IsNullOrEmpty(dr["CodigoProduto"].ToString()))
                        throw new Exception("Registro sem CodigoProduto.");

                    ImpLoteNotas notas = new ImpLoteNotas();
                    notas.Implote = implote;
                    notas.Sequencia = (linha - 1);
                    // Every text field goes through RetornarSubstring with its own length. Only
                    // PedidoNumero, PedidoCodigoRastreamento, PedidoStatus and PessoaNome are
                    // trimmed first.
                    notas.PedidoNumero = dr["NumeroPedido"].ToString().Trim().RetornarSubstring(20);
                    // Values are parsed with Convert under the current culture. DataEnvio may be
                    // empty and then gives null, but an empty TotalPedido or product amount
                    // throws.
                    notas.PedidoData = Convert.ToDateTime(dr["DataPedido"].ToString());
                    notas.PedidoDataEnvio = !String.IsNullOrEmpty(dr["DataEnvio"].ToString()) ? (DateTime?)Convert.ToDateTime(dr["DataEnvio"].ToString()) : null;
                    notas.PedidoTransportador = dr["Transportador"].ToString().RetornarSubstring(30);
                    notas.PedidoCodigoRastreamento = dr["CodigoRastreamento"].ToString().Trim().RetornarSubstring(20);
                    notas.PedidoTotal = Convert.ToDecimal(dr["TotalPedido"].ToString());
                    notas.PedidoStatus = dr["StatusPedido"].ToString().Trim().RetornarSubstring(30);
                    notas.PedidoOrigem = dr["OrigemPedido"].ToString().RetornarSubstring(30);
                    notas.PessoaNome = dr["NomePessoa"].ToString().Trim().RetornarSubstring(60);
                    notas.PessoaCnpjCpf = getDocumentoFormatado(dr["CnpjCpf"].ToString());
                    notas.PessoaEndereco = addr.RetornarSubstring(50);
                    notas.PessoaEnderecoNumero = enderecoNumero;
                    notas.PessoaComplemento = dr["Complemento"].ToString().RetornarSubstring(50);
                    notas.PessoaBairro = dr["Bairro"].ToString().RetornarSubstring(30);
                    notas.PessoaCep = getCepFormatado(dr["CEP"].ToString());
                    notas.PessoaTelefoneResidencial = dr["TelefoneResidencial"].ToString().RetornarSubstring(20);
                    notas.PessoaTelefoneComercial = dr["TelefoneComercial"].ToString().RetornarSubstring(20);
                    notas.PessoaTelefoneCelular = dr["TelefoneCelular"].ToString().RetornarSubstring(20);
                    notas.CidadeNome = dr["Cidade"].ToString().RetornarSubstring(50);
                    notas.CidadeUf = dr["UF"].ToString().RetornarSubstring(2);
                    notas.ItemCodigo = dr["CodigoProduto"].ToString().RetornarSubstring(14);
                    notas.ItemEan = dr["EAN"].ToString().RetornarSubstring(14);
                    notas.ItemDescricao = dr["NomeProduto"].ToString().RetornarSubstring(60);
                    notas.ItemQuantidade = Convert.ToDecimal(dr["QuantidadeProduto"].ToString());
                    notas.ItemValor = Convert.ToDecimal(dr["ValorProduto"].ToString());
                    notas.ItemValorFrete = Convert.ToDecimal(dr["ValorFreteProduto"].ToString());
                    notas.ItemTotal = Convert.ToDecimal(dr["TotalProduto"].ToString());
                    notas.Processar = false;
                    notas.IUsuario = usuario;
                    notas.IData = DateTimeUtil.RemoveHoras(System.DateTime.Now);
                    notas.IHora = DateTimeUtil.RemoveData(System.DateTime.Now);

                    // A warning does not stop the row from being saved. A 14-character document is
                    // checked as CPF and an 18-character one as CNPJ. Any other length, such as an
                    // unpadded 4-digit value, is marked as incomplete.
                    if (notas.PessoaCnpjCpf.Length != 14 && notas.PessoaCnpjCpf.Length != 18)
                        notas.Advertencia = "PESSOA COM CNPJ/CPF INCOMPLETO.";
                    else if (notas.PessoaCnpjCpf.Length == 14 && !Validacao.ValidaCPF(notas.PessoaCnpjCpf))
                        notas.Advertencia = "PESSOA COM CPF INVÁLIDO.";
                    else if (notas.PessoaCnpjCpf.Length == 18 && !Validacao.ValidaCNPJ(notas.PessoaCnpjCpf))
                        notas.Advertencia = "PESSOA COM CNPJ INVÁLIDO.";

                    Db.Clear();
                    Db.Save(notas);
                }

               #endregion

                Db.CommitTransaction();
            }
            catch (Exception err)
            {
                Db.RollBackTransaction();
                // With an inner exception, its full ToString text is appended after the row
                // number. Otherwise only the message is appended.
                if (err.InnerException != null)
                    throw new Exception("Ocorreu um erro ao importar a linha " + linha.ToString() + ".\n" + err.InnerException);
                else
                    throw new Exception("Ocorreu um erro ao importar a linha " + linha.ToString() + ".\n" + err.Message);
            }

            return true;
        }

        /// <summary>
        /// Opens a transaction on a new EntityManagerNHibernate while the named query comes from
        /// NHibernateSession. It returns true on success. On failure it rolls back and rethrows,
        /// using the inner exception when there is one.
        /// </summary>
        public bool processarImpLote(int handleLote, string numeroPedido, string usuario)
        {
            IEntityManager Db = new EntityManagerNHibernate();
            Db.BeginTransaction();

            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pImpLote_Processar");
                query.SetInt32("p_HandleImpLote", handleLote);
                query.SetString("p_NumeroPedido", numeroPedido);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pImpLote_Processar).GetConstructors()[0]));

                List<pImpLote_Processar> lst = query.List<pImpLote_Processar>() as List<pImpLote_Processar>;

                Db.CommitTransaction();
            }
            catch (Exception err)
            {
                Db.RollBackTransaction();
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }

            return true;
        }

        /// <summary>
        /// Same transaction and error handling as processarImpLote, running pImpLote_Atualizar with
        /// just the batch handle and usuario.
        /// </summary>
        public bool atualizarImpLote(int handleLote, string usuario)
        {
            IEntityManager Db = new EntityManagerNHibernate();
            Db.BeginTransaction();

            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pImpLote_Atualizar");
                query.SetInt32("p_HandleImpLote", handleLote);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pImpLote_Atualizar).GetConstructors()[0]));

                List<pImpLote_Atualizar> lst = query.List<pImpLote_Atualizar>() as List<pImpLote_Atualizar>;

                Db.CommitTransaction();
            }
            catch (Exception err)
            {
                Db.RollBackTransaction();
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }

            return true;
        }
    }
}
