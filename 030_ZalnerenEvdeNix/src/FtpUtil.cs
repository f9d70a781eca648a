/*
 * Synchronous wrapper around FtpWebRequest for one FTP server and account. Each public method
 * builds a request from the stored host plus a path, sets binary mode, keep-alive and credentials,
 * runs one FTP command and closes what it opened. Paths without a leading '/' get one, so the host
 * needs its scheme and no trailing slash. Request, response and stream live in instance fields
 * that every call overwrites, so one instance handles one operation at a time. Failures come back
 * as a new Exception whose message holds the path and the error text, without the original as
 * InnerException.
 */
using System;
using System.IO;
using System.Net;

namespace Zalneren.EvdeNix
{
    public class FtpUtil
    {
        private readonly string host;
        private readonly string user;
        private readonly string pass;
        /// <summary>
        /// Shared per-instance state reused by every method; each call replaces it and sets
        /// ftpRequest back to null only after success.
        /// </summary>
        private FtpWebRequest ftpRequest;
        private FtpWebResponse ftpResponse;
        private Stream ftpStream;
        /// <summary>
        /// Chunk size in bytes for the copy loops in Download and Upload; a 5000-byte file moves as
        /// chunks of 2048, 2048 and 904.
        /// </summary>
        private readonly int bufferSize = 2048;

        /// <summary>
        /// Only stores the values and connects to nothing, so a wrong host or password first shows
        /// up when a method runs.
        /// </summary>
        public FtpUtil(string hostIP, string userName, string password)
        {
            host = hostIP;
            user = userName;
            pass = password;
        }

