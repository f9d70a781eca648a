/*
 * Appends key-value entries to a daily text log inside a "LOG-" prefixed folder next to the
 * running assembly, calling Arquivo.CriaDiretorio for that folder before each write. Each entry is
 * a timestamp line with milliseconds, one "key: value" line per dictionary pair and a blank
 * separator line. The file name is today's date in yyyy-MM-dd form, so a new file starts each
 * calendar day.
 */
using Zalneren.Component.Infra.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Zalneren.BLL
{    
    public class LogHelper
    {
        private readonly string dirBaseLog;

        public LogHelper(string dirBaseLog)
        {
            this.dirBaseLog = string.Format("LOG-{0}", dirBaseLog);
        }
        public void Gravar(Dictionary<string, string> informacoes)
        {
            var dirArquivos = Arquivo.GetAssemblyDirectory();
            
            Arquivo.CriaDiretorio($@"{dirArquivos}\{dirBaseLog}");

            var nomeArquivo = $"{DateTime.Today:yyyy-MM-dd}-log.txt";
            var path = $@"{dirArquivos}\{dirBaseLog}\{nomeArquivo}";

            var builder = new StringBuilder();
            builder.AppendLine($"Data/Hora: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");

            foreach(var item in informacoes)
            {
                builder.AppendLine($"{item.Key}: {item.Value}");
            }

            builder.AppendLine("");

            File.AppendAllText(path, builder.ToString(), Encoding.UTF8);
        }
    }
}
