/*
 * Edits a transport note (CT-e style) made of a Notas header plus one NotaTransporte record and
 * its child lists, each held in its own BindingSource that the DevExpress editors bind to. The
 * constructor builds the bindings against empty entities, fills the fixed lookup lists and
 * registers the required-field rules. LoadKey then swaps in the stored entities and snapshots
 * their handles and totals. When the form is shown it applies defaults and parameters. On closing,
 * a note left already saved is deleted or the close is blocked, and AfterPersist hands the saved
 * note's handle back to the FormMan base.
 */
using DevExpress.XtraEditors;
using Nucleo;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using Zalneren.Componentes.eDoc;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Starts false on every new form and is not changed anywhere in this file.
        /// </summary>
        bool alterouTipoNota = false;
        /// <summary>
        /// Designer-style container field; it stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region "CONSTRUTORES"
        /// <summary>
        /// setCarregarParametros runs right after InitializeComponent, before any binding exists;
        /// setValoresPadroes runs last, after every binding, lookup list and rule is in place, so
        /// defaults it writes go through the bindings.
        /// </summary>
        public FormManNotasTransporte()
        {
            InitializeComponent();
            setCarregarParametros();

            // Each BindingSource gets an empty entity first, so every DataBindings.Add below has a
            // typed source to resolve its property path against before LoadKey replaces it.
            // bsParcelas is the only one given a list, to match the list that LoadKey may assign.
            this.bsNotas.DataSource = new Notas();
            this.bsComplemento.DataSource = new NotasComplemento();
            this.bsParcelas.DataSource = new List<NotaParc>();
            this.bsTransp.DataSource = new NotaTransporte();
            this.bsCarga.DataSource = new NotaTransporteCarga();
            this.bsComponente.DataSource = new NotaTransporteComponente();
            this.bsDocNF.DataSource = new NotaTransporteDocNf();
            this.bsDocNFe.DataSource = new NotaTransporteDocNfe();
            this.bsDocOutros.DataSource = new NotaTransporteDocOutros();
            this.bsSeguro.DataSource = new NotaTransporteSeguro();
            this.bsMotorista.DataSource = new NotaTransporteMotorista();
            this.bsVeiculo.DataSource = new NotaTransporteVeiculo();
            this.bsNotaTransporteDocAnt.DataSource = new NotaTransporteDocAnt();
            // Empty lists rather than null, so code that counts items, such as FormClosing, has
            // something to read on a note that has not been loaded.
            _itensNota = new List<ItensNota>();
            listaImpostos = new List<f_CalculaImposto>();

            // Lookups bound with formattingEnabled true and DataSourceUpdateMode.Never only
            // display a value taken from a referenced entity (for example FilHandle.HandleNome);
            // picking a value never writes back through the binding, so the reference on the
            // entity must be set by other code.
            lkpFilial.DataBindings.Add("EditValue", this.bsNotas, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", this.bsNotas, "Data");
            edtDtEmissao.DataBindings.Add("EditValue", this.bsNotas, "DataEmissao");
            edtHrEmissao.DataBindings.Add("EditValue", this.bsNotas, "HoraEmissao");
            lkpTipoNota.DataBindings.Add("EditValue", this.bsNotas, "TnoHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // DPrev and the fields below bound to bsTransp belong to the NotaTransporte record,
            // not to the Notas header, so they follow whatever LoadKey puts in bsTransp.
            edtDPrev.DataBindings.Add("EditValue", this.bsTransp, "DPrev");
            edtNumero.DataBindings.Add("EditValue", this.bsNotas, "Numero");
            edtSerie.DataBindings.Add("EditValue", this.bsNotas, "Serie");
            lkpTabela.DataBindings.Add("EditValue", this.bsNotas, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpCentroCusto.DataBindings.Add("EditValue", this.bsNotas, "LgCcHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", this.bsNotas, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpPesConta.DataBindings.Add("EditValue", this.bsNotas, "LgPctaHandlePessoa", true, DataSourceUpdateMode.Never);
            lkpModal.DataBindings.Add("EditValue", this.bsTransp, "Modal");
            lkpTpServ.DataBindings.Add("EditValue", this.bsTransp, "TpServ");
            lkpTpCTe.DataBindings.Add("EditValue", this.bsTransp, "TpCTe");
            lkpForPag.DataBindings.Add("EditValue", this.bsTransp, "ForPag");
            lkpPesEmitente.DataBindings.Add("EditValue", this.bsTransp, "PesHandleEmitente.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpPesRemetente.DataBindings.Add("EditValue", this.bsTransp, "PesHandleRemetente.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpPesDestinatario.DataBindings.Add("EditValue", this.bsTransp, "PesHandleDestinatario.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpPesExpedidor.DataBindings.Add("EditValue", this.bsTransp, "PesHandleExpedidor.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpPesRecebedor.DataBindings.Add("EditValue", this.bsTransp, "PesHandleRecebedor.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpCidHandleEnv.DataBindings.Add("EditValue", this.bsTransp, "CidHandleEnv.Cidade_Uf", true, DataSourceUpdateMode.Never);
            lkpCidHandleIni.DataBindings.Add("EditValue", this.bsTransp, "CidHandleIni.Cidade_Uf", true, DataSourceUpdateMode.Never);
            lkpCidHandleFim.DataBindings.Add("EditValue", this.bsTransp, "CidHandleFim.Cidade_Uf", true, DataSourceUpdateMode.Never);
            lkpToma.DataBindings.Add("EditValue", this.bsTransp, "Toma");
            edtRntrc.DataBindings.Add("EditValue", this.bsTransp, "Rntrc");
            edtCiot.DataBindings.Add("EditValue", this.bsTransp, "Ciot");
            chkLota.DataBindings.Add("Checked", this.bsTransp, "Lota");
            chkRetira.DataBindings.Add("Checked", this.bsTransp, "Retira");
            edtXDetRetira.DataBindings.Add("EditValue", this.bsTransp, "XDetRetira");
            chkIndGlobalizado.DataBindings.Add("Checked", this.bsTransp, "IndGlobalizado");
            // The person's address, city and state are plain two-way bindings to Notas properties,
            // unlike the person lookup above, which is display only.
            edtPesEnderecoCompleto.DataBindings.Add("EditValue", this.bsNotas, "PessoaEnderecoCompleto");
            edtPesCidade.DataBindings.Add("EditValue", this.bsNotas, "PessoaCidade");
            edtPesUF.DataBindings.Add("EditValue", this.bsNotas, "PessoaUf");




            // The shipper's and receiver's cities go two references deep (PecHandle..., CidHandle),
            // which a display binding cannot follow through a null address on Mono; they are shown
            // by AtualizarCidadeExped/AtualizarCidadeReceb, also when a note is loaded.
            edtVCarga.DataBindings.Add("EditValue", this.bsTransp, "VCarga");
            edtProPred.DataBindings.Add("EditValue", this.bsTransp, "ProPred");
            edtXOutCat.DataBindings.Add("EditValue", this.bsTransp, "XOutCat");
            lkpCondicao.DataBindings.Add("EditValue", this.bsNotas, "CndHandle.Handle", true, DataSourceUpdateMode.Never);
            edtValorTotalPrest.DataBindings.Add("EditValue", this.bsTransp, "VtPrest");
            // Bound to _TotalNota, the same property LoadKey copies into _Total when a note is
            // loaded.
            edtTotalNota.DataBindings.Add("EditValue", this.bsNotas, "_TotalNota");
            edtObs1.DataBindings.Add("EditValue", this.bsComplemento, "Obs1");
            edtObs2.DataBindings.Add("EditValue", this.bsComplemento, "Obs2");
            edtObs3.DataBindings.Add("EditValue", this.bsComplemento, "Obs3");
            edtObs4.DataBindings.Add("EditValue", this.bsComplemento, "Obs4");
            edtObservacao.DataBindings.Add("EditValue", this.bsNotas, "Observacao");

            // Only cost centres of the plan in GlobalConfig.Config.PlnHandle are offered; the
            // lookup stores Handle, which matches the LgCcHandle.Handle binding above.
            lkpCentroCusto.SetDataSource<LgCentcust>(new LgPlanosBLL().ListCentroCustosPorPlano(GlobalConfig.Config.PlnHandle), "Codigo_Descricao", "Handle");

            // Each CT-e lookup is filled from the same getCteListas call with a different list key
            // and stores Codigo, so the bound NotaTransporte property holds the code and not the
            // description.
            lkpModal.SetDataSource<CteListas>(new CTeBLL().getCteListas("modal"), "Descricao", "Codigo");
            lkpTpServ.SetDataSource<CteListas>(new CTeBLL().getCteListas("tpServ"), "Descricao", "Codigo");
            lkpTpCTe.SetDataSource<CteListas>(new CTeBLL().getCteListas("tpCTe"), "Descricao", "Codigo");
            lkpForPag.SetDataSource<CteListas>(new CTeBLL().getCteListas("forPag"), "Descricao", "Codigo");
            lkpToma.SetDataSource<CteListas>(new CTeBLL().getCteListas("toma"), "Descricao", "Codigo");
            lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

            // These rules are checked together by dxValidationProvider.Validate in
            // ValidarCamposObrigatorios; lookups must have a selection and editors must not be
            // empty.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTipoNota, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDtEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtHrEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDPrev, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpToma, ValidationRuleNotSelected);
            setValoresPadroes();
        }
        #endregion
        #region "MÉTODOS SOBRESCRITOS"
        /// <summary>
        /// Loads the note by its integer key (the value is cast straight to int), binds it and its
        /// related records, then stores the handles and totals seen at load time.
        /// </summary>
        protected override void LoadKey(object value)
        {

            Notas n = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Notas>((int)value);
            this.bsNotas.DataSource = n;
            // A note without a stored Preco shows price option "1".
            this.cbbPreco.EditValue = n.Preco ?? "1";
            // Keeps the emission date as loaded, separately from the bound edtDtEmissao.
            bkpDataEmissao = n.DataEmissao;

            _itensNota = new NotasBLL().ListItensNota(n);
            _notaCompl = new NotasBLL().ListNotaComplemento(n.Handle);
            // The same ICMS query runs twice, once into _notaIcms and once into _notaIcmsBD, so
            // two results are held for the same note.
            _notaIcms = new NotasBLL().ListNotaIcms(n);
            _notaIcmsBD = new NotasBLL().ListNotaIcms(n);
            _notaParc = new NotasBLL().ListNotaParc(n);
            _listpGeraParcelas = new NotasBLL().ListpGeraParcelas(n);
            _notaTransporte = new NotasBLL().getNotaTransporte(n);

            // Every transport child list is queried with the _notaTransporte just loaded, so the
            // getNotaTransporte call must come first.
            _notaTransporteCarga = new NotasBLL().ListNotaTransporteCarga(_notaTransporte);
            _notaTransporteComponente = new NotasBLL().ListNotaTransporteComponente(_notaTransporte);
            _notaTransporteDocNf = new NotasBLL().ListNotaTransporteDocNF(_notaTransporte);
            _notaTransporteDocNfe = new NotasBLL().ListNotaTransporteDocNFe(_notaTransporte);
            _notaTransporteDocOutros = new NotasBLL().ListNotaTransporteDocOutros(_notaTransporte);
            _notaTransporteSeguro = new NotasBLL().ListNotaTransporteSeguro(_notaTransporte);
            _notaTransporteMotorista = new NotasBLL().ListNotaTransporteMotorista(_notaTransporte);
            _notaTransporteVeiculos = new NotasBLL().ListNotaTransporteVeiculo(_notaTransporte);
            _notaTransporteProdperigoso = new NotasBLL().ListNotaTransporteProdPerigoso(_notaTransporte);
            _notaTransporteDocAnt = new NotasBLL().listNotaTransporteDocAnt(_notaTransporte);

            // A null result leaves that BindingSource on the empty entity set in the constructor
            // instead of clearing it, so the bound editors keep a source.
            if (_notaCompl != null)
                this.bsComplemento.DataSource = _notaCompl;

            if (_listpGeraParcelas != null)
                this.bsParcelas.DataSource = _listpGeraParcelas;

            if (_notaTransporte != null)
                this.bsTransp.DataSource = _notaTransporte;
            if (_notaTransporteCarga != null)
                this.bsCarga.DataSource = _notaTransporteCarga;
            if (_notaTransporteComponente != null)
                this.bsComponente.DataSource = _notaTransporteComponente;
            if (_notaTransporteDocNf != null)
                this.bsDocNF.DataSource = _notaTransporteDocNf;
            if (_notaTransporteDocNfe != null)
                this.bsDocNFe.DataSource = _notaTransporteDocNfe;
            if (_notaTransporteDocOutros != null)
                this.bsDocOutros.DataSource = _notaTransporteDocOutros;
            if (_notaTransporteSeguro != null)
                this.bsSeguro.DataSource = _notaTransporteSeguro;
            if (_notaTransporteMotorista != null)
                this.bsMotorista.DataSource = _notaTransporteMotorista;
            if (_notaTransporteVeiculos != null)
                this.bsVeiculo.DataSource = _notaTransporteVeiculos;
            if (_notaTransporteProdperigoso != null)
                this.bsProdPerigoso.DataSource = _notaTransporteProdperigoso;
            if (_notaTransporteDocAnt != null)
                this.bsNotaTransporteDocAnt.DataSource = _notaTransporteDocAnt;
            // The shipper's and receiver's cities are pushed to the screen here from their address
            // references, because they are not bound.
            if (_notaTransporte != null)
            {
                AtualizarCidadeExped(_notaTransporte.PecHandleExpedidor);
                AtualizarCidadeReceb(_notaTransporte.PecHandleRecebedor);
            }


            // Each _Handle field is the handle of the referenced entity, or 0 when the reference
            // is null. For example, a note with no payment condition gives _HandleCondicao = 0.
            _HandleCondicao = (bsNotas.DataSource as Notas).CndHandle != null ? (bsNotas.DataSource as Notas).CndHandle.Handle : 0;
            _HandlePessoa = (bsNotas.DataSource as Notas).PesHandle != null ? (bsNotas.DataSource as Notas).PesHandle.Handle : 0;
            _HandlePessoaEmitente = _notaTransporte.PesHandleEmitente != null ? _notaTransporte.PesHandleEmitente.Handle : 0;
            _HandlePessoaRemetente = _notaTransporte.PesHandleRemetente != null ? _notaTransporte.PesHandleRemetente.Handle : 0;
            _HandlePessoaDestinatario = _notaTransporte.PesHandleDestinatario != null ? _notaTransporte.PesHandleDestinatario.Handle : 0;
            _HandlePessoaExpedidor = _notaTransporte.PesHandleExpedidor != null ? _notaTransporte.PesHandleExpedidor.Handle : 0;
            _HandlePessoaRecebedor = _notaTransporte.PesHandleRecebedor != null ? _notaTransporte.PesHandleRecebedor.Handle : 0;

            _HandleTipoNota = (bsNotas.DataSource as Notas).TnoHandle != null ? (bsNotas.DataSource as Notas).TnoHandle.Handle : 0;
            _Total = (bsNotas.DataSource as Notas)._TotalNota;
            _HandleFilial = (bsNotas.DataSource as Notas).FilHandle != null ? (bsNotas.DataSource as Notas).FilHandle.Handle : 0;
            // Toma is stored as its string form; with no transport record the value is "".
            _TipoTomador = _notaTransporte != null ? _notaTransporte.Toma.ToString() : "";

            // Only the first item is treated as the current one: its handle goes into
            // _HandleItemNota and its fields are copied to the screen. With no items the handle is
            // 0 and the item fields are left as they are.
            if (_itensNota != null && _itensNota.Count > 0)
            {
                _itemNota = _itensNota[0];
                _HandleItemNota = _itensNota[0].IteHandle.Handle;
                AtualizarCamposTela_ItemNota();
            }
            else
                _HandleItemNota = 0;

            // These updates run after every source has been rebound, so they work from the loaded
            // note and not from the empty placeholders. setGuardarTotais runs after the ICMS split
            // totals are refreshed.
            AtualizarCamposTela_CTeOutros();
            AtualizarTotaisPartilhaICMS();
            setGuardarTotais();
            // somaComponentes is recomputed from the loaded components only when that list is not
            // null; otherwise it keeps its previous value.
            if (_notaTransporteComponente != null)
                somaComponentes = new CTeBLL().SomaValorNotaTransporteComponentes(_notaTransporteComponente);
            
            
        }

        /// <summary>
        /// Runs when the form is first displayed. A default branch is applied only in Insert mode,
        /// so a loaded note keeps its own branch, and the parameter values and layout are applied
        /// after that.
        /// </summary>
        private void FormManNotasTransporte_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
                setFilialPadrao();

            AplicarValoresParametros();
            AtualizarLayout();
            // The CanFocus check stops focus from being moved to the branch lookup while it cannot
            // take focus.
            if (lkpFilial.CanFocus)
                lkpFilial.Focus();
        }

        /// <summary>
        /// Acts only when nothing else has already cancelled the close. The checks are tried in
        /// order and the first match wins, so a Cancel during Insert always goes to the deletion
        /// prompt, even when the note also has no items.
        /// </summary>
        private void FormManNotasTransporte_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {
                // Handle > 0 means the new note has already been written to the database.
                // Cancelling then asks to delete it. If ExcluirNota returns false the form stays
                // open, and answering No also keeps it open.
                if (this.DialogResult == DialogResult.Cancel && Operation == OperationForm.Insert && (bsNotas.DataSource as Notas).Handle > 0)
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja realmente cancelar a inclusão da Nota ?"))
                        e.Cancel = !new NotasBLL().ExcluirNota(bsNotas.DataSource as Notas, GlobalUsuario.Usuario.Login);
                    else
                        e.Cancel = true;
                }
                else if ((Operation == OperationForm.Insert || Operation == OperationForm.Update) && (bsNotas.DataSource as Notas).Handle > 0 && _itensNota.Count == 0)
                {
                    // A saved note with no items may not be left behind: the user must delete it
                    // or stay on the form. A successful delete sets DialogResult to OK.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Não pode existir Nota sem Item.\n\nDeseja excluir esta Nota ?"))
                    {
                        e.Cancel = !new NotasBLL().ExcluirNota(bsNotas.DataSource as Notas, GlobalUsuario.Usuario.Login);
                        if (!e.Cancel)
                            this.DialogResult = DialogResult.OK;
                    }
                    else
                        e.Cancel = true;
                }
                else if ((Operation == OperationForm.Insert || Operation == OperationForm.Update) && (bsNotas.DataSource as Notas).Handle > 0 && bkpItemValor != (decimal)edtItemValor.EditValue)
                {
                    // bkpItemValor is compared with the value now in edtItemValor. For example,
                    // 100.00 stored and 120.00 typed blocks the close until the change is
                    // confirmed.
                    ControlMessage.ShowMessage("As manutenções da Nota precisam ser confirmadas, porque houve alteração de Serviços.");
                    e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Gives the base class the handle of the note in bsNotas. After a save that is the stored
        /// note's key.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsNotas.DataSource as Notas).Handle;
        }

        #endregion
        #region "MÉTODOS"

        /// <summary>
        /// View mode skips validation entirely. Otherwise every rule registered on
        /// dxValidationProvider, including those added by setCamposObrigatoriosTransporte, is
        /// checked, and one generic message is shown for any failure.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;

            if (!(dxValidationProvider.Validate()))
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds required-field rules for the transport data (payment form, emitter, sender,
        /// recipient, the three cities and RNTRC) on top of those set in the constructor. The rules
        /// stay registered on the provider for later Validate calls.
        /// </summary>
        private void setCamposObrigatoriosTransporte()
        {
            dxValidationProvider.SetValidationRule(lkpForPag, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpPesEmitente, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpPesRemetente, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpPesDestinatario, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCidHandleEnv, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCidHandleIni, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCidHandleFim, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtRntrc, ValidationRuleNotEmpty);
        }

        #endregion

    }
}
