/*
 * Edits one PessoasCrediario record for a person: residence, current and previous job, spouse,
 * parents, a relative, a friend and two references. The constructor binds almost every editor to
 * bsPessoasCrediario, starting from a blank entity, so the editors read and write the entity's
 * properties directly. LoadKey swaps in a stored record, and Save writes it back by insert or
 * update. The residence combo and the spouse birth date are not bound, so LoadKey and Save copy
 * them by hand. The pessoa property must be set before Save runs, because Save copies it into the
 * record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.DAL;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Overrides the LoadKey and Save hooks of FormMan and uses the base class's
    /// dxValidationProvider, ValidationRuleNotEmpty, styleController and bottom button bar.
    /// </summary>
    public class FormManPessoasCrediario : FormMan
    {
        /// <summary>
        /// The person that owns this record. Nothing in this class sets it, so the caller assigns
        /// it; Save copies it into PesHandle on every save, inserts and updates alike.
        /// </summary>
        public Pessoas pessoa
        {
            get;
            set;
        }
        /// <summary>
        /// Codes stored in TipoRes. They map by position to the combo items "Alugada", "Própria"
        /// and "Outro" (indices 0, 1 and 2), so reordering those items changes which code is saved.
        /// </summary>
        public const string Alugado = "A";
        public const string Propria = "P";
        public const string Outros = "O";

        /// <summary>
        /// Holds the entity being edited. Every data binding points at this source rather than at
        /// an entity, so replacing DataSource moves all editors to the new record at once.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPessoasCrediario;
        /// <summary>
        /// Not data-bound. LoadKey, Save and edtConjNasc_ParseEditValue move its value to and from
        /// ConjNascimento.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtConjNasc;
        private DevExpress.XtraEditors.TextEdit edtRef2;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit edtRef1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.CheckEdit chkAmigoConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit edtAmigoFone;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit edtAmigo;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.CheckEdit chkParenteConsulta;
        private DevExpress.XtraEditors.TextEdit edtParenteContato;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit edtParenteFone;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit edtParenteGrau;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit edtParente;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit edtMae;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit edtPaiContato;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit edtPaiFone;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit edtPai;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CheckEdit chkConjConsulta;
        private DevExpress.XtraEditors.TextEdit edtConjContato;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit edtConjFone;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit edtConjEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit edtConjSalario;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit edtConjFuncao;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit edtConjEmpTemp;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit edtConjEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit edtConjNome;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit edtTrabFoneAnt;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit edtTrabAntTempo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit edtTrabAnt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkTrabConsulta;
        private DevExpress.XtraEditors.TextEdit edtTrabContato;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtTrabFone;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit edtTrabEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtTrabSalario;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit edttrabfuncao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edttrabtempo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtTrabFirma;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkResidConsulta;
        private DevExpress.XtraEditors.TextEdit edtResidContato;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtResideDesde;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Not data-bound either. Its SelectedIndex is translated to and from the single-letter
        /// TipoRes codes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbResidencia;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtAmigoContato;
        private DevExpress.XtraEditors.CheckEdit chkPaiConsulta;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormManPessoasCrediario()
        {
            InitializeComponent();

            // A blank entity gives the bindings below a target whose property names they can
            // resolve. Save treats a Handle of 0 as a new record and inserts it.
            bsPessoasCrediario.DataSource = new PessoasCrediario();

            // Each binding names a property of PessoasCrediario as a string, so renaming an entity
            // property without updating the matching string here breaks that binding. Text editors
            // bind EditValue and check editors bind Checked.
            edtResideDesde.DataBindings.Add("EditValue", bsPessoasCrediario, "TempoRes");
            edtResidContato.DataBindings.Add("EditValue", bsPessoasCrediario, "ResidContato");
            chkResidConsulta.DataBindings.Add("Checked", bsPessoasCrediario, "ResidConsulta");
            edtTrabFirma.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabFirma");
            edttrabtempo.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabTempo");
            edttrabfuncao.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabFuncao");
            edtTrabSalario.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabSalar");
            edtTrabEndereco.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabEnder");
            edtTrabFone.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabFone");
            edtTrabContato.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabContato");
            chkTrabConsulta.DataBindings.Add("Checked", bsPessoasCrediario, "TrabConsulta");
            edtTrabAnt.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabAntFirma");
            edtTrabAntTempo.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabAntTempo");
            edtTrabFoneAnt.DataBindings.Add("EditValue", bsPessoasCrediario, "TrabAntFone");
            edtConjNome.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjNome");
            edtConjEmpresa.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjTrabFirma");
            edtConjEmpTemp.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjTrabTempo");
            edtConjFuncao.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjTrabFuncao");
            edtConjSalario.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjTrabSalar");
            edtConjEndereco.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjTrabEnder");
            edtConjFone.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjTrabFone");
            edtConjContato.DataBindings.Add("EditValue", bsPessoasCrediario, "ConjContato");
            chkConjConsulta.DataBindings.Add("Checked", bsPessoasCrediario, "ConjConsulta");
            edtPai.DataBindings.Add("EditValue", bsPessoasCrediario, "Pai");
            edtPaiFone.DataBindings.Add("EditValue", bsPessoasCrediario, "PaiFone");
            edtPaiContato.DataBindings.Add("EditValue", bsPessoasCrediario, "PaiContato");
            chkPaiConsulta.DataBindings.Add("Checked", bsPessoasCrediario, "PaiConsulta");
            edtMae.DataBindings.Add("EditValue", bsPessoasCrediario, "Mae");
            edtParente.DataBindings.Add("EditValue", bsPessoasCrediario, "ParenteNome");
            edtParenteGrau.DataBindings.Add("EditValue", bsPessoasCrediario, "ParenteGrau");
            edtParenteFone.DataBindings.Add("EditValue", bsPessoasCrediario, "ParenteFone");
            edtParenteContato.DataBindings.Add("EditValue", bsPessoasCrediario, "ParenteContato");
            chkParenteConsulta.DataBindings.Add("Checked", bsPessoasCrediario, "ParenteConsulta");
            edtAmigo.DataBindings.Add("EditValue", bsPessoasCrediario, "AmigoNome");
            edtAmigoFone.DataBindings.Add("EditValue", bsPessoasCrediario, "AmigoFone");
            edtAmigoContato.DataBindings.Add("Editvalue", bsPessoasCrediario, "AmigoContato");
            chkAmigoConsulta.DataBindings.Add("Checked", bsPessoasCrediario, "AmigoConsulta");
            edtRef1.DataBindings.Add("EditValue", bsPessoasCrediario, "Refcom1");
            edtRef2.DataBindings.Add("EditValue", bsPessoasCrediario, "Refcom2");
            // Only the "Reside Desde" field is required. edtConjNasc has CausesValidation switched
            // off in InitializeComponent.
            this.dxValidationProvider.SetValidationRule(edtResideDesde, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// The key arrives as object and is unboxed to int, so any other boxed type throws
        /// InvalidCastException before any load takes place.
        /// </summary>
        protected override void LoadKey(object value)
        {
            PessoasCrediario doc;
            doc = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasCrediario>((int)value);
            // If TipoRes matches none of the three codes, including null, no branch runs and the
            // combo keeps its current selection. On a new form that is "Própria", the designer's
            // initial EditValue.
            if (doc.TipoRes == Alugado)
                cbbResidencia.SelectedIndex = 0;
            if (doc.TipoRes == Propria)
                cbbResidencia.SelectedIndex = 1;
            if (doc.TipoRes == Outros)
                cbbResidencia.SelectedIndex = 2;

            // Set before the DataSource swap because this editor is outside the binding source.
            edtConjNasc.EditValue = doc.ConjNascimento;

            // Rebinds every bound editor to the loaded record. The record then becomes the
            // instance that Save stamps and persists.
            bsPessoasCrediario.DataSource = doc;
        }

        /// <summary>
        /// Returns true whenever it finishes. Failures from handle generation, insert or update
        /// propagate to the caller as exceptions.
        /// </summary>
        protected override bool Save()
        {
            (bsPessoasCrediario.DataSource as PessoasCrediario).PesHandle = this.pessoa;

            (bsPessoasCrediario.DataSource as PessoasCrediario).ConjNascimento = edtConjNasc.EditValue == null ? (DateTime?)null : edtConjNasc.DateTime;

            // Example: with "Outro" selected, SelectedIndex is 2 and TipoRes becomes "O". With no
            // selection (-1), TipoRes keeps whatever value it already had.
            if (cbbResidencia.SelectedIndex == 0)
                (bsPessoasCrediario.DataSource as PessoasCrediario).TipoRes = Alugado;
            if (cbbResidencia.SelectedIndex == 1)
                (bsPessoasCrediario.DataSource as PessoasCrediario).TipoRes = Propria;
            if (cbbResidencia.SelectedIndex == 2)
                (bsPessoasCrediario.DataSource as PessoasCrediario).TipoRes = Outros;

            // A Handle of 0 marks a record that has never been stored. That includes the blank
            // entity from the constructor and a record whose earlier insert failed.
            if ((bsPessoasCrediario.DataSource as PessoasCrediario).Handle == 0)
            {
                // The handle is generated before the insert. If either step throws, the catch
                // below puts Handle back to 0, so the next Save retries as an insert rather than
                // updating under a handle that was never stored.
                try
                {
                    (bsPessoasCrediario.DataSource as PessoasCrediario).Handle = new HandleBLL().GeraHandle("PESSOAS_CREDIARIO", 1);
                    (bsPessoasCrediario.DataSource as PessoasCrediario).IUsu = GlobalUsuario.Usuario.Login;
                    (bsPessoasCrediario.DataSource as PessoasCrediario).IData = DateTime.Now;
                    (bsPessoasCrediario.DataSource as PessoasCrediario).IHora = DateTime.Now;
                    // IData and IHora each read DateTime.Now separately, so the two stamps can
                    // differ slightly.
                    new EntityManagerBLL().InsertAutoTransaction(bsPessoasCrediario.DataSource as PessoasCrediario);
                }
                catch (Exception)
                {
                    (bsPessoasCrediario.DataSource as PessoasCrediario).Handle = 0;
                    // A bare throw rethrows the exception with its original stack trace after
                    // Handle has been reset.
                    throw;
                }
            }
            else
            {
                (bsPessoasCrediario.DataSource as PessoasCrediario).AUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasCrediario.DataSource as PessoasCrediario).AData = DateTime.Now;
                (bsPessoasCrediario.DataSource as PessoasCrediario).AHora = DateTime.Now;
                // An existing record gets the A* stamps (login, date, time) instead of the I*
                // ones, and its Handle is passed as the key of the update.
                new EntityManagerBLL().UpdateAutoTransaction(bsPessoasCrediario.DataSource as PessoasCrediario, (bsPessoasCrediario.DataSource as PessoasCrediario).Handle);
            }
            // Reached only when no exception occurred, which is why Save never returns false.
            return true;
        }

        /// <summary>
        /// Pushes the spouse birth date into the entity as soon as the editor parses a DateTime. A
        /// null or non-DateTime value leaves ConjNascimento unchanged here, so clearing the date
        /// only reaches the entity in Save.
        /// </summary>
        private void edtConjNasc_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPessoasCrediario.DataSource as PessoasCrediario).ConjNascimento = (DateTime)e.Value;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. bsPessoasCrediario was created
            // with this container and is disposed along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then releases its own controls and resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control. The MaxLength values cap what each field accepts, for
        /// example 15 characters for phone numbers and 10 for the contact fields. The combo item
        /// order "Alugada", "Própria", "Outro" must stay aligned with the index checks in LoadKey
        /// and Save. edtConjNasc allows null input and has its ParseEditValue handler attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsPessoasCrediario = new System.Windows.Forms.BindingSource(this.components);
            this.edtConjNasc = new DevExpress.XtraEditors.DateEdit();
            this.edtRef2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.edtRef1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.chkAmigoConsulta = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.edtAmigoFone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.edtAmigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.chkParenteConsulta = new DevExpress.XtraEditors.CheckEdit();
            this.edtParenteContato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.edtParenteFone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.edtParenteGrau = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.edtParente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.edtMae = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.edtPaiContato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.edtPaiFone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.edtPai = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.chkConjConsulta = new DevExpress.XtraEditors.CheckEdit();
            this.edtConjContato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjFone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjEndereco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjSalario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjFuncao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjEmpTemp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtConjNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabFoneAnt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabAntTempo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabAnt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkTrabConsulta = new DevExpress.XtraEditors.CheckEdit();
            this.edtTrabContato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabFone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabEndereco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabSalario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edttrabfuncao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edttrabtempo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtTrabFirma = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkResidConsulta = new DevExpress.XtraEditors.CheckEdit();
            this.edtResidContato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtResideDesde = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbResidencia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtAmigoContato = new DevExpress.XtraEditors.TextEdit();
            this.chkPaiConsulta = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasCrediario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjNasc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjNasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRef2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRef1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAmigoConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmigoFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParenteConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParenteContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParenteFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParenteGrau.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMae.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPaiContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPaiFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConjConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjSalario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjEmpTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabFoneAnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabAntTempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabAnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabSalario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttrabfuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttrabtempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResidConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResidContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResideDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbResidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmigoContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaiConsulta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(476, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(556, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 408);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(641, 2);
            this.panelControlLinhaBottom.TabIndex = 76;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 410);
            this.panelControlBarra.Size = new System.Drawing.Size(641, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(641, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtConjNasc
            // 
            this.edtConjNasc.CausesValidation = false;
            this.edtConjNasc.EditValue = null;
            this.edtConjNasc.Location = new System.Drawing.Point(330, 169);
            this.edtConjNasc.Name = "edtConjNasc";
            this.edtConjNasc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtConjNasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtConjNasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtConjNasc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtConjNasc.Size = new System.Drawing.Size(98, 20);
            this.edtConjNasc.TabIndex = 31;
            this.edtConjNasc.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtConjNasc_ParseEditValue);
            // 
            // edtRef2
            // 
            this.edtRef2.Location = new System.Drawing.Point(337, 377);
            this.edtRef2.Name = "edtRef2";
            this.edtRef2.Properties.MaxLength = 50;
            this.edtRef2.Size = new System.Drawing.Size(250, 20);
            this.edtRef2.StyleController = this.styleController;
            this.edtRef2.TabIndex = 75;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(297, 381);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(33, 13);
            this.labelControl35.TabIndex = 74;
            this.labelControl35.Text = "Ref2 : ";
            // 
            // edtRef1
            // 
            this.edtRef1.Location = new System.Drawing.Point(84, 377);
            this.edtRef1.Name = "edtRef1";
            this.edtRef1.Properties.MaxLength = 50;
            this.edtRef1.Size = new System.Drawing.Size(207, 20);
            this.edtRef1.StyleController = this.styleController;
            this.edtRef1.TabIndex = 73;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(18, 381);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(33, 13);
            this.labelControl34.TabIndex = 72;
            this.labelControl34.Text = "Ref1 : ";
            // 
            // chkAmigoConsulta
            // 
            this.chkAmigoConsulta.Location = new System.Drawing.Point(593, 352);
            this.chkAmigoConsulta.Name = "chkAmigoConsulta";
            this.chkAmigoConsulta.Properties.Caption = "Ok";
            this.chkAmigoConsulta.Size = new System.Drawing.Size(43, 19);
            this.chkAmigoConsulta.TabIndex = 71;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(435, 355);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(49, 13);
            this.labelControl33.TabIndex = 69;
            this.labelControl33.Text = "Contato : ";
            // 
            // edtAmigoFone
            // 
            this.edtAmigoFone.Location = new System.Drawing.Point(337, 351);
            this.edtAmigoFone.Name = "edtAmigoFone";
            this.edtAmigoFone.Properties.MaxLength = 15;
            this.edtAmigoFone.Size = new System.Drawing.Size(91, 20);
            this.edtAmigoFone.StyleController = this.styleController;
            this.edtAmigoFone.TabIndex = 68;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(297, 355);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(34, 13);
            this.labelControl32.TabIndex = 67;
            this.labelControl32.Text = "Fone : ";
            // 
            // edtAmigo
            // 
            this.edtAmigo.Location = new System.Drawing.Point(84, 351);
            this.edtAmigo.Name = "edtAmigo";
            this.edtAmigo.Properties.MaxLength = 20;
            this.edtAmigo.Size = new System.Drawing.Size(121, 20);
            this.edtAmigo.StyleController = this.styleController;
            this.edtAmigo.TabIndex = 66;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(18, 355);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(39, 13);
            this.labelControl31.TabIndex = 65;
            this.labelControl31.Text = "Amigo : ";
            // 
            // chkParenteConsulta
            // 
            this.chkParenteConsulta.Location = new System.Drawing.Point(593, 326);
            this.chkParenteConsulta.Name = "chkParenteConsulta";
            this.chkParenteConsulta.Properties.Caption = "Ok";
            this.chkParenteConsulta.Size = new System.Drawing.Size(43, 19);
            this.chkParenteConsulta.TabIndex = 64;
            // 
            // edtParenteContato
            // 
            this.edtParenteContato.Location = new System.Drawing.Point(489, 325);
            this.edtParenteContato.Name = "edtParenteContato";
            this.edtParenteContato.Properties.MaxLength = 10;
            this.edtParenteContato.Size = new System.Drawing.Size(98, 20);
            this.edtParenteContato.StyleController = this.styleController;
            this.edtParenteContato.TabIndex = 63;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(434, 329);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(49, 13);
            this.labelControl30.TabIndex = 62;
            this.labelControl30.Text = "Contato : ";
            // 
            // edtParenteFone
            // 
            this.edtParenteFone.Location = new System.Drawing.Point(337, 325);
            this.edtParenteFone.Name = "edtParenteFone";
            this.edtParenteFone.Properties.MaxLength = 15;
            this.edtParenteFone.Size = new System.Drawing.Size(91, 20);
            this.edtParenteFone.StyleController = this.styleController;
            this.edtParenteFone.TabIndex = 61;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(297, 329);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(34, 13);
            this.labelControl29.TabIndex = 60;
            this.labelControl29.Text = "Fone : ";
            // 
            // edtParenteGrau
            // 
            this.edtParenteGrau.Location = new System.Drawing.Point(249, 325);
            this.edtParenteGrau.Name = "edtParenteGrau";
            this.edtParenteGrau.Properties.MaxLength = 5;
            this.edtParenteGrau.Size = new System.Drawing.Size(42, 20);
            this.edtParenteGrau.StyleController = this.styleController;
            this.edtParenteGrau.TabIndex = 59;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(210, 329);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(33, 13);
            this.labelControl28.TabIndex = 58;
            this.labelControl28.Text = "Grau : ";
            // 
            // edtParente
            // 
            this.edtParente.Location = new System.Drawing.Point(84, 325);
            this.edtParente.Name = "edtParente";
            this.edtParente.Properties.MaxLength = 20;
            this.edtParente.Size = new System.Drawing.Size(121, 20);
            this.edtParente.StyleController = this.styleController;
            this.edtParente.TabIndex = 57;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(18, 329);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(48, 13);
            this.labelControl27.TabIndex = 56;
            this.labelControl27.Text = "Parente : ";
            // 
            // edtMae
            // 
            this.edtMae.Location = new System.Drawing.Point(84, 299);
            this.edtMae.Name = "edtMae";
            this.edtMae.Properties.MaxLength = 30;
            this.edtMae.Size = new System.Drawing.Size(159, 20);
            this.edtMae.StyleController = this.styleController;
            this.edtMae.TabIndex = 55;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(18, 303);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(30, 13);
            this.labelControl26.TabIndex = 54;
            this.labelControl26.Text = "Mãe : ";
            // 
            // edtPaiContato
            // 
            this.edtPaiContato.Location = new System.Drawing.Point(489, 273);
            this.edtPaiContato.Name = "edtPaiContato";
            this.edtPaiContato.Properties.MaxLength = 10;
            this.edtPaiContato.Size = new System.Drawing.Size(98, 20);
            this.edtPaiContato.StyleController = this.styleController;
            this.edtPaiContato.TabIndex = 52;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(434, 277);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(49, 13);
            this.labelControl25.TabIndex = 51;
            this.labelControl25.Text = "Contato : ";
            // 
            // edtPaiFone
            // 
            this.edtPaiFone.Location = new System.Drawing.Point(330, 273);
            this.edtPaiFone.Name = "edtPaiFone";
            this.edtPaiFone.Properties.MaxLength = 15;
            this.edtPaiFone.Size = new System.Drawing.Size(98, 20);
            this.edtPaiFone.StyleController = this.styleController;
            this.edtPaiFone.TabIndex = 50;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(252, 277);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(34, 13);
            this.labelControl24.TabIndex = 49;
            this.labelControl24.Text = "Fone : ";
            // 
            // edtPai
            // 
            this.edtPai.Location = new System.Drawing.Point(84, 273);
            this.edtPai.Name = "edtPai";
            this.edtPai.Properties.MaxLength = 30;
            this.edtPai.Size = new System.Drawing.Size(159, 20);
            this.edtPai.StyleController = this.styleController;
            this.edtPai.TabIndex = 48;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(18, 277);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(24, 13);
            this.labelControl23.TabIndex = 47;
            this.labelControl23.Text = "Pai : ";
            // 
            // chkConjConsulta
            // 
            this.chkConjConsulta.Location = new System.Drawing.Point(593, 248);
            this.chkConjConsulta.Name = "chkConjConsulta";
            this.chkConjConsulta.Properties.Caption = "Ok";
            this.chkConjConsulta.Size = new System.Drawing.Size(43, 19);
            this.chkConjConsulta.TabIndex = 46;
            // 
            // edtConjContato
            // 
            this.edtConjContato.Location = new System.Drawing.Point(489, 247);
            this.edtConjContato.Name = "edtConjContato";
            this.edtConjContato.Properties.MaxLength = 10;
            this.edtConjContato.Size = new System.Drawing.Size(98, 20);
            this.edtConjContato.StyleController = this.styleController;
            this.edtConjContato.TabIndex = 45;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(434, 251);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(49, 13);
            this.labelControl22.TabIndex = 44;
            this.labelControl22.Text = "Contato : ";
            // 
            // edtConjFone
            // 
            this.edtConjFone.Location = new System.Drawing.Point(330, 247);
            this.edtConjFone.Name = "edtConjFone";
            this.edtConjFone.Properties.MaxLength = 15;
            this.edtConjFone.Size = new System.Drawing.Size(98, 20);
            this.edtConjFone.StyleController = this.styleController;
            this.edtConjFone.TabIndex = 43;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(252, 251);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(34, 13);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "Fone : ";
            // 
            // edtConjEndereco
            // 
            this.edtConjEndereco.Location = new System.Drawing.Point(84, 247);
            this.edtConjEndereco.Name = "edtConjEndereco";
            this.edtConjEndereco.Properties.MaxLength = 25;
            this.edtConjEndereco.Size = new System.Drawing.Size(159, 20);
            this.edtConjEndereco.StyleController = this.styleController;
            this.edtConjEndereco.TabIndex = 41;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(18, 251);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(55, 13);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "Endereço : ";
            // 
            // edtConjSalario
            // 
            this.edtConjSalario.Location = new System.Drawing.Point(330, 221);
            this.edtConjSalario.Name = "edtConjSalario";
            this.edtConjSalario.Properties.MaxLength = 15;
            this.edtConjSalario.Size = new System.Drawing.Size(98, 20);
            this.edtConjSalario.StyleController = this.styleController;
            this.edtConjSalario.TabIndex = 39;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(252, 225);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(42, 13);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "Salário : ";
            // 
            // edtConjFuncao
            // 
            this.edtConjFuncao.Location = new System.Drawing.Point(84, 221);
            this.edtConjFuncao.Name = "edtConjFuncao";
            this.edtConjFuncao.Properties.MaxLength = 20;
            this.edtConjFuncao.Size = new System.Drawing.Size(159, 20);
            this.edtConjFuncao.StyleController = this.styleController;
            this.edtConjFuncao.TabIndex = 37;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(18, 225);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(45, 13);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "Função : ";
            // 
            // edtConjEmpTemp
            // 
            this.edtConjEmpTemp.Location = new System.Drawing.Point(330, 195);
            this.edtConjEmpTemp.Name = "edtConjEmpTemp";
            this.edtConjEmpTemp.Properties.MaxLength = 10;
            this.edtConjEmpTemp.Size = new System.Drawing.Size(98, 20);
            this.edtConjEmpTemp.StyleController = this.styleController;
            this.edtConjEmpTemp.TabIndex = 35;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(252, 199);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(42, 13);
            this.labelControl17.TabIndex = 34;
            this.labelControl17.Text = "Tempo : ";
            // 
            // edtConjEmpresa
            // 
            this.edtConjEmpresa.Location = new System.Drawing.Point(84, 195);
            this.edtConjEmpresa.Name = "edtConjEmpresa";
            this.edtConjEmpresa.Properties.MaxLength = 25;
            this.edtConjEmpresa.Size = new System.Drawing.Size(159, 20);
            this.edtConjEmpresa.StyleController = this.styleController;
            this.edtConjEmpresa.TabIndex = 33;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(18, 199);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(51, 13);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Empresa : ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(252, 173);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(65, 13);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Nascimento : ";
            // 
            // edtConjNome
            // 
            this.edtConjNome.Location = new System.Drawing.Point(84, 169);
            this.edtConjNome.Name = "edtConjNome";
            this.edtConjNome.Properties.MaxLength = 30;
            this.edtConjNome.Size = new System.Drawing.Size(159, 20);
            this.edtConjNome.StyleController = this.styleController;
            this.edtConjNome.TabIndex = 29;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(18, 173);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(50, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Conjuge : ";
            // 
            // edtTrabFoneAnt
            // 
            this.edtTrabFoneAnt.Location = new System.Drawing.Point(489, 143);
            this.edtTrabFoneAnt.Name = "edtTrabFoneAnt";
            this.edtTrabFoneAnt.Properties.MaxLength = 15;
            this.edtTrabFoneAnt.Size = new System.Drawing.Size(98, 20);
            this.edtTrabFoneAnt.StyleController = this.styleController;
            this.edtTrabFoneAnt.TabIndex = 27;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(434, 147);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(34, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Fone : ";
            // 
            // edtTrabAntTempo
            // 
            this.edtTrabAntTempo.Location = new System.Drawing.Point(330, 143);
            this.edtTrabAntTempo.Name = "edtTrabAntTempo";
            this.edtTrabAntTempo.Properties.MaxLength = 10;
            this.edtTrabAntTempo.Size = new System.Drawing.Size(98, 20);
            this.edtTrabAntTempo.StyleController = this.styleController;
            this.edtTrabAntTempo.TabIndex = 25;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(252, 147);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(42, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Tempo : ";
            // 
            // edtTrabAnt
            // 
            this.edtTrabAnt.Location = new System.Drawing.Point(84, 143);
            this.edtTrabAnt.Name = "edtTrabAnt";
            this.edtTrabAnt.Properties.MaxLength = 20;
            this.edtTrabAnt.Size = new System.Drawing.Size(159, 20);
            this.edtTrabAnt.StyleController = this.styleController;
            this.edtTrabAnt.TabIndex = 23;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 147);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(49, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Anterior : ";
            // 
            // chkTrabConsulta
            // 
            this.chkTrabConsulta.Location = new System.Drawing.Point(593, 118);
            this.chkTrabConsulta.Name = "chkTrabConsulta";
            this.chkTrabConsulta.Properties.Caption = "Ok";
            this.chkTrabConsulta.Size = new System.Drawing.Size(43, 19);
            this.chkTrabConsulta.TabIndex = 21;
            // 
            // edtTrabContato
            // 
            this.edtTrabContato.Location = new System.Drawing.Point(489, 117);
            this.edtTrabContato.Name = "edtTrabContato";
            this.edtTrabContato.Properties.MaxLength = 10;
            this.edtTrabContato.Size = new System.Drawing.Size(98, 20);
            this.edtTrabContato.StyleController = this.styleController;
            this.edtTrabContato.TabIndex = 20;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(434, 121);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(49, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Contato : ";
            // 
            // edtTrabFone
            // 
            this.edtTrabFone.Location = new System.Drawing.Point(330, 117);
            this.edtTrabFone.Name = "edtTrabFone";
            this.edtTrabFone.Properties.MaxLength = 15;
            this.edtTrabFone.Size = new System.Drawing.Size(98, 20);
            this.edtTrabFone.StyleController = this.styleController;
            this.edtTrabFone.TabIndex = 18;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(252, 121);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Fone : ";
            // 
            // edtTrabEndereco
            // 
            this.edtTrabEndereco.Location = new System.Drawing.Point(84, 117);
            this.edtTrabEndereco.Name = "edtTrabEndereco";
            this.edtTrabEndereco.Properties.MaxLength = 25;
            this.edtTrabEndereco.Size = new System.Drawing.Size(159, 20);
            this.edtTrabEndereco.StyleController = this.styleController;
            this.edtTrabEndereco.TabIndex = 16;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 121);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Endereço : ";
            // 
            // edtTrabSalario
            // 
            this.edtTrabSalario.Location = new System.Drawing.Point(330, 91);
            this.edtTrabSalario.Name = "edtTrabSalario";
            this.edtTrabSalario.Properties.MaxLength = 15;
            this.edtTrabSalario.Size = new System.Drawing.Size(98, 20);
            this.edtTrabSalario.StyleController = this.styleController;
            this.edtTrabSalario.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(252, 95);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Salário : ";
            // 
            // edttrabfuncao
            // 
            this.edttrabfuncao.Location = new System.Drawing.Point(84, 91);
            this.edttrabfuncao.Name = "edttrabfuncao";
            this.edttrabfuncao.Properties.MaxLength = 20;
            this.edttrabfuncao.Size = new System.Drawing.Size(159, 20);
            this.edttrabfuncao.StyleController = this.styleController;
            this.edttrabfuncao.TabIndex = 12;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(18, 95);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Função : ";
            // 
            // edttrabtempo
            // 
            this.edttrabtempo.Location = new System.Drawing.Point(330, 65);
            this.edttrabtempo.Name = "edttrabtempo";
            this.edttrabtempo.Properties.MaxLength = 10;
            this.edttrabtempo.Size = new System.Drawing.Size(98, 20);
            this.edttrabtempo.StyleController = this.styleController;
            this.edttrabtempo.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(252, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Tempo : ";
            // 
            // edtTrabFirma
            // 
            this.edtTrabFirma.Location = new System.Drawing.Point(84, 65);
            this.edtTrabFirma.Name = "edtTrabFirma";
            this.edtTrabFirma.Properties.MaxLength = 25;
            this.edtTrabFirma.Size = new System.Drawing.Size(159, 20);
            this.edtTrabFirma.StyleController = this.styleController;
            this.edtTrabFirma.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Empresa : ";
            // 
            // chkResidConsulta
            // 
            this.chkResidConsulta.Location = new System.Drawing.Point(593, 40);
            this.chkResidConsulta.Name = "chkResidConsulta";
            this.chkResidConsulta.Properties.Caption = "Ok";
            this.chkResidConsulta.Size = new System.Drawing.Size(43, 19);
            this.chkResidConsulta.TabIndex = 6;
            // 
            // edtResidContato
            // 
            this.edtResidContato.Location = new System.Drawing.Point(489, 39);
            this.edtResidContato.Name = "edtResidContato";
            this.edtResidContato.Properties.MaxLength = 10;
            this.edtResidContato.Size = new System.Drawing.Size(98, 20);
            this.edtResidContato.StyleController = this.styleController;
            this.edtResidContato.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(434, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Contato : ";
            // 
            // edtResideDesde
            // 
            this.edtResideDesde.Location = new System.Drawing.Point(330, 39);
            this.edtResideDesde.Name = "edtResideDesde";
            this.edtResideDesde.Properties.MaxLength = 10;
            this.edtResideDesde.Size = new System.Drawing.Size(98, 20);
            this.edtResideDesde.StyleController = this.styleController;
            this.edtResideDesde.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(252, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Reside Desde : ";
            // 
            // cbbResidencia
            // 
            this.cbbResidencia.EditValue = "Própria";
            this.cbbResidencia.Location = new System.Drawing.Point(84, 39);
            this.cbbResidencia.Name = "cbbResidencia";
            this.cbbResidencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbResidencia.Properties.Items.AddRange(new object[] {
            "Alugada",
            "Própria",
            "Outro"});
            this.cbbResidencia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbResidencia.Size = new System.Drawing.Size(159, 20);
            this.cbbResidencia.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Residência : ";
            // 
            // edtAmigoContato
            // 
            this.edtAmigoContato.Location = new System.Drawing.Point(489, 351);
            this.edtAmigoContato.Name = "edtAmigoContato";
            this.edtAmigoContato.Properties.MaxLength = 10;
            this.edtAmigoContato.Size = new System.Drawing.Size(98, 20);
            this.edtAmigoContato.StyleController = this.styleController;
            this.edtAmigoContato.TabIndex = 70;
            // 
            // chkPaiConsulta
            // 
            this.chkPaiConsulta.Location = new System.Drawing.Point(593, 274);
            this.chkPaiConsulta.Name = "chkPaiConsulta";
            this.chkPaiConsulta.Properties.Caption = "Ok";
            this.chkPaiConsulta.Size = new System.Drawing.Size(43, 19);
            this.chkPaiConsulta.TabIndex = 10000;
            // 
            // FormManPessoasCrediario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(641, 446);
            this.Controls.Add(this.chkPaiConsulta);
            this.Controls.Add(this.edtAmigoContato);
            this.Controls.Add(this.edtConjNasc);
            this.Controls.Add(this.edtRef2);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.edtRef1);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.chkAmigoConsulta);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.edtAmigoFone);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.edtAmigo);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.chkParenteConsulta);
            this.Controls.Add(this.edtParenteContato);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.edtParenteFone);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.edtParenteGrau);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.edtParente);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.edtMae);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.edtPaiContato);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.edtPaiFone);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.edtPai);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.chkConjConsulta);
            this.Controls.Add(this.edtConjContato);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.edtConjFone);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.edtConjEndereco);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.edtConjSalario);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.edtConjFuncao);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.edtConjEmpTemp);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.edtConjEmpresa);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.edtConjNome);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.edtTrabFoneAnt);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.edtTrabAntTempo);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.edtTrabAnt);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.chkTrabConsulta);
            this.Controls.Add(this.edtTrabContato);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.edtTrabFone);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.edtTrabEndereco);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.edtTrabSalario);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edttrabfuncao);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.edttrabtempo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtTrabFirma);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.chkResidConsulta);
            this.Controls.Add(this.edtResidContato);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtResideDesde);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbbResidencia);
            this.Controls.Add(this.labelControl4);
            this.Name = "FormManPessoasCrediario";
            this.Text = "Crediário";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.cbbResidencia, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtResideDesde, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtResidContato, 0);
            this.Controls.SetChildIndex(this.chkResidConsulta, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtTrabFirma, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.edttrabtempo, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edttrabfuncao, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.edtTrabSalario, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.edtTrabEndereco, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.edtTrabFone, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.edtTrabContato, 0);
            this.Controls.SetChildIndex(this.chkTrabConsulta, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.edtTrabAnt, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.edtTrabAntTempo, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.edtTrabFoneAnt, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.edtConjNome, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.edtConjEmpresa, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.edtConjEmpTemp, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.edtConjFuncao, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.edtConjSalario, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.edtConjEndereco, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.edtConjFone, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.edtConjContato, 0);
            this.Controls.SetChildIndex(this.chkConjConsulta, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.edtPai, 0);
            this.Controls.SetChildIndex(this.labelControl24, 0);
            this.Controls.SetChildIndex(this.edtPaiFone, 0);
            this.Controls.SetChildIndex(this.labelControl25, 0);
            this.Controls.SetChildIndex(this.edtPaiContato, 0);
            this.Controls.SetChildIndex(this.labelControl26, 0);
            this.Controls.SetChildIndex(this.edtMae, 0);
            this.Controls.SetChildIndex(this.labelControl27, 0);
            this.Controls.SetChildIndex(this.edtParente, 0);
            this.Controls.SetChildIndex(this.labelControl28, 0);
            this.Controls.SetChildIndex(this.edtParenteGrau, 0);
            this.Controls.SetChildIndex(this.labelControl29, 0);
            this.Controls.SetChildIndex(this.edtParenteFone, 0);
            this.Controls.SetChildIndex(this.labelControl30, 0);
            this.Controls.SetChildIndex(this.edtParenteContato, 0);
            this.Controls.SetChildIndex(this.chkParenteConsulta, 0);
            this.Controls.SetChildIndex(this.labelControl31, 0);
            this.Controls.SetChildIndex(this.edtAmigo, 0);
            this.Controls.SetChildIndex(this.labelControl32, 0);
            this.Controls.SetChildIndex(this.edtAmigoFone, 0);
            this.Controls.SetChildIndex(this.labelControl33, 0);
            this.Controls.SetChildIndex(this.chkAmigoConsulta, 0);
            this.Controls.SetChildIndex(this.labelControl34, 0);
            this.Controls.SetChildIndex(this.edtRef1, 0);
            this.Controls.SetChildIndex(this.labelControl35, 0);
            this.Controls.SetChildIndex(this.edtRef2, 0);
            this.Controls.SetChildIndex(this.edtConjNasc, 0);
            this.Controls.SetChildIndex(this.edtAmigoContato, 0);
            this.Controls.SetChildIndex(this.chkPaiConsulta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjNasc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjNasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRef2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRef1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAmigoConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmigoFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParenteConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParenteContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParenteFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParenteGrau.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMae.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPaiContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPaiFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConjConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjSalario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjEmpTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConjNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabFoneAnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabAntTempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabAnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrabConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabSalario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttrabfuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttrabtempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTrabFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResidConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResidContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResideDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbResidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmigoContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaiConsulta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
