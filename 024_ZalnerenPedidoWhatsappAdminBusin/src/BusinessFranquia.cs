/*
 * Creates and edits franchise records, together with their logo image on disk. Each method opens a
 * transaction on the shared unit of work, optionally saves the uploaded file under the configured
 * upload folder, and copies the form fields onto an entity. It then calls the repository, commits,
 * and reports the outcome through a RetornoApi. Any exception, including an invalid repository
 * result rethrown as one, rolls back and comes back as IsValid false with the message.
 */
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.DataLayer;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public class BusinessFranquia : IBusinessEntity
    {

        /// <summary>
        /// Both fields are built in the constructor from the same unit of work, so repository calls
        /// run inside its transactions.
        /// </summary>
        protected IRepository<Franquia> _repositoryFranquia;
        protected IUnitOfWork _unitOfWork;

        public BusinessFranquia()
        {
            var unitOfWorkFactory = new UnitOfWorkFactory(TipoPersistenciaEnum.EntityFramework);
            _unitOfWork = unitOfWorkFactory.Open();
            var dbFactory = new BusinessFactory<Franquia>(TipoPersistenciaEnum.EntityFramework);
            _repositoryFranquia = dbFactory.Open(_unitOfWork);

        }

        public RetornoApi Insert(Franquia franquia)
        {
            var retorno = new RetornoApi(true);

            // CONVERTE A VARIAVEL QUE GUARDOU COOKIE
            var acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.Current.User.Identity.Name);
            try
            {

                _unitOfWork.BeginTransation(IsolationLevel.ReadCommitted);

                //Processando o upload da imagem.
                if (franquia.ImageFile != null)
                {
                    string fileName = Path.GetFileNameWithoutExtension(franquia.ImageFile.FileName);
                    string extension = Path.GetExtension(franquia.ImageFile.FileName);
                    // Only the extension of the uploaded name is kept; for example, Handle 5 and
                    // "logo.png" give "5-" plus the yyyyMMddHHmmss timestamp plus ".png".
                    fileName = franquia.Handle + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + extension;

                    string path1 = CaminhoNaPastaUpload(ConfigurationManager.AppSettings["UploadFolder"].ToString(), franquia.Nome.ToString());

                    if (!Directory.Exists(path1))
                    {
                        Directory.CreateDirectory(path1);
                    }
                    string path = path1 + "/" + fileName;

                    franquia.ImageFile.SaveAs(path);

                    // Logo stores a web-relative path; Edit strips the "Arquivos/Imagens/" prefix
                    // to find the same file under the upload folder.
                    franquia.Logo = "Arquivos/Imagens/" + franquia.Nome.ToString() + "/" + fileName;

                }

                // Only these four fields are copied into a fresh entity, so other values on the
                // incoming object are not inserted.
                var franq = new Franquia();
                franq.Nome = franquia.Nome;
                franq.Link = franquia.Link;
                franq.Logo = franquia.Logo;
                franq.TextoMensagem = franquia.TextoMensagem;

                retorno = _repositoryFranquia.Insert(franq);

                // Throwing sends a failed insert to the catch block, so the transaction is rolled
                // back.
                if (!retorno.IsValid)
                {
                    throw new Exception(retorno.Msg);
                }

                _unitOfWork.Commit();

                // The handle is read from the entity passed to Insert, after the commit.
                retorno.Data = franq.Handle;

            }
            catch (Exception ex)
            {
                _unitOfWork.Rollback();
                retorno.IsValid = false;
                retorno.Msg = ex.Message;
            }

            return retorno;
        }

        public RetornoApi Edit(Franquia franquia)
        {
            var retorno = new RetornoApi(true);

            // CONVERTE A VARIAVEL QUE GUARDOU COOKIE
            var acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.Current.User.Identity.Name);

            // The existing record is loaded before the transaction starts; if it is missing, the
            // later uses of id throw inside the try and the call returns as failed.
            var id = _repositoryFranquia.Consultar(c => c.Handle == franquia.Handle).FirstOrDefault();
            try
            {
                _unitOfWork.BeginTransation(IsolationLevel.ReadCommitted);

                //Processando o upload da imagem.
                if (franquia.ImageFile != null)
                {
                    var fileToRemove = CaminhoNaPastaUpload(ConfigurationManager.AppSettings["UploadFolder"].ToString(), (id.Logo ?? string.Empty).Replace("Arquivos/Imagens/", string.Empty));

                    // The old logo is deleted only when one was recorded and the file still
                    // exists.
                    if (!string.IsNullOrEmpty(id.Logo) && System.IO.File.Exists(fileToRemove))
                    {
                        System.IO.File.Delete(fileToRemove);
                    }

                    string fileName = Path.GetFileNameWithoutExtension(franquia.ImageFile.FileName);
                    string extension = Path.GetExtension(franquia.ImageFile.FileName);
                    fileName = franquia.Handle + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + extension;

                    string path1 = CaminhoNaPastaUpload(ConfigurationManager.AppSettings["UploadFolder"].ToString(), franquia.Nome.ToString());

                    if (!Directory.Exists(path1))
                    {
                        Directory.CreateDirectory(path1);
                    }

                    string path = path1 + "/" + fileName;

                    franquia.ImageFile.SaveAs(path);

                    id.Logo = "Arquivos/Imagens/" + franquia.Nome.ToString() + "/" + fileName;

                }


                // Logo is left unchanged here, so it keeps its old path unless a new image was
                // uploaded.
                id.Nome = franquia.Nome;
                id.Link = franquia.Link;
                id.TextoMensagem = franquia.TextoMensagem;


                retorno = _repositoryFranquia.Update(id);

                if (!retorno.IsValid)
                {
                    throw new Exception(retorno.Msg);
                }

                _unitOfWork.Commit();

            }
            catch (Exception ex)
            {
                _unitOfWork.Rollback();
                retorno.IsValid = false;
                retorno.Msg = ex.Message;
            }

            return retorno;
        }

        private static string CaminhoNaPastaUpload(string pastaUpload, string relativo)
        {
            string caminho = pastaUpload + relativo;
            // An empty folder setting makes the current directory the base for the check.
            string baseCompleta = Path.GetFullPath(string.IsNullOrEmpty(pastaUpload) ? "." + Path.DirectorySeparatorChar : pastaUpload);
            string caminhoCompleto = Path.GetFullPath(caminho);

            if (!caminhoCompleto.StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Caminho de arquivo inválido.");
            }

            // The unnormalized concatenation is returned, not the full path that was checked.
            return caminho;
        }

    }
}
