/*
 * Maintains a driver record, held as a Pessoas entity, together with its addresses and with the
 * phones and contacts of the selected address. The constructor binds the header editors to
 * bsMotorista over a fresh Pessoas marked active. LoadKey swaps in a stored record and its
 * addresses, and moving through the address list reloads that address's phones and contacts. Save
 * requires a billing address with a city, then inserts through setIncluirPessoa when Handle is 0
 * or updates with audit fields otherwise. Child records are edited in modal dialogs, and each grid
 * is reloaded from the database after its dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Zalneren.Forms.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component;
using Nucleo.Forms.Util;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Util;
namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Driver maintenance form built on FormMan; bsMotorista holds the person being edited and
    /// bsEnderecos, bsTelefones and bsContatos hold its child lists.
    /// </summary>
    public class FormManMotorista : FormMan
    {
        /// <summary>
        /// Its DataSource is always a single Pessoas, so BindingSource wraps it in a one-item list
        /// and Current returns that same object; most methods cast DataSource straight back to
        /// Pessoas.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMotorista;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtIERg;
        private DevExpress.XtraEditors.LabelControl lblIeRg;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabComplementos;
        private DevExpress.XtraEditors.GroupControl gpbEnderecos;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnExcluirEndereco;
        public DevExpress.XtraEditors.SimpleButton btnAlterarEndereco;
        public DevExpress.XtraEditors.SimpleButton btnIncluirEndereco;
        public DevExpress.XtraGrid.GridControl gridControlEnderecos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewEnderecos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.GroupControl gpbContatos;
        public DevExpress.XtraEditors.PanelControl panelControl6;
        public DevExpress.XtraEditors.SimpleButton btnExcluirContato;
        public DevExpress.XtraEditors.SimpleButton btnAlterarContato;
        public DevExpress.XtraEditors.SimpleButton btnIncluirContato;
        public DevExpress.XtraGrid.GridControl gridControlContatos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewContatos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl gpbTelefones;
        public DevExpress.XtraEditors.PanelControl panelControl4;
        public DevExpress.XtraEditors.SimpleButton btnExcluirTelefone;
        public DevExpress.XtraEditors.SimpleButton btnAlterarTelefone;
        public DevExpress.XtraEditors.SimpleButton btnIncluirTelefone;
        public DevExpress.XtraGrid.GridControl gridControlTelefones;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTelefones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// Addresses of the person; its PositionChanged handler refills bsTelefones and bsContatos
        /// for the address now current.
        /// </summary>
        private System.Windows.Forms.BindingSource bsEnderecos;
        /// <summary>
        /// Phones of the current address, refilled on every address position change and after each
        /// phone dialog closes.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTelefones;
        private DevExpress.XtraEditors.TextEdit edtApelido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Contacts of the current address, refilled the same way as bsTelefones; its grid is bound
        /// in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.BindingSource bsContatos;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lkpCategoria;
        /// <summary>
        /// Designer container that owns the binding sources; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because every binding below needs the controls, and
        /// the new Pessoas is set before the bindings so they have an item to bind to.
        /// </summary>
        public FormManMotorista()
        {
            InitializeComponent();
            this.bsMotorista.DataSource = new Pessoas();
            this.edtCodigo.DataBindings.Add("EditValue", this.bsMotorista, "Codigo");
            this.edtNome.DataBindings.Add("EditValue", this.bsMotorista, "Nome");
            this.edtApelido.DataBindings.Add("EditValue", this.bsMotorista, "Apelido");
            this.edtCnpjCpf.DataBindings.Add("EditValue", this.bsMotorista, "CgcCpf");
            chkAtivo.DataBindings.Add("Checked", bsMotorista, "Ativo");
            this.edtObservacao.DataBindings.Add("Text", this.bsMotorista, "Observacao");
            // The category is bound with DataSourceUpdateMode.Never, so the editor only reads
            // CatHandle.Handle; the entity is written back by lkpCategoria_Validated with the
            // selected Categorias object. edtIERg has no binding at all, so RG is copied by hand
            // in LoadKey, Save and setIncluirPessoa.
            this.lkpCategoria.DataBindings.Add("EditValue", this.bsMotorista, "CatHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            // Grid

            this.gridControlEnderecos.DataSource = this.bsEnderecos;
            // The contacts grid is bound to bsContatos in InitializeComponent, so only these two
            // grids are bound here.
            this.gridControlTelefones.DataSource = this.bsTelefones;
            // Fills the category lookup with every Categorias, showing Nome and keeping Handle as
            // the value that the CatHandle.Handle binding compares against.
            this.lkpCategoria.SetDataSource<Categorias>(new EntityManagerBLL().List<Categorias>(), "Nome", "Handle");
            this.dxValidationProvider.SetValidationRule(this.edtNome, ValidationRuleNotEmpty);
            // The CPF rule is only registered when the configuration makes CPF mandatory;
            // ValidarCnpjCnpfPessoa checks the same setting again before saving.
            if (new PessoasBLL().getCnpjCpfObrigatorio())
                this.dxValidationProvider.SetValidationRule(this.edtCnpjCpf, ValidationRuleNotEmpty);
            // RG is required on every record, whatever the CPF setting.
            this.dxValidationProvider.SetValidationRule(this.edtIERg, ValidationRuleNotEmpty);
            // Runs after the DataSource is set so the defaults land on the same Pessoas the
            // editors are bound to.
            this.setValoresPadroes();
        }

        /// <summary>
        /// Defaults for a new record; only the constructor calls it, and LoadKey replaces the
        /// object, so a loaded record keeps its stored Ativo.
        /// </summary>
        private void setValoresPadroes()
        {
            var motorista = this.bsMotorista.DataSource as Pessoas;
            motorista.Ativo = true;
        }

        #region métodos

        /// <summary>
        /// Value is unboxed to int, so the key must arrive as a boxed int. RG goes to edtIERg
        /// directly because that editor is unbound, and the address list is read from the database
        /// for the loaded person.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var motorista = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Pessoas>((int)value);
            this.edtIERg.EditValue = motorista.Rg;
            this.bsMotorista.DataSource = motorista;
            this.bsEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(motorista);
        }

        /// <summary>
        /// Each failed check shows a message and returns false so nothing is written.
        /// </summary>
        protected override bool Save()
        {
            // Count is tested first so an empty list is rejected without asking the business layer
            // about a billing address.
            if (this.bsEnderecos.Count == 0 || !new PessoasBLL().PossuiEnderecoCobranca(this.bsMotorista.DataSource as Pessoas, 0))
            {
                ControlMessage.ShowMessage("A pessoa deve possuir 1 endereço de cobrança");
                return false;
            }

            // Current is the same Pessoas as DataSource here, since the binding source wraps a
            // single object.
            var enderecoCobranca = new PessoasBLL().getEnderecoCobranca(this.bsMotorista.Current as Pessoas);
            // A billing address without a city stops the save, so any city-dependent data is never
            // stored empty.
            if (enderecoCobranca.CidHandle == null)
            {
                ControlMessage.ShowMessage("Não foi encontrada a Cidade no cadastro do Endereço de Cobrança.\nFavor verificar o cadastro do endereço.");
                return false;
            }
            // Handle 0 marks a person not yet persisted; setIncluirPessoa gives it a handle, so
            // later saves take the update branch.
            if ((this.bsMotorista.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();
            else
            {
                (this.bsMotorista.DataSource as Pessoas).AUsu = GlobalUsuario.Usuario.Login;
                (this.bsMotorista.DataSource as Pessoas).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (this.bsMotorista.DataSource as Pessoas).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                (this.bsMotorista.DataSource as Pessoas).Rg = (string)this.edtIERg.EditValue;
                // The entity manager is cleared before the update, the same order setIncluirPessoa
                // uses before its insert.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(this.bsMotorista.DataSource as Pessoas, (this.bsMotorista.DataSource as Pessoas).Handle);
            }

            return true;
        }

        /// <summary>
        /// Public and called from Save and from btnIncluirEndereco_Click; when the validation rules
        /// fail it only shows a message and leaves Handle at 0, which callers read as not inserted.
        /// </summary>
        public void setIncluirPessoa()
        {
            if (this.dxValidationProvider.Validate())
            {
                // Handle comes from the PESSOAS handle generator and Codigo from the next CODIGO
                // value; the record is typed "F" and flagged as a driver, and the insert audit
                // fields split date and time as in Save.
                try
                {
                    (this.bsMotorista.DataSource as Pessoas).Handle = new HandleBLL().GeraHandle("PESSOAS", 1);
                    (this.bsMotorista.DataSource as Pessoas).Codigo = new EntityManagerBLL().LoadNextCodigo("PESSOAS", "CODIGO");
                    (this.bsMotorista.DataSource as Pessoas).Rg = (string)this.edtIERg.EditValue;
                    (this.bsMotorista.DataSource as Pessoas).Tipo = "F";
                    (this.bsMotorista.DataSource as Pessoas).Motorista = true;
                    (this.bsMotorista.DataSource as Pessoas).IUsu = GlobalUsuario.Usuario.Login;
                    (this.bsMotorista.DataSource as Pessoas).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsMotorista.DataSource as Pessoas).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(this.bsMotorista.DataSource as Pessoas);
                }
                catch (Exception)
                {
                    (this.bsMotorista.DataSource as Pessoas).Handle = 0;
                    // Handle goes back to 0 before rethrowing so the record still counts as new
                    // and the next attempt inserts again instead of updating a row that was never
                    // written; the bare throw keeps the original stack trace.
                    throw;
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
        }

        #endregion

        #region eventos

        /// <summary>
        /// Runs the same CPF checks as ValidateBeforeSave when the field loses focus, so errors
        /// appear at once and the text is rewritten in its formatted form.
        /// </summary>
        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            this.ValidarCnpjCnpfPessoa();
        }

        /// <summary>
        /// Both lists are reloaded from the database for the address now current, so phones and
        /// contacts always follow the selected address row.
        /// </summary>
        private void bsEnderecos_PositionChanged(object sender, EventArgs e)
        {
            this.bsTelefones.DataSource = new PessoasBLL().ListTelefonesDoEndereco(this.bsEnderecos.Current as PessoasComplemento);
            this.bsContatos.DataSource = new PessoasBLL().ListContatosDoEndereco(this.bsEnderecos.Current as PessoasComplemento);
        }
        #region eventos gridcontrol endereços
        /// <summary>
        /// An unsaved person is inserted first because the address dialog receives the person; if
        /// that insert fails validation, Handle stays 0 and no dialog opens. The address list is
        /// reloaded after the dialog closes, whatever the user did in it.
        /// </summary>
        private void btnIncluirEndereco_Click(object sender, EventArgs e)
        {
            if ((this.bsMotorista.DataSource as Pessoas).Handle == 0)
                this.setIncluirPessoa();
            if ((this.bsMotorista.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasComplemento frm = new FormManPessoasComplemento()
                {
                    pessoa = (Pessoas)this.bsMotorista.DataSource,
                    inclusao = true,
                    Operation = OperationForm.Insert
                };
                frm.ShowDialog();
                this.bsEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(this.bsMotorista.Current as Pessoas);
            }
        }

        /// <summary>
        /// Opens the selected address for editing.
        /// </summary>
        private void btnAlterarEndereco_Click(object sender, EventArgs e)
        {
            this.AlterarEndereco(OperationForm.Update);
        }

        /// <summary>
        /// Does nothing when no address is selected; otherwise the dialog opens on the selected
        /// address's Handle in the given mode, and the list is reloaded afterwards.
        /// </summary>
        private void AlterarEndereco(OperationForm op = OperationForm.None)
        {
            if (this.bsEnderecos.Current != null)
            {
                FormManPessoasComplemento frm = new FormManPessoasComplemento()
                {
                    pessoa = (Pessoas)this.bsMotorista.DataSource,
                    KeyValue = (this.bsEnderecos.Current as PessoasComplemento).Handle,
                    Operation = op
                };
                frm.ShowDialog();
                this.bsEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(this.bsMotorista.Current as Pessoas);
            }
        }

        /// <summary>
        /// Both a current item and a focused grid row are required. An address with Cobranca == 1
        /// cannot be deleted, which keeps the billing address that Save demands; other rows are
        /// deleted in the database after confirmation and then removed from the list, so the grid
        /// updates without a reload.
        /// </summary>
        private void btnExcluirEndereco_Click(object sender, EventArgs e)
        {
            if (this.bsEnderecos.Current != null && this.gridViewEnderecos.GetFocusedRow() != null)
            {
                if ((this.bsEnderecos.Current as PessoasComplemento).Cobranca == 1)
                {
                    ControlMessage.ShowMessage("Não é permitido excluir o Endereço de Cobrança.");
                }
                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(this.bsEnderecos.Current);
                    this.bsEnderecos.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region eventos gridcontrol telefones
        /// <summary>
        /// Count == 0 is tested first so Current is never cast when the list is empty; an address
        /// with Handle 0 is also refused because phones belong to a stored address.
        /// </summary>
        private void btnIncluirTelefone_Click(object sender, EventArgs e)
        {
            if (this.bsEnderecos.Count == 0 || (this.bsEnderecos.Current as PessoasComplemento).Handle == 0)
                ControlMessage.ShowMessage("Posicione antes em 1 Endereço."); 
            else
            {
                FormManPessoasFone frm = new FormManPessoasFone()
                {
                    pessoa = (Pessoas)this.bsMotorista.DataSource,
                    pessoaComplemento = this.bsEnderecos.Current as PessoasComplemento,
                    Operation = OperationForm.Insert
                };
                frm.ShowDialog();
                this.bsTelefones.DataSource = new PessoasBLL().ListTelefonesDoEndereco(this.bsEnderecos.Current as PessoasComplemento);
            }
        }

        /// <summary>
        /// Opens the selected phone in the given mode, passing the person and the current address,
        /// then reloads the phones of that address.
        /// </summary>
        private void AlterarTelefone(OperationForm op = OperationForm.None)
        {
            if (this.bsTelefones.Current != null)
            {
                FormManPessoasFone frm = new FormManPessoasFone()
                {
                    pessoa = (Pessoas)this.bsMotorista.DataSource,
                    pessoaComplemento = this.bsEnderecos.Current as PessoasComplemento,
                    KeyValue = (this.bsTelefones.Current as PessoasFone).Handle,
                    Operation = op
                };
                frm.ShowDialog();
                this.bsTelefones.DataSource = new PessoasBLL().ListTelefonesDoEndereco(this.bsEnderecos.Current as PessoasComplemento);
            }
        }

        private void btnAlterarTelefone_Click(object sender, EventArgs e)
        {
            this.AlterarTelefone(OperationForm.Update);
        }

        /// <summary>
        /// Deletes the selected phone in the database after confirmation, then drops it from the
        /// list so the grid updates without a reload.
        /// </summary>
        private void btnExcluirTelefone_Click(object sender, EventArgs e)
        {
            if (this.bsTelefones.Current != null && this.gridViewTelefones.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(this.bsTelefones.Current);
                    this.bsTelefones.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        /// <summary>
        /// Both branches of the conditional give OperationForm.View, so a double-click opens the
        /// address dialog in view mode whatever this form's Operation is.
        /// </summary>
        private void gridViewEnderecos_DoubleClick(object sender, EventArgs e)
        {
            this.AlterarEndereco(this.Operation == OperationForm.View ? this.Operation : OperationForm.View);
        }

        /// <summary>
        /// Same as the address double-click: the phone dialog opens in view mode.
        /// </summary>
        private void gridViewTelefones_DoubleClick(object sender, EventArgs e)
        {
            this.AlterarTelefone(this.Operation == OperationForm.View ? this.Operation : OperationForm.View);
        }

        /// <summary>
        /// Same again: the contact dialog opens in view mode.
        /// </summary>
        private void gridViewContatos_DoubleClick(object sender, EventArgs e)
        {
            this.AlterarContato(this.Operation == OperationForm.View ? this.Operation : OperationForm.View);
        }

        /// <summary>
        /// Evento disparado logo apos salvar a entidade na base de dados.
        /// <para>Retorna a chave primária.</para>
        /// </summary>
        protected override object AfterPersist()
        {
            // After an insert this is the handle generated in setIncluirPessoa, because that value
            // is stored on the bound Pessoas.
            return (this.bsMotorista.DataSource as Pessoas).Handle;
        }

        #region eventos gridcontrol
        /// <summary>
        /// Same guard as for phones: contacts need a current address that is already stored.
        /// </summary>
        private void btnIncluirContato_Click(object sender, EventArgs e)
        {
            if (this.bsEnderecos.Count == 0 || (this.bsEnderecos.Current as PessoasComplemento).Handle == 0)
                ControlMessage.ShowMessage("Posicione antes em 1 Endereço."); 
            else
            {
                FormManPessoasContato frm = new FormManPessoasContato()
                {
                    pessoa = (Pessoas)this.bsMotorista.DataSource,
                    pessoaComplemento = this.bsEnderecos.Current as PessoasComplemento,
                    Operation = OperationForm.Insert
                };
                frm.ShowDialog();
                this.bsContatos.DataSource = new PessoasBLL().ListContatosDoEndereco(this.bsEnderecos.Current as PessoasComplemento);
            }
        }

        /// <summary>
        /// Opens the selected contact for editing.
        /// </summary>
        private void btnAlterarContato_Click(object sender, EventArgs e)
        {
            this.AlterarContato(OperationForm.Update);
        }

        /// <summary>
        /// Does nothing without a selected contact; otherwise it passes the person, the current
        /// address and the contact's Handle, then reloads that address's contacts.
        /// </summary>
        private void AlterarContato(OperationForm op = OperationForm.None)
        {
            if (this.bsContatos.Current != null)
            {
                FormManPessoasContato frm = new FormManPessoasContato()
                {
                    pessoa = (Pessoas)this.bsMotorista.DataSource,
                    pessoaComplemento = this.bsEnderecos.Current as PessoasComplemento,
                    KeyValue = (this.bsContatos.Current as PessoasContato).Handle,
                    Operation = op
                };
                frm.ShowDialog();
                this.bsContatos.DataSource = new PessoasBLL().ListContatosDoEndereco(this.bsEnderecos.Current as PessoasComplemento);
            }
        }

        /// <summary>
        /// Deletes the selected contact after confirmation and drops it from the list, as the phone
        /// delete does.
        /// </summary>
        private void btnExcluirContato_Click(object sender, EventArgs e)
        {
            if (this.bsContatos.Current != null && this.gridViewContatos.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(this.bsContatos.Current);
                    this.bsContatos.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
        #region categorias
        /// <summary>
        /// Needed because the category binding never writes back: this stores the selected
        /// Categorias object in CatHandle when the lookup is validated.
        /// </summary>
        private void lkpCategoria_Validated(object sender, EventArgs e)
        {
            (this.bsMotorista.DataSource as Pessoas).CatHandle = this.lkpCategoria.GetSelectedObject<Categorias>();
        }

        /// <summary>
        /// The Plus button opens the category search, reloads the lookup ordered by Nome so
        /// categories created there appear, and shows the chosen name unless donotlookup is set.
        /// The Delete button clears the editor, and CatHandle follows only when Validated runs.
        /// </summary>
        private void lkpCategoria_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                Forms.Pesquisa.FormPesCategorias frmFormPesCategorias = new Pesquisa.FormPesCategorias();

                frmFormPesCategorias.ShowDialog();
                this.lkpCategoria.SetDataSource<Categorias>(new EntityManagerBLL().ListOrderBy<Categorias>("Nome"), "Nome", "Handle");
                var value = frmFormPesCategorias.donotlookup ? null : frmFormPesCategorias.GetValueSelectedByFieldName("nome");
                this.lkpCategoria.Text =  value != null ? value.ToString() : "";
                this.lkpCategoria.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                this.lkpCategoria.EditValue = null;
        }
        #endregion
        #endregion

        #region Validacoes

        /// <summary>
        /// The CPF checks are the only extra rule enforced before saving.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!this.ValidarCnpjCnpfPessoa())
                return false;

            return true;
        }

        /// <summary>
        /// Returns false and focuses the field at the first failing rule. Mandatory-but-empty fails
        /// first; the mask is then removed, and a non-empty value is checked with ValidaCPF and
        /// against existing people only when CPF validation is enabled, using the formatted value
        /// and excluding this record's Handle so a stored person does not clash with itself.
        /// </summary>
        private bool ValidarCnpjCnpfPessoa()
        {
            if (new PessoasBLL().getCnpjCpfObrigatorio() && this.edtCnpjCpf.Text == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CPF"));
                if (this.edtCnpjCpf.CanFocus) this.edtCnpjCpf.Focus();
                return false;
            }

            // Validity is tested on the unmasked value, while the duplicate lookup and the editor
            // receive the value after FormatarCPF.
            string cnpjCpf = Validacao.RemoverMascara(this.edtCnpjCpf.Text);
            bool validarCPF = new PessoasBLL().getValidarCnpjCpf();

            if (cnpjCpf != "")
            {
                //CPF Inválido
                if (validarCPF && !Validacao.ValidaCPF(cnpjCpf))
                {
                    ControlMessage.ShowMessage("CPF inválido.");
                    if (this.edtCnpjCpf.CanFocus) this.edtCnpjCpf.Focus();
                    return false;
                }

                cnpjCpf = Validacao.FormatarCPF(cnpjCpf);

                //Pessoa Já Cadastrada
                if (validarCPF && new PessoasBLL().getPessoaJaCadastrada(cnpjCpf, (this.bsMotorista.DataSource as Pessoas).Handle))
                {
                    ControlMessage.ShowMessage("Já existe pessoa cadastrada com esse CPF, por favor informe outro.");
                    if (this.edtCnpjCpf.CanFocus) this.edtCnpjCpf.Focus();
                    return false;
                }

            }
            // Writes the normalised value back to the editor, so an empty CPF leaves the editor as
            // an empty string and a valid one shows in its formatted form.
            this.edtCnpjCpf.Text = cnpjCpf;
            return true;
        }
        #endregion

        /// <summary>
        /// Releases the designer container and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel with the header fields and a tab below it with the address
        /// grid above the phone and contact grids, which sit side by side. It also wires the CPF
        /// Leave, category button and Validated, button click, grid double-click and
        /// bsEnderecos.PositionChanged handlers, and gives the category Plus and Delete buttons the
        /// F5 and Delete shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsMotorista = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lkpCategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtApelido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtIERg = new DevExpress.XtraEditors.TextEdit();
            this.lblIeRg = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabComplementos = new DevExpress.XtraTab.XtraTabPage();
            this.gpbEnderecos = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEnderecos = new DevExpress.XtraGrid.GridControl();
            this.gridViewEnderecos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.gpbContatos = new DevExpress.XtraEditors.GroupControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirContato = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarContato = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirContato = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlContatos = new DevExpress.XtraGrid.GridControl();
            this.bsContatos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewContatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gpbTelefones = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirTelefone = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarTelefone = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirTelefone = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlTelefones = new DevExpress.XtraGrid.GridControl();
            this.bsTelefones = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTelefones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsEnderecos = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApelido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabComplementos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbEnderecos)).BeginInit();
            this.gpbEnderecos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnderecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnderecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContatos)).BeginInit();
            this.gpbContatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTelefones)).BeginInit();
            this.gpbTelefones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTelefones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelefones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTelefones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnderecos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(527, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(607, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 535);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(692, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 537);
            this.panelControlBarra.Size = new System.Drawing.Size(692, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(692, 28);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.lkpCategoria);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.edtApelido);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.chkAtivo);
            this.panel1.Controls.Add(this.edtObservacao);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.edtCodigo);
            this.panel1.Controls.Add(this.edtNome);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.edtCnpjCpf);
            this.panel1.Controls.Add(this.lblCnpjCpf);
            this.panel1.Controls.Add(this.edtIERg);
            this.panel1.Controls.Add(this.lblIeRg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 151);
            this.panel1.TabIndex = 10002;
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(80, 68);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpCategoria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpCategoria.Properties.DisplayMember = "Descricao";
            this.lkpCategoria.Properties.NullText = "";
            this.lkpCategoria.Properties.ShowHeader = false;
            this.lkpCategoria.Properties.ValueMember = "Handle";
            this.lkpCategoria.Size = new System.Drawing.Size(236, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 12;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Validated += new System.EventHandler(this.lkpCategoria_Validated);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 68);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(57, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Categoria  :";
            // 
            // edtApelido
            // 
            this.edtApelido.Location = new System.Drawing.Point(375, 42);
            this.edtApelido.Name = "edtApelido";
            this.edtApelido.Properties.MaxLength = 60;
            this.edtApelido.Size = new System.Drawing.Size(162, 20);
            this.edtApelido.StyleController = this.styleController;
            this.edtApelido.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(327, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Apelido :";
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(555, 17);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(46, 19);
            this.chkAtivo.TabIndex = 6;
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(80, 94);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 255;
            this.edtObservacao.Size = new System.Drawing.Size(457, 40);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(17, 106);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Observ :";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtCodigo.Location = new System.Drawing.Point(80, 17);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.MaxLength = 8;
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(74, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            this.edtCodigo.TabStop = false;
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(80, 42);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(236, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Nome :";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 19);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Código :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.Location = new System.Drawing.Point(192, 16);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(124, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 3;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(160, 20);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(26, 13);
            this.lblCnpjCpf.TabIndex = 2;
            this.lblCnpjCpf.Text = "CPF :";
            // 
            // edtIERg
            // 
            this.edtIERg.Location = new System.Drawing.Point(375, 17);
            this.edtIERg.Name = "edtIERg";
            this.edtIERg.Properties.MaxLength = 12;
            this.edtIERg.Size = new System.Drawing.Size(162, 20);
            this.edtIERg.StyleController = this.styleController;
            this.edtIERg.TabIndex = 5;
            // 
            // lblIeRg
            // 
            this.lblIeRg.Location = new System.Drawing.Point(327, 19);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Size = new System.Drawing.Size(21, 13);
            this.lblIeRg.TabIndex = 4;
            this.lblIeRg.Text = "RG :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 179);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(692, 358);
            this.panel2.TabIndex = 10003;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabComplementos;
            this.tabControl.Size = new System.Drawing.Size(692, 358);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabComplementos});
            // 
            // tabComplementos
            // 
            this.tabComplementos.Controls.Add(this.gpbEnderecos);
            this.tabComplementos.Controls.Add(this.splitterControl2);
            this.tabComplementos.Controls.Add(this.panelControl8);
            this.tabComplementos.Name = "tabComplementos";
            this.tabComplementos.Size = new System.Drawing.Size(686, 331);
            this.tabComplementos.Text = "Complementos";
            // 
            // gpbEnderecos
            // 
            this.gpbEnderecos.Controls.Add(this.panelControl1);
            this.gpbEnderecos.Controls.Add(this.gridControlEnderecos);
            this.gpbEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbEnderecos.Location = new System.Drawing.Point(0, 0);
            this.gpbEnderecos.Name = "gpbEnderecos";
            this.gpbEnderecos.Size = new System.Drawing.Size(686, 178);
            this.gpbEnderecos.TabIndex = 8;
            this.gpbEnderecos.Text = "Endereços";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExcluirEndereco);
            this.panelControl1.Controls.Add(this.btnAlterarEndereco);
            this.panelControl1.Controls.Add(this.btnIncluirEndereco);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 136);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl1.Size = new System.Drawing.Size(682, 40);
            this.panelControl1.TabIndex = 5;
            // 
            // btnExcluirEndereco
            // 
            this.btnExcluirEndereco.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirEndereco.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirEndereco.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirEndereco.Name = "btnExcluirEndereco";
            this.btnExcluirEndereco.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirEndereco.TabIndex = 2;
            this.btnExcluirEndereco.Tag = "-1";
            this.btnExcluirEndereco.Text = "&Excluir";
            this.btnExcluirEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirEndereco.Click += new System.EventHandler(this.btnExcluirEndereco_Click);
            // 
            // btnAlterarEndereco
            // 
            this.btnAlterarEndereco.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarEndereco.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarEndereco.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarEndereco.Name = "btnAlterarEndereco";
            this.btnAlterarEndereco.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarEndereco.TabIndex = 1;
            this.btnAlterarEndereco.Tag = "-1";
            this.btnAlterarEndereco.Text = "&Alterar";
            this.btnAlterarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarEndereco.Click += new System.EventHandler(this.btnAlterarEndereco_Click);
            // 
            // btnIncluirEndereco
            // 
            this.btnIncluirEndereco.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirEndereco.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirEndereco.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirEndereco.Name = "btnIncluirEndereco";
            this.btnIncluirEndereco.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirEndereco.TabIndex = 0;
            this.btnIncluirEndereco.Tag = "-1";
            this.btnIncluirEndereco.Text = "&Incluir";
            this.btnIncluirEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirEndereco.Click += new System.EventHandler(this.btnIncluirEndereco_Click);
            // 
            // gridControlEnderecos
            // 
            this.gridControlEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlEnderecos.Location = new System.Drawing.Point(2, 22);
            this.gridControlEnderecos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlEnderecos.MainView = this.gridViewEnderecos;
            this.gridControlEnderecos.Name = "gridControlEnderecos";
            this.gridControlEnderecos.Size = new System.Drawing.Size(682, 154);
            this.gridControlEnderecos.TabIndex = 2;
            this.gridControlEnderecos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEnderecos});
            // 
            // gridViewEnderecos
            // 
            this.gridViewEnderecos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewEnderecos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewEnderecos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewEnderecos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewEnderecos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewEnderecos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewEnderecos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewEnderecos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8});
            this.gridViewEnderecos.GridControl = this.gridControlEnderecos;
            this.gridViewEnderecos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewEnderecos.Name = "gridViewEnderecos";
            this.gridViewEnderecos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewEnderecos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewEnderecos.OptionsBehavior.Editable = false;
            this.gridViewEnderecos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewEnderecos.OptionsView.ColumnAutoWidth = false;
            this.gridViewEnderecos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewEnderecos.OptionsView.ShowGroupedColumns = true;
            this.gridViewEnderecos.OptionsView.ShowGroupPanel = false;
            this.gridViewEnderecos.DoubleClick += new System.EventHandler(this.gridViewEnderecos_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cobrança";
            this.gridColumn6.FieldName = "Cobranca";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 64;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Endereço";
            this.gridColumn2.FieldName = "Endereco";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 265;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Complemento";
            this.gridColumn3.FieldName = "Complemento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Número";
            this.gridColumn4.FieldName = "Numero";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 54;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "CEP";
            this.gridColumn5.FieldName = "Cep";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Cidade";
            this.gridColumn7.FieldName = "CidHandle.Nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "UF";
            this.gridColumn8.FieldName = "CidHandle.UfHandle.Sigla";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 178);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(686, 5);
            this.splitterControl2.TabIndex = 9;
            this.splitterControl2.TabStop = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.gpbContatos);
            this.panelControl8.Controls.Add(this.splitterControl1);
            this.panelControl8.Controls.Add(this.gpbTelefones);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(0, 183);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(686, 148);
            this.panelControl8.TabIndex = 8;
            // 
            // gpbContatos
            // 
            this.gpbContatos.Controls.Add(this.panelControl6);
            this.gpbContatos.Controls.Add(this.gridControlContatos);
            this.gpbContatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbContatos.Location = new System.Drawing.Point(378, 2);
            this.gpbContatos.Name = "gpbContatos";
            this.gpbContatos.Size = new System.Drawing.Size(306, 144);
            this.gpbContatos.TabIndex = 10;
            this.gpbContatos.Text = "Contatos";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.Options.UseForeColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnExcluirContato);
            this.panelControl6.Controls.Add(this.btnAlterarContato);
            this.panelControl6.Controls.Add(this.btnIncluirContato);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 102);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl6.Size = new System.Drawing.Size(302, 40);
            this.panelControl6.TabIndex = 7;
            // 
            // btnExcluirContato
            // 
            this.btnExcluirContato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirContato.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirContato.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirContato.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirContato.Name = "btnExcluirContato";
            this.btnExcluirContato.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirContato.TabIndex = 2;
            this.btnExcluirContato.Tag = "-1";
            this.btnExcluirContato.Text = "Excluir";
            this.btnExcluirContato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirContato.Click += new System.EventHandler(this.btnExcluirContato_Click);
            // 
            // btnAlterarContato
            // 
            this.btnAlterarContato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarContato.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarContato.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarContato.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarContato.Name = "btnAlterarContato";
            this.btnAlterarContato.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarContato.TabIndex = 1;
            this.btnAlterarContato.Tag = "-1";
            this.btnAlterarContato.Text = "Alterar";
            this.btnAlterarContato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarContato.Click += new System.EventHandler(this.btnAlterarContato_Click);
            // 
            // btnIncluirContato
            // 
            this.btnIncluirContato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirContato.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirContato.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirContato.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirContato.Name = "btnIncluirContato";
            this.btnIncluirContato.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirContato.TabIndex = 0;
            this.btnIncluirContato.Tag = "-1";
            this.btnIncluirContato.Text = "Incluir";
            this.btnIncluirContato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirContato.Click += new System.EventHandler(this.btnIncluirContato_Click);
            // 
            // gridControlContatos
            // 
            this.gridControlContatos.DataSource = this.bsContatos;
            this.gridControlContatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlContatos.Location = new System.Drawing.Point(2, 22);
            this.gridControlContatos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlContatos.MainView = this.gridViewContatos;
            this.gridControlContatos.Name = "gridControlContatos";
            this.gridControlContatos.Size = new System.Drawing.Size(302, 120);
            this.gridControlContatos.TabIndex = 4;
            this.gridControlContatos.UseEmbeddedNavigator = true;
            this.gridControlContatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContatos});
            // 
            // gridViewContatos
            // 
            this.gridViewContatos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewContatos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewContatos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewContatos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewContatos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewContatos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewContatos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewContatos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15});
            this.gridViewContatos.GridControl = this.gridControlContatos;
            this.gridViewContatos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewContatos.Name = "gridViewContatos";
            this.gridViewContatos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewContatos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewContatos.OptionsBehavior.Editable = false;
            this.gridViewContatos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewContatos.OptionsView.ColumnAutoWidth = false;
            this.gridViewContatos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewContatos.OptionsView.ShowGroupedColumns = true;
            this.gridViewContatos.OptionsView.ShowGroupPanel = false;
            this.gridViewContatos.DoubleClick += new System.EventHandler(this.gridViewContatos_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Contato";
            this.gridColumn14.FieldName = "Contato";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 185;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Observação";
            this.gridColumn15.FieldName = "Obs";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 234;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(373, 2);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 144);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // gpbTelefones
            // 
            this.gpbTelefones.Controls.Add(this.panelControl4);
            this.gpbTelefones.Controls.Add(this.gridControlTelefones);
            this.gpbTelefones.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbTelefones.Location = new System.Drawing.Point(2, 2);
            this.gpbTelefones.Name = "gpbTelefones";
            this.gpbTelefones.Size = new System.Drawing.Size(371, 144);
            this.gpbTelefones.TabIndex = 6;
            this.gpbTelefones.Text = "Telefones";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.Options.UseForeColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnExcluirTelefone);
            this.panelControl4.Controls.Add(this.btnAlterarTelefone);
            this.panelControl4.Controls.Add(this.btnIncluirTelefone);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 102);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl4.Size = new System.Drawing.Size(367, 40);
            this.panelControl4.TabIndex = 5;
            // 
            // btnExcluirTelefone
            // 
            this.btnExcluirTelefone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirTelefone.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirTelefone.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirTelefone.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirTelefone.Name = "btnExcluirTelefone";
            this.btnExcluirTelefone.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirTelefone.TabIndex = 2;
            this.btnExcluirTelefone.Tag = "-1";
            this.btnExcluirTelefone.Text = "Excluir";
            this.btnExcluirTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirTelefone.Click += new System.EventHandler(this.btnExcluirTelefone_Click);
            // 
            // btnAlterarTelefone
            // 
            this.btnAlterarTelefone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarTelefone.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarTelefone.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarTelefone.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarTelefone.Name = "btnAlterarTelefone";
            this.btnAlterarTelefone.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarTelefone.TabIndex = 1;
            this.btnAlterarTelefone.Tag = "-1";
            this.btnAlterarTelefone.Text = "Alterar";
            this.btnAlterarTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarTelefone.Click += new System.EventHandler(this.btnAlterarTelefone_Click);
            // 
            // btnIncluirTelefone
            // 
            this.btnIncluirTelefone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirTelefone.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirTelefone.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirTelefone.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirTelefone.Name = "btnIncluirTelefone";
            this.btnIncluirTelefone.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirTelefone.TabIndex = 0;
            this.btnIncluirTelefone.Tag = "-1";
            this.btnIncluirTelefone.Text = "Incluir";
            this.btnIncluirTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirTelefone.Click += new System.EventHandler(this.btnIncluirTelefone_Click);
            // 
            // gridControlTelefones
            // 
            this.gridControlTelefones.DataSource = this.bsTelefones;
            this.gridControlTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlTelefones.Location = new System.Drawing.Point(2, 22);
            this.gridControlTelefones.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlTelefones.MainView = this.gridViewTelefones;
            this.gridControlTelefones.Name = "gridControlTelefones";
            this.gridControlTelefones.Size = new System.Drawing.Size(367, 120);
            this.gridControlTelefones.TabIndex = 2;
            this.gridControlTelefones.UseEmbeddedNavigator = true;
            this.gridControlTelefones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTelefones});
            // 
            // gridViewTelefones
            // 
            this.gridViewTelefones.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTelefones.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewTelefones.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTelefones.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewTelefones.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTelefones.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewTelefones.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTelefones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn9,
            this.gridColumn12});
            this.gridViewTelefones.GridControl = this.gridControlTelefones;
            this.gridViewTelefones.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewTelefones.Name = "gridViewTelefones";
            this.gridViewTelefones.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewTelefones.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTelefones.OptionsBehavior.Editable = false;
            this.gridViewTelefones.OptionsPrint.ExpandAllDetails = true;
            this.gridViewTelefones.OptionsView.ColumnAutoWidth = false;
            this.gridViewTelefones.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTelefones.OptionsView.ShowGroupedColumns = true;
            this.gridViewTelefones.OptionsView.ShowGroupPanel = false;
            this.gridViewTelefones.DoubleClick += new System.EventHandler(this.gridViewTelefones_DoubleClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Classificação";
            this.gridColumn10.FieldName = "Classificacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 92;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tipo";
            this.gridColumn11.FieldName = "Tipo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 88;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Número";
            this.gridColumn9.FieldName = "Numero";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 125;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Observação";
            this.gridColumn12.FieldName = "Obs";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 200;
            // 
            // bsEnderecos
            // 
            this.bsEnderecos.PositionChanged += new System.EventHandler(this.bsEnderecos_PositionChanged);
            // 
            // FormManMotorista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(692, 573);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FormManMotorista";
            this.Text = "Motorista";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApelido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabComplementos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbEnderecos)).EndInit();
            this.gpbEnderecos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbContatos)).EndInit();
            this.gpbContatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTelefones)).EndInit();
            this.gpbTelefones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnderecos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
