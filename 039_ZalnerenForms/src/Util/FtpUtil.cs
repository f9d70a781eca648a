using Zalneren.Forms.Controls;
using NHibernate.Engine;
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using Zalneren.BLL;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Wrapper over FtpWebRequest for one server and one set of credentials; each method builds a
    /// new request for the path it is given.
    /// </summary>
    public class FtpUtil
    {
        private string host = null;
        private string user = null;
        private string pass = null;
        /// <summary>
        /// The request, response and stream are fields shared by every method, so one instance must
        /// run only one operation at a time; a second call overwrites the objects of the first.
        /// </summary>
        private FtpWebRequest ftpRequest = null;
        private FtpWebResponse ftpResponse = null;
        private Stream ftpStream = null;
        /// <summary>
        /// Transfer chunk size in bytes for Download and Upload.
        /// </summary>
        private int bufferSize = 2048;

        public FtpUtil(string hostIP, string userName, string password)
        {
            this.host = hostIP;
            this.user = userName;
            this.pass = password;
        }
 
        /* Download File */
        public void Download(string remoteFile, string localFile)
        {
            try
            {
                if (remoteFile.Substring(0, 1) != "/") remoteFile = "/" + remoteFile;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)FtpWebRequest.Create(host + remoteFile);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                // KeepAlive leaves the control connection open after the request, so later
                // requests to the same server can reuse it.
                ftpRequest.KeepAlive = true;
                // 120000 ms is two minutes.
                ftpRequest.Timeout = 120000;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Get the FTP Server's Response Stream */
                ftpStream = ftpResponse.GetResponseStream();
                /* Open a File Stream to Write the Downloaded File */
                FileStream localFileStream = new FileStream(localFile, FileMode.Create);
                /* Buffer for the Downloaded Data */
                byte[] byteBuffer = new byte[bufferSize];
                // Chunks of at most bufferSize bytes are copied until Read returns 0, which
                // happens only at end of stream. A 5000-byte file takes reads of 2048, 2048 and
                // 904 bytes, then one of 0.
                /* Download the File by Writing the Buffered Data Until the Transfer is Complete */
                try
                {
                    int bytesRead = ftpStream.Read(byteBuffer, 0, bufferSize);
                    while (bytesRead > 0)
                    {
                        localFileStream.Write(byteBuffer, 0, bytesRead);
                        bytesRead = ftpStream.Read(byteBuffer, 0, bufferSize);
                    }
                }
                catch (Exception ex) {
                    // When present, the inner exception is thrown in place of the outer one, so
                    // the outer catch reports the more specific message.
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
                /* Resource Cleanup */
                finally
                {
                    localFileStream.Close();
                    ftpStream.Close();
                    ftpResponse.Close();
                }
                ftpRequest = null;
            }
            catch (Exception ex) {
                // Download and Upload rethrow, unlike the query methods below, which show a dialog
                // and return a fallback value. The caller gets a plain Exception whose message
                // holds the local file name and the cause's message.
                throw new Exception("Ocorreu um erro ao efetuar Download do FTP.\n\rArquivo = " + localFile + "\n\rErro = " + ex.Message);
            }
            return;
        }
 
        /* Upload File */
        public void Upload(string remoteFile, string localFile)
        {
            try
            {
                if (remoteFile.Substring(0, 1) != "/") remoteFile = "/" + remoteFile;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)FtpWebRequest.Create(host + remoteFile);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                // Upload alone uses active mode, so the server opens the data connection back to
                // this machine; every other method here uses passive mode.
                ftpRequest.UsePassive = false;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                // Ten seconds here, against the two minutes set for Download.
                ftpRequest.Timeout = 10000;
                /* Open a File Stream to Read the File for Upload; Open fails when the local file is missing, before the request stream is opened */
                FileStream localFileStream = new FileStream(localFile, FileMode.Open, FileAccess.Read);
                ftpStream = null;
                /* Buffer for the Uploaded Data */
                byte[] byteBuffer = new byte[bufferSize];
                /* Upload the File by Sending the Buffered Data Until the Transfer is Complete */
                try
                {
                    /* Establish Return Communication with the FTP Server */
                    ftpStream = ftpRequest.GetRequestStream();
                    int bytesSent = localFileStream.Read(byteBuffer, 0, bufferSize);
                    while (bytesSent != 0)
                    {
                        ftpStream.Write(byteBuffer, 0, bytesSent);
                        bytesSent = localFileStream.Read(byteBuffer, 0, bufferSize);
                    }
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
                /* Resource Cleanup */
                finally
                {
                    localFileStream.Close();
                    if (ftpStream != null)
                        ftpStream.Close();
                }
                ftpRequest = null;
            }
            catch (Exception ex) {
                throw new Exception("Ocorreu um erro ao efetuar Upload no FTP.\n\rArquivo = " + localFile + "\n\rErro = " + ex.Message);
            }
            return;
        }
 
        /* Delete File */
        public void Delete(string deleteFile)
        {
            try
            {
                if (deleteFile.Substring(0, 1) != "/") deleteFile = "/" + deleteFile;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + deleteFile);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Resource Cleanup */
                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex) {
                throw new Exception("Ocorreu um erro ao excluir arquivo no FTP.\nArquivo = " + deleteFile + "\nErro = " + ex.Message);
            }
            return;
        }
 
        /* Rename File */
        public void Rename(string currentFileNameAndPath, string newFileName)
        {
            try
            {
                if (currentFileNameAndPath.Substring(0, 1) != "/") currentFileNameAndPath = "/" + currentFileNameAndPath;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + currentFileNameAndPath);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.Rename;
                /* Rename the File */
                ftpRequest.RenameTo = newFileName;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Resource Cleanup */
                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex) {
                throw new Exception("Ocorreu um erro ao renomear arquivo no FTP.\nArquivo = " + currentFileNameAndPath + "\nErro = " + ex.Message);
            }
            return;
        }
 
        /* Create a New Directory on the FTP Server */
        public void CreateDirectory(string newDirectory)
        {
            try
            {
                if (newDirectory.Substring(0, 1) != "/") newDirectory = "/" + newDirectory;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + newDirectory);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Resource Cleanup */
                ftpResponse.Close();
                ftpRequest = null;
            }
            catch (Exception ex) {
                throw new Exception("Ocorreu um erro ao criar diretório no FTP.\nDiretório = " + newDirectory + "\nErro = " + ex.Message);
            }
            return;
        }
 
        /* Get the Date/Time a File was Created */
        public string GetFileCreatedDateTime(string fileName)
        {
            try
            {
                if (fileName.Substring(0, 1) != "/") fileName = "/" + fileName;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + fileName);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.GetDateTimestamp;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Store the Raw Response */
                string fileInfo = null;
                /* Read the Response's Last-Modified Time */
                try
                {
                    fileInfo = ftpResponse.LastModified.ToString();
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
                /* Resource Cleanup */
                ftpResponse.Close();
                ftpRequest = null;
                /* Return File Created Date Time */
                return fileInfo;
            }
            catch (Exception ex) {
                // Errors are shown in a dialog and "" is returned. On success the text is the
                // response's last-modified time.
                ControlMessage.ShowMessageError("Ocorreu um erro ao verificar a data de criação do arquivo no FTP.\nArquivo = " + fileName + "\nErro = " + ex.Message);
            }
            /* Return an Empty string if an Exception Occurs */
            return "";
        }
 
        /* Get the Size of a File */
        public int GetFileSize(string fileName)
        {
            try
            {
                if (fileName.Substring(0, 1) != "/") fileName = "/" + fileName;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + fileName);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.GetFileSize;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                int fileSize = 0;
                try
                {
                    // ContentLength is a long. Sizes above 2,147,483,647 bytes make
                    // Convert.ToInt32 throw OverflowException, which ends in the error dialog and
                    // a return of 0.
                    fileSize = Convert.ToInt32(ftpResponse.ContentLength);
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
                /* Resource Cleanup */
                ftpResponse.Close();
                ftpRequest = null;
                /* Return File Size */
                return fileSize;
            }
            catch (Exception ex) {
                // Errors are shown to the user, not thrown, and 0 is returned. An empty file also
                // gives 0, so the value alone does not tell the two apart.
                ControlMessage.ShowMessageError("Ocorreu um erro ao verificar o arquivo no FTP.\nArquivo = " + fileName + "\nErro = " + ex.Message);
            }
            /* Return Zero if an Exception Occurs */
            return 0;
        }
 
        /* List Directory Contents File/Folder Name Only */
        public string[] DirectoryListSimple(string directory)
        {
            try
            {
                if (directory.Substring(0, 1) != "/") directory = "/" + directory;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + directory);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Get the FTP Server's Response Stream */
                ftpStream = ftpResponse.GetResponseStream();
                /* Read the FTP Server's Response Stream */
                StreamReader ftpReader = new StreamReader(ftpStream);
                /* Store the Raw Response */
                string directoryRaw = null;
                /* Read Each Line of the Response and Append a Pipe to Each Line for Easy Parsing */
                try
                {
                    for (string line = ftpReader.ReadLine(); line != null; line = ftpReader.ReadLine())
                    {
                        // Every line gets a trailing "|", the last one included.
                        directoryRaw += line + "|";
                    }
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
                /* Resource Cleanup */
                finally
                {
                    ftpReader.Close();
                    ftpStream.Close();
                    ftpResponse.Close();
                }
                ftpRequest = null;
                /* Return the Directory Listing as a string Array by Parsing 'directoryRaw' with the Appended Delimiter */
                try
                {
                    // Because of the trailing delimiter the array ends with an empty entry: lines
                    // "a" and "b" give "a|b|" and then { "a", "b", "" }. A name containing "|" is
                    // split in two. A listing with no lines gives { "" }.
                    string[] directoryList = !string.IsNullOrEmpty(directoryRaw) ? directoryRaw.Split("|".ToCharArray()) : new[] { "" };
                    return directoryList;
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
            }
            catch (Exception ex) {
                // On any error the user sees a dialog and { "" } comes back, the same value an
                // empty listing gives.
                ControlMessage.ShowMessageError("Ocorreu um erro ao listar o diretório do FTP.\nDiretório = " + directory + "\nErro = " + ex.Message);
            }
            /* Return an Empty string Array if an Exception Occurs */
            return new[] { "" };
        }
 
        /* List Directory Contents in Detail (Name, Size, Created, etc.) */
        public string[] DirectoryListDetailed(string directory)
        {
            try
            {
                if (directory.Substring(0, 1) != "/") directory = "/" + directory;

                /* Create an FTP Request */
                ftpRequest = (FtpWebRequest)WebRequest.Create(host + directory);
                /* Log in to the FTP Server with the User Name and Password Provided */
                ftpRequest.Credentials = new NetworkCredential(user, pass);
                /* When in doubt, use these options */
                ftpRequest.UseBinary = true;
                ftpRequest.UsePassive = true;
                ftpRequest.KeepAlive = true;
                /* Specify the Type of FTP Request */
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                /* Establish Return Communication with the FTP Server */
                ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                /* Get the FTP Server's Response Stream */
                ftpStream = ftpResponse.GetResponseStream();
                /* Read the FTP Server's Response Stream */
                StreamReader ftpReader = new StreamReader(ftpStream);
                /* Store the Raw Response */
                string directoryRaw = null;
                /* Read Each Line of the Response and Append a Pipe to Each Line for Easy Parsing */
                try
                {
                    for (string line = ftpReader.ReadLine(); line != null; line = ftpReader.ReadLine())
                    {
                        directoryRaw += line + "|";
                    }
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
                /* Resource Cleanup */
                finally
                {
                    ftpReader.Close();
                    ftpStream.Close();
                    ftpResponse.Close();
                }
                ftpRequest = null;
                /* Return the Directory Listing as a string Array by Parsing 'directoryRaw' with the Appended Delimiter */
                try
                {
                    string[] directoryList = !string.IsNullOrEmpty(directoryRaw) ? directoryRaw.Split("|".ToCharArray()) : new[] { "" };
                    return directoryList;
                }
                catch (Exception ex) {
                    if (ex.InnerException != null) throw ex.InnerException;
                    else throw;
                }
            }
            catch (Exception ex) {
                ControlMessage.ShowMessageError("Ocorreu um erro ao listar o diretório do FTP.\nDiretório = " + directory + "\nErro = " + ex.Message);
            }
            /* Return an Empty string Array if an Exception Occurs */
            return new[] { "" };
        }

        /* Procura a Existencia de um Diretório, apenas no diretório base. Sem buscas em subdiretórios */
        public bool DirectoryExist(string directoryBase, string diretorySearch)
        {
            try
            {
                // DirectoryListSimple handles its own errors with a dialog and { "" }, so a failed
                // listing is searched like an empty one instead of reaching this catch.
                string[] diretorios = this.DirectoryListSimple(directoryBase);

                if (diretorios != null)
                {
                    foreach (string dir in diretorios)
                    {
                        // The listing holds bare names, so diretorySearch must carry the leading
                        // "/" and match the name exactly: entry "backup" matches only "/backup".
                        // Only the first level of directoryBase is searched.
                        if (("/" + dir) == diretorySearch) return true;
                    }
                }
            }
            catch (Exception ex) {
                ControlMessage.ShowMessageError("Ocorreu um erro ao procurar diretório no FTP.\nDiretório = " + diretorySearch + "\nErro = " + ex.Message);
            }
            return false;
        }

        /* Retorna o Endereço do FTP para efetuar o Backup dos Bancos de Dados dos Clientes */
        public static string getFtpZalnerenBackup()
        {
            // The backup host comes from the WEB / ZALNEREN_FTP parameter; a null or empty value
            // falls back to the built-in host below.
            string ftpHost = new ParametrosBLL().getValorParametro("WEB", "ZALNEREN_FTP");
            if (string.IsNullOrEmpty(ftpHost)) ftpHost = "ftp://ftp.backup.example";
            return ftpHost;
        }
    }
}
