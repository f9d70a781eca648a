/*
 * Saves each uploaded multipart file under the given folder using the client's file name, with
 * surrounding quotes and any directory part removed.
 */
using System.IO;
using System.Net.Http.Headers;

namespace TaskManager.Api.Infra
{
    public class CustomMultipartFormDataStreamProvider : System.Net.Http.MultipartFormDataStreamProvider
    {
        public CustomMultipartFormDataStreamProvider(string path) : base(path) { }

        public override string GetLocalFileName(HttpContentHeaders headers)
        {
            string nomeArquivo = headers.ContentDisposition.FileName;
            if (nomeArquivo == null) { return null; }

            return Path.GetFileName(nomeArquivo.Trim('"'));
        }
    }
}
