/*
 * Event handlers for the transport invoice maintenance form. Search buttons open modal search
 * forms and write the chosen handle back into a lookup editor. Leave handlers turn the typed text
 * into an entity and store it on the Notas object behind bsNotas or the NotaTransporte object
 * behind bsTransp. Cached handle fields (_HandleFilial, _HandlePessoa, _HandleCondicao and one per
 * transport role) keep the last resolved value, so the dependent refresh runs only when the
 * selection actually changes, and some button handlers reset a cache to 0 to force that refresh.
 * The layout methods at the end switch ReadOnly and TabStop according to the current invoice type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using FileHelpers;
using System.Collections.Generic;
using System.Linq;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        #region --> Botões de chamada para as telas de Pesquisa. <--

        /// <summary>
        /// Opens FormPesTipoNota filtered to the branch typed in lkpFilial and copies the chosen
        /// handle into lkpTipoNota's text. The branch handle is the text before the first '|'. For
        /// example, "12|Matriz" gives 12. Convert.ToInt32 throws if that part is not numeric, so
        /// the branch text must start with its handle.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus && !String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                string[] id_filial = new string[0];
                
                id_filial = this.lkpFilial.Text.Split(new char[] { '|' });

                
                SigFiliais sigfilial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(id_filial[0]));
                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    // If GetFilialPorHandle finds no branch, the search form gets filHandle 0
                    // instead of a handle.
                    frm.filHandle = sigfilial != null ? sigfilial.Handle : 0;
                    frm.filtrarTipoNotaTransporte = true;

                    frm.ShowDialog();

                    // When donotlookup is true the dialog returned no choice, so i stays null and
                    // lkpTipoNota keeps whatever text it already had.
                    object i = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (i != null)
                    {
                        this.lkpTipoNota.Text = i.ToString();
                        // The cached invoice type handle is cleared after every new pick from the
                        // dialog.
                        _HandleTipoNota = 0;
                    }
                }

                // Focus goes back to lkpTipoNota, so its Leave handler resolves the written handle
                // when the user moves on.
                this.lkpTipoNota.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The search button is refused until a branch is filled, because invoice types
                // depend on it. Other buttons are not handled here.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));

                if (this.lkpFilial.CanFocus)
                    this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// The account search needs a person first, and getHandlePessoaLookup returning 0 means
        /// none is chosen. The Plus button writes the chosen handle_conta into Text, EditValue and
        /// Notas.LgPctaHandlePessoa, and a cancelled dialog clears all three. The Delete button
        /// only nulls EditValue, and LgPctaHandlePessoa is left for lkpPesConta_Leave to set.
        /// </summary>
        private void lkpPesConta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int handlePessoa = getHandlePessoaLookup();
            if (handlePessoa == 0)
            {
                ControlMessage.ShowMessage("Informe antes a Pessoa.");

                if (this.lkpPessoa.CanFocus)
                    this.lkpPessoa.Focus();
            }
            else
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    // This form is not in a using block, so the selected value must be read before
                    // the Dispose call below.
                    FormPesLgPessoasPlanoCtas frm = new FormPesLgPessoasPlanoCtas();
                    frm.HandlePessoa = handlePessoa.ToString();
                    frm.Vendedor = false;

                    frm.ShowDialog();

                    object i = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle_conta") : null;
                    frm.Dispose();

                    if (i != null)
                    {
                        this.lkpPesConta.Text = i.ToString();
                        this.lkpPesConta.EditValue = i;
                        (bsNotas.DataSource as Zalneren.Entity.Notas).LgPctaHandlePessoa = Convert.ToInt32(lkpPesConta.EditValue); ;
                    }
                    else
                    {
                        this.lkpPesConta.Text = "";
                        this.lkpPesConta.EditValue = null;
                        (bsNotas.DataSource as Zalneren.Entity.Notas).LgPctaHandlePessoa = 0;
                    }
                }
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    this.lkpPesConta.EditValue = null;
            }
        }

        private void lkpCondicao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesCondicoes frm = new Zalneren.Forms.Forms.Pesquisa.FormPesCondicoes())
                {
                    frm.ShowDialog();
                    // The condition list is rebuilt every time the dialog closes, whether or not a
                    // choice was made. Its display member is Handle_Descricao and its value member
                    // is Handle. The chosen handle is then written into a list loaded from the
                    // current Condicoes rows.
                    lkpCondicao.SetDataSource<Zalneren.Entity.Condicoes>(new Zalneren.BLL.EntityManagerBLL().List<Zalneren.Entity.Condicoes>(), "Handle_Descricao", "Handle");
                    object i = frm.donotlookup != true ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (i != null)
                        this.lkpCondicao.Text = i.ToString();
                }

                this.lkpCondicao.Focus();
            }
        }

        /// <summary>
        /// Each transport-role button delegates to ExecutarButtonClickLookupPessoa and then zeroes
        /// that role's cached handle. The role's Leave handler then sees any non-zero resolved
        /// handle as a change, so it refreshes the NotaTransporte person, address and city.
        /// </summary>
        private void lkpPesEmitente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                ExecutarButtonClickLookupPessoa(lkpPesEmitente);
                _HandlePessoaEmitente = 0;
            }
        }

        /// <summary>
        /// This follows the same pattern as the emitter button, for the sender role and
        /// _HandlePessoaRemetente.
        /// </summary>
        private void lkpPesRemetente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                ExecutarButtonClickLookupPessoa(lkpPesRemetente);
                _HandlePessoaRemetente = 0;
            }
        }

        private void lkpPesDestinatario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                ExecutarButtonClickLookupPessoa(lkpPesDestinatario);
                _HandlePessoaDestinatario = 0;
            }
        }

        private void lkpPesExpedidor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                ExecutarButtonClickLookupPessoa(lkpPesExpedidor);
                _HandlePessoaExpedidor = 0;
            }
        }

        private void lkpPesRecebedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                ExecutarButtonClickLookupPessoa(lkpPesRecebedor);
                _HandlePessoaRecebedor = 0;
            }
        }

        /// <summary>
        /// The city buttons only open the search, and no cached handle is reset here. The city
        /// Leave handlers rewrite their NotaTransporte field on every pass without comparing.
        /// </summary>
        private void lkpCidHandleEnv_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                ExecutarButtonClickLookupCidade(lkpCidHandleEnv);
        }

        private void lkpCidHandleIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                ExecutarButtonClickLookupCidade(lkpCidHandleIni);
        }

        private void lkpCidHandleFim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                ExecutarButtonClickLookupCidade(lkpCidHandleFim);
        }

        #endregion

        #region --> Lookup Pessoa Filial Pessoa. <-- 

        /// <summary>
        /// Resolves the typed branch through LookupFilial using the HandleNome display. The result
        /// is stored in Notas.FilHandle even when it is null, and the editor text becomes
        /// HandleNome or empty. The number, taxation and emitter refresh only for a non-null branch
        /// that differs from _HandleFilial. Clearing the branch does not reset _HandleFilial, so
        /// re-entering the same branch afterwards triggers no refresh.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais lFilial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsNotas.DataSource as Notas).FilHandle = lFilial;

                this.lkpFilial.Text = lFilial != null ? lFilial.HandleNome : "";

                if (lFilial != null && lFilial.Handle != _HandleFilial)
                {
                    AtualizarNumeroNota(); 
                    AtualizarTributacao();
                    setPessoaEmitenteFilial(lFilial);
                    // The invoice type is cleared only when a previous branch existed, because
                    // types are filtered per branch. For example, going from 0 to 5 keeps the
                    // current type, while going from 5 to 7 clears it in both Notas and the
                    // editor.
                    if (_HandleFilial > 0)
                    {
                        (bsNotas.DataSource as Notas).TnoHandle = null;
                        this.lkpTipoNota.EditValue = null;
                    }

                    // The cache is updated after the refresh calls, so the next Leave compares
                    // against this branch.
                    _HandleFilial = lFilial.Handle;
                }
            }
        }

        /// <summary>
        /// Resolves the main person by code, name or document, with 0 standing for no person. On a
        /// change, the person data is refreshed with the resolved value, which may be null. If the
        /// person has an "Outros" account with an LgPctaHandle, the account search opens by
        /// simulating a Plus click on lkpPesConta_ButtonClick.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas lPessoa = new Pessoas();
                lPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento");
                int handlePessoa = lPessoa != null ? lPessoa.Handle : 0;

                if (_HandlePessoa != handlePessoa)
                {
                    setAtualizaDadosPessoas(lPessoa);
                    PessoasLgPlanoctas pesconta = new PessoasBLL().getContaDaPessoaPorTipo(lPessoa, "Outros");
                    if (pesconta != null && pesconta.LgPctaHandle != null)
                        lkpPesConta_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)));
                }

                // The cache is stored on every Leave, including when nothing changed or the person
                // was cleared to 0.
                _HandlePessoa = handlePessoa;
            }
        }

        #endregion               

        #region --> Lookups <--
        
        /// <summary>
        /// Runs regardless of Enabled or ReadOnly. When the lookup finds no table, TabHandle and
        /// the editor text keep their previous values.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            Tabelas Table = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle");
            if (Table != null)
            {
                (bsNotas.DataSource as Notas).TabHandle = Table;
                lkpTabela.Text = Table.Handle_Descricao;
            }
        }

        /// <summary>
        /// The branch check comes before the Enabled and ReadOnly test, so leaving lkpTipoNota with
        /// an empty branch always shows the required-field message and sends focus to lkpFilial.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (this.lkpFilial.CanFocus)
                    this.lkpFilial.Focus();
                return;
            }

            string[] id_filial = new string[0];
            
            id_filial = this.lkpFilial.Text.Split(new char[] { '|' });

            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {                                 
                // The branch handle is parsed from the text before '|', as in the button handler.
                // The resolved type, possibly null, is handed to ExecutarLookupTipoNota.
                Tiponota TipoNota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(lkpTipoNota, "Handle_Descricao", Convert.ToInt32(id_filial[0]), "30,80");
                ExecutarLookupTipoNota(TipoNota);
            }
        }

        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            // The selected row's object is stored in Notas.CndHandle every time, including null
            // when nothing is selected.
            Condicoes condicoes = Nucleo.Forms.Util.LookUpEditExtensions.GetSelectedObject<Zalneren.Entity.Condicoes>(lkpCondicao);
            (bsNotas.DataSource as Notas).CndHandle = condicoes;

            // Installments are regenerated only for a non-null condition with a new handle.
            // Clearing the condition leaves _HandleCondicao as it was, so picking the same one
            // again does not regenerate them.
            if (condicoes != null && condicoes.Handle != _HandleCondicao)
            {
                _HandleCondicao = condicoes.Handle;
                setListaParcelas();
            }
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            // The cost centre is assigned on every Leave, including null when no row is selected.
            LgCentcust lgCusto = Nucleo.Forms.Util.LookUpEditExtensions.GetSelectedObject<Zalneren.Entity.LgCentcust>(lkpCentroCusto);
            (bsNotas.DataSource as Notas).LgCcHandle = lgCusto;
        }

        private void edtNumero_Leave(object sender, EventArgs e)
        {
            // Pads the number to nine digits. For example, "123" becomes "000000123", empty text
            // becomes "000000000", and text of nine or more characters is unchanged.
            this.edtNumero.Text = this.edtNumero.Text.ToString().PadLeft(9, '0');
        }

        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            // Empty text or "0" means no account, so LgPctaHandlePessoa becomes 0. Otherwise the
            // text is resolved among the current person's accounts, and an unknown account sets
            // both EditValue and LgPctaHandlePessoa to 0.
            if (this.lkpPesConta.Text != "" && this.lkpPesConta.Text != "0")
            {
                LgPlanoctas lgPlanoCtas = new LookupPlanoCtas().LookupContasPessoa<LgPlanoctas>(lkpPesConta, "Handle", getHandlePessoaLookup() );
                this.lkpPesConta.EditValue = lgPlanoCtas != null ? lgPlanoCtas.Handle : 0;
                (bsNotas.DataSource as Notas).LgPctaHandlePessoa = Convert.ToInt32(lkpPesConta.EditValue); ;
            }
            else
                (bsNotas.DataSource as Notas).LgPctaHandlePessoa = 0;
        }

        /// <summary>
        /// This pattern is shared by all five transport roles. A resolved person and their billing
        /// address from getEnderecoCobranca go into that role's Pes and Pec fields on
        /// NotaTransporte. A cleared person nulls both fields and empties the related city or
        /// location editor. The city update runs only when the handle differs from the role's
        /// cache.
        /// </summary>
        private void lkpPesEmitente_Leave(object sender, EventArgs e)
        {
            if (lkpPesEmitente.Enabled && !lkpPesEmitente.Properties.ReadOnly)
            {
                Pessoas lPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPesEmitente, "Codigo_Nome_Documento");
                int handlePessoa = lPessoa != null ? lPessoa.Handle : 0;
                if (_HandlePessoaEmitente != handlePessoa)
                {
                    // When no person is resolved, the city update receives this blank
                    // PessoasComplemento rather than a looked-up address.
                    PessoasComplemento endereco = new PessoasComplemento();
                    if (lPessoa != null)
                    {
                        endereco = new PessoasBLL().getEnderecoCobranca(lPessoa);

                        (bsTransp.DataSource as NotaTransporte).PesHandleEmitente = lPessoa;
                        (bsTransp.DataSource as NotaTransporte).PecHandleEmitente = endereco;

                        this.lkpPesEmitente.Text = lPessoa.Codigo_Nome_Documento;
                    }
                    else
                    {
                        (bsTransp.DataSource as NotaTransporte).PesHandleEmitente = null;
                        (bsTransp.DataSource as NotaTransporte).PecHandleEmitente = null;
                        this.lkpPesEmitente.Text = "";
                        this.lkpCidHandleEnv.Text = "";
                    }
                    // The emission city is derived from the emitter's billing address.
                    AtualizarCidadeEmissao(endereco);
                }

                _HandlePessoaEmitente = handlePessoa;
            }
        }

        /// <summary>
        /// This is the sender role. Its address drives the origin city, and clearing the sender
        /// empties lkpCidHandleIni.
        /// </summary>
        private void lkpPesRemetente_Leave(object sender, EventArgs e)
        {
            if (lkpPesRemetente.Enabled && !lkpPesRemetente.Properties.ReadOnly)
            {
                Pessoas lPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPesRemetente, "Codigo_Nome_Documento");
                int handlePessoa = lPessoa != null ? lPessoa.Handle : 0;
                if (_HandlePessoaRemetente != handlePessoa)
                {
                    PessoasComplemento endereco = new PessoasComplemento();
                    if (lPessoa != null)
                    {
                        endereco = new PessoasBLL().getEnderecoCobranca(lPessoa);

                        (bsTransp.DataSource as NotaTransporte).PesHandleRemetente = lPessoa;
                        (bsTransp.DataSource as NotaTransporte).PecHandleRemetente = endereco;
                        this.lkpPesRemetente.Text = lPessoa.Codigo_Nome_Documento;
                    }
                    else
                    {
                        (bsTransp.DataSource as NotaTransporte).PesHandleRemetente = null;
                        (bsTransp.DataSource as NotaTransporte).PecHandleRemetente = null;
                        this.lkpPesRemetente.Text = "";
                        this.lkpCidHandleIni.Text = "";

                    }
                    AtualizarCidadeOrigem(endereco);
                }

                _HandlePessoaRemetente = handlePessoa;
            }
        }

        /// <summary>
        /// This is the recipient role, which drives the destination city. Taxation is recalculated
        /// only when a recipient is found. Clearing the recipient empties lkpCidHandleFim without
        /// recalculating.
        /// </summary>
        private void lkpPesDestinatario_Leave(object sender, EventArgs e)
        {
            if (lkpPesDestinatario.Enabled && !lkpPesDestinatario.Properties.ReadOnly)
            {
                Pessoas lPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPesDestinatario, "Codigo_Nome_Documento");
                int handlePessoa = lPessoa != null ? lPessoa.Handle : 0;
                if (_HandlePessoaDestinatario != handlePessoa)
                {
                    PessoasComplemento endereco = new PessoasComplemento();
                    if (lPessoa != null)
                    {
                        endereco = new PessoasBLL().getEnderecoCobranca(lPessoa);

                        (bsTransp.DataSource as NotaTransporte).PesHandleDestinatario = lPessoa;
                        (bsTransp.DataSource as NotaTransporte).PecHandleDestinatario = endereco;
                        this.lkpPesDestinatario.Text = lPessoa.Codigo_Nome_Documento;
                        AtualizarTributacao();
                    }
                    else
                    {
                        (bsTransp.DataSource as NotaTransporte).PesHandleDestinatario = null;
                        (bsTransp.DataSource as NotaTransporte).PecHandleDestinatario = null;
                        this.lkpPesDestinatario.Text = "";
                        this.lkpCidHandleFim.Text = "";
                    }
                    AtualizarCidadeDestino(endereco);
                }

                _HandlePessoaDestinatario = handlePessoa;
            }
        }

        /// <summary>
        /// This is the shipper role. Clearing it empties lkpLocalExped, and its address goes to
        /// AtualizarCidadeExped.
        /// </summary>
        private void lkpPesExpedidor_Leave(object sender, EventArgs e)
        {
            if (lkpPesExpedidor.Enabled && !lkpPesExpedidor.Properties.ReadOnly)
            {
                Pessoas lPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPesExpedidor, "Codigo_Nome_Documento");
                int handlePessoa = lPessoa != null ? lPessoa.Handle : 0;
                if (_HandlePessoaExpedidor != handlePessoa)
                {
                    PessoasComplemento endereco = new PessoasComplemento();
                    if (lPessoa != null)
                    {
                        endereco = new PessoasBLL().getEnderecoCobranca(lPessoa);

                        (bsTransp.DataSource as NotaTransporte).PesHandleExpedidor = lPessoa;
                        (bsTransp.DataSource as NotaTransporte).PecHandleExpedidor = endereco;
                        this.lkpPesExpedidor.Text = lPessoa.Codigo_Nome_Documento;
                    }
                    else
                    {
                        (bsTransp.DataSource as NotaTransporte).PesHandleExpedidor = null;
                        (bsTransp.DataSource as NotaTransporte).PecHandleExpedidor = null;
                        this.lkpPesExpedidor.Text = "";
                        this.lkpLocalExped.Text = "";
                    }
                    AtualizarCidadeExped(endereco);
                }

                _HandlePessoaExpedidor = handlePessoa;
            }
        }

        /// <summary>
        /// This is the receiver role. Clearing it empties lkpLocalReceb, and its address goes to
        /// AtualizarCidadeReceb.
        /// </summary>
        private void lkpPesRecebedor_Leave(object sender, EventArgs e)
        {
            if (lkpPesRecebedor.Enabled && !lkpPesRecebedor.Properties.ReadOnly)
            {
                Pessoas lPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPesRecebedor, "Codigo_Nome_Documento");
                int handlePessoa = lPessoa != null ? lPessoa.Handle : 0;
                if (_HandlePessoaRecebedor != handlePessoa)
                {
                    PessoasComplemento endereco = new PessoasComplemento();
                    if (lPessoa != null)
                    {
                        endereco = new PessoasBLL().getEnderecoCobranca(lPessoa);

                        (bsTransp.DataSource as NotaTransporte).PesHandleRecebedor = lPessoa;
                        (bsTransp.DataSource as NotaTransporte).PecHandleRecebedor = endereco;
                        this.lkpPesRecebedor.Text = lPessoa.Codigo_Nome_Documento;
                    }
                    else
                    {
                        (bsTransp.DataSource as NotaTransporte).PesHandleRecebedor = null;
                        (bsTransp.DataSource as NotaTransporte).PecHandleRecebedor = null;
                        this.lkpPesRecebedor.Text = "";
                        this.lkpLocalReceb.Text = "";
                    }
                    AtualizarCidadeReceb(endereco);
                }

                _HandlePessoaRecebedor = handlePessoa;
            }
        }

        /// <summary>
        /// Resolves the emission city by its Cidade_Uf display. Unlike lkpTabela_Leave, text that
        /// matches no city clears both the NotaTransporte field and the editor.
        /// </summary>
        private void lkpCidHandleEnv_Leave(object sender, EventArgs e)
        {
            if (lkpCidHandleEnv.Enabled && !lkpCidHandleEnv.Properties.ReadOnly)
            {
                Cidades Cid = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidHandleEnv, "Cidade_Uf");
                if (Cid != null)
                {
                    (bsTransp.DataSource as NotaTransporte).CidHandleEnv = Cid;
                    this.lkpCidHandleEnv.Text = Cid.Cidade_Uf;
                }
                else
                {
                    (bsTransp.DataSource as NotaTransporte).CidHandleEnv = null;
                    this.lkpCidHandleEnv.Text = "";
                }
            }
        }

        /// <summary>
        /// The origin city uses the same resolve-or-clear rule and writes
        /// NotaTransporte.CidHandleIni.
        /// </summary>
        private void lkpCidHandleIni_Leave(object sender, EventArgs e)
        {
            if (lkpCidHandleIni.Enabled && !lkpCidHandleIni.Properties.ReadOnly)
            {
                Cidades Cid = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidHandleIni, "Cidade_Uf");
                if (Cid != null)
                {
                    (bsTransp.DataSource as NotaTransporte).CidHandleIni = Cid;
                    this.lkpCidHandleIni.Text = Cid.Cidade_Uf;
                }
                else
                {
                    (bsTransp.DataSource as NotaTransporte).CidHandleIni = null;
                    this.lkpCidHandleIni.Text = "";
                }
            }
        }

        /// <summary>
        /// The destination city uses the same resolve-or-clear rule and writes
        /// NotaTransporte.CidHandleFim.
        /// </summary>
        private void lkpCidHandleFim_Leave(object sender, EventArgs e)
        {
            if (lkpCidHandleFim.Enabled && !lkpCidHandleFim.Properties.ReadOnly)
            {
                Cidades Cid = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidHandleFim, "Cidade_Uf");
                if (Cid != null)
                {
                    (bsTransp.DataSource as NotaTransporte).CidHandleFim = Cid;
                    this.lkpCidHandleFim.Text = Cid.Cidade_Uf;
                }
                else
                {
                    (bsTransp.DataSource as NotaTransporte).CidHandleFim = null;
                    this.lkpCidHandleFim.Text = "";
                }
            }
        }        

        #endregion

        #region --> Validação dos campos Data/Hora. Necessário para quando preenche a máscara <--

        /// <summary>
        /// The parsed value is copied to Notas only when it is a DateTime. Null or any other type
        /// leaves DataEmissao unchanged.
        /// </summary>
        private void edtDtEmissao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).DataEmissao = (DateTime)e.Value;
        }

        /// <summary>
        /// The same DateTime-only rule applies to Notas.Data.
        /// </summary>
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// The same DateTime-only rule applies to Notas.HoraEmissao, which holds a full DateTime.
        /// </summary>
        private void edtHrEmissao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).HoraEmissao = (DateTime)e.Value;
        }

        #endregion

        #region --> Grid <--

        /// <summary>
        /// Opens the focused installment in FormManParcelas_Faturamento, passing the row and its
        /// row handle as KeyValue. The cast assumes the grid rows are p_Gera_Parcelas.
        /// </summary>
        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwParcelas.RowCount > 0)
            {
                p_Gera_Parcelas _parcela = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();
                int _posicao = grdvwParcelas.FocusedRowHandle;

                using (FormManParcelas_Faturamento frmParcelas = new FormManParcelas_Faturamento() { _parcela = _parcela, KeyValue = _posicao })
                {
                    // Insert is mapped to Update because the installment already exists in the
                    // grid. View and other operations pass through unchanged.
                    frmParcelas.Operation = Operation == OperationForm.Insert ? OperationForm.Update : Operation;
                    frmParcelas.ShowDialog();
                    // Only a changed installment triggers AtualizarParcela, and focus then returns
                    // to the same row handle.
                    if (frmParcelas._alterado.Equals(true))
                    {
                        AtualizarParcela();
                        grid_setPosicionarRegistroNoGrid(grdvwParcelas, _posicao);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the focused cargo row in maintenance. View stays View, and every other form
        /// operation opens the row as Update.
        /// </summary>
        private void grdvwCarga_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwCarga.RowCount > 0)
                ExecutarManutencaoTransporteCarga(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        #endregion

        /// <summary>
        /// Refreshes the layout in a fixed order: invoice type, taxpayer role, CT-e type, then the
        /// quantity and value masks.
        /// </summary>
        private void AtualizarLayout()
        {
            AtualizarLayoutTipoNota();
            AtualizarLayoutPessoaTomador();
            AtualizarLayoutTipoCTe();
            setAplicarMascaraQtdVlrItem();
        }

        /// <summary>
        /// Does nothing when Notas has no invoice type. Condicao is converted to bool to decide
        /// whether the payment condition can be edited. A UtilizaCc of 0 makes the cost centre
        /// read-only, and each TabStop follows its editor's ReadOnly state.
        /// </summary>
        private void AtualizarLayoutTipoNota()
        {
            if ((bsNotas.DataSource as Notas).TnoHandle != null)
            {
                this.lkpCondicao.Properties.ReadOnly = !Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Condicao);
                this.lkpCondicao.TabStop = !this.lkpCondicao.Properties.ReadOnly;

                this.lkpCentroCusto.Properties.ReadOnly = (bsNotas.DataSource as Notas).TnoHandle.UtilizaCc == 0;
                this.lkpCentroCusto.TabStop = !this.lkpCentroCusto.Properties.ReadOnly;

                // The number is locked when NfOrigem is "P", ModeloDocto is 1 or 57, and the
                // series does not enable manual numbering. SnfHandle is read only when the first
                // two conditions hold.
                if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "P" &&
                    ((bsNotas.DataSource as Notas).TnoHandle.ModeloDocto == 1 ||
                    (bsNotas.DataSource as Notas).TnoHandle.ModeloDocto == 57) &&
                    !((bsNotas.DataSource as Notas).SnfHandle.HabilitarNumeroNota))
                {
                    this.edtNumero.Properties.ReadOnly = true;
                    this.edtNumero.TabStop = false;
                }
                else
                {
                    this.edtNumero.Properties.ReadOnly = false;
                    // An editable number is a tab stop only when NfOrigem is "T". For example,
                    // origin "P" with model 2 is editable but skipped by Tab.
                    this.edtNumero.TabStop = (bsNotas.DataSource as Notas).TnoHandle != null && (bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "T";
                }

                // The series can be edited only for _EntSai "E" combined with NfOrigem "T". For
                // example, "S" with "T" leaves it read-only.
                edtSerie.Properties.ReadOnly = !((bsNotas.DataSource as Notas).TnoHandle._EntSai == "E"
                    && (bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "T");
                edtSerie.TabStop = !this.edtSerie.Properties.ReadOnly;

                // The item layout refresh sits inside the type check, so it is skipped when no
                // invoice type is set.
                AtualizarLayoutItemNota();
            }
        }
    }
}
