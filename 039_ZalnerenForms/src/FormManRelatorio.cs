/*
 * Edits a report definition: its description, screen, SQL statement type, SQL text, filter
 * parameters and designed layout bytes. Four fields hold the state: the report, its parameter
 * list, the one parameter bound to the side editors, and the parameters removed since loading.
 * Grid click, New, Add and Delete move that edited parameter in and out of the list. Save writes
 * the report, the list and the removals in one transaction. The Editor button runs the SQL with
 * placeholder values and opens a report designer, which writes the layout back onto the report
 * entity.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms
{
    /// <summary>
    /// Classe de lançamento
    /// </summary>
    public partial class FormManRelatorio : Zalneren.Forms.FormMan
    {
        // Entidade Genérica
        Entity.Relatorio relatorio;
        /// <summary>
        /// The single parameter currently shown in the side editors; grid click, New and Delete
        /// replace it.
        /// </summary>
        Zalneren.Entity.Relatorioparametro relatorioparametro;
        IList<Zalneren.Entity.Relatorioparametro> relatorioparametros;
        /// <summary>
        /// Parameters taken out of the list since loading. Save deletes them after saving the rest.
        /// </summary>
        IList<Zalneren.Entity.Relatorioparametro> relatorioparametrosRemovidos;

        #region Inicialização

        /// <summary>
        /// Construtor
        /// </summary>
        public FormManRelatorio()
        {
            InitializeComponent();

            relatorio = new Entity.Relatorio();
            relatorioparametro = new Entity.Relatorioparametro();
            relatorioparametros = new List<Zalneren.Entity.Relatorioparametro>();
            relatorioparametrosRemovidos = new List<Zalneren.Entity.Relatorioparametro>();

            // The binding sources must point at the entities before the DataBindings below are
            // added, because each binding resolves its property path against the source.
            bsRelatorio.DataSource = relatorio;
            bsRelatorioparametro.DataSource = relatorioparametro;
            bsRelatorioparametros.DataSource = relatorioparametros;
            gridControlParam.DataSource = bsRelatorioparametros;

            // Bindings
            edtTela.DataBindings.Add("EditValue", bsRelatorio, "Htela.Handle", true, DataSourceUpdateMode.Never);
            edtDescricao.DataBindings.Add("EditValue", bsRelatorio, "Descricao");
            edtInstrucaoSQL.DataBindings.Add("EditValue", bsRelatorio, "Instrucaosql");
            // The lookup bindings use DataSourceUpdateMode.Never, so they only display the related
            // entity's Handle. A choice reaches the entity only through the Validated handlers,
            // which swap in the whole row object from the lookup's data source.
            edtTipoInstruçãoSQL.DataBindings.Add("EditValue", bsRelatorio, "Htipoinstrucaosql.Handle", true, DataSourceUpdateMode.Never);

            edtDescricao_Parametro.DataBindings.Add("EditValue", bsRelatorioparametro, "Descricao");
            edtParametro_Parametro.DataBindings.Add("EditValue", bsRelatorioparametro, "Parametro");
            edtTipoDado_Parametro.DataBindings.Add("EditValue", bsRelatorioparametro, "Htipodado.Handle", true, DataSourceUpdateMode.Never);
            edtEditor_Parametro.DataBindings.Add("EditValue", bsRelatorioparametro, "Heditor.Handle", true, DataSourceUpdateMode.Never);
            // Casts bsRelatorioparametro.DataSource at the moment validation fires, so the value
            // goes to whichever parameter is being edited at that time, not to the one from
            // construction.
            edtTipoDado_Parametro.Validated += (s, ev) => (bsRelatorioparametro.DataSource as Entity.Relatorioparametro).Htipodado = (Entity.Tipodado)edtTipoDado_Parametro.Properties.GetDataSourceRowByKeyValue(edtTipoDado_Parametro.EditValue);
            edtEditor_Parametro.Validated += (s, ev) => (bsRelatorioparametro.DataSource as Entity.Relatorioparametro).Heditor = (Entity.Editor)edtEditor_Parametro.Properties.GetDataSourceRowByKeyValue(edtEditor_Parametro.EditValue);
            edtOrdem.DataBindings.Add("EditValue", bsRelatorioparametro, "Ordem");
            edtAgrupador_Parametro.DataBindings.Add("EditValue", bsRelatorioparametro, "Agrupador");

            //Validations
            dxValidationProvider.SetValidationRule(edtTela, ValidationRuleNotEmpty);
            // Fields on the main tab are checked by the base form's provider; the parameter fields
            // below use a separate provider that only the Add button runs.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtTipoInstruçãoSQL, ValidationRuleNotSelected);

            dxValidationProviderParametro.SetValidationRule(edtDescricao_Parametro, ValidationRuleNotEmpty);
            dxValidationProviderParametro.SetValidationRule(edtParametro_Parametro, ValidationRuleNotEmpty);
            dxValidationProviderParametro.SetValidationRule(edtTipoDado_Parametro, ValidationRuleNotSelected);

            // Properties
            SetPropertiesTipoInstrucaoSQL();
            SetPropertiesTipoDado();
            SetPropertiesEditor();
            SetPropertiesTela();
            // Fills the parameter-name combo with the system variable names, and the lookups above
            // with lists from the entity manager; all are loaded once, at construction.
            SetPropertiesVariaveisSistema();

        }

        /// <summary>
        /// Inicialização das propriedades da variaveis
        /// </summary>
        private void SetPropertiesVariaveisSistema()
        {
            var variaveis = Zalneren.Form.UtilControls.ControlVars.GetVars();

            foreach (string item in variaveis)
                edtParametro_Parametro.Properties.Items.Add(item);
            
        }

        /// <summary>
        /// Inicialização das propriedades da Tela
        /// </summary>
        private void SetPropertiesTela()
        {
            edtTela.Properties.ValueMember = "Handle";
            edtTela.Properties.DisplayMember = "Descricao";
            edtTela.Properties.DataSource = new BLL.EntityManagerBLL().List<Entity.Tela>();
        }

        /// <summary>
        /// Inicialização das propriedades do tipo de instrução SQL
        /// </summary>
        private void SetPropertiesTipoInstrucaoSQL()
        {
            edtTipoInstruçãoSQL.Properties.ValueMember = "Handle";
            edtTipoInstruçãoSQL.Properties.DisplayMember = "Descricao";
            edtTipoInstruçãoSQL.Properties.DataSource = new BLL.EntityManagerBLL().List<Entity.Tipoinstrucaosql>();
        }

        /// <summary>
        /// Inicialização das propriedades do tipo de dados
        /// </summary>
        private void SetPropertiesTipoDado()
        {
            edtTipoDado_Parametro.Properties.ValueMember = "Handle";
            edtTipoDado_Parametro.Properties.DisplayMember = "Descricao";
            edtTipoDado_Parametro.Properties.DataSource = new BLL.EntityManagerBLL().List<Entity.Tipodado>();
        }

        /// <summary>
        /// Inicialização do editor
        /// </summary>
        private void SetPropertiesEditor()
        {
            edtEditor_Parametro.Properties.ValueMember = "Handle";
            edtEditor_Parametro.Properties.DisplayMember = "Nome";
            edtEditor_Parametro.Properties.DataSource = new BLL.EntityManagerBLL().List<Entity.Editor>();
        }

        /// <summary>
        /// Carga
        /// </summary>
        /// <param name="value"></param>
        protected override void LoadKey(object value)
        {
            // Loads the report by the base form's KeyValue, then its parameters by equality on the
            // Hrelatorio reference. Both binding sources are rebound because the fields now hold
            // new objects.
            relatorio = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entity.Relatorio>(KeyValue);
            relatorioparametros = new BLL.EntityManagerBLL().List<Zalneren.Entity.Relatorioparametro>(NHibernate.Criterion.Restrictions.Eq("Hrelatorio", relatorio));
            bsRelatorio.DataSource = relatorio;
            bsRelatorioparametros.DataSource = relatorioparametros;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Salvar
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            // Parameters created on this form have no owning report yet; linking them here lets a
            // new report and its parameters be saved together.
            foreach (Entity.Relatorioparametro item in relatorioparametros)
            {
                if (item.Hrelatorio == null)
                {
                    item.Hrelatorio = bsRelatorio.DataSource as Zalneren.Entity.Relatorio;
                }
            }

            // Commits edits still pending in the bound editors into the entities, so the save
            // below writes what is on screen.
            bsRelatorioparametro.CurrencyManager.EndCurrentEdit();
            bsRelatorioparametros.CurrencyManager.EndCurrentEdit();
            bsRelatorio.CurrencyManager.EndCurrentEdit();

            BLL.EntityManagerBLL em = new BLL.EntityManagerBLL();
            // The report is saved first, then its parameters, then the removed ones are deleted.
            // Any failure rolls back all three and rethrows to the caller.
            em.BeginTransaction();
            try
            {
                em.Save(relatorio);
                em.Save(relatorioparametros);
                em.Delete(relatorioparametrosRemovidos);
                em.CommitTransaction();
                return true;
            }
            catch
            {
                // Desfaz transação 
                em.RollBackTransaction();
                throw;
            }
        }

        #endregion

        #region Eventos

        #region Pesquisas

        /// <summary>
        /// Novo Pesquisa
        /// </summary>
        private void btnNovoPesquisa_Click(object sender, EventArgs e)
        {
            // Binds a fresh, unattached parameter. It joins the list only when Add is clicked and
            // it passes validation.
            relatorioparametro = new Zalneren.Entity.Relatorioparametro();
            bsRelatorioparametro.DataSource = relatorioparametro;
            bsRelatorioparametro.ResetBindings(true);
            edtDescricao_Parametro.Focus();

        }

        /// <summary>
        /// Excluir PEsquisa
        /// </summary>
        private void btnExcluirPesquisa_Click(object sender, EventArgs e)
        {
            // The current parameter goes to the removal list even if it was never added, then a
            // blank one replaces it in the editors.
            if (relatorioparametro != null)
            {
                relatorioparametrosRemovidos.Add(relatorioparametro);
                relatorioparametros.Remove(relatorioparametro);

                gridControlParam.RefreshDataSource();
                //Clonar pesquisa nova
                btnNovoPesquisa_Click(null, null);
            }
        }

        /// <summary>
        /// Adicionar pesquisa
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {

            if (relatorioparametro != null)
            {
                // Runs only the parameter provider, so an empty description or name, or no data
                // type chosen, blocks the add.
                if (dxValidationProviderParametro.Validate())
                {

                    // A parameter chosen in the grid is edited in place as the same object, so the
                    // Contains check stops Add from listing it twice.
                    if (!relatorioparametros.Contains(relatorioparametro))
                        relatorioparametros.Add(relatorioparametro);

                    gridControlParam.RefreshDataSource();
                    //Clonar pesquisa nova
                    btnNovoPesquisa_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Click no grid pesquisa
        /// </summary>
        private void gridViewParam_Click(object sender, EventArgs e)
        {
            if (bsRelatorioparametros.Current != null)
            {
                // Binds the list item itself, not a copy, so editor changes reach the grid row as
                // soon as bindings push them, even without Add.
                relatorioparametro = bsRelatorioparametros.Current as Zalneren.Entity.Relatorioparametro;
                bsRelatorioparametro.DataSource = relatorioparametro;
                bsRelatorioparametro.ResetBindings(true);

            }
        }

        #endregion

        /// <summary>
        /// Reads XML bytes into a new DataSet and returns its first table; an XML that yields no
        /// table makes the index throw.
        /// </summary>
        public DataTable ByteToDataTable(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            DataSet ds = new DataSet("DS");
            ds.ReadXml(stream);

            return ds.Tables[0];
        }

        private void btnEditor_Click(object sender, EventArgs e)
        {
            // The wait message is closed just before the designer is shown, and again in the outer
            // finally so it also closes when setup throws.
            Zalneren.Forms.Controls.ControlMessage.ShowMessageWait();

            try
            {
                DataTable dataSource = null;

                try
                {
                    Dictionary<string, object> parametros = new Dictionary<string, object>();

                    // Each parameter gets a placeholder value chosen by its type-data handle (1 →
                    // 0, 2 → true, 3 → now, 4 → empty string, any other → "0"), so the SQL can run
                    // without user input.
                    foreach (Entity.Relatorioparametro item in relatorioparametros)
                    {
                        if (item.Htipodado.Handle == 1)
                            parametros.Add(item.Parametro, 0);
                        else if (item.Htipodado.Handle == 2)
                            parametros.Add(item.Parametro, true);
                        else if (item.Htipodado.Handle == 3)
                            parametros.Add(item.Parametro, DateTime.Now);
                        else if (item.Htipodado.Handle == 4)
                            parametros.Add(item.Parametro, "");
                        else
                            parametros.Add(item.Parametro, "0");


                    }

                    // A duplicate parameter name makes Dictionary.Add throw, as does a parameter
                    // with no data type. The empty catch then leaves dataSource null and the
                    // designer opens without data.
                    dataSource = new BLL.ConsultBLL().LoadData(relatorio.Instrucaosql, parametros);
                }
                catch { }

                // A new report object is built each time; a stored layout, when present, is loaded
                // into it below.
                var designForm = new DevExpress.XtraReports.UserDesigner.XRDesignFormEx();
                var designPanel = designForm.DesignPanel;
                DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
                // A layout is loaded only when stored bytes exist. Otherwise the designer opens a
                // blank report.
                if (relatorio.Arquivo != null && relatorio.Arquivo.Length > 0)
                {
                    MemoryStream stream = new MemoryStream();
                    stream = new MemoryStream(relatorio.Arquivo);
                    report.LoadLayout(stream);
                }

                    // Sets the query result, or null, as the report's data source before the
                    // designer opens it.
                    report.DataSource = dataSource;

                    // Adds a report parameter for every listed name the layout lacks, matched by
                    // exact, case-sensitive name. Existing report parameters are kept and extras
                    // are not removed.
                    foreach (Entity.Relatorioparametro item in relatorioparametros)
                    {
                        bool achou = false;

                        foreach (DevExpress.XtraReports.Parameters.Parameter param in report.Parameters)
                        {
                            if (param.Name == item.Parametro)
                                achou = true;
                        }

                        if (!achou)
                        {
                            DevExpress.XtraReports.Parameters.Parameter param = new DevExpress.XtraReports.Parameters.Parameter();
                            param.Name = item.Parametro;
                            report.Parameters.Add(param);
                        }
                    }

                // The save handler is registered on the design panel before the report opens. Its
                // File contents become the stored layout once the dialog closes.
                var saveCommandHandler = new SaveCommandHandler(designPanel);
                designPanel.AddCommandHandler(saveCommandHandler);

                designPanel.OpenReport(report);

                try
                {
                    Zalneren.Forms.Controls.ControlMessage.CloseMessageWait();
                    designForm.TopMost = false;
                    // Blocks until the designer is closed. The new bytes replace Arquivo only in
                    // memory; they reach the database when the form's Save runs.
                    designForm.ShowDialog();
                    relatorio.Arquivo = saveCommandHandler.File.ToArray();
                }
                finally
                {
                    // Closes the report and disposes the report and designer form even when
                    // reading the saved file throws.
                    designPanel.CloseReport();
                    report.Dispose();
                    designForm.Dispose();
                }
            }
            finally
            {
                Zalneren.Forms.Controls.ControlMessage.CloseMessageWait();
            }
        }


        /// <summary>
        /// Resolves the chosen handle to its Tela row and sets it on the report, as the one-way
        /// binding above does not write it back.
        /// </summary>
        private void edtTela_Validated(object sender, EventArgs e)
        {
            (bsRelatorio.DataSource as Entity.Relatorio).Htela = (Entity.Tela)edtTela.Properties.GetDataSourceRowByKeyValue(edtTela.EditValue);
        }



        /// <summary>
        /// Same pattern as the screen lookup: replaces the report's SQL statement type with the row
        /// matching the selected handle.
        /// </summary>
        private void edtTipoInstruçãoSQL_Validated(object sender, EventArgs e)
        {
            (bsRelatorio.DataSource as Entity.Relatorio).Htipoinstrucaosql = (Entity.Tipoinstrucaosql)edtTipoInstruçãoSQL.Properties.GetDataSourceRowByKeyValue(edtTipoInstruçãoSQL.EditValue);
        }


        #endregion


    }
}
