/*
 * Drives the boleto workflow for one cedente over a fixed list. It fills and validates the
 * boletos, renders them to HTML, converts that HTML to PDF, and can then print or open the result;
 * it also hands the list to remittance writing or reads a return file. The constructors build one
 * helper per stage, all sharing the same cedente. GerarBoletos sets a flag, and GerarPdf and
 * GerarHtml call it first only while that flag is false. Output files go under the assembly's
 * folder plus DirTempBoleto and are named after the first boleto's HandleErp.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Zalneren.Component.Boleto.Dto;

namespace Zalneren.Component.Boleto
{
    public class Gerenciar
    {
        private readonly GerenciarBoleto _gerenciarBoleto;
        private readonly GerarHtml _gerarHtml;
        /// <summary>
        /// Set by GerarBoletos and never cleared, so GerarPdf and GerarHtml trigger the
        /// fill-and-validate step only on the first output call of this instance.
        /// </summary>
        private bool _boletosGerados;
        private readonly IList<Boleto.Dto.Boleto> _listaBoleto;
        /// <summary>
        /// The relative folder is joined to the assembly directory by plain string concatenation,
        /// so it needs a leading backslash; if it is empty or null, the first output call sets it
        /// to "\Temp".
        /// </summary>
        private string _dirTempBoleto;
        private readonly GerenciarRemessa _gerenciarRemessa;
        private readonly GerenciarRetorno _gerenciarRetorno;
        private readonly LayoutBoletoEnum _layoutBoleto;

        public Gerenciar(Cedente cedente, Boleto.Dto.Boleto boleto, bool ocultarInstrucoes = false, bool mostraContraApresentacao = false, bool mostraComprovanteEntrega = false, bool mostraReciboSacado = true, LayoutBoletoEnum layoutBoleto = LayoutBoletoEnum.Normal, string pathDownloadBoleto = "", string siteBoleto = "")
        {
            // The single boleto is wrapped in a new list; the list constructor below keeps the
            // caller's list reference instead of copying it.
            _listaBoleto = new List<Boleto.Dto.Boleto>() { boleto };
            _gerarHtml = new GerarHtml(cedente, ocultarInstrucoes, mostraContraApresentacao, mostraComprovanteEntrega, mostraReciboSacado, layoutBoleto, pathDownloadBoleto, siteBoleto);
            _gerenciarBoleto = new GerenciarBoleto(cedente);
            _gerenciarRemessa = new GerenciarRemessa(cedente);
            _gerenciarRetorno = new GerenciarRetorno(cedente);
            _layoutBoleto = layoutBoleto;
        }

        public Gerenciar(Cedente cedente, IList<Boleto.Dto.Boleto> listaBoleto, bool ocultarInstrucoes = false, bool mostraContraApresentacao = false, bool mostraComprovanteEntrega = false, bool mostraReciboSacado = true, LayoutBoletoEnum layoutBoleto = LayoutBoletoEnum.Normal, string pathDownloadBoleto = "", string siteBoleto = "")
        {
            // Because this is the caller's own list, boletos the caller adds or removes before an
            // output call are included in it.
            _listaBoleto = listaBoleto;
            _gerarHtml = new GerarHtml(cedente, ocultarInstrucoes, mostraContraApresentacao, mostraComprovanteEntrega, mostraReciboSacado, layoutBoleto, pathDownloadBoleto, siteBoleto);
            _gerenciarBoleto = new GerenciarBoleto(cedente);
            _gerenciarRemessa = new GerenciarRemessa(cedente);
            _gerenciarRetorno = new GerenciarRetorno(cedente);
            _layoutBoleto = layoutBoleto;
        }

        public virtual string DirTempBoleto
        {
            get
            {
                return _dirTempBoleto;
            }
            set
            {
                _dirTempBoleto = value;
            }
        }

        /// <summary>
        /// Processo de Criacao do codigo de barras e linha digitavel do boleto.
        /// </summary>
        /// <returns></returns>
        public IList<Boleto.Dto.Boleto> GerarBoletos()
        {
            //Preenche os dados dos boletos
            _gerenciarBoleto.Executar(_listaBoleto);

            //Mensagem de controle
            _boletosGerados = true;

            // Returns the same list object, whose boletos now carry the cedente's Carteira and a
            // reference to the cedente.
            return _listaBoleto;
        }

        /// <summary>
        /// Processo de Criacao do PDF do Boleto
        /// </summary>
        /// <returns></returns>
        public string GerarPdf(string imprimirDiretoImpressora, int timeOutImpressora, bool visualizarPdf)
        {
            try
            {
                // Fills the boletos lazily; with an empty list, GerarBoletos throws before
                // _listaBoleto[0] is reached below.
                if (!_boletosGerados)
                {
                    GerarBoletos();
                }

                var html = _gerarHtml.Executar(_listaBoleto);

                if (string.IsNullOrEmpty(_dirTempBoleto))
                {
                    _dirTempBoleto = "\\Temp";
                }

                if (!Directory.Exists(GetAssemblyDirectory() + _dirTempBoleto))
                {
                    Directory.CreateDirectory(GetAssemblyDirectory() + _dirTempBoleto);
                }

                // Only the first boleto names the file, so the whole list becomes one HTML and one
                // PDF, and a repeated HandleErp overwrites the earlier output. For example,
                // HandleErp 42 with the default folder gives "<assembly folder>\Temp\42.html".
                var handleErp = _listaBoleto[0].HandleErp;
                var nomeArquivo = GetAssemblyDirectory() + _dirTempBoleto + "\\" + handleErp + ".html";
                File.WriteAllText(nomeArquivo, html);

                // The Carne layout is converted at zoom 1; every other layout is converted at zoom
                // 2.
                var aumentoZoom = _layoutBoleto == LayoutBoletoEnum.Carne ? 1 : 2;
                HtmlToPdf(nomeArquivo, aumentoZoom);

                // Printing needs both a printer name and visualizarPdf true; a printer name with
                // visualizarPdf false neither prints nor opens the PDF.
                if (!string.IsNullOrEmpty(imprimirDiretoImpressora) && visualizarPdf != false)
                {
                    ImprimirDiretoImpressora(nomeArquivo.Replace(".html", ".pdf"), imprimirDiretoImpressora, timeOutImpressora);
                }
                else if (visualizarPdf)
                {
                    // Opens the PDF through the shell's file association for .pdf.
                    Process.Start(nomeArquivo.Replace(".html", ".pdf"));
                        
                }

                // Returns the HTML path with ".html" swapped for ".pdf", which names the file the
                // converter wrote.
                return nomeArquivo.Replace(".html", ".pdf");
            }
            catch (Exception ex)
            {
                // Any failure, including a helper executable that cannot start, is rethrown as a
                // plain Exception with the same message and the original as its inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Processo de Criacao do html do boleto
        /// </summary>
        /// <returns></returns>
        public string GerarHtml(bool visualizarHtml = true)
        {
            if (!_boletosGerados)
            {
                GerarBoletos();
            }

            var html = _gerarHtml.Executar(_listaBoleto);

            if (string.IsNullOrEmpty(_dirTempBoleto))
            {
                _dirTempBoleto = "\\Temp";
            }

            if (!Directory.Exists(GetAssemblyDirectory() + _dirTempBoleto))
            {
                Directory.CreateDirectory(GetAssemblyDirectory() + _dirTempBoleto);
            }


            var handleErp = _listaBoleto[0].HandleErp;
            var nomeArquivo = GetAssemblyDirectory() + _dirTempBoleto + "\\" + handleErp + ".html";

            File.WriteAllText(nomeArquivo, html);

            // visualizarHtml defaults to true, so a call without arguments also opens the file in
            // its associated program.
            if (visualizarHtml)
            {
                Process.Start(nomeArquivo);
            }

            return nomeArquivo;
        }

        /// <summary>
        /// Processo de Criacao do arquivo remessa
        /// </summary>
        /// <returns></returns>
        public void GerarRemessa()
        {
            // Unlike the output methods, this passes the list to the remittance writer without
            // running GerarBoletos first.
            _gerenciarRemessa.Executar(_listaBoleto);
        }

        /// <summary>
        /// Processo da Leitura no retorno do boleto
        /// </summary>
        /// <returns></returns>
        public IList<BoletoRetorno> LerRetorno(string pathCompletoArquivoRetorno)
        {
            var listaBoletoRetorno = _gerenciarRetorno.Executar(pathCompletoArquivoRetorno);

            return listaBoletoRetorno;
        }

        /// <summary>
        /// Converte Html em Pdf
        /// </summary>
        /// <param name="pathHtml">Localizacao arquivo .html</param>
        /// <param name="zoom"></param>
        private void HtmlToPdf(string pathHtml, int zoom)
        {
            if (String.IsNullOrEmpty(pathHtml)) return;

            // The PDF path is the lowercased HTML path with the extension swapped; on a
            // case-insensitive Windows file system it names the same file that GerarPdf returns.
            var pdfFile = pathHtml.ToLower().Replace(".html", ".pdf");

            // Runs the converter executable in a hidden window; double quotes are stripped from
            // both paths so each one stays a single quoted argument.
            using (var pdfProcess = new Process
            {
                StartInfo =
                {
                    FileName = "wkhtmltopdf.exe",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Arguments = string.Format("--margin-top 5mm --margin-left 10mm --margin-bottom 2mm --page-size A4 --password 123456 --zoom {2}  \"{0}\" \"{1}\"", pathHtml.Replace("\"", ""), pdfFile.Replace("\"", ""), zoom)
                }
            })
            {
                pdfProcess.Start();
                // Blocks until the converter exits, so the PDF exists before GerarPdf prints it,
                // opens it or returns its path.
                pdfProcess.WaitForExit();
            }
        }

        /// <summary>
        /// Imprime PDF no formato Boleto para a configuração de Impressora informada no parametro.
        /// </summary>
        /// <param name="pathPdf">Caminha com nome completo do PDF</param>
        /// <param name="impressora">Impressora</param>
        /// <param name="timeOutImpressora">Time out aguarda a execução da impressão</param>
        private void ImprimirDiretoImpressora(string pathPdf, string impressora, int timeOutImpressora)
        {
            if (String.IsNullOrEmpty(pathPdf)) return;

            // Starts the external reader with the PDF path and the printer name as quoted
            // arguments; a null printer name becomes an empty string.
            var pdfProcess = new Process
            {
                StartInfo =
                {
                    FileName = "AcroRd32.exe",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Arguments = string.Format("/t /h \"{0}\" \"{1}\"", pathPdf.Replace("\"", ""), (impressora ?? "").Replace("\"", ""))
                }
            };

            pdfProcess.Start();
            pdfProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            var timeSleep = "";

            // Turns seconds into milliseconds by appending "000" as text: 30 becomes "30000", or
            // 30000 ms, and 0 becomes "0000", so there is no wait.
            timeSleep = string.Format(timeOutImpressora + "000");

            // Waits at most that long and then carries on, whether or not the reader has exited.
            pdfProcess.WaitForExit(Convert.ToInt32(timeSleep));
            pdfProcess.EnableRaisingEvents = true;
            pdfProcess.Close();

            // Ends the reader process after the wait, even if printing has not finished.
            KillAdobe("AcroRd32");
        }

        private static bool KillAdobe(string name)
        {
            // Kills only the first process whose name starts with the given name and returns true;
            // it returns false when no process matches.
            foreach (var clsProcess in Process.GetProcesses())
            {
                if (clsProcess.ProcessName.StartsWith(name))
                {
                    //target process found, kill it
                    clsProcess.Kill();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Retorna o caminho da pasta aonde esta rodando a dll
        /// </summary>
        /// <returns></returns>
        private static string GetAssemblyDirectory()
        {
            // CodeBase is the assembly's file URI; its path is unescaped, e.g. "%20" back to a
            // space, before the folder part is taken.
            var uriBuilder = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uriBuilder.Path));
        }
    }
}
