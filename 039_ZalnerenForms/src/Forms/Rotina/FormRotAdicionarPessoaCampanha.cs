/*
 * A dialog that adds a person to a campaign's audience or edits an existing audience entry. Before
 * showing it, the caller must set _campanha, and may set _campanhaPublico to edit that entry.
 * _pessoas is filled when the person lookup resolves the combo text. Shown copies the campaign and
 * the entry into the editors, and the Leave handlers write edits back into _campanhaPublico.
 * Confirm then inserts or updates, depending on which of _pessoas and _campanhaPublico are null,
 * and closes with OK.
 */
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotAdicionarPessoaCampanha : FormBase
    {
        #region Templates Locks Forms
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblHandle;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LabelControl lblNomePessoa;
        private DevExpress.XtraEditors.LabelControl lblTelefonePessoa;
        private DevExpress.XtraEditors.TextEdit edtNomePessoa;
        private DevExpress.XtraEditors.TextEdit edtTelefonePessoa;
        private DevExpress.XtraEditors.TextEdit edtEmailPessoa;
        private DevExpress.XtraEditors.LabelControl lblEmailPessoa;
        private DevExpress.XtraEditors.TextEdit edtContato;
        private DevExpress.XtraEditors.LabelControl lblContato;
        /// <summary>
        /// Must be set before the form is shown, because the Shown handler reads its Handle and
        /// Nome without a null check.
        /// </summary>
        public Campanha _campanha { get; set; }
        /// <summary>
        /// Set by lkpPessoa_Leave when the lookup finds a person and reset to null when it doesn't.
        /// Its null state, together with _campanhaPublico, picks the branch in btnConfirmar_Click.
        /// </summary>
        public Pessoas _pessoas { get; set; }
        /// <summary>
        /// When non-null, the form edits this entry in place. The Leave handlers write into it as
        /// each editor loses focus, so the caller's object changes even if the dialog is later
        /// closed with Sair.
        /// </summary>
        public CampanhaPublico _campanhaPublico { get; set; }
        private System.ComponentModel.IContainer components = null;
        public FormRotAdicionarPessoaCampanha()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The campaign's handle and name go into read-only editors. The person fields are filled
        /// only when an existing entry is being edited, and stay empty when adding.
        /// </summary>
        private void FormRotAdicionarPessoaCampanha_Shown(object sender, EventArgs e)
        {
            edtHandle.Text = _campanha.Handle.ToString();
            edtNumero.Text = _campanha.Nome;
            if (_campanhaPublico != null)
            {
                edtNomePessoa.Text = _campanhaPublico.RazaoSocial;
                edtTelefonePessoa.Text = _campanhaPublico.Telefone;
                edtEmailPessoa.Text = _campanhaPublico.Email;
                edtContato.Text = _campanhaPublico.Contato;
            }
        }

        /// <summary>
        /// There are four branches. A looked-up person with no entry checks for duplicates, then
        /// inserts. No person and no entry inserts a free-typed entry. A person plus an entry
        /// overwrites the entry from the person and the editors, then updates. An entry alone is
        /// updated with whatever the Leave handlers already copied into it.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (_pessoas != null && _campanhaPublico == null)
            {
                PessoasFone pesFone = managerBll.Consultar<PessoasFone>(c => c.PesHandle.Handle == _pessoas.Handle && c.Whatsapp == true).FirstOrDefault();
                // Searches for an entry with this same campaign and person. If one exists, the
                // error is shown and the method returns before setting DialogResult, so the dialog
                // stays open.
                CampanhaPublico publico = managerBll.Consultar<CampanhaPublico>(c => c.HandleCampanha == _campanha && c.HandlePessoa == _pessoas).FirstOrDefault();
                if (publico != null)
                {
                    ControlMessage.ShowMessageError("Pessoa Já cadastrada na campanha!");
                    return;
                }
                CampanhaPublico publicoCampanha = new CampanhaPublico();
                publicoCampanha.HandleCampanha = _campanha;
                publicoCampanha.HandlePessoa = _pessoas == null ? null: _pessoas;
                publicoCampanha.RazaoSocial = edtNomePessoa.Text;
                publicoCampanha.Fantasia = _pessoas == null ? "" : _pessoas.Fantasia;
                publicoCampanha.CnpjCpf =_pessoas == null ? "" : _pessoas.CgcCpf;
                publicoCampanha.Telefone = edtTelefonePessoa.Text;
                publicoCampanha.Email = edtEmailPessoa.Text;
                publicoCampanha.Contato = edtContato.Text;
                new EntityManagerBLL().InsertAutoTransaction(publicoCampanha);
                ControlMessage.ShowMessageInformation("Cadastro realizado com sucesso!");

            }
            else if (_pessoas == null && _campanhaPublico == null)
            {
                
                // Here _pessoas is null, so HandlePessoa is stored as null, and Fantasia and
                // CnpjCpf become empty strings. Only the typed name, phone, email and contact
                // carry data.
                CampanhaPublico publicoCampanha = new CampanhaPublico();
                publicoCampanha.HandleCampanha = _campanha;
                publicoCampanha.HandlePessoa = _pessoas == null ? null : _pessoas;
                publicoCampanha.RazaoSocial = edtNomePessoa.Text;
                publicoCampanha.Fantasia = _pessoas == null ? "" : _pessoas.Fantasia;
                publicoCampanha.CnpjCpf = _pessoas == null ? "" : _pessoas.CgcCpf;
                publicoCampanha.Telefone = edtTelefonePessoa.Text;
                publicoCampanha.Email = edtEmailPessoa.Text;
                publicoCampanha.Contato = edtContato.Text;
                new EntityManagerBLL().InsertAutoTransaction(publicoCampanha);
                ControlMessage.ShowMessageInformation("Cadastro realizado com sucesso!");
            }
            else if (_pessoas != null && _campanhaPublico != null)
            {
                // Fantasia and CnpjCpf come from the newly chosen person. Name, phone, email and
                // contact come from the editors, so values filled by the lookup can still be
                // edited by hand.
                _campanhaPublico.HandleCampanha = _campanha;
                _campanhaPublico.HandlePessoa = _pessoas;
                _campanhaPublico.RazaoSocial = edtNomePessoa.Text;
                _campanhaPublico.Fantasia = _pessoas.Fantasia;
                _campanhaPublico.CnpjCpf = _pessoas.CgcCpf;
                _campanhaPublico.Telefone = edtTelefonePessoa.Text;
                _campanhaPublico.Email = edtEmailPessoa.Text;
                _campanhaPublico.Contato = edtContato.Text;
                new EntityManagerBLL().UpdateAutoTransaction(_campanhaPublico, _campanhaPublico.Handle);
                ControlMessage.ShowMessageInformation("Alteração realizado com sucesso!");
            }
            else if (_campanhaPublico != null)
            {
                // The editors are not re-read here. The saved values are the ones the Leave
                // handlers pushed into _campanhaPublico.
                new EntityManagerBLL().UpdateAutoTransaction(_campanhaPublico, _campanhaPublico.Handle);
                ControlMessage.ShowMessageInformation("Alteração realizado com sucesso!");
            }
            // Reached after every branch, including when both objects are null in a combination no
            // branch matches. The only exception is the duplicate return.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Only the Plus button, which the designer also binds to F5, opens the person search. The
        /// selected "codigo" is placed in the combo text only when the search isn't flagged
        /// donotlookup. Turning that code into a person happens later, in lkpPessoa_Leave, which is
        /// why focus is returned to the combo.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesPessoas frm = new FormPesPessoas();
                frm.ShowDialog();
                var valorPesquisa = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;
                if (valorPesquisa != null) lkpPessoa.Text = valorPesquisa.ToString();
                frm.Dispose();
                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Skipped when the combo is disabled or read-only. The text is resolved through
        /// LookupPessoasPorCodigoNome. On a match, the combo shows Codigo_Nome and the name and
        /// email are copied. The phone is the unmasked number of the person's first WhatsApp phone,
        /// or empty when there is none. With no match, only _pessoas is cleared and the editors
        /// keep their text.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {

                Pessoas pes = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome");
                if (pes != null)
                {
                    PessoasFone pesFone = managerBll.Consultar<PessoasFone>(c => c.PesHandle.Handle == pes.Handle && c.Whatsapp == true).FirstOrDefault();
                    lkpPessoa.Text = pes.Codigo_Nome;
                    edtNomePessoa.Text = pes.Nome;
                    edtTelefonePessoa.Text = pesFone == null ? "": pesFone.NumeroSemMascara;
                    edtEmailPessoa.Text = pes.Email1;
                    _pessoas = pes;
                }
                else
                {
                    _pessoas = null;
                }
            }
        }

        /// <summary>
        /// Like the three handlers below it, this copies the editor into the entry being edited and
        /// does nothing while adding a new one.
        /// </summary>
        private void edtNomePessoa_Leave(object sender, EventArgs e)
        {
            if (_campanhaPublico != null)
                _campanhaPublico.RazaoSocial = edtNomePessoa.Text;
        }

        private void edtTelefonePessoa_Leave(object sender, EventArgs e)
        {
            if (_campanhaPublico != null)
                _campanhaPublico.Telefone = edtTelefonePessoa.Text;
        }

        private void edtEmailPessoa_Leave(object sender, EventArgs e)
        {
            if (_campanhaPublico != null)
                _campanhaPublico.Email = edtEmailPessoa.Text;
        }

        private void edtContato_Leave(object sender, EventArgs e)
        {
            if (_campanhaPublico != null)
                _campanhaPublico.Contato = edtContato.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The MaxLength values (30 for name, phone and email, 100 for contact)
        /// cap what the user can type into the fields that get saved.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.lblNomePessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefonePessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtNomePessoa = new DevExpress.XtraEditors.TextEdit();
            this.edtTelefonePessoa = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtContato = new DevExpress.XtraEditors.TextEdit();
            this.lblContato = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomePessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefonePessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 181);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(505, 40);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(340, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(420, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(120, 47);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(366, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 11;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(73, 50);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 10;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(12, 25);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(102, 13);
            this.lblHandle.TabIndex = 0;
            this.lblHandle.Text = "Controle Campanha :";
            // 
            // edtHandle
            // 
            this.edtHandle.Location = new System.Drawing.Point(120, 21);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.MaxLength = 3;
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(82, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 1;
            this.edtHandle.TabStop = false;
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(292, 21);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 3;
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(194, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 3;
            this.edtNumero.TabStop = false;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(244, 25);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome :";
            // 
            // lblNomePessoa
            // 
            this.lblNomePessoa.Location = new System.Drawing.Point(43, 76);
            this.lblNomePessoa.Name = "lblNomePessoa";
            this.lblNomePessoa.Size = new System.Drawing.Size(71, 13);
            this.lblNomePessoa.TabIndex = 12;
            this.lblNomePessoa.Text = "Nome Pessoa :";
            // 
            // lblTelefonePessoa
            // 
            this.lblTelefonePessoa.Location = new System.Drawing.Point(28, 102);
            this.lblTelefonePessoa.Name = "lblTelefonePessoa";
            this.lblTelefonePessoa.Size = new System.Drawing.Size(86, 13);
            this.lblTelefonePessoa.TabIndex = 14;
            this.lblTelefonePessoa.Text = "Telefone Pessoa :";
            // 
            // edtNomePessoa
            // 
            this.edtNomePessoa.Location = new System.Drawing.Point(120, 73);
            this.edtNomePessoa.Name = "edtNomePessoa";
            this.edtNomePessoa.Properties.MaxLength = 30;
            this.edtNomePessoa.Size = new System.Drawing.Size(366, 20);
            this.edtNomePessoa.StyleController = this.styleController;
            this.edtNomePessoa.TabIndex = 15;
            this.edtNomePessoa.Tag = ".";
            this.edtNomePessoa.Leave += new System.EventHandler(this.edtNomePessoa_Leave);
            // 
            // edtTelefonePessoa
            // 
            this.edtTelefonePessoa.Location = new System.Drawing.Point(120, 99);
            this.edtTelefonePessoa.Name = "edtTelefonePessoa";
            this.edtTelefonePessoa.Properties.MaxLength = 30;
            this.edtTelefonePessoa.Size = new System.Drawing.Size(366, 20);
            this.edtTelefonePessoa.StyleController = this.styleController;
            this.edtTelefonePessoa.TabIndex = 16;
            this.edtTelefonePessoa.Tag = ".";
            this.edtTelefonePessoa.Leave += new System.EventHandler(this.edtTelefonePessoa_Leave);
            // 
            // edtEmailPessoa
            // 
            this.edtEmailPessoa.Location = new System.Drawing.Point(120, 125);
            this.edtEmailPessoa.Name = "edtEmailPessoa";
            this.edtEmailPessoa.Properties.MaxLength = 30;
            this.edtEmailPessoa.Size = new System.Drawing.Size(366, 20);
            this.edtEmailPessoa.StyleController = this.styleController;
            this.edtEmailPessoa.TabIndex = 18;
            this.edtEmailPessoa.Tag = ".";
            this.edtEmailPessoa.Leave += new System.EventHandler(this.edtEmailPessoa_Leave);
            // 
            // lblEmailPessoa
            // 
            this.lblEmailPessoa.Location = new System.Drawing.Point(46, 128);
            this.lblEmailPessoa.Name = "lblEmailPessoa";
            this.lblEmailPessoa.Size = new System.Drawing.Size(68, 13);
            this.lblEmailPessoa.TabIndex = 17;
            this.lblEmailPessoa.Text = "Email Pessoa :";
            // 
            // edtContato
            // 
            this.edtContato.Location = new System.Drawing.Point(120, 151);
            this.edtContato.Name = "edtContato";
            this.edtContato.Properties.MaxLength = 100;
            this.edtContato.Size = new System.Drawing.Size(366, 20);
            this.edtContato.StyleController = this.styleController;
            this.edtContato.TabIndex = 20;
            this.edtContato.Tag = ".";
            this.edtContato.Leave += new System.EventHandler(this.edtContato_Leave);
            // 
            // lblContato
            // 
            this.lblContato.Location = new System.Drawing.Point(23, 154);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(91, 13);
            this.lblContato.TabIndex = 19;
            this.lblContato.Text = "Empresa/Contato :";
            // 
            // FormRotAdicionarPessoaCampanha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(505, 221);
            this.Controls.Add(this.edtContato);
            this.Controls.Add(this.lblContato);
            this.Controls.Add(this.edtEmailPessoa);
            this.Controls.Add(this.lblEmailPessoa);
            this.Controls.Add(this.edtTelefonePessoa);
            this.Controls.Add(this.edtNomePessoa);
            this.Controls.Add(this.lblTelefonePessoa);
            this.Controls.Add(this.lblNomePessoa);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtHandle);
            this.Controls.Add(this.lblHandle);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.panelControlBarra);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotAdicionarPessoaCampanha";
            this.Text = "Alterar Tipo de Nota ";
            this.Shown += new System.EventHandler(this.FormRotAdicionarPessoaCampanha_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomePessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefonePessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
