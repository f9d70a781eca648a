/*
 * Drives the slip workflow for one cedente over a fixed list of slips: validation, HTML and PDF
 * rendering, remittance writing, return-file reading and write-off requests. GerarPdf, GerarHtml
 * and CancelarBoleto each run the GerenciarBoleto validation first, unless it has already run, as
 * tracked by _boletosGerados, so callers need not call GerarBoletos beforehand. Rendered files go
 * to a folder below the assembly's own directory and are named after the first slip's HandleErp.
 * PDF conversion and direct printing run as external processes that this class waits for.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Component.Boleto.Zalneren
{
    public class Gerenciar : IBoleto
    {
        private readonly GerenciarBoleto _gerenciarBoleto;
        private readonly GerarHtml _gerarHtml;
        private readonly IList<BoletosDTO> _listaBoleto;
        private string _dirTempBoleto;

        private readonly GerenciarRemessa _gerenciarRemessa;
        private readonly GerenciarRetorno _gerenciarRetorno;
        private readonly LayoutBoletoEnum _layoutBoleto;
        /// <summary>
        /// This flag is set after a validation pass so that later calls skip validation.
        /// GerarBoletos reruns validation unconditionally and sets it again.
        /// </summary>
        private bool _boletosGerados = false;

        public Gerenciar(Cedente cedente, BoletosDTO boleto, bool ocultarInstrucoes = false,
            bool mostraContraApresentacao = false, bool mostraComprovanteEntrega = false,
            bool mostraReciboSacado = true, LayoutBoletoEnum layoutBoleto = LayoutBoletoEnum.Normal,
            string pathDownloadBoleto = "", string siteBoleto = "")
        {
            // The single-slip constructor wraps the slip in a new list. The list constructor
            // stores the caller's list itself, so any later changes the caller makes to that list
            // are seen here.
            _listaBoleto = new List<BoletosDTO>{boleto};

            _gerarHtml = new GerarHtml(cedente, ocultarInstrucoes, mostraContraApresentacao, mostraComprovanteEntrega, mostraReciboSacado, layoutBoleto, pathDownloadBoleto, siteBoleto);
            _gerenciarBoleto = new GerenciarBoleto(cedente);

            _gerenciarRemessa = new GerenciarRemessa(cedente);
            _gerenciarRetorno = new GerenciarRetorno(cedente);

            _layoutBoleto = layoutBoleto;
        }

        public Gerenciar(Cedente cedente, IList<BoletosDTO> listaBoleto, bool ocultarInstrucoes = false,
            bool mostraContraApresentacao = false, bool mostraComprovanteEntrega = false,
            bool mostraReciboSacado = true, LayoutBoletoEnum layoutBoleto = LayoutBoletoEnum.Normal,
            string pathDownloadBoleto = "", string siteBoleto = "")
        {
            _listaBoleto = listaBoleto;

            _gerarHtml = new GerarHtml(cedente, ocultarInstrucoes, mostraContraApresentacao, mostraComprovanteEntrega, mostraReciboSacado, layoutBoleto, pathDownloadBoleto, siteBoleto);
            _gerenciarBoleto = new GerenciarBoleto(cedente);

            _gerenciarRemessa = new GerenciarRemessa(cedente);
            _gerenciarRetorno = new GerenciarRetorno(cedente);

            _layoutBoleto = layoutBoleto;
        }

        /// <summary>
        /// This path fragment is appended directly to the assembly directory, so it needs its own
        /// leading backslash, as the default "\Temp" has. Null or empty falls back to that default
        /// at render time.
        /// </summary>
        public virtual string DirTempBoleto
        {
            get => _dirTempBoleto;
            set => _dirTempBoleto = value;
        }

        public IList<BoletosDTO> GerarBoletos()
        {
            _gerenciarBoleto.Executar(_listaBoleto);
            _boletosGerados = true;
            return _listaBoleto;
        }

        public string GerarPdf(string imprimirDiretoImpressora , int timeOutImpressora , bool visualizarPdf)
        {
            try
            {
                if (!_boletosGerados)
                {
                    _gerenciarBoleto.Executar(_listaBoleto);
                    _boletosGerados = true;
                }

                var html = _gerarHtml.Executar(_listaBoleto);

                // With the assembly in C:\App and a first slip whose HandleErp is 42, the page is
                // written to C:\App\Temp\42.html and the PDF to C:\App\Temp\42.pdf. All slips
                // share one file named after the first slip, and a later run with the same handle
                // overwrites it.
                if (string.IsNullOrEmpty(_dirTempBoleto)) _dirTempBoleto = "\\Temp";
                if (!Directory.Exists(GetAssemblyDirectory() + _dirTempBoleto)) Directory.CreateDirectory(GetAssemblyDirectory() + _dirTempBoleto);

                var handle = _listaBoleto[0].HandleErp;
                var pathHtml = GetAssemblyDirectory() + _dirTempBoleto + @"\" + handle + ".html";

                File.WriteAllText(pathHtml, html);
                // The Carne layout renders at zoom 1, and every other layout at zoom 2.
                var zoom = _layoutBoleto == LayoutBoletoEnum.Carne ? 1 : 2;
                HtmlToPdf(pathHtml, zoom);

                // Printing needs both a printer name and visualizarPdf. With visualizarPdf alone
                // the PDF is opened by the system's default handler, and with visualizarPdf false
                // nothing is shown or printed.
                if (!string.IsNullOrEmpty(imprimirDiretoImpressora) && visualizarPdf)
                    ImprimirDiretoImpressora(pathHtml.Replace(".html", ".pdf"), imprimirDiretoImpressora, timeOutImpressora);
                else if (visualizarPdf)
                     Process.Start(pathHtml.Replace(".html", ".pdf"));

                return pathHtml.Replace(".html", ".pdf");
            }
            catch (Exception ex)
            {
                // Rethrows with the same message and keeps the original as the inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

        public string GerarHtml(bool visualizarHtml = true)
        {
            if (!_boletosGerados)
            {
                _gerenciarBoleto.Executar(_listaBoleto);
                _boletosGerados = true;
            }

            var html = _gerarHtml.Executar(_listaBoleto);

            if (string.IsNullOrEmpty(_dirTempBoleto)) _dirTempBoleto = "\\Temp";
            if (!Directory.Exists(GetAssemblyDirectory() + _dirTempBoleto)) Directory.CreateDirectory(GetAssemblyDirectory() + _dirTempBoleto);

            var handle = _listaBoleto[0].HandleErp;
            var pathHtml = GetAssemblyDirectory() + _dirTempBoleto + @"\" + handle + ".html";

            File.WriteAllText(pathHtml, html);

            // The path is started through the shell, so the page opens in whatever application
            // handles .html files.
            if (visualizarHtml) Process.Start(pathHtml);

            return pathHtml;
        }

        public void GerarRemessa()
        {
            _gerenciarRemessa.Executar(_listaBoleto);
        }

        public IList<BoletoRetorno> LerRetorno(string pathCompletoArquivoRetorno)
        {
            return _gerenciarRetorno.Executar(pathCompletoArquivoRetorno);
        }

        /// <summary>
        /// Asks the bank to write the slips off: each one takes the remittance occurrence "02"
        /// (pedido de baixa) of its cedente's bank and a remittance file is written for the batch.
        /// </summary>
        public IList<BoletosDTO> CancelarBoleto()
        {
            // Validation has to run before the loop below, because it assigns each boleto.Cedente,
            // which the loop reads to get the bank code.
            if (!_boletosGerados)
            {
                _gerenciarBoleto.Executar(_listaBoleto);
                _boletosGerados = true;
            }

            foreach (var boleto in _listaBoleto)
                boleto.Ocorrencia = new Ocorrencia(boleto.Cedente.Banco.Codigo, "02");

            _gerenciarRemessa.Executar(_listaBoleto);
            return _listaBoleto;
        }

        /// <summary>
        /// Runs the converter synchronously on the HTML file and writes the PDF beside it with the
        /// same base name. Because of WaitForExit, the PDF is finished before GerarPdf prints it,
        /// opens it or returns its path. The executable is started by bare name, so it must be
        /// reachable under that name from the process's environment.
        /// </summary>
        private void HtmlToPdf(string pathHtml, int zoom)
        {
            if (string.IsNullOrEmpty(pathHtml)) return;

            var pathPdf = pathHtml.ToLower().Replace(".html", ".pdf");

            var objeto = new Process();
            objeto.StartInfo.FileName = "wkhtmltopdf.exe";
            objeto.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            objeto.StartInfo.Arguments = string.Format("--margin-top 5mm --margin-left 10mm --margin-bottom 2mm --page-size A4 --password 123456 --zoom {2}  \"{0}\" \"{1}\"", pathHtml, pathPdf, zoom);
            objeto.Start();
            objeto.WaitForExit();
            objeto.Dispose();
        }

        private void ImprimirDiretoImpressora(string pathPdf, string impressora, int timeOutImpressora)
        {
            if (string.IsNullOrEmpty(pathPdf)) return;

            var objeto = new Process();
            objeto.StartInfo.FileName = "AcroRd32.exe";
            objeto.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            objeto.StartInfo.Arguments = string.Format("/t /h \"{0}\" \"{1}\"", pathPdf, (impressora ?? "").Replace("\"", ""));
            objeto.Start();

            objeto.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            string demoraInet = "";
            // timeOutImpressora is in seconds, and appending three zeros turns it into
            // milliseconds: 30 becomes "30000", a wait of at most 30 seconds.
            demoraInet = $@"{timeOutImpressora.ToString()}000";
            objeto.WaitForExit(Convert.ToInt32(demoraInet));

            objeto.EnableRaisingEvents = true;
            objeto.Close();
            // After the wait or the timeout, KillAdobe ends a running process whose name begins
            // with AcroRd32, whether or not it is the one started here.
            KillAdobe("AcroRd32");
        }

        /// <summary>
        /// Kills the first running process whose name starts with name and returns true, or returns
        /// false if no process matches. Only one match is ended even when several exist.
        /// </summary>
        private static bool KillAdobe(string name)
        {
            var procs = Process.GetProcesses();
            foreach (var clsProcess in procs.Where(clsProcess => clsProcess.ProcessName.StartsWith(name)))
            {
                clsProcess.Kill();
                return true;
            }
            return false;
        }

        /// <summary>
        /// CodeBase is a file URI. The path is unescaped so that sequences such as %20 become
        /// literal characters, and then the file name is stripped to leave the directory.
        /// </summary>
        private static string GetAssemblyDirectory()
        {
            var codeBase = Assembly.GetExecutingAssembly().CodeBase;
            var uri = new UriBuilder(codeBase);
            var path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }
    }
}
