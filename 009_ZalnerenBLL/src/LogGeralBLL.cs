/*
 * Writes an audit row for a table operation, but only when the SISTEMA/GERADOR_LOG parameter is
 * set to ALL.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System;

namespace Zalneren.BLL
{
    public class LogGeralBLL
    {
        public void setLogGeral(string tabela, int handleTabela, string operacao, string acao, string usuario)
        {
            // The value is upper-cased, so "all" also enables logging; any other value skips the
            // write. Each saved row records local time and this machine's name.
            string gerar = new ParametrosBLL().getValorParametro("SISTEMA", "GERADOR_LOG").ToUpper();
            if (gerar == "ALL")
            {
                LogGeral log = new LogGeral();
                log.Tabela = tabela;
                log.TabelaHandle = handleTabela;
                log.Operacao = operacao;
                log.DtLog = DateTime.Now;
                log.Estacao = System.Environment.MachineName;
                log.Acao = acao;
                log.Usuario = usuario;
                new EntityManagerBLL().Save(log);
            }
        }
    }
}
