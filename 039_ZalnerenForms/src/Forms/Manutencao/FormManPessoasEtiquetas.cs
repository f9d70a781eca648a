/*
 * Edits one PessoasEtiqueta record, which pairs a person with one of that person's addresses and
 * is held as the DataSource of bsPessoasEtiquetas. LoadKey fills the record and both text boxes
 * from a stored handle. Leaving lkpPessoa resolves the typed person and writes PesHandle, the
 * billing address as PecHandle, and the name as Ordem. The two search buttons open pick dialogs
 * for a person or an address. Save inserts the record when its Handle is 0 and otherwise updates
 * it.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoasEtiquetas : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Handle of the person last applied to the record; lkpPessoa_Leave rewrites the record
        /// only when the looked-up person differs from it.
        /// </summary>
        public int handlepessoa;

        public FormManPessoasEtiquetas()
        {
            InitializeComponent();
            // Binds a fresh entity so that Leave, the address button and Save always have a record
            // to cast and write into, even before any LoadKey.
            bsPessoasEtiquetas.DataSource = new Zalneren.Entity.PessoasEtiqueta();
            // 
            // dxValidationProvider
            // 
            this.dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// The key is cast to int, so it must hold an int. If the person or the address is not
        /// found, its text box is cleared rather than failing.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            Zalneren.Entity.PessoasEtiqueta var = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.PessoasEtiqueta>(
                (int)value);
            Pessoas vPessoa = new EntityManagerBLL().Load<Pessoas>(var.PesHandle);
            PessoasComplemento vPesComplemento = new PessoasBLL().getEnderecoPorHandle(var.PecHandle);
            // Seeding this with the stored person means leaving the field unchanged keeps the
            // saved address instead of replacing it with the billing address.
            handlepessoa = var.PesHandle;
            lkpPessoa.Text = vPessoa != null ? vPessoa.Codigo_Nome : "";
            edtPesEnderecoCompleto.Text = vPesComplemento  != null ? vPesComplemento._EnderecoCompleto : "";
            bsPessoasEtiquetas.DataSource = var;
            
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a new record: a handle is generated for "Pessoas_Etiqueta"
            // before the insert.
            if ((bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).Handle == 0)
            {
                try
                {
                    (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).Handle = new HandleBLL().GeraHandle("Pessoas_Etiqueta", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta);
                }
                catch (Exception)
                {
                    (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).Handle = 0;
                    // The handle was reset to 0 just above, so a retried Save takes the insert
                    // path again; the error still reaches the caller.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta, (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).Handle);

            return true;
        }
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)//Não executa o evento quando o lookup esta desativado, porem quando trava a tela o evento é executado antes de ser desabilitado
            {
                Pessoas vPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                // Example: with handlepessoa 15 and a lookup returning 15, nothing is rewritten,
                // so a hand-picked PecHandle survives.
                if (vPessoa != null && handlepessoa != vPessoa.Handle)
                {
                    PessoasComplemento Pesco = new PessoasBLL().getEnderecoCobranca(vPessoa);
                    (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).PesHandle = vPessoa.Handle;
                    (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).PecHandle = Pesco.Handle;
                    (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).Ordem = vPessoa.Nome;
                    lkpPessoa.Text = vPessoa.Codigo_Nome;

                    // The address search button is enabled only when the person has more than one
                    // address.
                    this.edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco(vPessoa);
                    if (this.edtPesEnderecoCompleto.Enabled)
                        this.edtPesEnderecoCompleto.Text = Pesco._EnderecoCompleto;

                    // Blocked and inactive warnings do not stop the change; the record is already
                    // updated, and both messages can appear one after the other.
                    if (vPessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }
                    if (!vPessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }
               
                    // Recorded last, so a repeated Leave on the same person does nothing.
                    handlepessoa = vPessoa.Handle;
                }
            }
        }
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                using (FormPesPessoas frmpessoa = new FormPesPessoas())
                {
                    frmpessoa.chkInativos.Visible = true;
                    frmpessoa.ShowDialog();
                    // GetValueSelectedByFieldName is called only when donotlookup is false;
                    // otherwise value stays null.
                    object value = !frmpessoa.donotlookup ? frmpessoa.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null)
                    {
                        lkpPessoa.Text = value.ToString();
                        // Zeroing the handle forces the next Leave to apply the picked person even
                        // if it is the current one.
                        handlepessoa = 0;

                    }
                }
                // Focus returns to the field whether or not a person was chosen.
                lkpPessoa.Focus();
            }
        }

        private void edtPesEnderecoCompleto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string[] PesCod = new string[]{"0", "0"};
            string PesHandle = "";
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                if (!string.IsNullOrEmpty(lkpPessoa.Text))
                {
                    // The text is read as "code | name"; a first part that is not an integer leaves
                    // the handle empty.
                    PesCod = lkpPessoa.Text.Split('|');
                    int codigo;
                    if (int.TryParse(PesCod[0].Trim(), out codigo))
                        PesHandle = new PessoasBLL().GetHandlePessoaPorCodigo(codigo);
                }
                // Example: text "42 | ..." gives codigo 42, and its handle filters the dialog;
                // with empty or unparseable text an empty handle is passed.
                using (FormPesPessoaComplemento frmpesco = new FormPesPessoaComplemento())
                {
                    frmpesco.handlePessoa = !string.IsNullOrEmpty(PesHandle) ? PesHandle : "";
                    frmpesco.ShowDialog();
                    object value = !frmpesco.donotlookup ? frmpesco.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                    {
                        // Only PecHandle and the address text change; PesHandle is left as set by
                        // Leave.
                        PessoasComplemento pessco = new EntityManagerBLL().Load<PessoasComplemento>((int)value);
                        (bsPessoasEtiquetas.DataSource as Zalneren.Entity.PessoasEtiqueta).PecHandle = pessco.Handle;
                        edtPesEnderecoCompleto.Text = pessco._EnderecoCompleto;
                    }
                }
            }
        }
    }
}
