/*
 * Clears payment slip data from receivable entries reached through an invoice, a service order, a
 * single financial entry or a fee invoice. Matching Possui methods only report whether such
 * entries exist. Each Limp method selects RECPAG handles with raw SQL, runs ExcluirBoleto on each,
 * then writes the collected messages to a text file and opens it in Notepad. ExcluirBoleto blanks
 * the slip columns and takes the entry out of its remittance batch. The batch is deleted when it
 * becomes empty, and its totals are recomputed otherwise.
 */
using NHibernate.Type;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Zalneren.BLL
{
    /// <summary>
    /// This is the projection target for the raw queries below. Each query aliases a column as
    /// Handle so that its rows map onto this property.
    /// </summary>
    public class RecPagDto
    {
        public int Handle { get; set; }
    }
    
    public class LimpezaBoleto
    {
        private EntityManagerBLL _repositorio;
        private string _usuario;
        private string _path;

        /// <summary>
        /// ExcluirBoleto adds one entry here for each processed handle. Nothing in this class
        /// removes entries, so a second call on the same instance writes the earlier entries again.
        /// </summary>
        private readonly List<string> _logExecucao = new List<string>();
        /// <summary>
        /// ExcluirBoleto clears this builder at the start of each item, so every log entry holds
        /// only that handle's messages.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        public LimpezaBoleto()
        {
            _repositorio = new EntityManagerBLL();
        }

        public LimpezaBoleto(EntityManagerBLL entityManagerBLL)
        {
            _repositorio = entityManagerBLL;
        }

        /// <summary>
        /// Returns true when the invoice has any RECPAG row at all. Unlike the service order check,
        /// it applies no account type or digitable line condition.
        /// </summary>
        public bool PossuiBoletoNota(int ntaHandle)
        {
            string query = string.Format("SELECT HANDLE AS Handle FROM RECPAG WHERE NTA_HANDLE = {0}", ntaHandle);
            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());
            return rpDTO.Any();
        }

        /// <summary>
        /// Both subqueries look at receivables (CONTA 'Receber') of the service order that are not
        /// third-party services. The first reaches entries linked directly to the order and the
        /// second reaches entries of the order's invoices. Only rows with a non-empty
        /// LINHA_DIGITAVEL count here.
        /// </summary>
        public bool PossuiBoletoOrdemServico(int oshandle)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT Recpag.Handle as Handle");
            query.AppendLine("  FROM Recpag Recpag ");
            query.AppendLine(" WHERE Recpag.HANDLE IN ( ");
            query.AppendLine("					SELECT A.HandleRecPag  ");
            query.AppendLine("					  FROM OS_RECPAG A ");
            query.AppendLine("					 INNER JOIN RECPAG B ON B.HANDLE = A.HandleRecPag ");
            query.AppendLine("					 WHERE A.HandleOs = {0} ");
            query.AppendLine("					   AND B.CONTA = 'Receber' ");
            query.AppendLine("					   AND COALESCE(A.ServicoTerceiro,0) = 0 AND COALESCE(B.LINHA_DIGITAVEL, '') <> ''");
            query.AppendLine("	 			   ) ");
            query.AppendLine("   OR Recpag.HANDLE IN ( ");
            query.AppendLine("					SELECT C.HANDLE ");
            query.AppendLine("					  FROM OS_RECPAG A ");
            query.AppendLine("					 INNER JOIN NOTAS B ON B.HANDLE = A.HandleNotas ");
            query.AppendLine("					 INNER JOIN RECPAG C ON C.NTA_HANDLE = B.Handle ");
            query.AppendLine("					 WHERE A.HandleOs = {0} ");
            query.AppendLine("					   AND C.CONTA = 'Receber' ");
            query.AppendLine("					   AND COALESCE(A.ServicoTerceiro,0) = 0  AND COALESCE(C.LINHA_DIGITAVEL, '') <> ''");
            query.AppendLine("	 			   )");

            // The same {0} appears in both subqueries, and string.Format fills both with the order
            // handle.
            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(string.Format(query.ToString(), oshandle), new Dictionary<string, IType>(), new Dictionary<string, object>());
            return rpDTO.Any();
        }

        /// <summary>
        /// This only confirms that the RECPAG row exists and does not inspect its slip fields.
        /// </summary>
        public bool PossuiBoletoFinanceiro(int handle)
        {
            string query = string.Format("SELECT HANDLE AS Handle FROM RECPAG WHERE HANDLE = {0}", handle);
            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());
            return rpDTO.Any();
        }

        /// <summary>
        /// Follows the fee invoice to its invoices and their RECPAG rows. The value is matched
        /// against FATURAS_HONO.HANDLE.
        /// </summary>
        public bool PossuiBoletoFaturaHono(int handleContrato)
        {
            string query = string.Format(@"SELECT DISTINCT RP.HANDLE AS Handle
                         FROM FATURAS_HONO FATH
                         INNER JOIN NOTAS NTA ON NTA.FATH_HANDLE = FATH.HANDLE
                         INNER JOIN RECPAG RP ON RP.NTA_HANDLE = NTA.HANDLE
                         WHERE FATH.HANDLE = {0}", handleContrato);

            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());
            return rpDTO.Any();
        }

        /// <summary>
        /// Every RECPAG row of the invoice is processed and then the log is shown. If there are no
        /// rows and no earlier entries, no file is written and Notepad is not opened.
        /// </summary>
        public void LimpBoletoNota(int ntaHandle, string usuarioExclusao, string usuarioPath)
        {
            _usuario = usuarioExclusao;
            _path = usuarioPath;
            string query = string.Format("SELECT HANDLE AS Handle FROM RECPAG WHERE NTA_HANDLE = {0}", ntaHandle);
            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());

            foreach (RecPagDto item in rpDTO)
            {
                ExcluirBoleto(item);
            }

            ExibirLogExecucao(usuarioExclusao, usuarioPath);
        }

        /// <summary>
        /// This selects the same entries as PossuiBoletoOrdemServico but without the digitable line
        /// condition, so entries that carry no slip data are also visited and logged.
        /// </summary>
        public void LimpBoletoOrdemServico(int oshandle, string usuarioExclusao, string usuarioPath)
        {
            _usuario = usuarioExclusao;
            _path = usuarioPath;
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT Recpag.Handle as Handle");
            query.AppendLine("  FROM Recpag Recpag ");
            query.AppendLine(" WHERE Recpag.HANDLE IN ( ");
            query.AppendLine("					SELECT A.HandleRecPag  ");
            query.AppendLine("					  FROM OS_RECPAG A ");
            query.AppendLine("					 INNER JOIN RECPAG B ON B.HANDLE = A.HandleRecPag ");
            query.AppendLine("					 WHERE A.HandleOs = {0} ");
            query.AppendLine("					   AND B.CONTA = 'Receber' ");
            query.AppendLine("					   AND COALESCE(A.ServicoTerceiro,0) = 0 ");
            query.AppendLine("	 			   ) ");
            query.AppendLine("   OR Recpag.HANDLE IN ( ");
            query.AppendLine("					SELECT C.HANDLE ");
            query.AppendLine("					  FROM OS_RECPAG A ");
            query.AppendLine("					 INNER JOIN NOTAS B ON B.HANDLE = A.HandleNotas ");
            query.AppendLine("					 INNER JOIN RECPAG C ON C.NTA_HANDLE = B.Handle ");
            query.AppendLine("					 WHERE A.HandleOs = {0} ");
            query.AppendLine("					   AND C.CONTA = 'Receber' ");
            query.AppendLine("					   AND COALESCE(A.ServicoTerceiro,0) = 0 ");
            query.AppendLine("	 			   )");

            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(string.Format(query.ToString(), oshandle), new Dictionary<string, IType>(), new Dictionary<string, object>());

            foreach (RecPagDto item in rpDTO)
            {
                ExcluirBoleto(item);
            }

            ExibirLogExecucao(usuarioExclusao, usuarioPath);
        }

        public void LimpBoletoFinanceiro(int handle, string usuarioExclusao, string usuarioPath)
        {
            _usuario = usuarioExclusao;
            _path = usuarioPath;
            string query = string.Format("SELECT HANDLE AS Handle FROM RECPAG WHERE HANDLE = {0}", handle);
            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());

            foreach (RecPagDto item in rpDTO)
            {
                ExcluirBoleto(item);
            }

            ExibirLogExecucao(usuarioExclusao, usuarioPath);
        }

        public void LimpBoletoFaturaHono(int handleContrato, string usuarioExclusao, string usuarioPath)
        {
            _usuario = usuarioExclusao;
            _path = usuarioPath;
            string query = string.Format(@"SELECT DISTINCT RP.HANDLE AS Handle
                         FROM FATURAS_HONO FATH
                         INNER JOIN NOTAS NTA ON NTA.FATH_HANDLE = FATH.HANDLE
                         INNER JOIN RECPAG RP ON RP.NTA_HANDLE = NTA.HANDLE
                         WHERE FATH.HANDLE = {0}", handleContrato);

            IList<RecPagDto> rpDTO = _repositorio.CreateQuery<RecPagDto>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());

            foreach (RecPagDto item in rpDTO)
            {
                ExcluirBoleto(item);
            }

            ExibirLogExecucao(usuarioExclusao, usuarioPath);
        }

        /// <summary>
        /// Blanks the barcode, the digitable line and both "nosso número" columns, then updates the
        /// remittance batch. The update runs on the shared repository, while every batch read,
        /// delete and save below uses a fresh EntityManagerBLL instance.
        /// </summary>
        private void ExcluirBoleto(RecPagDto item)
        {
            sb.Clear();
            string query = string.Format("UPDATE RECPAG SET CODIGO_BARRA = NULL, LINHA_DIGITAVEL = NULL, NOSSO_NUMERO = NULL, COBRANCA_NOSSO_NUMERO = NULL WHERE HANDLE = {0}", item.Handle);
            _repositorio.ExecuteNonQuery(query);
            LoteRp loteRemessa = new EntityManagerBLL().Consultar<LoteRp>(c => c.RPHandle.Handle == item.Handle).FirstOrDefault();

            if (loteRemessa != null)
            {
                // Situation "E" marks a batch item that was already sent to the bank. A warning is
                // logged, but the item is still removed below.
                if (loteRemessa.Situacao == "E")
                {
                    sb.AppendLine(string.Format("{0}, O documento selecionado já foi enviado para o banco.\nEfetue a operação de baixa no internet banking do seu banco.", item.Handle));
                }

                new EntityManagerBLL().DeleteAutoTransaction<LoteRp>(loteRemessa.Handle);
                // This query runs after the delete, so it sees only the items left in the same
                // batch. The in-memory loteRemessa still supplies the batch handle.
                List<LoteRp> lotes = new EntityManagerBLL().Consultar<LoteRp>(c => c.LotHandle.Handle == loteRemessa.LotHandle.Handle).ToList();

                // A batch with no items left is deleted outright rather than kept with zero
                // totals.
                if (!lotes.Any())
                    new EntityManagerBLL().DeleteAutoTransaction<Lotes>(loteRemessa.LotHandle.Handle);
                else
                {
                    Lotes lote = new EntityManagerBLL().Consultar<Lotes>(c => c.Handle == loteRemessa.LotHandle.Handle).FirstOrDefault();
                    // The batch total and count are rebuilt from the items that remain, cancelled
                    // ("C") ones left out. For example, removing one of three items worth 100, 200
                    // and 300 leaves a total of 500 and a count of 2.
                    lote.Valor = lotes.Where(s => s.Situacao != "C").Sum(s => s.RPHandle.Valor);
                    lote.Quantidade = lotes.Count(s => s.Situacao != "C");
                    new EntityManagerBLL().SaveAutoTransaction(lote);
                }

                sb.AppendLine(string.Format("{0}, o documento apagado com sucesso.", item.Handle));
            }
            else
            {
                // Entries that belong to no batch still have their slip columns blanked above;
                // only the message differs.
                sb.AppendLine(string.Format("{0}, o documento não possui lote de remessa para exclusão.", item.Handle));
            }

            _repositorio.Clear();
            _logExecucao.Add(sb.ToString());
        }

        /// <summary>
        /// The path is joined by plain concatenation, so it must end with a directory separator.
        /// Any existing log file is replaced rather than appended to.
        /// </summary>
        private void ExibirLogExecucao(string usuario, string path)
        {
            if (_logExecucao.Count > 0)
            {
                path += "LogLimpaBoleto.txt";

                if (File.Exists(path))
                    File.Delete(path);

                File.WriteAllLines(path, _logExecucao);

                // Notepad is opened only if the write left a file behind, and Process.Start
                // returns without waiting for Notepad to close.
                if (File.Exists(path))
                    Process.Start("notepad.exe", path);
            }
        }
    }
}
