/*
 * Edits one report record: a Relatorios entity sits in bsRelatorios and the editors are bound to
 * its properties, so typed values flow into it. LoadKey swaps in a stored entity, and Save
 * validates and then inserts or updates it depending on whether Handle is 0. Leaving the file
 * field derives the description, name and manager from the file name. On Shown the group is loaded
 * from handleGrupo, so the caller must set that field before showing the form. The design button
 * opens the DevExpress report designer on the chosen file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Validation;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCadastroDeRelatorio : FormMan
    {
        /// <summary>
        /// Key of the report group read in the Shown handler; with the default 0 that lookup gets
        /// key 0.
        /// </summary>
        public int handleGrupo = 0;
        private LabelControl lblDescricao;
        private LabelControl lblNome;
        private LabelControl lblBase;
        private TextEdit edtDescricao;
        private TextEdit edtNome;
        private BindingSource bsRelatorios;
        private ButtonEdit edtBase;
        private LabelControl lblGrupo;
        private TextEdit edtGrupo;
        private LabelControl lblQtdVias;
        private SpinEdit edtQtdVias;
        private RadioGroup rdgGerenciador;
        private LabelControl lblGerenciador;
        private SimpleButton btnDesign;

        /// <summary>
        /// The bindings target whatever object is the binding source's current item, so replacing
        /// DataSource later rebinds every editor. setValoresPadroes runs last so QtdVias starts at
        /// 1, the spin editor's minimum.
        /// </summary>
        public FormManCadastroDeRelatorio()
        {
            this.InitializeComponent();
            this.bsRelatorios.DataSource = (object)new Relatorios();
            this.edtDescricao.DataBindings.Add("EditValue", (object)this.bsRelatorios, "Descricao");
            this.edtBase.DataBindings.Add("EditValue", (object)this.bsRelatorios, "Base");
            this.edtNome.DataBindings.Add("EditValue", (object)this.bsRelatorios, "Procedimento");
            this.edtGrupo.DataBindings.Add("EditValue", (object)this.bsRelatorios, "RlgHandle.Handle");
            this.edtQtdVias.DataBindings.Add("EditValue", (object)this.bsRelatorios, "QtdVias");
            this.rdgGerenciador.DataBindings.Add("EditValue", (object)this.bsRelatorios, "Gerenciador");
            this.setValoresPadroes();
        }

        protected override void LoadKey(object value)
        {
            // value is unboxed straight to int, so any other boxed type throws here. The loaded
            // entity replaces the default one, so the QtdVias default of 1 does not apply to it.
            this.bsRelatorios.DataSource = (object)new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Relatorios>((int)value);
        }

        protected override bool Save()
        {
            if (!this.ValidarCampos())
                return true;
            // Handle 0 marks a record not yet stored. If the insert fails, Handle is reset to 0 so
            // a later Save tries an insert again instead of an update with an unsaved key. The
            // exception still reaches the caller.
            if ((this.bsRelatorios.DataSource as Relatorios).Handle == 0)
            {
                try
                {
                    (this.bsRelatorios.DataSource as Relatorios).Handle = new HandleBLL().GeraHandle("RELATORIOS", 1);
                    new EntityManagerBLL().InsertAutoTransaction(this.bsRelatorios.DataSource);
                    return true;
                }
                catch (Exception)
                {
                    (this.bsRelatorios.DataSource as Relatorios).Handle = 0;
                    throw;
                }
            }
            new EntityManagerBLL().UpdateAutoTransaction(this.bsRelatorios.DataSource, (this.bsRelatorios.DataSource as Relatorios).Handle);
            return true;
        }

        private void setValoresPadroes()
        {
            (this.bsRelatorios.DataSource as Relatorios).QtdVias = 1;
        }

        private void edtBase_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog opens in the executable's folder. CheckFileExists is false, so a path to
            // a file that does not exist yet can be entered. Cancel leaves the text as it was.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog()
                {
                    CheckFileExists = false,
                    AddExtension = true,
                    InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\"
                };
                if (openFileDialog.ShowDialog() != DialogResult.Cancel)
                    this.edtBase.Text = openFileDialog.FileName;
            }
            // The ellipsis branch also reaches this check and returns here. Only the Delete button
            // clears the path.
            if (e.Button.Kind != ButtonPredefines.Delete)
                return;
            this.edtBase.Text = string.Empty;
        }

        public bool ValidarCampos()
        {
            // Fields are checked in the order Descrição, Base, Nome. The first empty one gets a
            // message and focus, and no further checks run. Whitespace-only text counts as filled.
            if (string.IsNullOrEmpty(this.edtDescricao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Descrição"));
                if (this.edtDescricao.CanFocus)
                    this.edtDescricao.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.edtBase.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Base"));
                if (this.edtBase.CanFocus)
                    this.edtBase.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.edtNome.Text))
                return true;
            ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Nome"));
            if (this.edtNome.CanFocus)
                this.edtNome.Focus();
            return false;
        }

        /// <summary>
        /// The path is copied into the entity even when no file exists. Name-based defaults are
        /// derived only for an existing file.
        /// </summary>
        private void edtBase_Leave(object sender, EventArgs e)
        {
            (this.bsRelatorios.DataSource as Relatorios).Base = this.edtBase.Text;
            if (!File.Exists(this.edtBase.Text))
                return;
            // The extensions are removed anywhere in the file name, e.g. "C:\rel\Vendas.repx"
            // gives "Vendas". Description and name are filled only when they are empty.
            string str = Path.GetFileName(this.edtBase.Text).Replace(".rpt", "").Replace(".repx", "");
            if (string.IsNullOrEmpty(this.edtDescricao.Text))
            {
                (this.bsRelatorios.DataSource as Relatorios).Descricao = str;
                this.edtDescricao.Text = str;
            }
            if (string.IsNullOrEmpty(this.edtNome.Text))
            {
                (this.bsRelatorios.DataSource as Relatorios).Procedimento = str;
                this.edtNome.Text = str;
            }
            // The test looks at the whole path, e.g. "C:\rel\Vendas.repx" selects DevExpress. Any
            // other existing file, such as "Vendas.rpt", selects Crystal, even though Outros is
            // also an option.
            if (this.edtBase.Text.Contains(".repx"))
                this.rdgGerenciador.EditValue = (object)"DevExpress";
            else
                this.rdgGerenciador.EditValue = (object)"Crystal";
            (this.bsRelatorios.DataSource as Relatorios).Gerenciador = this.rdgGerenciador.EditValue.ToString();
        }

        /// <summary>
        /// The group loaded from handleGrupo overwrites any group already on a loaded entity. The
        /// read-only group field then shows the group's Handle_Nome.
        /// </summary>
        private void FormManCadastroDeRelatorio_Shown(object sender, EventArgs e)
        {
            (this.bsRelatorios.DataSource as Relatorios).RlgHandle = new RelatorioBLL().LoadRelatorioGrupos(this.handleGrupo);
            this.edtGrupo.Text = (this.bsRelatorios.DataSource as Relatorios).RlgHandle.Handle_Nome;
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(this.rdgGerenciador.EditValue) == "DevExpress")
            {
                // A missing file only produces a message. The designer still opens, on an empty
                // report.
                if (!string.IsNullOrEmpty(this.edtBase.Text) && !File.Exists(this.edtBase.Text))
                    ControlMessage.ShowMessage(ResourceMessage.NaoFoiEncontradoArquivo + "\n" + this.edtBase.Text);
                XtraReport xtraReport = new XtraReport();
                if (File.Exists(this.edtBase.Text))
                    xtraReport.LoadLayout(this.edtBase.Text);
                xtraReport.ShowPrintMarginsWarning = false;
                if (xtraReport.Parameters.Count > 0)
                {
                    // Both uppercase and capitalised parameter names are filled: company from the
                    // global config, a fixed system name, and the current user's login. Parameters
                    // with other names keep their values.
                    foreach (Parameter parameter in xtraReport.Parameters)
                    {
                        if (parameter.Name == "EMPRESA")
                            xtraReport.Parameters["EMPRESA"].Value = (object)GlobalConfig.Config.Empresa;
                        else if (parameter.Name == "Empresa")
                            xtraReport.Parameters["Empresa"].Value = (object)GlobalConfig.Config.Empresa;
                        else if (parameter.Name == "SISTEMA")
                            xtraReport.Parameters["SISTEMA"].Value = (object)"Trade";
                        else if (parameter.Name == "Sistema")
                            xtraReport.Parameters["Sistema"].Value = (object)"Trade";
                        else if (parameter.Name == "USUARIO")
                            xtraReport.Parameters["USUARIO"].Value = (object)GlobalUsuario.Usuario.Login;
                        else if (parameter.Name == "Usuario")
                            xtraReport.Parameters["Usuario"].Value = (object)GlobalUsuario.Usuario.Login;
                    }
                }
                xtraReport.ShowDesigner();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.OpcaoDisponivelApenasParaDevExpress);
        }
    }
}
