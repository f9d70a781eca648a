/*
 * Builds DevExpress reports from a stored definition loaded by handle. The definition's SQL text
 * is completed from caller-supplied key/value pairs, run into a DataTable and bound to the layout
 * held in the definition's byte array. Callers register values with AddParameterReport first; the
 * list is never cleared, so it feeds every later PrepareReport or ShowReport call on the same
 * instance. PrepareReport hands the bound report back, while ShowReport also copies the values
 * into the layout's own parameters and opens a preview.
 */
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace Zalneren.Form.UtilControls
{

    public class ControlReport
    {

        /// <summary>
        /// Values registered by AddParameterReport, matched to report parameters by key while
        /// ignoring case.
        /// </summary>
        private List<ParamValue> parameterReportList;

        public ControlReport()
        {
            parameterReportList = new List<ParamValue>();
        }

        public void AddParameterReport(ParamValue param)
        {
            parameterReportList.Add(param);
        }

        /* Página pai o objeto relatório deve chamar esse método, que monta todo o relatório e retorna report para a página 
         *  pai e então é feito o databinding com a página. */
        public DevExpress.XtraReports.UI.XtraReport PrepareReport(int handle)
        {

            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();

            // The definition supplies the SQL text (Instrucaosql) and the layout bytes (Arquivo)
            // used further down.
            Relatorio relatorio = new RelatorioBLL().LoadRelatorio(handle);

            IList<Relatorioparametro> relatorioparametroList = new RelatorioBLL().ListRelatorioparametros(relatorio);

            string sql = relatorio.Instrucaosql;

            foreach (Relatorioparametro relatorioparametro in relatorioparametroList)
            {
                // Parameters whose Heditor has Handle 1 get their value pasted into the SQL text;
                // those with no Heditor are skipped here. The search string is '@' plus the
                // upper-cased name, and Replace is case-sensitive. For a parameter Data with value
                // 5, the text '@DATA' becomes '5' while '@Data' is left alone.
                if (relatorioparametro.Heditor != null && relatorioparametro.Heditor.Handle == 1)
                {

                    foreach (ParamValue paramValue in parameterReportList)
                    {
                        if (paramValue.Key.ToUpper() == relatorioparametro.Parametro.ToUpper())
                            sql = sql.Replace("@" + relatorioparametro.Parametro.ToUpper(), paramValue.Value.ToString());
                    }

                }
            }

            DataTable table = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand();
            adapter.SelectCommand.Connection = (SqlConnection)new EntityManagerBLL().Connection();
            adapter.SelectCommand.CommandText = sql;
            // SqlCommand.CommandTimeout is in seconds, so 60000 lets the query run for about 16.7
            // hours.
            adapter.SelectCommand.CommandTimeout = 60000;

            // Every matched value is also bound as a SqlParameter, including the ones already
            // pasted into the text, because this pass ignores Heditor.
            foreach (Relatorioparametro relatorioparametro in relatorioparametroList)
            {
                foreach (ParamValue paramValue in parameterReportList)
                {
                    if (paramValue.Key.ToUpper() == relatorioparametro.Parametro.ToUpper())
                        adapter.SelectCommand.Parameters.AddWithValue(relatorioparametro.Parametro, paramValue.Value);
                }
            }

            adapter.Fill(table);

            /* Carrega o relatório aplicando os datasources nulos, conforme layout.*/
            report.LoadLayout(new MemoryStream(relatorio.Arquivo));

            // Set after LoadLayout so that this table, and not whatever the layout carried, is
            // what the bands bind to.
            report.DataSource = table;

            // Lets scripts in the layout refer to types in this assembly. RequestParameters false
            // keeps the viewer from prompting for parameter values.
            report.ScriptReferences = new string[] { typeof(ControlReport).Assembly.Location };
            report.RequestParameters = false;
            return report;
        }

        /// <summary>
        /// Repeats PrepareReport's query and binding steps, then fills the layout's own parameters
        /// and opens a modal preview. Any exception along the way is swallowed and replaced by a
        /// generic message.
        /// </summary>
        public void ShowReport(int handle)
        {
            try
            {
                ControlMessage.ShowMessageWait("Gerando o relatório.");

                DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();

                Relatorio relatorio = new RelatorioBLL().LoadRelatorio(handle);

                IList<Relatorioparametro> relatorioparametroList = new RelatorioBLL().ListRelatorioparametros(relatorio);

                string sql = relatorio.Instrucaosql;

                foreach (Relatorioparametro relatorioparametro in relatorioparametroList)
                {
                    if (relatorioparametro.Heditor != null && relatorioparametro.Heditor.Handle == 1)
                    {

                        foreach (ParamValue paramValue in parameterReportList)
                        {
                            if (paramValue.Key.ToUpper() == relatorioparametro.Parametro.ToUpper())
                                sql = sql.Replace("@" + relatorioparametro.Parametro.ToUpper(), paramValue.Value.ToString());
                        }

                    }
                }

                DataTable table = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand();
                adapter.SelectCommand.Connection = (SqlConnection)new EntityManagerBLL().Connection();

                adapter.SelectCommand.CommandText = sql;
                adapter.SelectCommand.CommandTimeout = 60000;

                foreach (Relatorioparametro relatorioparametro in relatorioparametroList)
                {
                    foreach (ParamValue paramValue in parameterReportList)
                    {
                        if (paramValue.Key.ToUpper() == relatorioparametro.Parametro.ToUpper())
                            adapter.SelectCommand.Parameters.AddWithValue(relatorioparametro.Parametro, paramValue.Value);
                    }
                }

                adapter.Fill(table);

                /* Carrega o relatório aplicando os datasources nulos, conforme layout.*/
                report.LoadLayout(new MemoryStream(relatorio.Arquivo));

                /* Seta o datasource no relatorio, caso exista algum datasource definido no LoadLayout ele irá sobrescrevê-lo, 
                 * caso essa linha seja removida esses dados serão apagados do Band do relatório. */

                report.DataSource = table;


                report.ScriptReferences = new string[] { typeof(ControlReport).Assembly.Location };
                report.RequestParameters = false;

                // Layout parameters are matched to registered values by name, ignoring case;
                // unmatched ones keep the value stored in the layout.
                foreach (DevExpress.XtraReports.Parameters.Parameter parafromreport in report.Parameters)
                {
                    foreach (ParamValue paramValue in parameterReportList)
                    {
                        if (parafromreport.Name.ToUpper() == paramValue.Key.ToUpper())
                            parafromreport.Value = paramValue.Value;
                    }
                }

                // Closed before the preview because ShowPreviewDialog blocks until the user shuts
                // it. The finally block closes it again, which covers the failure path.
                ControlMessage.CloseMessageWait();
                /* Mostra caixa de visualização do relatório */
                report.ShowPreviewDialog();
            }
            catch
            {
                ControlMessage.ShowMessage("Erro ao carregar relatório. Verifique o preenchimento dos campos.");
            }
            finally {
                ControlMessage.CloseMessageWait();
            }
        }

    }

    /// <summary>
    /// Name/value pair given to ControlReport. Key is compared with report parameter names ignoring
    /// case, and Value is used both as pasted SQL text and as a bound value. Set defaults to true.
    /// </summary>
    public class ParamValue
    {
        private string key;
        private object value;
        private bool set;

        public bool Set
        {
            get { return set; }
            set { set = value; }
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ParamValue(string key, object value, bool set = true)
        {
            this.key = key;
            this.value = value;
            this.set = set;
        }

    }
}
