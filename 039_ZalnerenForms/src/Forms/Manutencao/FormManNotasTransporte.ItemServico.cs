/*
 * Keeps the transport-note maintenance form's bound note (`bsNotas`), its transport record
 * (`bsTransp`) and a single service item in step with the editors on screen. Lookup buttons open
 * search dialogs and only write the chosen code into the combo text. Validation and leave handlers
 * then load entities through the business-layer classes, fill prices, accounts and tax fields, and
 * trigger recalculation of parcels, taxes and the note number. The cached handles
 * `_HandleTipoNota` and `_HandleItemNota` record what is already applied, so picking the same
 * value again does not reapply it. Item data flows from the editors to the entity in
 * AtualizarCamposClasse_ItemNota and back in AtualizarCamposTela_ItemNota; the CTe origin key and
 * declaration date have a matching pair.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Formulário para funcionamento de manutenção de 
    /// notas de transporte
    /// </summary>
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Acts only when no emission date has been recorded yet or the date differs from
        /// bkpDataEmissao, so leaving the field unchanged does nothing. Parcels are regenerated
        /// only when the note has a type and parcels already exist, and only after the user
        /// confirms. The delivery forecast is recalculated whether or not parcels were. Saving the
        /// date at the end makes the next leave a no-op until the date changes again.
        /// </summary>
        private void edtDtEmissao_Leave(object sender, EventArgs e)
        {
            if (bkpDataEmissao ==  null || bkpDataEmissao != edtDtEmissao.DateTime)
            {
                if ((bsNotas.DataSource as Notas).TnoHandle != null && _listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                    if (ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas ?"))
                        setListaParcelas();
                AtualizarPrevisaoEntrega();

                bkpDataEmissao = edtDtEmissao.DateTime;
            }
        }

        private void lkpPessoa_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Clears the cached person handle as soon as the value starts changing, so the current
            // person no longer counts as applied.
            _HandlePessoa = 0;
        }

        private void lkpTipoNota_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // With the cache at 0, the next ExecutarLookupTipoNota call treats any type whose
            // handle is not 0 as new and reapplies it.
            _HandleTipoNota = 0;
        }

        /// <summary>
        /// Opens the person search with an empty type filter and the inactive checkbox hidden. Only
        /// the selected row's "codigo" is copied into the combo text; no entity is loaded here.
        /// Focus returns to the combo whether or not a row was chosen.
        /// </summary>
        private void ExecutarButtonClickLookupPessoa(ComboBoxEdit lookup)
        {
            using (var formPesPessoas = new FormPesPessoas() { tipoPessoa = "" })
            {
                formPesPessoas.chkInativos.Visible = false;
                formPesPessoas.ShowDialog();
                // When donotlookup is true, the handle is null and the combo text is left as it
                // was.
                var handle = !formPesPessoas.donotlookup ? formPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                if (handle != null) lookup.Text = handle.ToString();
            }
            lookup.Focus();
        }

        /// <summary>
        /// Follows the same flow as the person search, but reads the "Handle" column and leaves the
        /// dialog's controls untouched.
        /// </summary>
        private void ExecutarButtonClickLookupCidade(ComboBoxEdit lookup)
        {
            using (var formPesCidades = new FormPesCidades())
            {
                formPesCidades.ShowDialog();
                var handle = !formPesCidades.donotlookup ? formPesCidades.GetValueSelectedByFieldName("Handle") : null;
                if (handle != null) lookup.Text = handle.ToString();
            }
            lookup.Focus();
        }

        /// <summary>
        /// A blocked or inactive person only triggers a message and a focus move; the person is
        /// still applied afterwards, and both messages can appear one after the other. The account
        /// comes from the FORNECEDOR link when the note type is an entry ("E"). Any other type, or
        /// no type yet, uses the CLIENTE link. If no linked account exists, LgPctaHandlePessoa
        /// keeps its previous value, and that value is what lkpPesConta displays.
        /// </summary>
        private void setAtualizaDadosPessoas(Pessoas pessoa)
        {
            if (pessoa != null)
            {
                if (pessoa.Bloqueado)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaBloqueada);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                }

                if (!pessoa.Ativo)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaInativa);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                }

                Notas notas = (Notas)this.bsNotas.DataSource;

                if (notas.TnoHandle != null && notas.TnoHandle._EntSai == "E")
                {
                    PessoasLgPlanoctas pconta = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "FORNECEDOR");
                    if (pconta != null && pconta.LgPctaHandle != null)
                        notas.LgPctaHandlePessoa = pconta.LgPctaHandle.Handle;
                }
                else
                {
                    PessoasLgPlanoctas pconta = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "CLIENTE");
                    if (pconta != null && pconta.LgPctaHandle != null)
                        notas.LgPctaHandlePessoa = pconta.LgPctaHandle.Handle;
                }
                this.lkpPesConta.EditValue = notas.LgPctaHandlePessoa;

                notas.PesHandle = pessoa;
                lkpPessoa.Text = pessoa.Codigo_Nome_Documento;

                PessoasComplemento enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);
                // The address picker button is enabled only when the person has more than one
                // address; with a single address, the billing address loaded above stays fixed.
                edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco(pessoa);
                setInformacoesPessoaEndereco(enderecoPessoa);

                // Runs after the note already holds the new person and address, and before the
                // tomador refresh.
                AtualizarTributacao();
                AtualizarPessoaTomador();
            }
        }

        /// <summary>
        /// Applies a type only when its handle differs from the cached one. If
        /// getPermiteAlteracaoTipoNota refuses the change, the text reverts to the current type and
        /// the method returns before the cache is updated, so the same choice is checked again next
        /// time. Otherwise it updates the series, linked fields, layout, cost centre, payment
        /// condition, number and taxes.
        /// </summary>
        private void ExecutarLookupTipoNota(Tiponota tiponota)
        {
            if (tiponota != null && tiponota.Handle != _HandleTipoNota)
            {
                if (!getPermiteAlteracaoTipoNota((bsNotas.DataSource as Notas).TnoHandle, tiponota))
                {
                    lkpTipoNota.Text = (bsNotas.DataSource as Notas).TnoHandle.Handle_Descricao;
                    lkpTipoNota.Focus();
                    return;
                }

                Series serie = tiponota.SnfHandle;
                // Must be computed before TnoHandle is overwritten below. It is true when the note
                // had no type or the series handle changes. For example, the first type chosen on
                // a new note always renumbers, while switching between two types that both use
                // series 5 keeps the current number. The null check short-circuits before
                // SnfHandle is read.
                bool alterouSerie = ((bsNotas.DataSource as Notas).TnoHandle == null || (bsNotas.DataSource as Notas).SnfHandle.Handle != serie.Handle);

                (bsNotas.DataSource as Notas).TnoHandle = tiponota;
                (bsNotas.DataSource as Notas).SnfHandle = serie;
                (bsNotas.DataSource as Notas).Serie = serie.Codigo;
                // The series code is copied into the note and mirrored to the editor by hand.
                edtSerie.Text = (bsNotas.DataSource as Notas).Serie;

                new NotasBLL().setAtualizarCamposLigadosTipoNota(bsNotas.DataSource as Notas);

                AtualizarLayoutTipoNota();

                // UtilizaCc 0 clears the cost centre, and 1 with a default fills it in. Any other
                // value, or 1 without a default, leaves the current cost centre unchanged.
                // CancelPopup closes the dropdown once the text is set.
                if (tiponota.UtilizaCc == (Byte)0)
                {
                    (bsNotas.DataSource as Notas).LgCcHandle = null;
                    this.lkpCentroCusto.EditValue = null;
                }
                else if (tiponota.UtilizaCc == (Byte)1 && tiponota.LgCcHandle != null)
                {
                    (bsNotas.DataSource as Notas).LgCcHandle = tiponota.LgCcHandle;
                    lkpCentroCusto.Text = tiponota.LgCcHandle.Codigo_Descricao;
                    lkpCentroCusto.CancelPopup();
                }

                // When the type has its condition flag set and a default condition, that condition
                // is applied and parcels are regenerated. Otherwise the condition is cleared and
                // the parcel list and its grid are emptied together.
                if (Convert.ToBoolean(tiponota.Condicao) && tiponota.CndHandle != null)
                {
                    (bsNotas.DataSource as Notas).CndHandle = tiponota.CndHandle;
                    lkpCondicao.Text = tiponota.CndHandle.Handle_Descricao;
                    lkpCondicao.CancelPopup();
                    setListaParcelas();
                }
                else
                {
                    (bsNotas.DataSource as Notas).CndHandle = null;
                    this.lkpCondicao.EditValue = null;

                    _listpGeraParcelas = null;
                    bsParcelas.DataSource = null;
                    bsParcelas.DataSource = _listpGeraParcelas;
                }

                // Runs after the new series is stored, so the number is taken for that series.
                if (alterouSerie) AtualizarNumeroNota();

                AtualizarTributacao();

                // The flag is raised only while editing an existing note, not while inserting one.
                if (this.Operation == OperationForm.Update) alterouTipoNota = true;
            }

            // Also runs when the same type is chosen again or the lookup returned null. In the
            // null case the cache is reset to 0. The text is rewritten in the Handle_Descricao
            // form.
            _HandleTipoNota = tiponota != null ? tiponota.Handle : 0;
            if (tiponota != null) lkpTipoNota.Text = tiponota.Handle_Descricao;
        }

        /// <summary>
        /// Maps the tomador combo text to a person. The four transport roles come from
        /// NotaTransporte, "Outros" uses the note's own person, and any other text, including
        /// empty, gives null. Matching is exact and case-sensitive, so the combo items must use
        /// these labels, including the accent in "Destinatário".
        /// </summary>
        private Pessoas getPessoaTomadorTransporte()
        {
            if (lkpToma.Text == "Remetente")
                return (bsTransp.DataSource as NotaTransporte).PesHandleRemetente; 
            else if (lkpToma.Text == "Expedidor")
                return (bsTransp.DataSource as NotaTransporte).PesHandleExpedidor;
            else if (lkpToma.Text == "Recebedor")
                return (bsTransp.DataSource as NotaTransporte).PesHandleRecebedor;
            else if (lkpToma.Text == "Destinatário")
                return (bsTransp.DataSource as NotaTransporte).PesHandleDestinatario;
            else if (lkpToma.Text == "Outros")
                return (bsNotas.DataSource as Notas).PesHandle;
            else
                return null;
        }

        /// <summary>
        /// Uses the same label mapping as getPessoaTomadorTransporte but returns that role's
        /// address. Both methods must change together, or the person and the address would come
        /// from different roles.
        /// </summary>
        private PessoasComplemento getPessoaEnderecoTomadorTransporte()
        {
            if (lkpToma.Text == "Remetente")
                return (bsTransp.DataSource as NotaTransporte).PecHandleRemetente;
            else if (lkpToma.Text == "Expedidor")
                return (bsTransp.DataSource as NotaTransporte).PecHandleExpedidor;
            else if (lkpToma.Text == "Recebedor")
                return (bsTransp.DataSource as NotaTransporte).PecHandleRecebedor;
            else if (lkpToma.Text == "Destinatário")
                return (bsTransp.DataSource as NotaTransporte).PecHandleDestinatario;
            else if (lkpToma.Text == "Outros")
                return (bsNotas.DataSource as Notas).PecHandle;
            else
                return null;
        }

        /// <summary>
        /// Only the ellipsis button opens the service search. The chosen "codigo" becomes combo
        /// text and is resolved later in lkpItemServico_Validated.
        /// </summary>
        private void lkpItemServico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var formPesServicos = new FormPesServicos())
                {
                    formPesServicos.chkInativos.Visible = false;
                    formPesServicos.ShowDialog(); 
                    var handle = !formPesServicos.donotlookup ? formPesServicos.GetValueSelectedByFieldName("codigo") : null;
                    if (handle != null) lkpItemServico.Text = handle.ToString();
                }
                lkpItemServico.Focus();
            }
        }

        /// <summary>
        /// The destination city must be filled first; if it is empty, a message is shown, focus
        /// moves, and the item editors are left untouched. A null lookup result clears every item
        /// editor and resets the cache. A different item loads its defaults. The same item as the
        /// cached one changes nothing, so user edits to quantity or price are kept.
        /// </summary>
        private void lkpItemServico_Validated(object sender, EventArgs e)
        {
            if (lkpCidHandleFim.EditValue == null || lkpCidHandleFim.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage("O Campo 'Local Destino' é obrigatório");
                lkpCidHandleFim.Focus();
            }
            else
            {
                Itens itens = new Entity.Itens();
                itens = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItemServico, "Codigo_Descricao_Complemento", "Serviço");
                
                if (itens == null)
                {
                    _HandleItemNota = 0;
                    lkpItemServico.EditValue = "";
                    edtItemDescricao.EditValue = "";
                    edtItemQuantidade.EditValue = 0;
                    edtItemValor.EditValue = 0;
                    lkpItemContaFinanceira.EditValue = "";
                    lkpItemContaContabil.EditValue = "";
                    lkpItemCentroCusto.EditValue = "";
                    lkpItemContaFinanceiraRec.EditValue = "";
                    lkpItemContaContabilRec.EditValue = "";
                    edtTribCfop.EditValue = "";
                    edtTribCfopDesc.EditValue = "";
                    edtIcmsCst.EditValue = "";

                    edtIcmsValor.EditValue = 0;
                    edtIcmsBase.EditValue = 0;
                    edtIcmsAliq.EditValue = 0;
                    edtIcmsBaseSubst.EditValue = 0;
                    edtIcmsSubstAliq.EditValue = 0;
                    edtIcmsRetido.EditValue = 0;
                    edtIcmsReducao.EditValue = 0;
                }
                else if (itens.Handle != _HandleItemNota)
                {
                    _HandleItemNota = itens.Handle;

                    lkpItemServico.EditValue = itens.Codigo_Descricao_Complemento;
                    edtItemDescricao.EditValue = itens.Descricao;
                    edtItemQuantidade.EditValue = 1;

                    // Reads the note's branch and the model of its note type, so both must already
                    // be set. A missing condition or price table is passed as 0. The price list
                    // comes from cbbPreco's text.
                    edtItemValor.EditValue = new ItensBLL().getCalcPrecoItem(itens.Handle, cbbPreco.Text,
                        (bsNotas.DataSource as Notas).FilHandle.Handle, (bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle,
                        (bsNotas.DataSource as Notas).CndHandle != null ? (bsNotas.DataSource as Notas).CndHandle.Handle : 0, (bsNotas.DataSource as Notas).TabHandle != null ? (bsNotas.DataSource as Notas).TabHandle.Handle : 0, false,
                         "Geral");

                    // Only the first entry of the list is used. With an empty list, the account
                    // and cost-centre editors keep whatever they showed before.
                    IList<EnquadramentoItens> listaEnquadramentoItem = new ItensBLL().ListEnquadramentoItem(itens);

                    if (listaEnquadramentoItem.Count > 0)
                    {

                        if (listaEnquadramentoItem[0].LgPctaHandleFin != null)
                            lkpItemContaFinanceira.EditValue = listaEnquadramentoItem[0].LgPctaHandleFin.Reduzido_Descricao;
                        if (listaEnquadramentoItem[0].LgPctaHandle != null)
                            lkpItemContaContabil.EditValue = listaEnquadramentoItem[0].LgPctaHandle.Reduzido_Descricao;
                        if (listaEnquadramentoItem[0].LgCcHandle != null)
                            lkpItemCentroCusto.EditValue = listaEnquadramentoItem[0].LgCcHandle.Codigo_Descricao;


                        // The receipt accounts depend on the condition. AVista 1 uses the Av
                        // fields; any other condition, or none, uses the Ap fields. Each account
                        // falls back to the note type's default when the item's entry lacks one.
                        // If both are missing, the editor keeps its earlier value.
                        if ((bsNotas.DataSource as Notas).CndHandle != null && (bsNotas.DataSource as Notas).CndHandle.AVista == (Byte)1)
                        {
                            if (listaEnquadramentoItem[0].LgPctaFinAv != null)
                                lkpItemContaFinanceiraRec.EditValue = listaEnquadramentoItem[0].LgPctaFinAv.Reduzido_Descricao;
                            else if ((bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleFinAv != null)
                                lkpItemContaFinanceiraRec.EditValue = (bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleFinAv.Reduzido_Descricao;
                            if (listaEnquadramentoItem[0].LgPctaAv != null)
                                lkpItemContaContabilRec.EditValue = listaEnquadramentoItem[0].LgPctaAv.Reduzido_Descricao;
                            else if ((bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleAv != null)
                                lkpItemContaContabilRec.EditValue = (bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleAv.Reduzido_Descricao;
                        }
                        else
                        {
                            if (listaEnquadramentoItem[0].LgPctaFinAp != null)
                                lkpItemContaFinanceiraRec.EditValue = listaEnquadramentoItem[0].LgPctaFinAp.Reduzido_Descricao;
                            else if ((bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleFinAp != null)
                                lkpItemContaFinanceiraRec.EditValue = (bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleFinAp.Reduzido_Descricao;
                            if (listaEnquadramentoItem[0].LgPctaAp != null)
                                lkpItemContaContabilRec.EditValue = listaEnquadramentoItem[0].LgPctaAp.Reduzido_Descricao;
                            else if ((bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleAp != null)
                                lkpItemContaContabilRec.EditValue = (bsNotas.DataSource as Notas).TnoHandle.LgPctaHandleAp.Reduzido_Descricao;
                        }
                    }

                    // The entity is refreshed from the editors before the tax step, so it already
                    // holds the new item and price.
                    AtualizarCamposClasse_ItemNota();
                    
                    // Origin "P" recalculates taxes without asking, "T" asks the user first, and
                    // any other origin leaves the taxes as they are.
                    if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "P" || ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "T" && ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos ?")))
                        setAtualizarImpostos(true);
                }
            }
        }

        /// <summary>
        /// The first call creates _itemNota and adds it once to _itensNota; later calls update that
        /// same object in place. Nothing is copied while _HandleItemNota is 0, so clearing the item
        /// leaves the entity's previous values. Fields not edited on this screen, such as IPI, ISS,
        /// PIS, COFINS, discounts and rateios, are set to zero. Subtotal and Total are both taken
        /// from edtItemValor.
        /// </summary>
        private void AtualizarCamposClasse_ItemNota()
        {
            if (_itemNota == null)
            {
                _itemNota = new ItensNota();
                _itensNota.Add(_itemNota);
            }
            
            if (_HandleItemNota > 0)
            {
                Itens item = new ItensBLL().getDadosItem(_HandleItemNota);

                _itemNota.NtaHandle = bsNotas.DataSource as Notas;
                _itemNota.FilHandle = (bsNotas.DataSource as Notas).FilHandle.Handle;
                _itemNota.TnoHandle = (bsNotas.DataSource as Notas).TnoHandle;
                _itemNota.IteHandle = item;
                // Assumes the price combo is set; a null value throws here. A missing table is
                // stored as 0.
                _itemNota.Preco = cbbPreco.EditValue.ToString();
                _itemNota.Abatimento = 0;
                _itemNota.Irrf = 0;
                _itemNota.Validade = null;
                _itemNota.TabHandle = (bsNotas.DataSource as Notas).TabHandle != null ? (bsNotas.DataSource as Notas).TabHandle.Handle : 0;
                _itemNota.IteDescricao = edtItemDescricao.Text;
                _itemNota.IteComplemento = item.Complemento;
                _itemNota.IteCf = item.ClasFiscal;
                // The quantity is converted, since lkpItemServico_Validated sets it to the int 1.
                // The other editor values are unboxed as decimal, so they must hold decimals.
                _itemNota.Quantidade = Convert.ToDecimal(edtItemQuantidade.EditValue);
                _itemNota.IteUnid = item.UniHandle != null ? item.UniHandle.Sigla : "";
                _itemNota.Valor = (decimal)edtItemValor.EditValue;

                _itemNota.TribCfop = edtTribCfop.Text;
                _itemNota.TribCfopDesc = edtTribCfopDesc.Text;
                _itemNota.IcmsBaseSubst = (decimal)edtIcmsBaseSubst.EditValue; 
                _itemNota.SubstIcmsAliq = (decimal)edtIcmsSubstAliq.EditValue; 
                _itemNota.IcmsRetido = (decimal)edtIcmsRetido.EditValue; 
                _itemNota.IcmsReducao = (decimal)edtIcmsReducao.EditValue; 
                _itemNota.Subtotal = (decimal)edtItemValor.EditValue;
                _itemNota.Desconto = decimal.Zero;
                _itemNota.DescPorc = decimal.Zero;
                _itemNota.Total = (decimal)edtItemValor.EditValue;
                _itemNota.PercComissao = 0;
                _itemNota.CustoExtra = decimal.Zero;
                _itemNota.IpiBase = decimal.Zero;
                _itemNota.IpiAliq = decimal.Zero;
                _itemNota.IpiValor = decimal.Zero;
                _itemNota.IssBase = decimal.Zero;
                _itemNota.IssAliq = decimal.Zero;
                _itemNota.IssValor = decimal.Zero;
                _itemNota.VlrBasePis = decimal.Zero;
                _itemNota.PisAliq = decimal.Zero;
                _itemNota.PisValor = decimal.Zero;

                _itemNota.IcmsBase = (decimal)edtIcmsBase.EditValue;
                _itemNota.IcmsAliq = (decimal)edtIcmsAliq.EditValue;
                _itemNota.IcmsValor = (decimal)edtIcmsValor.EditValue;

                _itemNota.VlrBaseCofins = decimal.Zero;
                _itemNota.CofinsAliq = decimal.Zero;
                _itemNota.CofinsValor = decimal.Zero;
                _itemNota.CofinsSuframa = decimal.Zero;
                // The CST goes to IteTribSn when the branch's TipoEmpresa is "S" and to IteTrib
                // otherwise, and the other field is blanked. AtualizarCamposTela_ItemNota reads it
                // back with the same rule.
                _itemNota.IteTrib = (bsNotas.DataSource as Notas).FilHandle.TipoEmpresa == "S" ? "" : edtIcmsCst.Text;
                _itemNota.IteTribSn = (bsNotas.DataSource as Notas).FilHandle.TipoEmpresa == "S" ? edtIcmsCst.Text: "";
                // Each account is resolved from its combo text against the financial or accounting
                // plan in GlobalConfig; text that matches no account stores 0.
                _itemNota.LgPctaHandleFin = getHandleConta(lkpItemContaFinanceira, GlobalConfig.Config.PlnHandleFin);
                _itemNota.LgPctaHandleCtb = getHandleConta(lkpItemContaContabil, GlobalConfig.Config.PlnHandle);
                _itemNota.LgCcHandle = getHandleCCusto();
                _itemNota.RlgPctaHandleFin = getHandleConta(lkpItemContaFinanceiraRec, GlobalConfig.Config.PlnHandleFin);
                _itemNota.RlgPctaHandleCtb = getHandleConta(lkpItemContaContabilRec, GlobalConfig.Config.PlnHandle);
                _itemNota.RatAcrescimo = decimal.Zero;
                _itemNota.RatDesconto = decimal.Zero;
                _itemNota.RatSeguro = decimal.Zero;
                _itemNota.RatOutros = decimal.Zero;
                _itemNota.TotComissao = 0;
                _itemNota.Issqn = (bsNotas.DataSource as Notas).TnoHandle.NfIssqn;

                // Called last, so the business layer receives the item with every field above
                // already set.
                new NotasBLL().setAtualizarCamposNaoEditaveisItemNota(bsNotas.DataSource as Notas, _itemNota);
            }
        }

        /// <summary>
        /// Does nothing unless the data source is a NotaTransporte. It reads TpCTe from DataSource
        /// and writes to bsTransp.Current: 1 stores the complement key, 2 stores the cancellation
        /// key and the declaration date, and any other type clears both.
        /// </summary>
        private void AtualizarCamposClasse_CTeOutros()
        {
            if (bsTransp.DataSource is NotaTransporte) {
                if ((bsTransp.DataSource as NotaTransporte).TpCTe == 1) // 1 – CTe Complementar
                {
                    (bsTransp.Current as NotaTransporte).ChCteOrigem      = edtChaveCteComplemento.Text;
                }
                else if ((bsTransp.DataSource as NotaTransporte).TpCTe == 2) // 2 – CTe de Anulação
                {
                    (bsTransp.Current as NotaTransporte).ChCteOrigem            = edtChaveCteAnulacao.Text;
                    (bsTransp.Current as NotaTransporte).DEmiDeclaracaoTomador  = edtDEmiDeclaracaoTomador.DateTime;
                }
                else
                {
                    (bsTransp.Current as NotaTransporte).ChCteOrigem = null;
                    (bsTransp.Current as NotaTransporte).DEmiDeclaracaoTomador = null;
                }
            }
        }

        /// <summary>
        /// Reverses AtualizarCamposClasse_ItemNota and needs _itemNota and its IteHandle to be
        /// non-null. An item with an empty code shows an empty combo. Account and cost-centre
        /// editors are filled only for handles above 0; a zero handle leaves the editor's current
        /// text instead of clearing it.
        /// </summary>
        private void AtualizarCamposTela_ItemNota()
        {
            lkpItemServico.EditValue = !String.IsNullOrEmpty(_itemNota.IteHandle.Codigo) ? _itemNota.IteHandle.Codigo_Descricao_Complemento : "";
            edtItemDescricao.EditValue = _itemNota.IteDescricao;
            edtItemQuantidade.EditValue = _itemNota.Quantidade;
            edtItemValor.EditValue = _itemNota.Valor;
            edtTribCfop.EditValue = _itemNota.TribCfop;
            edtTribCfopDesc.EditValue = _itemNota.TribCfopDesc;
            edtIcmsCst.EditValue = (bsNotas.DataSource as Notas).FilHandle.TipoEmpresa == "S" ? _itemNota.IteTribSn : _itemNota.IteTrib;
            edtIcmsBase.EditValue = _itemNota.IcmsBase;
            edtIcmsAliq.EditValue = _itemNota.IcmsAliq;
            edtIcmsValor.EditValue = _itemNota.IcmsValor;
            edtIcmsBaseSubst.EditValue = _itemNota.IcmsBaseSubst;
            edtIcmsSubstAliq.EditValue = _itemNota.SubstIcmsAliq;
            edtIcmsRetido.EditValue = _itemNota.IcmsRetido;
            edtIcmsReducao.EditValue = _itemNota.IcmsReducao;

            if (_itemNota.LgPctaHandleFin > 0) lkpItemContaFinanceira.EditValue = new LgPlanosBLL().getContaPorHandle(_itemNota.LgPctaHandleFin).Reduzido_Descricao;
            if (_itemNota.LgPctaHandleCtb > 0) lkpItemContaContabil.EditValue = new LgPlanosBLL().getContaPorHandle(_itemNota.LgPctaHandleCtb).Reduzido_Descricao;
            if (_itemNota.LgCcHandle > 0) lkpItemCentroCusto.EditValue = new CentroCustosBLL().GetCentroCustoPorHandle(_itemNota.LgCcHandle).Codigo_Descricao;

            if (_itemNota.RlgPctaHandleFin > 0) lkpItemContaFinanceiraRec.EditValue = new LgPlanosBLL().getContaPorHandle(_itemNota.RlgPctaHandleFin).Reduzido_Descricao;
            if (_itemNota.RlgPctaHandleCtb > 0) lkpItemContaContabilRec.EditValue = new LgPlanosBLL().getContaPorHandle(_itemNota.RlgPctaHandleCtb).Reduzido_Descricao;
        }

        /// <summary>
        /// For type 2, DEmiDeclaracaoTomador.Value is read, so a stored date is required. Types
        /// other than 1 and 2 clear all three editors, while type 1 leaves the cancellation editors
        /// as they were.
        /// </summary>
        private void AtualizarCamposTela_CTeOutros()
        {
            if (bsTransp.DataSource is NotaTransporte)
            {
                if ((bsTransp.DataSource as NotaTransporte).TpCTe == 1) // 1 – CTe Complementar
                {
                    edtChaveCteComplemento.Text     = (bsTransp.DataSource as NotaTransporte).ChCteOrigem;
                }
                else if ((bsTransp.DataSource as NotaTransporte).TpCTe == 2) // 2 – CTe de Anulação
                {
                    edtChaveCteAnulacao.Text            = (bsTransp.DataSource as NotaTransporte).ChCteOrigem;
                    edtDEmiDeclaracaoTomador.DateTime   = (bsTransp.DataSource as NotaTransporte).DEmiDeclaracaoTomador.Value;
                }
                else
                {
                    edtChaveCteComplemento.Text         = "";
                    edtChaveCteAnulacao.Text            = "";
                    edtDEmiDeclaracaoTomador.Text       = "";
                }
            }
        }

        /// <summary>
        /// Expects text in the Reduzido_Descricao form and uses only the part before the first '|'.
        /// For example, "1050 | Caixa" splits to "1050 ", which TryParse accepts despite the
        /// trailing space, and reduced code 1050 is then searched in the given plan. Empty text
        /// gives a single empty segment and returns 0.
        /// </summary>
        private int getHandleConta(ComboBoxEdit lookup, int plano)
        {
            var cod = lookup.Text.Split('|');
            var handle = 0;
            // A first segment that is not numeric, or an unknown reduced code, gives 0.
            int reduzido;
            if (int.TryParse(cod[0], out reduzido))
            {
                var conta = new LgPlanosBLL().getContaPorReduzido(plano, reduzido);
                if (conta != null) handle = conta.Handle;
            }
            return handle;
        }
        
    }
}