        /// <summary>
        /// Faz Download de um arquivo no FTP
        /// </summary>
        /// <param name="remoteFile">Caminho do arquivo no FTP, que será baixado</param>
        /// <param name="localFile">Caminho do arquivo no disco onde será salvo o download</param>
        public void Download(string remoteFile, string localFile)
        {
            try
            {
                // Substring(0, 1) throws on an empty path, and a null path throws too; both reach
                // the outer catch and come back wrapped.
                if (remoteFile.Substring(0, 1) != @"/")
                    remoteFile = @"/" + remoteFile;

                //Executar método DownloadFileContent.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + remoteFile);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                // Binary mode copies bytes unchanged, passive mode makes the client open the data
                // connection, and the 120000 ms timeout allows two minutes.
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                ftpRequest.Timeout = 120000;
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                // GetResponse sends the download command, so a missing remote file fails here,
                // before any local file is created.
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                ftpStream = ftpResponse.GetResponseStream();

                // FileMode.Create overwrites an existing local file; a failure after this point
                // leaves whatever bytes were already written.
                FileStream localFileStream = new FileStream(localFile, FileMode.Create);
                byte[] byteBuffer = new byte[bufferSize];
                try
                {
                    int bytesRead = ftpStream.Read(byteBuffer, 0, bufferSize);
                    // Read returns 0 only at end of stream, so the loop writes exactly the bytes
                    // received, including a short final chunk.
                    while (bytesRead > 0)
                    {
                        localFileStream.Write(byteBuffer, 0, bytesRead);
                        bytesRead = ftpStream.Read(byteBuffer, 0, bufferSize);
                    }
                }
                catch (Exception ex)
                {
                    // Rethrowing the inner exception passes the underlying cause's message to the
                    // outer wrapper; otherwise the original is rethrown unchanged.
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }
                finally
                {
                    // Closing in finally releases the local file handle and the FTP data stream
                    // and response even when the copy fails.
                    localFileStream.Close();
                    ftpStream.Close();
                    ftpResponse.Close();
                }
                // This line runs only on success; the response and stream fields still point at
                // the closed objects.
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                // The message names the local file rather than the remote path.
                throw new Exception("Ocorreu um erro ao efetuar Download do FTP.\n\rArquivo = " + localFile + "\n\rErro = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// Faz Upload de um arquivo no FTP
        /// </summary>
        /// <param name="remoteFile">Caminho onde será salvo o arquivo no FTP</param>
        /// <param name="localFile">Caminho do arquivo no disco que será enviado ao ftp</param>
        public void Upload(string remoteFile, string localFile)
        {
            try
            {
                if (remoteFile.Substring(0, 1) != @"/")
                    remoteFile = @"/" + remoteFile;

                ftpRequest = (FtpWebRequest)WebRequest.Create(host + remoteFile);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                // Unlike every other method here, Upload uses active mode, where the server
                // connects back to the client, and allows only 10000 ms.
                ftpRequest.UsePassive = false;
                ftpRequest.KeepAlive = true;
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                ftpRequest.Timeout = 10000;
                // Open fails when the local file is missing, before the request stream is opened.
                FileStream localFileStream = new FileStream(localFile, FileMode.Open);
                // Set to null first, so the finally block closes the request stream only if
                // GetRequestStream succeeded.
                ftpStream = null;
                byte[] byteBuffer = new byte[bufferSize];
                try
                {
                    // Opening the request stream starts the upload command; the file is then sent
                    // in bufferSize chunks until Read returns 0.
                    ftpStream = ftpRequest.GetRequestStream();
                    int bytesSent = localFileStream.Read(byteBuffer, 0, bufferSize);
                    while (bytesSent != 0)
                    {
                        ftpStream.Write(byteBuffer, 0, bytesSent);
                        bytesSent = localFileStream.Read(byteBuffer, 0, bufferSize);
                    }
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }
                finally
                {
                    // The local file handle is released even when the server connection fails.
                    localFileStream.Close();
                    if (ftpStream != null)
                        ftpStream.Close();
                }
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao efetuar Upload no FTP.\n\rArquivo = " + localFile + "\n\rErro = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// Exclui um arquivo no FTP
        /// </summary>
        /// <param name="deleteFile">Caminho do arquivo no FTP que será excluído</param>
        public void Delete(string deleteFile)
        {
            try
            {
                if (deleteFile.Substring(0, 1) != @"/")
                    deleteFile = @"/" + deleteFile;

                // Delete, Rename and CreateDirectory each send one command and only close the
                // response; an FTP error status surfaces as a WebException from GetResponse and is
                // wrapped below.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + deleteFile);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                ftpRequest.Method = WebRequestMethods.Ftp.DeleteFile;

                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao excluir arquivo no FTP.\nArquivo = " + deleteFile + "\nErro = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// Renomear a extensão e/ou o nome no FTP
        /// </summary>
        /// <param name="currentFileNameAndPath">Nome do arquivo a ser renomeado no FTP</param>
        /// <param name="newFileName">Novo nome do arquivo</param>
        public void Rename(string currentFileNameAndPath, string newFileName)
        {
            try
            {
                // Like every other method, Rename fixes only the leading slash and leaves the rest
                // of the path as given.
                if (currentFileNameAndPath.Substring(0, 1) != @"/")
                    currentFileNameAndPath = @"/" + currentFileNameAndPath;

                ftpRequest = (FtpWebRequest)WebRequest.Create(host + currentFileNameAndPath);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                ftpRequest.Method = WebRequestMethods.Ftp.Rename;
                // RenameTo receives newFileName unchanged, without the host or the leading-slash
                // rule applied to the current path.
                ftpRequest.RenameTo = newFileName;
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao renomear arquivo no FTP.\nArquivo = " + currentFileNameAndPath + "\nErro = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// Criar um novo diretório no FTP
        /// </summary>
        /// <param name="newDirectory">Caminho do novo diretório</param>
        public void CreateDirectory(string newDirectory)
        {
            try
            {
                if (newDirectory.Substring(0, 1) != @"/")
                    newDirectory = @"/" + newDirectory;

                // MakeDirectory targets exactly host + newDirectory; a refusal for any reason is
                // reported only through the wrapped message.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + newDirectory);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                ftpRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao criar diretório no FTP.\nDiretório = " + newDirectory + "\nErro = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// Data de criação do arquivo
        /// </summary>
        /// <param name="fileName">Caminho do Arquivo</param>
        /// <returns></returns>
        public string GetFileCreatedDateTime(string fileName)
        {
            // It is returned only after LastModified was read, so a successful call never returns
            // null.
            string fileInfo = null;
            try
            {

                if (fileName.Substring(0, 1) != @"/")
                    fileName = @"/" + fileName;

                //Executar método GetFileCreatedDateTime.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + fileName);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                // GetDateTimestamp asks the server for the file's modification time, which the
                // response exposes as LastModified.
                ftpRequest.Method = WebRequestMethods.Ftp.GetDateTimestamp;

                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                try
                {
                    // ToString formats with the current thread culture, so the text depends on the
                    // caller's culture settings.
                    fileInfo = ftpResponse.LastModified.ToString();
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }
                // This command opens no data stream, so only the response is closed.
                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao verificar a data de criação do arquivo no FTP.\nArquivo = " + fileName + "\nErro = " + ex.Message);
            }
            return fileInfo;
        }

        /// <summary>
        /// Tamanho do Arquivo
        /// </summary>
        /// <param name="fileName">Caminho do Arquivo</param>
        /// <returns></returns>
        public int GetFileSize(string fileName)
        {
            // It is returned only after ContentLength was converted; any failure throws instead of
            // returning 0.
            int fileInfo = 0;
            try
            {
                if (fileName.Substring(0, 1) != @"/")
                    fileName = @"/" + fileName;

                //Executar método GetFileSize.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + fileName);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                ftpRequest.Method = WebRequestMethods.Ftp.GetFileSize;
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                try
                {
                    // ContentLength is a long, and Convert.ToInt32 throws OverflowException above
                    // 2,147,483,647 bytes; that exception ends up wrapped.
                    fileInfo = Convert.ToInt32(ftpResponse.ContentLength);
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }


                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao verificar o arquivo no FTP.\nArquivo = " + fileName + "\nErro = " + ex.Message);
            }
            return fileInfo;
        }

        /// <summary>
        /// Lista de arquivos (Somente nome) em uma pasta do FTP
        /// </summary>
        /// <param name="directory">Caminho do diretório</param>
        /// <returns>String[] (separador: |, para cada arquivo)</returns>
        public string[] DirectoryListSimple(string directory)
        {
            string[] dirList;
            try
            {
                if (directory.Substring(0, 1) != @"/")
                    directory = @"/" + directory;

                //Executar método ListDirectory.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + directory);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                // ListDirectory requests a names-only listing (NLST) of the directory path.
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                ftpStream = ftpResponse.GetResponseStream();
                // The listing has one entry per line, and each line is appended with a '|'
                // terminator.
                StreamReader ftpReader = new StreamReader(ftpStream);
                string directoryRow = null;

                try
                {
                    // Peek returns -1 at end of stream, which ends the loop after the last line.
                    while (ftpReader.Peek() != -1)
                    {
                        directoryRow = directoryRow + ftpReader.ReadLine() + "|";
                    }
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }

                finally
                {
                    // The finally block releases the reader, stream and response whether or not
                    // reading succeeds.
                    ftpReader.Close();
                    ftpStream.Close();
                    ftpResponse.Close();
                }
                ftpRequest = null;
                try
                {
                    // Because every entry ends with '|', the split always leaves an empty last
                    // element, e.g. "a|b|" gives "a", "b", "". An empty listing gives one empty
                    // string.
                    if (!String.IsNullOrEmpty(directoryRow))
                        dirList = directoryRow.Split("|".ToCharArray());
                    else
                        dirList = new string[] { "" };
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }
            }
            catch (Exception ex)
            {
                // The message reports the directory path after the leading slash was added.
                throw new Exception("Ocorreu um erro ao listar o diretório do FTP.\nDiretório = " + directory + "\nErro = " + ex.Message);
            }
            return dirList;
        }

        ///  <summary>
        /// Listar todo o conteúdo de um diretório FTP
        /// </summary>
        ///  <param name="directory">Caminho do diretório</param>
        ///  <returns></returns>
        public string[] DirectoryListDetailed(string directory)
        {
            try
            {
                if (directory.Substring(0, 1) != @"/")
                    directory = @"/" + directory;

                //Executar método ListDirectoryDetails.
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + directory);
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                // The detailed listing returns the server's raw lines, whose column layout depends
                // on the server; they are joined and split like DirectoryListSimple.
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

                ftpStream = ftpResponse.GetResponseStream();
                StreamReader ftpReader = new StreamReader(ftpStream);
                string directoryRaw = null;

                try
                {
                    while (ftpReader.Peek() != -1)
                    {
                        directoryRaw = directoryRaw + ftpReader.ReadLine() + "|";
                    }
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }

                ftpReader.Close();
                ftpStream.Close();
                ftpResponse.Close();
                ftpRequest = null;

                try
                {
                    // If the listing is empty, directoryRaw stays null and one empty entry is
                    // returned.
                    return (directoryRaw ?? "").Split("|".ToCharArray());
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        throw ex.InnerException;
                    }

                    throw;
                }
            }
            catch (Exception ex)
            {
                // Both listing methods use this message, so it does not say which listing variant
                // failed.
                throw new Exception("Ocorreu um erro ao listar o diretório do FTP.\nDiretório = " + directory + "\nErro = " + ex.Message);
            }
        }

        /// <summary>
        /// Verifica diretório 
        /// </summary>
        /// <param name="directoryBase">Diretório Base</param>
        /// <param name="diretorySearch">Caminho Diretório usa a / (ex: /pasta)</param>
        /// <returns></returns>
        public bool DirectoryExist(string directoryBase, string diretorySearch)
        {
            try
            {
                // Lists directoryBase with names only and scans the entries; a listing error is
                // wrapped again with this method's message, nesting the earlier message inside.
                var diretorios = DirectoryListSimple(directoryBase);

                if (diretorios != null)
                {
                    foreach (var linha in diretorios)
                    {
                        // Exact, case-sensitive comparison after prefixing '/', so the entry
                        // "pasta" matches "/pasta" but not "pasta" or "/Pasta/".
                        if ("/" + linha == diretorySearch)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao procurar diretório no FTP.\nDiretório = " + diretorySearch + "\nErro = " + ex.Message);
            }

            // False when no entry matches, including an empty listing whose only element is an
            // empty string.
            return false;
        }
    }
}
