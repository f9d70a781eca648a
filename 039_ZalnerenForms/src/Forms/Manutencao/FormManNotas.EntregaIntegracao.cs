/*
 * Resolves text typed into two lookup editors into entities when focus leaves them, and offers a
 * search dialog for the integration lookup. The delivery-address lookup is scoped to the person
 * resolved from lkpPessoa and stores the address handle in _HandleLocalEntrega. The integration
 * lookup stores the matched entity in _integracao.
 */
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas:FormMan
    {
        private void lkpEntrega_Leave(object sender, System.EventArgs e)
        {
            // When the editor is disabled or read-only, no lookup runs, so the stored handle and
            // text stay as they are.
            if (lkpEntrega.Enabled && !lkpEntrega.Properties.ReadOnly)
            {
                Entity.Pessoas pessoa = new Entity.Pessoas();
                // The person is looked up again from lkpPessoa's current text on every leave, so
                // the address search always uses the person now shown.
                pessoa = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Entity.Pessoas>(lkpPessoa,"Codigo_Nome_Documento","");   
                Entity.PessoasComplemento pessoaEndereco = new Entity.PessoasComplemento();            
                pessoaEndereco = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasEnderecos<Entity.PessoasComplemento>(lkpEntrega, "_Handle_Endereco", pessoa);
                // With no match, the handle falls to 0 and the text is cleared, so unmatched input
                // is not kept.
                _HandleLocalEntrega = pessoaEndereco != null ? pessoaEndereco.Handle : 0;
                lkpEntrega.Text = (pessoaEndereco != null ? pessoaEndereco._Handle_Endereco : string.Empty);
            }
        }

        private void lkpHandleIntegracao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (Forms.Pesquisa.FormPesIntegracoes frmPesIntegracoes = new Pesquisa.FormPesIntegracoes())
                {
                    frmPesIntegracoes.ShowDialog();
                    // When donotlookup is set, no value is read and the editor text stays
                    // unchanged.
                    object _handle = (!frmPesIntegracoes.donotlookup) ? frmPesIntegracoes.GetValueSelectedByFieldName("handle") : null;
                    if (_handle != null)
                        lkpHandleIntegracao.Text = _handle.ToString();
                }
                // Focus returns to the editor so its Leave handler resolves the chosen handle once
                // the user moves on.
                lkpHandleIntegracao.Focus();
            }
        }

        private void lkpHandleIntegracao_Leave(object sender, System.EventArgs e)
        {
            this._integracao = Zalneren.Forms.Util.LookupIntegracoes.LookupIntegracoesHandleEmpresa<Entity.Integracoes>(this.lkpHandleIntegracao, "Handle_Empresa");
            // With no match, _integracao is null and the text is cleared.
            this.lkpHandleIntegracao.Text = (this._integracao != null ? this._integracao.Handle_Empresa : "");
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
