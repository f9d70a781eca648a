/*
 * Produces a database backup through a stored procedure, splits it into a multi-segment zip,
 * checks that the archive extracts, uploads each segment to a web API, then records and reports
 * the result. The constructor fixes two names for the same backup, built from the license
 * document, the database name and the weekday: one includes year and month and is used for remote
 * names, the other omits them and is the file on disk. Executar has to run before UpLoadApi, which
 * only reads the file Executar writes. DownloadApi is independent and writes a fetched document
 * into a fixed local folder.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using Zalneren.Business;
using Zalneren.Infra;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Dto;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace Zalneren.EvdeNix
{
    /// <summary>
    /// Each instance holds the names and start time of one backup run, all fixed in the
    /// constructor, so the upload and the log entry describe the same run.
    /// </summary>
    public class TaskBackup
    {
        private string _nomeBanco;
        private string _diretorioBackup;
        /// <summary>
        /// Full path built from the year-month name; in this class it only supplies names, since
        /// the zip and segment names sent to the API are derived from it.
        /// </summary>
        private string _arquivoBackup;
        /// <summary>
        /// Full path the stored procedure is given and the zip is built from; without a month in
        /// its name it repeats every week on the same weekday.
        /// </summary>
        private string _arquivoBackupBak;
        private string _nomeArquivo;
        private string _nomeArquivoBak;
        private string _ftpZalneren;
        private string _apiZalneren;
        /// <summary>
        /// Captured once at construction; it picks the weekday suffix and is sent as BackupData for
        /// every segment and for the status call.
        /// </summary>
        private DateTime _dataHoraInicioBackup;
        private ConfigLicenca _configLicenca;
        private NotificacaoBackup notificacaoBackup;

        /// <summary>
        /// The assignment order matters: the name generators read _dataHoraInicioBackup, _nomeBanco
        /// and _configLicenca, so these must be set before gerarNomeArquivo and gerarNomeArquivoBak
        /// run.
        /// </summary>
        public TaskBackup(ConfigLicenca configLicenca, string diretorioBackup, string ftpZalneren, string apiZalneren)
        {
            notificacaoBackup = new NotificacaoBackup();
            _nomeBanco = Arquivo.GetNomeBancoDados();
            _diretorioBackup = diretorioBackup;
            _dataHoraInicioBackup = DateTime.Now;
            _configLicenca = configLicenca;
            _ftpZalneren = ftpZalneren;
            _apiZalneren = apiZalneren;
            _nomeArquivo = gerarNomeArquivo();
            _nomeArquivoBak = gerarNomeArquivoBak();

            // Joins directory and name with exactly one backslash, so "C:\Bkp" and "C:\Bkp\" both
            // give "C:\Bkp\<name>.bak"; the directory must be non-empty or Substring throws.
            if (_diretorioBackup.Substring(_diretorioBackup.Length - 1) == "\\")
            {
                _arquivoBackup = string.Format("{0}{1}", _diretorioBackup, _nomeArquivo);
                _arquivoBackupBak = string.Format("{0}{1}", _diretorioBackup, _nomeArquivoBak);
            }
            else
            {
                _arquivoBackup = string.Format("{0}\\{1}", _diretorioBackup, _nomeArquivo);
                _arquivoBackupBak = string.Format("{0}\\{1}", _diretorioBackup, _nomeArquivoBak);
            }
        }

        public string GetNomeArquivoBackup
        {
            get { return _arquivoBackup; }
        }

        public string GetNomeArquivoBackupBak
        {
            get { return _arquivoBackupBak; }
        }

        public void Executar(string usuario)
        {
            // Only the "Banco de Dados" and "Ambos" modes back up the database; any other value
            // returns without doing anything or logging.
            if (_configLicenca.BackupAutomatico != "Banco de Dados" && _configLicenca.BackupAutomatico != "Ambos")
                return;

            try
            {
                //Excluir caso ja exista
                if (File.Exists(_arquivoBackupBak))
                {
                    File.Delete(_arquivoBackupBak);
                }

                //PARAMETROS
                SqlParameter[] parametars = new SqlParameter[2];
                // Both parameters are sent as VarChar: the database to back up and the target
                // path, which is the undated weekday name.
                parametars[0] = new SqlParameter("@BANCO", SqlDbType.VarChar);
                parametars[0].Value = _nomeBanco;
                parametars[1] = new SqlParameter("@ARQUIVO", SqlDbType.VarChar);
                parametars[1].Value = _arquivoBackupBak;

                LayerConfigLicenca layer = new LayerConfigLicenca();

                // The connection string is stored encrypted in the configuration file and is
                // decrypted just before use.
                var dados = AppConfig.getStringConexaoNativa(AppConfig.getArquivoConfigTrade());
                dados = Crypto._Decrypt(dados, true);

                layer.ExecuteSqlCommand(dados, "p_Executar_Backup_Banco", parametars);

                LogBackup.Gravar("backup", string.Format("Backup do banco {0} gerado com sucesso.", _nomeBanco));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing unless the undated backup file exists and the mode is "Banco de Dados" or
        /// "Ambos". Otherwise it zips the file into segments, test-extracts them, and uploads each
        /// segment with up to three passes. Only when every segment succeeds does it call the
        /// status endpoint, and only on a successful status does it write a BackupLog row.
        /// </summary>
        public void UpLoadApi(string usuario, FilialDto filial, string pathBakcup)
        {
            if (File.Exists(_arquivoBackupBak))
            {
                if (_configLicenca.BackupAutomatico == "Banco de Dados" || _configLicenca.BackupAutomatico == "Ambos")
                {
                    try
                    {
                        // GetExtension yields ".bak", so Replace strips it:
                        // "C:\Bkp\1234_yyyy_MM_LOJA_seg.bak" becomes
                        // "C:\Bkp\1234_yyyy_MM_LOJA_seg.zip", and the undated path likewise
                        // becomes "C:\Bkp\1234_LOJA_seg.zip".
                        var nomeArquivo = Path.GetExtension(_arquivoBackup);

                        var nomeArquivoZip = (!string.IsNullOrEmpty(nomeArquivo) ? _arquivoBackup.Replace(nomeArquivo, "") : _arquivoBackup) + ".zip";
                        var nomeArquivoZipBak = (!string.IsNullOrEmpty(nomeArquivo) ? _arquivoBackupBak.Replace(nomeArquivo, "") : _arquivoBackupBak) + ".zip";

                        // Base paths without extension, used to build the segment names ".zip",
                        // ".z01", ".z02" and so on.
                        var nomeArquivoSemExtensao = nomeArquivoZip.Replace(".zip", "");
                        var nomeArquivoSemExtensaoBak = nomeArquivoZipBak.Replace(".zip", "");

                        CalbeVoWebApi managerWebApi = new CalbeVoWebApi(_apiZalneren);
                        var arquivoZip = getNomeArquivoFtp(nomeArquivoZip);
                        var cnpjCpf = _configLicenca.CnpjCpfCliente.RemoverNaoNumericos();
                        // Year-month of the current date, sent with every segment and with the
                        // status call.
                        var anoMes = DateTimeUtil.GetAno_Mes(DateTimeUtil.GetDataAtual());

                        LogBackup.Gravar("backup-zip", "Antes limpeza dos arquivos zip");
                        // Pattern "<undated name>.z*" matches both the .zip and the numbered
                        // segments left by the same weekday's earlier run, so stale segments
                        // cannot be mixed with the new ones.
                        var deleteOldArqsZip = Directory.GetFiles(_diretorioBackup, string.Format("{0}.z*", _nomeArquivoBak.Replace(".bak", "")));
                        if (deleteOldArqsZip.Length > 0)
                        {
                            LogBackup.Gravar("backup-zip", string.Format("{0} arquivo(s) para serem apagados antes do novo backup.", deleteOldArqsZip.Length));

                            foreach (var item in deleteOldArqsZip)
                            {
                                File.Delete(item);
                            }

                            LogBackup.Gravar("backup-zip", string.Format("{0} arquivo(s) apagados com sucesso.", deleteOldArqsZip.Length));
                        }

                        int QtdEntry = 0;
                        // Segment size in megabytes, read from the TamanhoArqBackup app setting; a
                        // value of 10 gives segments of 10485760 bytes.
                        int tamArquivoZip = Convert.ToInt32(ConfigurationManager.AppSettings["TamanhoArqBackup"]);

                        using (ZipFile zip = new ZipFile())
                        {
                            // An empty directory name places the .bak at the archive root instead
                            // of under its disk path.
                            zip.AddFile(_arquivoBackupBak, "");
                            zip.MaxOutputSegmentSize = 1024 * 1024 * tamArquivoZip;
                            zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level6;
                            zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                            zip.Save(nomeArquivoZipBak);

                            // Number of files written by the split save; it drives both the
                            // segment naming loop and QuantidadeTotalArquivo.
                            QtdEntry = zip.NumberOfSegmentsForMostRecentSave;
                        }

                        // Reopening the saved archive and extracting it proves the segments can be
                        // read back before anything is uploaded.
                        using (ZipFile zip1 = new ZipFile(nomeArquivoZipBak))
                        {
                            #region Criando Diretorio Backup Teste
                            try
                            {
                                // The test folder is emptied before and after extraction;
                                // FlattenFoldersOnExtract keeps the extracted file at the folder's
                                // top level, where the non-recursive GetFiles finds it for
                                // deletion.
                                var diretorioTesteBkp = Path.Combine(pathBakcup, "TesteBackup");

                                if (!Directory.Exists(diretorioTesteBkp))
                                {
                                    Directory.CreateDirectory(diretorioTesteBkp);
                                }

                                var dirArqs = Directory.GetFiles(diretorioTesteBkp, "*.*");
                                if (dirArqs.Length > 0)
                                {
                                    foreach (var item in dirArqs)
                                    {
                                        File.Delete(item);
                                    }
                                }

                                zip1.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                                zip1.FlattenFoldersOnExtract = true;
                                zip1.ExtractAll(diretorioTesteBkp);

                                dirArqs = Directory.GetFiles(diretorioTesteBkp, "*.*");
                                if (dirArqs.Length > 0)
                                {
                                    foreach (var item in dirArqs)
                                    {
                                        File.Delete(item);
                                    }
                                }
                            }
                            catch (ZipException ex)
                            {
                                // On extraction failure nothing is uploaded. When the branch has
                                // no e-mail, a no-e-mail notice goes out first and a fallback
                                // address is assigned to the caller's FilialDto before the failure
                                // notice is sent.
                                if (string.IsNullOrEmpty(filial.Email))
                                {
                                    notificacaoBackup.EnviarAvisoSemEmail(filial.Nome, nomeArquivoSemExtensao, filial);
                                    filial.Email = "backup@backup-vendor.example";
                                }
                                notificacaoBackup.EnviarFalhaExtract(filial.Nome, nomeArquivoSemExtensao, filial, ex.Message);
                                System.Threading.Thread.Sleep(10000);
                                return;
                            }
                            catch (Exception ex)
                            {
                                if (string.IsNullOrEmpty(filial.Email))
                                {
                                    notificacaoBackup.EnviarAvisoSemEmail(filial.Nome, nomeArquivoSemExtensao, filial);
                                    filial.Email = "backup@backup-vendor.example";
                                }
                                notificacaoBackup.EnviarFalhaExtract(filial.Nome, nomeArquivoSemExtensao, filial, ex.Message);
                                System.Threading.Thread.Sleep(10000);
                                return;
                            }
                            #endregion
                        }


                        LogBackup.Gravar("backup-zip", "Arquivo de backup compactado com sucesso. [" + QtdEntry.ToString() + "] arquivos.");

                        var dhInicioBackup = DateTimeUtil.GetDataHoraAtual();

                        var listaArquivos = new System.Collections.Generic.List<ArquivoUploadDto>();

                        // Builds one entry per segment: index 0 is the .zip file and index i is
                        // ".z" plus i, padded to two digits, or to three when there are more than
                        // 99 segments.
                        for (int i = 0; i < QtdEntry; i++)
                        {
                            var novaNomeArquivoZip = string.Empty;

                            if (QtdEntry > 99)
                            {
                                novaNomeArquivoZip = "{0}.z{1:000}";
                            }
                            else
                            {
                                novaNomeArquivoZip = "{0}.z{1:00}";
                            }

                            var arquivo = string.Empty;
                            var arquivoBak = string.Empty;
                            if (i == 0)
                            {
                                arquivo = string.Format("{0}.zip", nomeArquivoSemExtensao);
                                arquivoBak = string.Format("{0}.zip", nomeArquivoSemExtensaoBak);
                            }
                            else
                            {
                                // For example, with 3 segments and base "C:\Bkp\1234_LOJA_seg", i
                                // = 2 gives "C:\Bkp\1234_LOJA_seg.z02".
                                arquivo = string.Format(novaNomeArquivoZip, nomeArquivoSemExtensao, i);
                                arquivoBak = string.Format(novaNomeArquivoZip, nomeArquivoSemExtensaoBak, i);
                            }

                            var itemArquivo = new ArquivoUploadDto { Sequencia = (i + 1), NomeArquivo = arquivo, NomeArquivoBak = arquivoBak };
                            listaArquivos.Add(itemArquivo);
                        }

                        // Runs at most three passes; each pass re-sends only the entries still not
                        // marked valid, so segments that succeeded are never sent twice.
                        var tentativas = 0;
                        do
                        {
                            tentativas++;
                            foreach (var item in listaArquivos.Where(w => !w.IsValid))
                            {
                                // The remote name comes from the dated base, while size and
                                // content are read from the matching undated file on disk; each
                                // request carries one segment with its 1-based sequence and the
                                // total count.
                                var bakZalneren = new ArquivoDto
                                {
                                    CnpjCpfLicenca = cnpjCpf,
                                    FilNome = filial.Nome,
                                    FilCnpj = filial.Cnpj,
                                    FilTelefone = filial.Telefone,
                                    FilTelefone2 = filial.Telefone2,
                                    FilGerente = filial.Gerente,
                                    FilEmail = filial.Email,

                                    BancoDadosNome = _nomeBanco,
                                    AnoMes = anoMes,
                                    NomeArquivo = getNomeArquivoFtp(item.NomeArquivo),
                                    NomeArquivoPrincipal = getNomeArquivoFtp(nomeArquivoSemExtensao),
                                    BackupTipoMidia = "Banco de Dados",
                                    BackupTamanhoArquivo = new System.IO.FileInfo(item.NomeArquivoBak).Length.ToString(),
                                    BackupData = _dataHoraInicioBackup,
                                    Conteudo = File.ReadAllBytes(item.NomeArquivoBak),
                                    SequenciaArquivo = item.Sequencia,
                                    QuantidadeTotalArquivo = QtdEntry
                                };

                                UploadModel model = new UploadModel();
                                model.Arquivos.Add(bakZalneren);
                                // A failed segment is only logged and stays invalid for the next
                                // pass; after the third pass it is not retried.
                                var retorno = managerWebApi.Enviar("api/document/upload", model);
                                if (!retorno.IsValid)
                                {
                                    LogBackup.Gravar("backup-upload", string.Format("{0} - Upload Falhou", item.NomeArquivo));
                                }
                                else
                                {
                                    item.IsValid = true;
                                    LogBackup.Gravar("backup-upload", string.Format("{0} - Upload deu Certo", item.NomeArquivo));
                                }
                            }
                        } while (listaArquivos.Any(a => !a.IsValid) && tentativas < 3);

                        // The status call and notifications happen only when all segments were
                        // accepted; if any segment still failed, the method logs nothing further
                        // and notifies nobody.
                        if (!listaArquivos.Any(a => !a.IsValid))
                        {
                            var p = new ArquivoDto
                            {
                                CnpjCpfLicenca = cnpjCpf,
                                AnoMes = anoMes,
                                NomeArquivoPrincipal = getNomeArquivoFtp(nomeArquivoSemExtensao),
                                BackupData = _dataHoraInicioBackup,
                            };

                            // Identifies the backup by license document, year-month, main file
                            // name and start time, the same values sent with each segment.
                            var retorno = managerWebApi.Enviar("api/document/UpdateStatusEvdeNix", p);
                            if (!retorno.IsValid)
                            {
                                LogBackup.Gravar("backup-status", string.Format("{0} UpdateStatusEvdeNix Falhou [{1}]", nomeArquivoSemExtensao, retorno.Message));

                                if (!string.IsNullOrEmpty(filial.Email))
                                {
                                    notificacaoBackup.EnviarFalha(filial.Nome, nomeArquivoSemExtensao, filial);
                                }
                            }
                            else
                            {
                                LogBackup.Gravar("backup-status", string.Format("{0} UpdateStatusEvdeNix Sucesso [{1}]", nomeArquivoSemExtensao, retorno.Message));

                                // The local log records the dated file name and the moment the
                                // upload phase began, split into separate date and time fields.
                                LayerBackupLog layerBackup = new LayerBackupLog();
                                var backup = new BackupLog
                                {
                                    Arquivo = _nomeArquivo,
                                    BancoDados = _nomeBanco,
                                    Caminho = _diretorioBackup,
                                    Data = Util.RemoveHoras(dhInicioBackup),
                                    Hora = Util.RemoveData(dhInicioBackup),
                                    UsuarioBancoDados = "sa",
                                    UsuarioSistema = "Trade.exe"
                                };

                                // The handle is computed from the filled record before insertion,
                                // so the record's fields must be set first.
                                backup.Handle = layerBackup.BuscaFormatadaHandle(backup);
                                layerBackup.Insert(backup);

                                if (!string.IsNullOrEmpty(filial.Email))
                                {
                                    notificacaoBackup.EnviarSucesso(filial.Nome, nomeArquivoSemExtensao, filial);
                                }
                            }

                            // Branches without an e-mail get the no-e-mail notice whether the
                            // status call succeeded or failed; branches with one get the success
                            // or failure notice instead.
                            if (string.IsNullOrEmpty(filial.Email))
                            {
                                notificacaoBackup.EnviarAvisoSemEmail(filial.Nome, nomeArquivoSemExtensao, filial);
                            }

                        }

                        System.Threading.Thread.Sleep(10000);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }


        /// <summary>
        /// Requests the named file from the API. When the response is invalid nothing is written
        /// and no error is raised.
        /// </summary>
        public void DownloadApi(string nomeArquivo)
        {
            try
            {
                CalbeVoWebApi managerWebApi = new CalbeVoWebApi(_apiZalneren);

                object p = new { Bak = nomeArquivo };

                var retorno = managerWebApi.Obter("api/document/download", p);
                if (retorno.IsValid)
                {
                    // The response data is converted to a string and deserialized as an
                    // ArquivoDto, whose NomeArquivo and Conteudo give the target name and bytes.
                    ArquivoDto data = JsonConvert.DeserializeObject<ArquivoDto>(Convert.ToString(retorno.Data));
                    var pastaDownload = Path.GetFullPath(@"D:\Temp\Download-Server\");
                    var destino = Path.GetFullPath(Path.Combine(pastaDownload, data.NomeArquivo));
                    // The combined path is normalized and must still start with the download
                    // folder; a name such as "..\x.bak" resolves outside it and is rejected with
                    // InvalidOperationException.
                    if (!destino.StartsWith(pastaDownload, StringComparison.OrdinalIgnoreCase))
                        throw new InvalidOperationException(string.Format("Nome de arquivo inválido: {0}", data.NomeArquivo));
                    File.WriteAllBytes(destino, data.Conteudo);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Metodos Privados

        private string gerarNomeArquivo()
        {
            var diaSemana = string.Empty;

            switch (_dataHoraInicioBackup.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    diaSemana = "dom";
                    break;
                case DayOfWeek.Monday:
                    diaSemana = "seg";
                    break;
                case DayOfWeek.Tuesday:
                    diaSemana = "ter";
                    break;
                case DayOfWeek.Wednesday:
                    diaSemana = "qua";
                    break;
                case DayOfWeek.Thursday:
                    diaSemana = "qui";
                    break;
                case DayOfWeek.Friday:
                    diaSemana = "sex";
                    break;
                case DayOfWeek.Saturday:
                    diaSemana = "sab";
                    break;
                // Reached only for values outside the seven DayOfWeek members; the suffix then
                // stays empty and the name ends in "_.bak".
                default:
                    break;
            }
            return string.Format("{0}_{1}_{2}_{3}.bak", _configLicenca.CnpjCpfCliente.Replace(".", "").Replace("-", "").Replace("\\", "").Replace("/", ""), System.DateTime.Today.ToString("yyyy_MM"), _nomeBanco, diaSemana);
        }

        /// <summary>
        /// Same as gerarNomeArquivo without the year-month part, so "1.2-3/4", LOJA and Monday give
        /// "1234_LOJA_seg.bak"; this name recurs every week on that weekday.
        /// </summary>
        private string gerarNomeArquivoBak()
        {
            var diaSemana = string.Empty;

            switch (_dataHoraInicioBackup.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    diaSemana = "dom";
                    break;
                case DayOfWeek.Monday:
                    diaSemana = "seg";
                    break;
                case DayOfWeek.Tuesday:
                    diaSemana = "ter";
                    break;
                case DayOfWeek.Wednesday:
                    diaSemana = "qua";
                    break;
                case DayOfWeek.Thursday:
                    diaSemana = "qui";
                    break;
                case DayOfWeek.Friday:
                    diaSemana = "sex";
                    break;
                case DayOfWeek.Saturday:
                    diaSemana = "sab";
                    break;
                default:
                    break;
            }
            return string.Format("{0}_{1}_{2}.bak", _configLicenca.CnpjCpfCliente.Replace(".", "").Replace("-", "").Replace("\\", "").Replace("/", ""), _nomeBanco, diaSemana);
        }

        /// <summary>
        /// Returns the text after the last backslash, so "C:\Bkp\a.zip" gives "a.zip"; input
        /// without a backslash is returned unchanged.
        /// </summary>
        private string getNomeArquivoFtp(string arquivoZip)
        {
            var arr = arquivoZip.Split('\\');
            return arr[arr.Length - 1];
        }
        #endregion
    }

    /// <summary>
    /// Request body for the upload endpoint; the constructor creates the list so Arquivos.Add works
    /// on a fresh instance.
    /// </summary>
    public class UploadModel
    {
        public UploadModel()
        {
            this.Arquivos = new System.Collections.Generic.List<ArquivoDto>();
        }
        public System.Collections.Generic.List<ArquivoDto> Arquivos { get; set; }
    }


    /// <summary>
    /// Each member has an explicit value from 0 to 9, so reordering the declarations does not
    /// change the numbers they convert to.
    /// </summary>
    public enum FaseBackupType
    {
        FazendoBackup = 0,
        BackupConluido = 1,
        MontandoArquivos = 2,
        ArquivosConcluidos = 3,
        CompactandoArquivo = 4,
        ArquivoCompactado = 5,
        FazendoUpload = 6,
        UploadConcluido = 7,
        RegistrandoInformacao = 8,
        ProcessoBackupFinalizado = 9
    }
}
