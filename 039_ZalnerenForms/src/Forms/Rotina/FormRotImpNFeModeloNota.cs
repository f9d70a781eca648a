/*
 * Edits an import template for one imported electronic invoice and applies it to the stored
 * invoice and its items. The caller sets _modelo and _impnfe before showing the form. Shown copies
 * CFOPs, tax flags and CSTs from _impnfe into _modelo and fills the controls from both. Each
 * editor writes its value back into _modelo only in its Leave or CheckedChanged handler, so
 * _modelo is the one state the confirm path reads. Confirm reloads the stored invoice by handle,
 * copies the template onto it and onto every item of that invoice, saves each record and closes;
 * buscaDadosModeloAlterado hands the edited _modelo back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using InformacaoArquivoNFe = Zalneren.Componentes.eDoc.Dto.InformacaoArquivoNFe;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpNFeModeloNota : FormBase
    {
        /// <summary>
        /// Template being edited and shared by every handler. It must be non-null before Shown
        /// runs, with Tiponota, Portadores, TipoDocumento, Tabelas, Bancos and SigFiliais set,
        /// since Shown reads their display properties directly.
        /// </summary>
        public ImpnfeModelo _modelo;
        /// <summary>
        /// Imported invoice data: it supplies the read-only header fields, the initial CFOPs, tax
        /// flags and CSTs, and the Handle used to reload the stored record on confirm.
        /// </summary>
        public InformacaoArquivoNFe _impnfe;

        /// <summary>
        /// Binds the origin and CST editors to lists from SpedBLL, each selected by the prefix
        /// passed in. These lists decide which codes the CST editors can show when Shown assigns
        /// their EditValue.
        /// </summary>
        public FormRotImpNFeModeloNota()
        {
            // Must run first, because the editors bound below are created here.
            InitializeComponent();

            //Origem das Mercadorias
            lkpCstIcmsOrig.SetDataSource(
                new SpedBLL().getEfdLista("ORIGEM_ICMS"),
                "Descricao", "Valor");

            //Cst Icms
            lkpCstIcms.SetDataSource(
                new SpedBLL().getListCstImpostoModelo("ICMS_"),
                "Codigo", "Codigo");

            //Cst Ipi
            lkpCstIpi.SetDataSource(
                new SpedBLL().getListCstImpostoModelo("IPI"),
                "Codigo", "Codigo");

            //Cst Pis
            lkpCstPis.SetDataSource(
                new SpedBLL().getListCstImpostoModelo("PIS_"),
                "Codigo", "Codigo");

            //Cst Cofins
            lkpCstCofins.SetDataSource(
                new SpedBLL().getListCstImpostoModelo("PIS_"),
                "Codigo", "Codigo");
        }

        private void FormRotSimularCalculoImpostos_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 does not move focus by itself, so focus is moved to the confirm button first and
            // the editor that had focus runs its Leave handler before confirm runs.
            if (e.KeyCode == Keys.F3)
            {
                btnConfirmar.Focus();
                btnConfirmar_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs when the form first appears, so both public fields must be set between construction
        /// and showing.
        /// </summary>
        private void FormRotSimularCalculoImpostos_Shown(object sender, EventArgs e)
        {
            txtNumero.Text = _impnfe.Numero;
            txtNomeEmitente.Text = _impnfe.EmitenteNome;
            txtData.Text = _impnfe.Data.ToString();
            txtModelo.Text = _impnfe.ImpNfeModelo.ToString();

            // These template fields are overwritten from the invoice, replacing whatever the
            // passed template held for CFOPs, tax flags and CSTs. The lookup references further
            // down are not copied and come from the template as given.
            _modelo.Cfop = _impnfe.Cfop;
            _modelo.CfopSubst = _impnfe.CfopSubst;

            _modelo.Icms = _impnfe.AproveitaIcms;
            _modelo.Ipi = _impnfe.AproveitaIpi;
            _modelo.IcmsSubst = _impnfe.AproveitaIcmsSubst;
            _modelo.Pis = _impnfe.AproveitaPIS;
            _modelo.Cofins = _impnfe.AproveitaCofins;

            _modelo.CstIcmsOrig = _impnfe.OrigemIcms;
            _modelo.CstIcms = _impnfe.Icms;
            _modelo.CstIpi = _impnfe.Ipi;
            _modelo.CstPis = _impnfe.Pis;
            _modelo.CstCofins = _impnfe.Cofins;

            // Leave normally runs on focus loss. Calling it here resolves the code, fills the
            // description box and writes the resolved code back into _modelo. If the lookup finds
            // nothing, _modelo.Cfop keeps the invoice value and the description stays empty.
            edtCfop.Text = _modelo.Cfop;
            edtCfop_Leave(null, null);

            edtCfopSubst.Text = _modelo.CfopSubst;
            edtCfopSubst_Leave(null, null);

            lkpTipoNota.Text = _modelo.Tiponota.Handle_Descricao;
            lkpPortador.Text = _modelo.Portadores.Handle_Nome;
            lkpTipoDocumento.Text = _modelo.TipoDocumento.Handle_Descricao;
            lkpTabela.Text = _modelo.Tabelas.Handle_Descricao;
            cbbPreco.Text = _modelo.Preco.ToString();
            lkpBanco.Text = _modelo.Bancos.Handle_Nome;
            lkpFilial.Text = _modelo.SigFiliais.HandleNome;

            // Only the value 1 checks a box. Assigning true raises CheckedChanged, which writes 1
            // back. A value such as 0 or 2 leaves the box unchecked, raises no event, and stays in
            // _modelo unchanged until the user toggles the box.
            chkICMS.Checked = (_modelo.Icms == 1);
            chkIPI.Checked = (_modelo.Ipi == 1);
            chkICMSSubstituicao.Checked = (_modelo.IcmsSubst == 1);

            chkPIS.Checked = (_modelo.Pis == 1);
            chkCOFINS.Checked = (_modelo.Cofins == 1);

            // _modelo already holds these CSTs from the copy above, so setting EditValue only
            // updates the display. _modelo changes again only when the user leaves a CST editor.
            lkpCstIcmsOrig.EditValue = _modelo.CstIcmsOrig;
            lkpCstIcms.EditValue = _modelo.CstIcms;
            lkpCstIpi.EditValue = _modelo.CstIpi;
            lkpCstPis.EditValue = _modelo.CstPis;
            lkpCstCofins.EditValue = _modelo.CstCofins;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads only _modelo, never the controls, so a value counts only after its editor's Leave
        /// or CheckedChanged handler has run.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the stored invoice by the imported handle, so the update goes to the
                // persisted record rather than to _impnfe.
                Entity.Impnfe impnfe =
                    managerBll.Consultar<Entity.Impnfe>(c => c.Handle == _impnfe.Handle).FirstOrDefault();

                impnfe.ImpnfeModeloCfop = _modelo.Cfop;
                impnfe.ImpnfeModeloCfopsubst = _modelo.CfopSubst;
                impnfe.ImpnfeModeloOrigIcms = _modelo.CstIcmsOrig;
                impnfe.ImpnfeModeloCstIcms = _modelo.CstIcms;
                impnfe.ImpnfeModeloCstIpi = _modelo.CstIpi;
                impnfe.ImpnfeModeloCstPis = _modelo.CstPis;
                impnfe.ImpnfeModeloCstCofins = _modelo.CstCofins;
                impnfe.ImpnfeModeloIcms = _modelo.Icms;
                impnfe.ImpnfeModeloPis = _modelo.Pis;
                impnfe.ImpnfeModeloIpi = _modelo.Ipi;
                impnfe.ImpnfeModeloCofins = _modelo.Cofins;
                impnfe.ImpnfeModeloIcmsSubst = _modelo.IcmsSubst;
                // Tiponota and TipoDocumento are dereferenced here and below, so both must still
                // be set at confirm. The Delete button on those editors sets them to null.
                impnfe.ImpnfeModeloTiponota = _modelo.Tiponota.Handle;
                impnfe.ImpnfeModeloPorHandle = _modelo.Portadores;
                impnfe.ImpnfeModeloBanHandle = _modelo.Bancos;
                impnfe.ImpnfeModeloTpdocHandle = _modelo.TipoDocumento;
                impnfe.DocumentoFinanceiro = _modelo.TipoDocumento.Descricao;

                // Clear runs before every UpdateAutoTransaction call, here and for each item. The
                // header is saved before the items are read.
                managerBll.Clear();
                managerBll.UpdateAutoTransaction(impnfe, impnfe.Handle);

                // Items are matched by the header's handle. An invoice with no items leaves the
                // loop empty, and only the header changes.
                List<ImpnfeProduto> impProduto =
                    managerBll.Consultar<ImpnfeProduto>(x => x.Impnfe.Handle == impnfe.Handle).ToList();
                foreach (ImpnfeProduto impnfeProduto in impProduto)
                {
                    // The import leaves CfopOriginal at 0, so only the first confirm stores the
                    // item's own code there. If an item has 5102 and the template has 1102, later
                    // confirms keep 5102 as original.
                    if (impnfeProduto.CfopOriginal == 0)
                        impnfeProduto.CfopOriginal = impnfeProduto.Cfop;
                    // An empty template CFOP restores the item's original code; otherwise the
                    // template text is parsed. With CfopOriginal 5102, "" gives 5102 and "1102"
                    // gives 1102. Text that is not a whole number makes Convert.ToInt32 throw,
                    // ending the loop after earlier items were already passed to
                    // UpdateAutoTransaction.
                    impnfeProduto.Cfop = _modelo.Cfop == "" ? impnfeProduto.CfopOriginal : Convert.ToInt32(_modelo.Cfop);
                    impnfeProduto.ImpnfeModeloOrigIcms = _modelo.CstIcmsOrig;
                    impnfeProduto.ImpnfeModeloCstIcms = _modelo.CstIcms;
                    impnfeProduto.ImpnfeModeloCstIpi = _modelo.CstIpi;
                    impnfeProduto.ImpnfeModeloCstPis = _modelo.CstPis;
                    impnfeProduto.ImpnfeModeloCstCofins = _modelo.CstCofins;
                    impnfeProduto.ImpnfeModeloIcms = _modelo.Icms;
                    impnfeProduto.ImpnfeModeloPis = _modelo.Pis;
                    impnfeProduto.ImpnfeModeloIpi = _modelo.Ipi;
                    impnfeProduto.ImpnfeModeloCofins = _modelo.Cofins;
                    impnfeProduto.ImpnfeModeloIcmsSubst = _modelo.IcmsSubst;

                    managerBll.Clear();
                    managerBll.UpdateAutoTransaction(impnfeProduto, impnfeProduto.Handle);
                }

                // Shown only after the header and every item have been updated. An exception
                // anywhere above skips both the message and Close.
                ControlMessage.ShowMessageInformation("Alterações executadas com sucesso!");

                Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shared by both CFOP editors and acts only on the Plus button (F5). The search dialog is
        /// modal. Unless donotlookup is set, its "cfop" column is written as text, and focus
        /// returns to the editor so its Leave later resolves the code and description.
        /// </summary>
        private void abrirLookupCfop(ComboBoxEdit edit, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal fp = new FormPesCodFiscal())
                {
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("cfop") : null;
                    if (id != null)
                        edit.Text = id.ToString();
                }
                edit.Focus();
            }
        }

        private void edtCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            abrirLookupCfop(edtCfop, e);
        }

        /// <summary>
        /// Resolves the typed or picked code. On a match it normalizes the text to the stored code
        /// and keeps that code in _modelo. Otherwise _modelo.Cfop and the description box keep
        /// their old values.
        /// </summary>
        private void edtCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal cf = getDescCfop(edtCfop, edtCfopDesc);
            if (cf != null)
            {
                edtCfop.Text = cf.Cfop;
                _modelo.Cfop = cf.Cfop;
            }
        }
 
        private void edtCfopSubst_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            abrirLookupCfop(edtCfopSubst, e);
        }

        private void edtCfopSubst_Leave(object sender, EventArgs e)
        {
            CodFiscal cf = getDescCfop(edtCfopSubst, edtCfopSubstDesc);
            if (cf != null)
            {
                edtCfopSubst.Text = cf.Cfop;
                _modelo.CfopSubst = cf.Cfop;
            }
        }
 
        /// <summary>
        /// Plus (F5) opens a search filtered by filtrarMostra and puts the chosen handle in the
        /// text; the Leave handler then turns that handle into an entity. Delete clears both the
        /// editor and the template reference. The other lookup editors below follow the same
        /// pattern with their own search forms.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoNota fp = new FormPesTipoNota())
                {
                    fp.filtrarMostra = true;
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpTipoNota.Text = id.ToString();
                    }
                }
                lkpTipoNota.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoNota.EditValue = null;
                _modelo.Tiponota = null;
            }
        }

        /// <summary>
        /// Resolves the editor text to a note type. Only a match replaces _modelo.Tiponota, so text
        /// that resolves to nothing leaves the previous value in place while the editor still shows
        /// the unresolved text.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNota, "Handle_Descricao");
            if (tiponota != null)
            {
                lkpTipoNota.Text = tiponota.Handle_Descricao;
                _modelo.Tiponota = tiponota;
            }
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTabelas fp = new FormPesTabelas())
                {
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpTabela.Text = id.ToString();
                    }
                }
                lkpTabela.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTabela.EditValue = null;
                _modelo.Tabelas = null;
            }
        }

        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            // Same resolve-on-leave rule as the note type. The chosen table is kept on _modelo but
            // is not among the fields confirm writes.
            Tabelas tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
            if (tabela != null)
            {
                lkpTabela.Text = tabela.Handle_Descricao;
                _modelo.Tabelas = tabela;
            }
        }

        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPortador fp = new FormPesPortador())
                {
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpPortador.Text = id.ToString();
                    }
                }
                lkpPortador.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPortador.EditValue = null;
                _modelo.Portadores = null;
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            // Resolved through LookupBase by Handle and Nome. A match reformats the text to
            // Handle_Nome; no match leaves _modelo.Portadores unchanged.
            Portadores portador =
                Nucleo.Forms.Util.LookupBase.Lookup<Portadores>(lkpPortador, "Handle", "Nome");

            if (portador != null)
            {
                lkpPortador.Text = portador.Handle_Nome;
                _modelo.Portadores = portador;
            }
        }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesBancos fp = new FormPesBancos())
                {
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpBanco.Text = id.ToString();
                    }
                }
                lkpBanco.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpBanco.EditValue = null;
                _modelo.Bancos = null;
            }
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            Bancos banco = Nucleo.Forms.Util.LookupBase.Lookup<Bancos>(lkpBanco, "Handle", "Nome");

            if (banco != null)
            {
                lkpBanco.Text = banco.Handle_Nome;
                _modelo.Bancos = banco;
            }
        }

        private void lkpTipoDocumento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoDocumento fp = new FormPesTipoDocumento())
                {
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpTipoDocumento.Text = id.ToString();
                    }
                }
                lkpTipoDocumento.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoDocumento.EditValue = null;
                _modelo.TipoDocumento = null;
            }
        }

        private void lkpTipoDocumento_Leave(object sender, EventArgs e)
        {
            TipoDocumento tipodocumento =
                Nucleo.Forms.Util.LookupBase.Lookup<TipoDocumento>(lkpTipoDocumento, "Handle", "Descricao");

            if (tipodocumento != null)
            {
                lkpTipoDocumento.Text = tipodocumento.Handle_Descricao;
                _modelo.TipoDocumento = tipodocumento;
            }
        }

        /// <summary>
        /// Like the note type, table, carrier, bank and document type editors, the branch editor is
        /// created disabled in the layout. User input reaches these handlers only once code enables
        /// it.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais fp = new FormPesFiliais())
                {
                    fp.ShowDialog();
                    object id = !fp.donotlookup ? fp.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpFilial.Text = id.ToString();
                    }
                }
                lkpFilial.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpFilial.EditValue = null;
                _modelo.SigFiliais = null;
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            SigFiliais filial = Nucleo.Forms.Util.LookupBase.Lookup<SigFiliais>(lkpFilial, "Handle", "Nome");

            if (filial != null)
            {
                lkpFilial.Text = filial.HandleNome;
                _modelo.SigFiliais = filial;
            }
        }

        /// <summary>
        /// Looks the code up through LookupCfop by "Cfop_Descricao". On a match it fills the
        /// read-only description box, cut by RetornarSubstring(50) to the box's MaxLength of 50. It
        /// returns null when nothing matches, leaving the box as it was.
        /// </summary>
        private CodFiscal getDescCfop(ComboBoxEdit edit, TextEdit editDesc)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edit, "Cfop_Descricao");

            if (codFiscal != null)
                editDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

            return codFiscal;
        }

        /// <summary>
        /// Returns the same _modelo instance the handlers changed. A caller therefore sees every
        /// edit, including Tabelas and SigFiliais, which confirm does not write. Closing with
        /// Fechar does not undo edits, so the returned template reflects them even when nothing was
        /// saved.
        /// </summary>
        public ImpnfeModelo buscaDadosModeloAlterado()
        {
            return _modelo;
        }

        /// <summary>
        /// Each checkbox stores 1 when checked and 0 when not. Confirm copies these short flags to
        /// the invoice and to each of its items.
        /// </summary>
        private void chkICMS_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Icms = (chkICMS.Checked) ? (short) 1 : (short) 0; 
        }

        private void chkICMSSubstituicao_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.IcmsSubst = (chkICMSSubstituicao.Checked) ? (short)1 : (short)0; 
        }

        private void chkPIS_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Pis = (chkPIS.Checked) ? (short)1 : (short)0; 
        }

        private void chkCOFINS_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Cofins = (chkCOFINS.Checked) ? (short)1 : (short)0; 
        }

        private void chkIPI_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Ipi = (chkIPI.Checked) ? (short)1 : (short)0; 
        }

        /// <summary>
        /// Each CST editor writes its EditValue on Leave. The cast needs the bound value to be a
        /// string, and an empty editor stores null.
        /// </summary>
        private void lkpCstIcmsOrig_Leave(object sender, EventArgs e)
        {
            _modelo.CstIcmsOrig = (string)lkpCstIcmsOrig.EditValue;
        }

        private void lkpCstIcms_Leave(object sender, EventArgs e)
        {
            _modelo.CstIcms = (string)lkpCstIcms.EditValue;
        }

        private void lkpCstPis_Leave(object sender, EventArgs e)
        {
            _modelo.CstPis = (string)lkpCstPis.EditValue;
        }

        private void lkpCstIpi_Leave(object sender, EventArgs e)
        {
            _modelo.CstIpi = (string)lkpCstIpi.EditValue;
        }

        private void lkpCstCofins_Leave(object sender, EventArgs e)
        {
            _modelo.CstCofins = (string)lkpCstCofins.EditValue;
        }
    }
}
