/*
 * Saves each uploaded multipart file under its sent file name instead of a generated one, keeping
 * only the last path segment and trimming the quotes.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Zalneren.PedidoWhatsapp.Api.Infra
{
	public class CustomMultipartFormDataStreamProvider : MultipartFormDataStreamProvider
	{
		public CustomMultipartFormDataStreamProvider(string path) : base(path) { }

		public override string GetLocalFileName(HttpContentHeaders headers)
		{
			var fileName = Path.GetFileName((headers.ContentDisposition.FileName ?? string.Empty).Trim('"'));
			// Empty, "." or ".." names fall back to the name the base class generates.
			if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
			{
				return base.GetLocalFileName(headers);
			}
			return fileName;
		}
	}
}
