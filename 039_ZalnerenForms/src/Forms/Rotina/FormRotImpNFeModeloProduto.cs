/*
 * Shows a dialog for reviewing and overriding the tax settings of one ImpnfeProduto record: its
 * CFOP, five CST codes and five 0/1 "take from XML" flags. The caller fills _modelo, _imposto and
 * _impnfeProd before showing the form. The Shown handler puts the original values in read-only
 * boxes, seeds _modelo from the product's stored overrides, and copies _modelo onto the editors.
 * After that, the Leave and CheckedChanged handlers write each edit back into _modelo, which
 * serves as the working state shared by every handler. Confirmar or F3 reads the product again by
 * Handle, copies _modelo onto it, updates it, mirrors the same values onto the matching
 * supplier-product record and then closes the form.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Nucleo.Forms.Util;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotImpNFeModeloProduto : FormBase
    {
        /// <summary>
        /// Working copy of the tax choices. The caller must set it before the form is shown,
        /// because Shown writes into it and every handler reads or writes it;
        /// buscaDadosModeloAlterado hands back this same instance.
        /// </summary>
        public ImpnfeModelo _modelo;
        /// <summary>
        /// Supplies the original origin and CST values shown read-only; it must be set before Shown
        /// runs.
        /// </summary>
        public ImpnfeImposto _imposto;
        /// <summary>
        /// The product being edited. On confirm only its Handle is used, to read the record again;
        /// everything else feeds the Shown handler.
        /// </summary>
        public ImpnfeProduto _impnfeProd;
        public FormRotImpNFeModeloProduto()
        {
            // The CST lookups are bound here, before Shown sets their EditValue, so the codes from
            // _modelo have a list to match against. PIS and COFINS are both fed from the
            // PIS_COFINS list.
            InitializeComponent();

            // Origem 
            lkpCstIcmsOrig.SetDataSource(new SpedBLL().getEfdLista("ORIGEM_ICMS"), "Descricao", "Valor");
            // CST ICMS
            lkpCstIcms.SetDataSource(new SpedBLL().getListCstImpostoModelo("ICMS_"), "Codigo", "Codigo");
            // CST IPI
            lkpCstIpi.SetDataSource(new SpedBLL().getListCstImpostoModelo("IPI"), "Codigo", "Codigo");
            // CST PIS
            lkpCstPis.SetDataSource(new SpedBLL().getListCstImpostoModelo("PIS_COFINS"), "Codigo", "Codigo");
            // CST COFINS
            lkpCstCofins.SetDataSource(new SpedBLL().getListCstImpostoModelo("PIS_COFINS"), "Codigo", "Codigo");
        }

        // Atualiza os dados
        private void FormRotSimularCalculoImpostos_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 runs the same save path as the Confirmar button; the key arguments are passed on
            // as the EventArgs, which that handler ignores.
            if (e.KeyCode == Keys.F3) { 
                btnConfirmar_Click(sender, e);
            }
        }

        private void FormRotSimularCalculoImpostos_Shown(object sender, EventArgs e)
        {            
            // The read-only header fields come straight from the product, so _imposto and
            // _impnfeProd must not be null by this point.
            txtNumero.Text = _impnfeProd.CProd;
            txtDescricao.Text = _impnfeProd.XProd;
            txtModelo.Text = _impnfeProd.ImpnfeModelo.ToString();
            cbbCfopOriginal.Text = _impnfeProd.CfopOriginal.ToString();
            // Called directly to fill the original CFOP description. It also writes _modelo.Cfop,
            // but the assignment from _impnfeProd.Cfop below overwrites it, so the original code
            // never survives as the chosen one.
            cbbCfopOriginal_Leave(null, null);
            lkpOrigemOriginal.Text = _imposto.IcmsOrig.ToString();
            txtIcmsOriginal.Text =_imposto.IcmsCst;
            txtIpiOriginal.Text = _imposto.IpiCst;
            txtPisOriginal.Text = _imposto.PisCst;
            txtCofinsOriginal.Text = _imposto.CofinsCst;

            // Seeds _modelo from the overrides stored on the product, so the editors open with the
            // last saved choices; for example, a product with Cfop 1102 and ImpnfeModeloIcms 1
            // opens with CFOP 1102 and ICMS checked.
            _modelo.Cfop = _impnfeProd.Cfop.ToString();
            _modelo.Icms = _impnfeProd.ImpnfeModeloIcms;
            _modelo.Ipi = _impnfeProd.ImpnfeModeloIpi;
            _modelo.IcmsSubst = _impnfeProd.ImpnfeModeloIcmsSubst;
            _modelo.Pis = _impnfeProd.ImpnfeModeloPis;
            _modelo.Cofins = _impnfeProd.ImpnfeModeloCofins;
            _modelo.CstIcmsOrig = _impnfeProd.ImpnfeModeloOrigIcms;
            _modelo.CstIcms = _impnfeProd.ImpnfeModeloCstIcms;
            _modelo.CstIpi = _impnfeProd.ImpnfeModeloCstIpi;
            _modelo.CstPis = _impnfeProd.ImpnfeModeloCstPis;
            _modelo.CstCofins = _impnfeProd.ImpnfeModeloCstCofins;

            edtCfop.Text = _modelo.Cfop;
            // Resolves the CFOP the same way as when a user leaves the field. If a code is found,
            // the description box is filled and _modelo.Cfop gets the normalized code; if not,
            // _modelo.Cfop keeps the raw text.
            edtCfop_Leave(null, null);
            edtCfopSubst_Leave(null, null);
            // These lines dereference related entities on _modelo, so Tiponota, Portadores,
            // TipoDocumento, Tabelas, Bancos and SigFiliais must all be non-null when the form
            // opens.
            lkpTipoNota.Text = _modelo.Tiponota.Handle_Descricao;
            lkpPortador.Text = _modelo.Portadores.Handle_Nome;
            lkpTipoDocumento.Text = _modelo.TipoDocumento.Handle_Descricao;
            lkpTabela.Text = _modelo.Tabelas.Handle_Descricao;
            cbbPreco.Text = _modelo.Preco.ToString();
            lkpBanco.Text = _modelo.Bancos.Handle_Nome;
            lkpFilial.Text = _modelo.SigFiliais.HandleNome;
            // Flags are stored as short and only the value 1 checks a box; 0 or any other value
            // leaves it unchecked.
            chkICMS.Checked = _modelo.Icms == 1;
            chkIPI.Checked = _modelo.Ipi == 1;
            chkICMSSubstituicao.Checked = _modelo.IcmsSubst == 1;
            chkPIS.Checked = _modelo.Pis == 1;
            chkCOFINS.Checked = _modelo.Cofins == 1;
            // Setting EditValue here does not run the Leave handlers, so _modelo keeps these codes
            // until the user leaves a lookup.
            lkpCstIcmsOrig.EditValue = _modelo.CstIcmsOrig;
            lkpCstIcms.EditValue = _modelo.CstIcms;
            lkpCstIpi.EditValue = _modelo.CstIpi;
            lkpCstPis.EditValue = _modelo.CstPis;
            lkpCstCofins.EditValue = _modelo.CstCofins;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the product again by Handle through managerBll; the fields below are
                // copied onto that result, not onto _impnfeProd.
                var impnfeProd = managerBll.Consultar<ImpnfeProduto>(c => c.Handle == _impnfeProd.Handle).FirstOrDefault();

                // An empty CFOP falls back to the product's original one: "" with CfopOriginal
                // 5102 saves 5102, while "1102" saves 1102. Text that is not a whole number makes
                // Convert.ToInt32 throw, and the catch below rethrows it.
                impnfeProd.Cfop = _modelo.Cfop == "" ? impnfeProd.CfopOriginal : Convert.ToInt32(_modelo.Cfop);
                impnfeProd.ImpnfeModeloOrigIcms = _modelo.CstIcmsOrig;
                impnfeProd.ImpnfeModeloCstIcms = _modelo.CstIcms;
                impnfeProd.ImpnfeModeloCstIpi = _modelo.CstIpi;
                impnfeProd.ImpnfeModeloCstPis = _modelo.CstPis;
                impnfeProd.ImpnfeModeloCstCofins = _modelo.CstCofins;
                impnfeProd.ImpnfeModeloIcms = _modelo.Icms;
                impnfeProd.ImpnfeModeloPis = _modelo.Pis;
                impnfeProd.ImpnfeModeloIpi = _modelo.Ipi;
                impnfeProd.ImpnfeModeloCofins = _modelo.Cofins;
                impnfeProd.ImpnfeModeloIcmsSubst = _modelo.IcmsSubst;

                managerBll.Clear();

                // The product update is issued before the supplier-product step, as a separate
                // call.
                managerBll.UpdateAutoTransaction(impnfeProd, impnfeProd.Handle);

                // Finds the person record tied to the same import; its HandleDestino selects the
                // supplier whose product mapping is updated next.
                var impNfePessoa = managerBll.Consultar<ImpnfePessoa>(c => c.Impnfe.Handle == impnfeProd.Impnfe.Handle).FirstOrDefault();

                // Matches the supplier's product whose supplier item code equals CProd. If several
                // match, the first is used; if none matches, nothing is mirrored.
                var produtoFornecedor = managerBll.Consultar<PessoasProdutos>(c => c.Handle > 0 && c.PesHandle.Handle == impNfePessoa.HandleDestino && c.CodigoItemFornecedor == impnfeProd.CProd).FirstOrDefault();
                if (produtoFornecedor != null) {
                    // Mirrors the same choices onto the supplier mapping, with the same empty-CFOP
                    // fallback, and turns the short flags into booleans: 1 becomes true, anything
                    // else becomes false.
                    produtoFornecedor.Cfop = _modelo.Cfop == "" ? impnfeProd.CfopOriginal : Convert.ToInt32(_modelo.Cfop);
                    produtoFornecedor.OrigemIcms = _modelo.CstIcmsOrig;
                    produtoFornecedor.Icms = _modelo.CstIcms;
                    produtoFornecedor.Ipi = _modelo.CstIpi;
                    produtoFornecedor.Pis = _modelo.CstPis;
                    produtoFornecedor.Cofins = _modelo.CstCofins;
                    produtoFornecedor.AproveitaIcms = _modelo.Icms == 1;
                    produtoFornecedor.AproveitaPis = _modelo.Pis == 1;
                    produtoFornecedor.AproveitaIpi = _modelo.Ipi == 1;
                    produtoFornecedor.AproveitaCofins = _modelo.Cofins == 1;
                    produtoFornecedor.AproveitaIcmsSub = _modelo.IcmsSubst == 1;

                    if (produtoFornecedor.Handle > 0)
                        managerBll.UpdateAutoTransaction(produtoFornecedor, produtoFornecedor.Handle );
                    else
                        managerBll.InsertAutoTransaction(produtoFornecedor);
                }


                // Reached only when every call above returned without throwing; the form then
                // closes.
                ControlMessage.ShowMessageInformation("Alterações executadas com sucesso!");

                this.Close();
            }
            catch (Exception)
            {

                // Rethrows the exception unchanged, so the success message is skipped and the form
                // stays open.
                throw;
            }
        }

        #region Funcoes Edit

        private void abrirLookupCfop(ComboBoxEdit edit, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, bound to F5 in the designer, opens the CFOP search; any other
            // button does nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using ( var f = new FormPesCodFiscal() ) {
                    f.ShowDialog();

                    // When the search form sets donotlookup, no selection is taken; otherwise the
                    // value of its cfop column is used.
                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("cfop");

                    // Only the text is set here; the CFOP is checked and stored in _modelo later,
                    // by the Leave handler.
                    if (handle != null)
                        edit.Text = handle.ToString();
                }

                // Focus returns to the editor so the Leave handler runs the next time the user
                // moves away.
                edit.Focus();
            }
        }

        private void edtCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            abrirLookupCfop(edtCfop, e);
        }

        private void edtCfop_Leave(object sender, EventArgs e)
        {
            // getDescCfop fills edtCfopDesc as a side effect. When no code matches, neither the
            // text nor _modelo.Cfop changes.
            var codigo = getDescCfop(edtCfop, edtCfopDesc);

            if (codigo != null)
            {
                edtCfop.Text = codigo.Cfop;
                _modelo.Cfop = codigo.Cfop;
            }
        }

        private void cbbCfopOriginal_Leave(object sender, EventArgs e)
        {
            // Shares getDescCfop with edtCfop but writes its description into txtCfopOriginal
            // instead.
            var codigo = getDescCfop(cbbCfopOriginal, txtCfopOriginal);

            if (codigo != null)
            {
                cbbCfopOriginal.Text = codigo.Cfop;
                _modelo.Cfop = codigo.Cfop;
            }
        }

        private void edtCfopSubst_Leave(object sender, EventArgs e)
        {
            
        }

        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Plus writes only the picked handle as text; the Tiponota entity reaches _modelo when
            // the Leave handler looks that text up.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var f = new FormPesTipoNota())
                {
                    // Set before ShowDialog so it is already in place when the dialog opens.
                    f.filtrarMostra = true;
                    f.ShowDialog();

                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null) {
                        lkpTipoNota.Text = handle.ToString();
                    }
                }

                lkpTipoNota.Focus();
            }

            // Delete clears both the editor and _modelo.Tiponota. The Leave handler ignores a null
            // lookup result, so the cleared reference stays null.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpTipoNota.EditValue = null;
                _modelo.Tiponota = null;
            }
        }

        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            // Resolves the editor text to a Tiponota. A null result leaves _modelo.Tiponota as it
            // was, so text that matches nothing does not erase an earlier choice.
            var entity = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNota, "Handle_Descricao");

            if (entity != null)
            {
                lkpTipoNota.Text = entity.Handle_Descricao;
                _modelo.Tiponota = entity;
            }
        }

        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var f = new FormPesTabelas())
                {
                    f.ShowDialog();

                    // Same pattern as Tipo Nota: a handle picked in the search form becomes the
                    // editor text, and the entity is resolved on Leave.
                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null)
                    {
                        lkpTabela.Text = handle.ToString();
                    }
                }

                lkpTabela.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears both the editor and the model reference; a later Leave with empty text
                // leaves the reference null.
                lkpTabela.EditValue = null;
                _modelo.Tabelas = null;
            }
        }

        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            // Same resolve-on-leave rule as the other lookups, here through the static
            // LookupTabelas helper, showing Handle_Descricao.
            var entity = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");

            if (entity != null)
            {
                lkpTabela.Text = entity.Handle_Descricao;
                _modelo.Tabelas = entity;
            }
        }

        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using ( var f = new FormPesPortador() ) {
                    f.ShowDialog();

                    // Empty search results leave the editor text and _modelo.Portadores untouched.
                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null) { 

                        lkpPortador.Text = handle.ToString();
                    }
                }

                lkpPortador.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpPortador.EditValue = null;
                _modelo.Portadores = null;
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            // Looks the portador up by its Handle and Nome fields and shows it as Handle_Nome; a
            // miss keeps the previous entity in _modelo.
            var entity = LookupBase.Lookup<Portadores>(lkpPortador, "Handle", "Nome");

            if (entity != null) {
                lkpPortador.Text = entity.Handle_Nome;
                _modelo.Portadores = entity;
            }
        }

        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var f = new FormPesBancos())
                {
                    f.ShowDialog();

                    // Same search-then-resolve flow as the other lookups; Bancos reaches _modelo
                    // only in lkpBanco_Leave.
                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null)
                    {
                        lkpBanco.Text = handle.ToString();
                    }
                }

                lkpBanco.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpBanco.EditValue = null;
                _modelo.Bancos = null;
            }
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // Resolved by Handle and Nome, like Portadores, and displayed as Handle_Nome.
            var entity = LookupBase.Lookup<Bancos>(lkpBanco, "Handle", "Nome");

            if (entity != null)
            {
                lkpBanco.Text = entity.Handle_Nome;
                _modelo.Bancos = entity;
            }
        }

        private void lkpTipoDocumento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using ( var f = new FormPesTipoDocumento() ) {
                    f.ShowDialog();

                    // Only the handle text is written here; _modelo.TipoDocumento is set on Leave.
                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null)
                    {
                        lkpTipoDocumento.Text = handle.ToString();
                    }
                }

                lkpTipoDocumento.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpTipoDocumento.EditValue = null;
                _modelo.TipoDocumento = null;
            }
        }

        private void lkpTipoDocumento_Leave(object sender, EventArgs e)
        {
            // Looked up by Handle and Descricao and shown as Handle_Descricao, like Tiponota and
            // Tabelas.
            var entity = LookupBase.Lookup<TipoDocumento>(lkpTipoDocumento, "Handle", "Descricao");

            if (entity != null)
            {
                lkpTipoDocumento.Text = entity.Handle_Descricao;
                _modelo.TipoDocumento = entity;
            }
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var f = new FormPesFiliais())
                {
                    f.ShowDialog();

                    // Same search-then-resolve flow; the branch entity reaches _modelo in
                    // lkpFilial_Leave.
                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null)
                    {
                        lkpFilial.Text = handle.ToString();
                    }
                }

                lkpFilial.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFilial.EditValue = null;
                _modelo.SigFiliais = null;
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // SigFiliais is displayed through HandleNome, with no underscore, unlike the
            // Handle_Nome used for Portadores and Bancos.
            var entity = LookupBase.Lookup<SigFiliais>(lkpFilial, "Handle", "Nome");

            if (entity != null)
            {
                lkpFilial.Text = entity.HandleNome;
                _modelo.SigFiliais = entity;
            }
        }

        #endregion


        /// <summary>
        /// Trata pegar o código fiscal com o número do CFOP, e caso exista, preenche a descrição do combo e a descrição do código.
        /// </summary>
        /// <param name="edit">Textbox com códigos fiscais</param>
        /// <param name="editDesc">Textbox com descrições do códigos</param>
        /// <returns>Retorna o código fiscal existente; caso contrário, retorna null.</returns>
        private CodFiscal getDescCfop(ComboBoxEdit edit, TextEdit editDesc)
        {
            var entity = new LookupCfop().LookupCodFiscal<CodFiscal>(edit, "Cfop_Descricao");

            // Fifty characters matches the MaxLength of both description boxes, edtCfopDesc and
            // txtCfopOriginal.
            if (entity != null)
                editDesc.Text = entity.Descricao.RetornarSubstring(50);

            return entity;
        }

        public ImpnfeModelo buscaDadosModeloAlterado()
        {
            // Returns the same working instance, so the caller sees every edit the handlers made,
            // whether or not Confirmar was pressed.
            return _modelo;
        }

        private void chkICMS_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 or 0 as short, the encoding that Shown reads back and btnConfirmar copies
            // to both records.
            _modelo.Icms = chkICMS.Checked ? (short)1 : (short)0;
        }

        private void chkICMSSubstituicao_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.IcmsSubst = chkICMSSubstituicao.Checked ? (short)1 : (short)0;
        }

        private void chkPIS_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Pis = chkPIS.Checked ? (short)1 : (short)0;
        }

        private void chkCOFINS_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Cofins = chkCOFINS.Checked ? (short)1 : (short)0;
        }

        private void chkIPI_CheckedChanged(object sender, EventArgs e)
        {
            _modelo.Ipi = chkIPI.Checked ? (short)1 : (short)0;
        }

        private void lkpCstIcmsOrig_Leave(object sender, EventArgs e)
        {
            // The as cast yields null when nothing is selected or the value is not a string, and
            // that null is what gets saved.
            _modelo.CstIcmsOrig = lkpCstIcmsOrig.EditValue as string;
        }

        private void lkpCstIcms_Leave(object sender, EventArgs e)
        {
            _modelo.CstIcms = lkpCstIcms.EditValue as string;
        }

        private void lkpCstPis_Leave(object sender, EventArgs e)
        {
            _modelo.CstPis = lkpCstPis.EditValue as string;
        }

        private void lkpCstIpi_Leave(object sender, EventArgs e)
        {
            _modelo.CstIpi = lkpCstIpi.EditValue as string;
        }

        private void lkpCstCofins_Leave(object sender, EventArgs e)
        {
            _modelo.CstCofins = lkpCstCofins.EditValue as string;
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer adds container-owned components, hence the
            // check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblCfopOriginal = new DevExpress.XtraEditors.LabelControl();
            this.cbbCfopOriginal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCfopOriginal = new DevExpress.XtraEditors.TextEdit();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtCofinsOriginal = new DevExpress.XtraEditors.TextEdit();
            this.txtPisOriginal = new DevExpress.XtraEditors.TextEdit();
            this.txtIpiOriginal = new DevExpress.XtraEditors.TextEdit();
            this.txtIcmsOriginal = new DevExpress.XtraEditors.TextEdit();
            this.lkpOrigemOriginal = new DevExpress.XtraEditors.TextEdit();
            this.lblCofinsOriginal = new DevExpress.XtraEditors.LabelControl();
            this.lblPisOriginal = new DevExpress.XtraEditors.LabelControl();
            this.lblIpiOriginal = new DevExpress.XtraEditors.LabelControl();
            this.lblIcmsOriginal = new DevExpress.XtraEditors.LabelControl();
            this.lblOrigemOriginal = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstCofins = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCofins = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstPis = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPis = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIpi = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIPI = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIcms = new DevExpress.XtraEditors.LookUpEdit();
            this.lblContribIcmsCst = new DevExpress.XtraEditors.LabelControl();
            this.lkpCstIcmsOrig = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOrigemProduto = new DevExpress.XtraEditors.LabelControl();
            this.grpAproveitaImposto = new DevExpress.XtraEditors.GroupControl();
            this.chkIPI = new DevExpress.XtraEditors.CheckEdit();
            this.chkICMSSubstituicao = new DevExpress.XtraEditors.CheckEdit();
            this.chkCOFINS = new DevExpress.XtraEditors.CheckEdit();
            this.chkPIS = new DevExpress.XtraEditors.CheckEdit();
            this.chkICMS = new DevExpress.XtraEditors.CheckEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDocto = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lblCFOP = new DevExpress.XtraEditors.LabelControl();
            this.edtCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grpInfoNota = new DevExpress.XtraEditors.GroupControl();
            this.txtModelo = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCfopOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCfopOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCofinsOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPisOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpiOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIcmsOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrigemOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstPis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcmsOrig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAproveitaImposto)).BeginInit();
            this.grpAproveitaImposto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMSSubstituicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCOFINS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoNota)).BeginInit();
            this.grpInfoNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 477);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(582, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(408, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(488, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(89, 26);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTip = "Executar a simulação dos impostos";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.groupControl1);
            this.pnlPrincipal.Controls.Add(this.grpInfoNota);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(582, 477);
            this.pnlPrincipal.TabIndex = 10003;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblCfopOriginal);
            this.groupControl1.Controls.Add(this.cbbCfopOriginal);
            this.groupControl1.Controls.Add(this.txtCfopOriginal);
            this.groupControl1.Controls.Add(this.cbbPreco);
            this.groupControl1.Controls.Add(this.lblPreco);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.grpAproveitaImposto);
            this.groupControl1.Controls.Add(this.lkpFilial);
            this.groupControl1.Controls.Add(this.lblFilial);
            this.groupControl1.Controls.Add(this.lkpTipoDocumento);
            this.groupControl1.Controls.Add(this.lblTipoDocto);
            this.groupControl1.Controls.Add(this.lkpBanco);
            this.groupControl1.Controls.Add(this.lblBanco);
            this.groupControl1.Controls.Add(this.lkpPortador);
            this.groupControl1.Controls.Add(this.lblPortador);
            this.groupControl1.Controls.Add(this.lkpTabela);
            this.groupControl1.Controls.Add(this.lblTabela);
            this.groupControl1.Controls.Add(this.lkpTipoNota);
            this.groupControl1.Controls.Add(this.lblTipoNota);
            this.groupControl1.Controls.Add(this.lblCFOP);
            this.groupControl1.Controls.Add(this.edtCfop);
            this.groupControl1.Controls.Add(this.edtCfopDesc);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 83);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(578, 392);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Imposto";
            // 
            // lblCfopOriginal
            // 
            this.lblCfopOriginal.Location = new System.Drawing.Point(33, 43);
            this.lblCfopOriginal.Name = "lblCfopOriginal";
            this.lblCfopOriginal.Size = new System.Drawing.Size(76, 13);
            this.lblCfopOriginal.TabIndex = 51;
            this.lblCfopOriginal.Text = "CFOP Original : ";
            // 
            // cbbCfopOriginal
            // 
            this.cbbCfopOriginal.EditValue = "";
            this.cbbCfopOriginal.Enabled = false;
            this.cbbCfopOriginal.Location = new System.Drawing.Point(115, 40);
            this.cbbCfopOriginal.Name = "cbbCfopOriginal";
            this.cbbCfopOriginal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbCfopOriginal.Size = new System.Drawing.Size(79, 20);
            this.cbbCfopOriginal.StyleController = this.styleController;
            this.cbbCfopOriginal.TabIndex = 52;
            this.cbbCfopOriginal.Leave += new System.EventHandler(this.cbbCfopOriginal_Leave);
            // 
            // txtCfopOriginal
            // 
            this.txtCfopOriginal.Location = new System.Drawing.Point(200, 40);
            this.txtCfopOriginal.Name = "txtCfopOriginal";
            this.txtCfopOriginal.Properties.MaxLength = 50;
            this.txtCfopOriginal.Properties.ReadOnly = true;
            this.txtCfopOriginal.Size = new System.Drawing.Size(368, 20);
            this.txtCfopOriginal.StyleController = this.styleController;
            this.txtCfopOriginal.TabIndex = 53;
            this.txtCfopOriginal.TabStop = false;
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Enabled = false;
            this.cbbPreco.Location = new System.Drawing.Point(526, 92);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(42, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 40;
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(486, 95);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 39;
            this.lblPreco.Text = "Preço :";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtCofinsOriginal);
            this.groupControl2.Controls.Add(this.txtPisOriginal);
            this.groupControl2.Controls.Add(this.txtIpiOriginal);
            this.groupControl2.Controls.Add(this.txtIcmsOriginal);
            this.groupControl2.Controls.Add(this.lkpOrigemOriginal);
            this.groupControl2.Controls.Add(this.lblCofinsOriginal);
            this.groupControl2.Controls.Add(this.lblPisOriginal);
            this.groupControl2.Controls.Add(this.lblIpiOriginal);
            this.groupControl2.Controls.Add(this.lblIcmsOriginal);
            this.groupControl2.Controls.Add(this.lblOrigemOriginal);
            this.groupControl2.Controls.Add(this.lkpCstCofins);
            this.groupControl2.Controls.Add(this.lblCofins);
            this.groupControl2.Controls.Add(this.lkpCstPis);
            this.groupControl2.Controls.Add(this.lblPis);
            this.groupControl2.Controls.Add(this.lkpCstIpi);
            this.groupControl2.Controls.Add(this.lblIPI);
            this.groupControl2.Controls.Add(this.lkpCstIcms);
            this.groupControl2.Controls.Add(this.lblContribIcmsCst);
            this.groupControl2.Controls.Add(this.lkpCstIcmsOrig);
            this.groupControl2.Controls.Add(this.lblOrigemProduto);
            this.groupControl2.Location = new System.Drawing.Point(242, 170);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(326, 192);
            this.groupControl2.TabIndex = 50;
            this.groupControl2.Text = "CST";
            // 
            // txtCofinsOriginal
            // 
            this.txtCofinsOriginal.EditValue = "";
            this.txtCofinsOriginal.Location = new System.Drawing.Point(235, 137);
            this.txtCofinsOriginal.Name = "txtCofinsOriginal";
            this.txtCofinsOriginal.Properties.MaxLength = 60;
            this.txtCofinsOriginal.Properties.ReadOnly = true;
            this.txtCofinsOriginal.Size = new System.Drawing.Size(75, 20);
            this.txtCofinsOriginal.StyleController = this.styleController;
            this.txtCofinsOriginal.TabIndex = 22;
            this.txtCofinsOriginal.TabStop = false;
            // 
            // txtPisOriginal
            // 
            this.txtPisOriginal.EditValue = "";
            this.txtPisOriginal.Location = new System.Drawing.Point(79, 137);
            this.txtPisOriginal.Name = "txtPisOriginal";
            this.txtPisOriginal.Properties.MaxLength = 60;
            this.txtPisOriginal.Properties.ReadOnly = true;
            this.txtPisOriginal.Size = new System.Drawing.Size(66, 20);
            this.txtPisOriginal.StyleController = this.styleController;
            this.txtPisOriginal.TabIndex = 21;
            this.txtPisOriginal.TabStop = false;
            // 
            // txtIpiOriginal
            // 
            this.txtIpiOriginal.EditValue = "";
            this.txtIpiOriginal.Location = new System.Drawing.Point(235, 85);
            this.txtIpiOriginal.Name = "txtIpiOriginal";
            this.txtIpiOriginal.Properties.MaxLength = 60;
            this.txtIpiOriginal.Properties.ReadOnly = true;
            this.txtIpiOriginal.Size = new System.Drawing.Size(75, 20);
            this.txtIpiOriginal.StyleController = this.styleController;
            this.txtIpiOriginal.TabIndex = 20;
            this.txtIpiOriginal.TabStop = false;
            // 
            // txtIcmsOriginal
            // 
            this.txtIcmsOriginal.EditValue = "";
            this.txtIcmsOriginal.Location = new System.Drawing.Point(79, 85);
            this.txtIcmsOriginal.Name = "txtIcmsOriginal";
            this.txtIcmsOriginal.Properties.MaxLength = 60;
            this.txtIcmsOriginal.Properties.ReadOnly = true;
            this.txtIcmsOriginal.Size = new System.Drawing.Size(66, 20);
            this.txtIcmsOriginal.StyleController = this.styleController;
            this.txtIcmsOriginal.TabIndex = 19;
            this.txtIcmsOriginal.TabStop = false;
            // 
            // lkpOrigemOriginal
            // 
            this.lkpOrigemOriginal.EditValue = "";
            this.lkpOrigemOriginal.Location = new System.Drawing.Point(91, 33);
            this.lkpOrigemOriginal.Name = "lkpOrigemOriginal";
            this.lkpOrigemOriginal.Properties.MaxLength = 60;
            this.lkpOrigemOriginal.Properties.ReadOnly = true;
            this.lkpOrigemOriginal.Size = new System.Drawing.Size(219, 20);
            this.lkpOrigemOriginal.StyleController = this.styleController;
            this.lkpOrigemOriginal.TabIndex = 8;
            this.lkpOrigemOriginal.TabStop = false;
            // 
            // lblCofinsOriginal
            // 
            this.lblCofinsOriginal.Location = new System.Drawing.Point(156, 140);
            this.lblCofinsOriginal.Name = "lblCofinsOriginal";
            this.lblCofinsOriginal.Size = new System.Drawing.Size(76, 13);
            this.lblCofinsOriginal.TabIndex = 18;
            this.lblCofinsOriginal.Text = "Cofins Original :";
            // 
            // lblPisOriginal
            // 
            this.lblPisOriginal.Location = new System.Drawing.Point(17, 140);
            this.lblPisOriginal.Name = "lblPisOriginal";
            this.lblPisOriginal.Size = new System.Drawing.Size(56, 13);
            this.lblPisOriginal.TabIndex = 16;
            this.lblPisOriginal.Text = "Pis Original:";
            // 
            // lblIpiOriginal
            // 
            this.lblIpiOriginal.Location = new System.Drawing.Point(177, 88);
            this.lblIpiOriginal.Name = "lblIpiOriginal";
            this.lblIpiOriginal.Size = new System.Drawing.Size(55, 13);
            this.lblIpiOriginal.TabIndex = 14;
            this.lblIpiOriginal.Text = "Ipi Original:";
            // 
            // lblIcmsOriginal
            // 
            this.lblIcmsOriginal.Location = new System.Drawing.Point(5, 88);
            this.lblIcmsOriginal.Name = "lblIcmsOriginal";
            this.lblIcmsOriginal.Size = new System.Drawing.Size(68, 13);
            this.lblIcmsOriginal.TabIndex = 12;
            this.lblIcmsOriginal.Text = "Icms Original :";
            // 
            // lblOrigemOriginal
            // 
            this.lblOrigemOriginal.Location = new System.Drawing.Point(5, 36);
            this.lblOrigemOriginal.Name = "lblOrigemOriginal";
            this.lblOrigemOriginal.Size = new System.Drawing.Size(80, 13);
            this.lblOrigemOriginal.TabIndex = 10;
            this.lblOrigemOriginal.Text = "Origem Original :";
            // 
            // lkpCstCofins
            // 
            this.lkpCstCofins.Location = new System.Drawing.Point(235, 163);
            this.lkpCstCofins.Name = "lkpCstCofins";
            this.lkpCstCofins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstCofins.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstCofins.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstCofins.Properties.DropDownRows = 15;
            this.lkpCstCofins.Properties.NullText = "";
            this.lkpCstCofins.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstCofins.Properties.ShowHeader = false;
            this.lkpCstCofins.Properties.ValueMember = "Codigo";
            this.lkpCstCofins.Size = new System.Drawing.Size(75, 20);
            this.lkpCstCofins.StyleController = this.styleController;
            this.lkpCstCofins.TabIndex = 9;
            this.lkpCstCofins.ToolTip = "CST para o ICMS";
            this.lkpCstCofins.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstCofins.Leave += new System.EventHandler(this.lkpCstCofins_Leave);
            // 
            // lblCofins
            // 
            this.lblCofins.Location = new System.Drawing.Point(198, 166);
            this.lblCofins.Name = "lblCofins";
            this.lblCofins.Size = new System.Drawing.Size(34, 13);
            this.lblCofins.TabIndex = 8;
            this.lblCofins.Text = "Cofins:";
            // 
            // lkpCstPis
            // 
            this.lkpCstPis.Location = new System.Drawing.Point(79, 163);
            this.lkpCstPis.Name = "lkpCstPis";
            this.lkpCstPis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstPis.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstPis.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstPis.Properties.DropDownRows = 15;
            this.lkpCstPis.Properties.NullText = "";
            this.lkpCstPis.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstPis.Properties.ShowHeader = false;
            this.lkpCstPis.Properties.ValueMember = "Codigo";
            this.lkpCstPis.Size = new System.Drawing.Size(66, 20);
            this.lkpCstPis.StyleController = this.styleController;
            this.lkpCstPis.TabIndex = 7;
            this.lkpCstPis.ToolTip = "CST para o ICMS";
            this.lkpCstPis.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstPis.Leave += new System.EventHandler(this.lkpCstPis_Leave);
            // 
            // lblPis
            // 
            this.lblPis.Location = new System.Drawing.Point(56, 166);
            this.lblPis.Name = "lblPis";
            this.lblPis.Size = new System.Drawing.Size(17, 13);
            this.lblPis.TabIndex = 6;
            this.lblPis.Text = "Pis:";
            // 
            // lkpCstIpi
            // 
            this.lkpCstIpi.Location = new System.Drawing.Point(235, 111);
            this.lkpCstIpi.Name = "lkpCstIpi";
            this.lkpCstIpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIpi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstIpi.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstIpi.Properties.DropDownRows = 15;
            this.lkpCstIpi.Properties.NullText = "";
            this.lkpCstIpi.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstIpi.Properties.ShowHeader = false;
            this.lkpCstIpi.Properties.ValueMember = "Codigo";
            this.lkpCstIpi.Size = new System.Drawing.Size(75, 20);
            this.lkpCstIpi.StyleController = this.styleController;
            this.lkpCstIpi.TabIndex = 5;
            this.lkpCstIpi.ToolTip = "CST para o ICMS";
            this.lkpCstIpi.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstIpi.Leave += new System.EventHandler(this.lkpCstIpi_Leave);
            // 
            // lblIPI
            // 
            this.lblIPI.Location = new System.Drawing.Point(216, 114);
            this.lblIPI.Name = "lblIPI";
            this.lblIPI.Size = new System.Drawing.Size(16, 13);
            this.lblIPI.TabIndex = 4;
            this.lblIPI.Text = "Ipi:";
            // 
            // lkpCstIcms
            // 
            this.lkpCstIcms.Location = new System.Drawing.Point(79, 111);
            this.lkpCstIcms.Name = "lkpCstIcms";
            this.lkpCstIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIcms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Descrição")});
            this.lkpCstIcms.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpCstIcms.Properties.DropDownRows = 15;
            this.lkpCstIcms.Properties.NullText = "";
            this.lkpCstIcms.Properties.PopupFormMinSize = new System.Drawing.Size(550, 450);
            this.lkpCstIcms.Properties.ShowHeader = false;
            this.lkpCstIcms.Properties.ValueMember = "Codigo";
            this.lkpCstIcms.Size = new System.Drawing.Size(66, 20);
            this.lkpCstIcms.StyleController = this.styleController;
            this.lkpCstIcms.TabIndex = 3;
            this.lkpCstIcms.ToolTip = "CST para o ICMS";
            this.lkpCstIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstIcms.Leave += new System.EventHandler(this.lkpCstIcms_Leave);
            // 
            // lblContribIcmsCst
            // 
            this.lblContribIcmsCst.Location = new System.Drawing.Point(47, 114);
            this.lblContribIcmsCst.Name = "lblContribIcmsCst";
            this.lblContribIcmsCst.Size = new System.Drawing.Size(26, 13);
            this.lblContribIcmsCst.TabIndex = 2;
            this.lblContribIcmsCst.Text = "Icms:";
            // 
            // lkpCstIcmsOrig
            // 
            this.lkpCstIcmsOrig.Location = new System.Drawing.Point(91, 59);
            this.lkpCstIcmsOrig.Name = "lkpCstIcmsOrig";
            this.lkpCstIcmsOrig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCstIcmsOrig.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCstIcmsOrig.Properties.DisplayMember = "Descricao";
            this.lkpCstIcmsOrig.Properties.DropDownRows = 10;
            this.lkpCstIcmsOrig.Properties.NullText = "";
            this.lkpCstIcmsOrig.Properties.PopupFormMinSize = new System.Drawing.Size(400, 400);
            this.lkpCstIcmsOrig.Properties.ShowHeader = false;
            this.lkpCstIcmsOrig.Properties.ValueMember = "Valor";
            this.lkpCstIcmsOrig.Size = new System.Drawing.Size(219, 20);
            this.lkpCstIcmsOrig.StyleController = this.styleController;
            this.lkpCstIcmsOrig.TabIndex = 1;
            this.lkpCstIcmsOrig.ToolTip = "Origem da Mercadoria ou Serviço";
            this.lkpCstIcmsOrig.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCstIcmsOrig.Leave += new System.EventHandler(this.lkpCstIcmsOrig_Leave);
            // 
            // lblOrigemProduto
            // 
            this.lblOrigemProduto.Location = new System.Drawing.Point(44, 62);
            this.lblOrigemProduto.Name = "lblOrigemProduto";
            this.lblOrigemProduto.Size = new System.Drawing.Size(41, 13);
            this.lblOrigemProduto.TabIndex = 0;
            this.lblOrigemProduto.Text = "Origem :";
            // 
            // grpAproveitaImposto
            // 
            this.grpAproveitaImposto.Controls.Add(this.chkIPI);
            this.grpAproveitaImposto.Controls.Add(this.chkICMSSubstituicao);
            this.grpAproveitaImposto.Controls.Add(this.chkCOFINS);
            this.grpAproveitaImposto.Controls.Add(this.chkPIS);
            this.grpAproveitaImposto.Controls.Add(this.chkICMS);
            this.grpAproveitaImposto.Location = new System.Drawing.Point(16, 170);
            this.grpAproveitaImposto.Name = "grpAproveitaImposto";
            this.grpAproveitaImposto.Size = new System.Drawing.Size(220, 192);
            this.grpAproveitaImposto.TabIndex = 49;
            this.grpAproveitaImposto.Text = "Aproveitar do XML";
            // 
            // chkIPI
            // 
            this.chkIPI.Location = new System.Drawing.Point(12, 123);
            this.chkIPI.Name = "chkIPI";
            this.chkIPI.Properties.Caption = "IPI";
            this.chkIPI.Size = new System.Drawing.Size(39, 20);
            this.chkIPI.StyleController = this.styleController;
            this.chkIPI.TabIndex = 4;
            this.chkIPI.CheckedChanged += new System.EventHandler(this.chkIPI_CheckedChanged);
            // 
            // chkICMSSubstituicao
            // 
            this.chkICMSSubstituicao.Location = new System.Drawing.Point(12, 63);
            this.chkICMSSubstituicao.Name = "chkICMSSubstituicao";
            this.chkICMSSubstituicao.Properties.Caption = "ICMS Substituição";
            this.chkICMSSubstituicao.Size = new System.Drawing.Size(114, 20);
            this.chkICMSSubstituicao.StyleController = this.styleController;
            this.chkICMSSubstituicao.TabIndex = 2;
            this.chkICMSSubstituicao.CheckedChanged += new System.EventHandler(this.chkICMSSubstituicao_CheckedChanged);
            // 
            // chkCOFINS
            // 
            this.chkCOFINS.Location = new System.Drawing.Point(12, 153);
            this.chkCOFINS.Name = "chkCOFINS";
            this.chkCOFINS.Properties.Caption = "COFINS";
            this.chkCOFINS.Size = new System.Drawing.Size(68, 20);
            this.chkCOFINS.StyleController = this.styleController;
            this.chkCOFINS.TabIndex = 1;
            this.chkCOFINS.CheckedChanged += new System.EventHandler(this.chkCOFINS_CheckedChanged);
            // 
            // chkPIS
            // 
            this.chkPIS.Location = new System.Drawing.Point(12, 93);
            this.chkPIS.Name = "chkPIS";
            this.chkPIS.Properties.Caption = "PIS";
            this.chkPIS.Size = new System.Drawing.Size(47, 20);
            this.chkPIS.StyleController = this.styleController;
            this.chkPIS.TabIndex = 3;
            this.chkPIS.CheckedChanged += new System.EventHandler(this.chkPIS_CheckedChanged);
            // 
            // chkICMS
            // 
            this.chkICMS.Location = new System.Drawing.Point(12, 33);
            this.chkICMS.Name = "chkICMS";
            this.chkICMS.Properties.Caption = "ICMS";
            this.chkICMS.Size = new System.Drawing.Size(52, 20);
            this.chkICMS.StyleController = this.styleController;
            this.chkICMS.TabIndex = 0;
            this.chkICMS.CheckedChanged += new System.EventHandler(this.chkICMS_CheckedChanged);
            // 
            // lkpFilial
            // 
            this.lkpFilial.Enabled = false;
            this.lkpFilial.Location = new System.Drawing.Point(342, 144);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(226, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 48;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(312, 147);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(24, 13);
            this.lblFilial.TabIndex = 47;
            this.lblFilial.Text = "Filial:";
            // 
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.Enabled = false;
            this.lkpTipoDocumento.Location = new System.Drawing.Point(115, 144);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDocumento.Size = new System.Drawing.Size(138, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 46;
            this.lkpTipoDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocumento_ButtonClick);
            this.lkpTipoDocumento.Leave += new System.EventHandler(this.lkpTipoDocumento_Leave);
            // 
            // lblTipoDocto
            // 
            this.lblTipoDocto.Location = new System.Drawing.Point(27, 147);
            this.lblTipoDocto.Name = "lblTipoDocto";
            this.lblTipoDocto.Size = new System.Drawing.Size(81, 13);
            this.lblTipoDocto.TabIndex = 45;
            this.lblTipoDocto.Text = "Tipo Documento:";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Enabled = false;
            this.lkpBanco.Location = new System.Drawing.Point(342, 118);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(226, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 44;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(303, 121);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(33, 13);
            this.lblBanco.TabIndex = 43;
            this.lblBanco.Text = "Banco:";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Enabled = false;
            this.lkpPortador.Location = new System.Drawing.Point(115, 118);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(138, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 42;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(62, 121);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(46, 13);
            this.lblPortador.TabIndex = 41;
            this.lblPortador.Text = "Portador:";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Enabled = false;
            this.lkpTabela.Location = new System.Drawing.Point(342, 92);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(137, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 38;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(297, 95);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 37;
            this.lblTabela.Text = "Tabela :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Enabled = false;
            this.lkpTipoNota.Location = new System.Drawing.Point(115, 92);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(138, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 36;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(59, 95);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(50, 13);
            this.lblTipoNota.TabIndex = 35;
            this.lblTipoNota.Text = "Tipo Nota:";
            // 
            // lblCFOP
            // 
            this.lblCFOP.Location = new System.Drawing.Point(77, 69);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(31, 13);
            this.lblCFOP.TabIndex = 29;
            this.lblCFOP.Text = "CFOP:";
            // 
            // edtCfop
            // 
            this.edtCfop.EditValue = "";
            this.edtCfop.Location = new System.Drawing.Point(115, 66);
            this.edtCfop.Name = "edtCfop";
            this.edtCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCfop.Size = new System.Drawing.Size(79, 20);
            this.edtCfop.StyleController = this.styleController;
            this.edtCfop.TabIndex = 30;
            this.edtCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCfop_ButtonClick);
            this.edtCfop.Leave += new System.EventHandler(this.edtCfop_Leave);
            // 
            // edtCfopDesc
            // 
            this.edtCfopDesc.Location = new System.Drawing.Point(200, 66);
            this.edtCfopDesc.Name = "edtCfopDesc";
            this.edtCfopDesc.Properties.MaxLength = 50;
            this.edtCfopDesc.Properties.ReadOnly = true;
            this.edtCfopDesc.Size = new System.Drawing.Size(368, 20);
            this.edtCfopDesc.StyleController = this.styleController;
            this.edtCfopDesc.TabIndex = 31;
            this.edtCfopDesc.TabStop = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.simpleButton1.Location = new System.Drawing.Point(660, 490);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(110, 27);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "F10 - Simular";
            this.simpleButton1.ToolTip = "Executar a simulação dos impostos";
            this.simpleButton1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpInfoNota
            // 
            this.grpInfoNota.Controls.Add(this.txtModelo);
            this.grpInfoNota.Controls.Add(this.lblModelo);
            this.grpInfoNota.Controls.Add(this.txtDescricao);
            this.grpInfoNota.Controls.Add(this.lblDescricao);
            this.grpInfoNota.Controls.Add(this.txtNumero);
            this.grpInfoNota.Controls.Add(this.lblHandle);
            this.grpInfoNota.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInfoNota.Location = new System.Drawing.Point(2, 2);
            this.grpInfoNota.Name = "grpInfoNota";
            this.grpInfoNota.Size = new System.Drawing.Size(578, 81);
            this.grpInfoNota.TabIndex = 0;
            this.grpInfoNota.Text = "Informações da Nota";
            // 
            // txtModelo
            // 
            this.txtModelo.EditValue = "";
            this.txtModelo.Location = new System.Drawing.Point(312, 27);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Properties.MaxLength = 60;
            this.txtModelo.Properties.ReadOnly = true;
            this.txtModelo.Size = new System.Drawing.Size(66, 20);
            this.txtModelo.StyleController = this.styleController;
            this.txtModelo.TabIndex = 7;
            this.txtModelo.TabStop = false;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(265, 31);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(41, 13);
            this.lblModelo.TabIndex = 6;
            this.lblModelo.Text = "Modelo :";
            // 
            // txtDescricao
            // 
            this.txtDescricao.EditValue = "";
            this.txtDescricao.Location = new System.Drawing.Point(74, 52);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 60;
            this.txtDescricao.Properties.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(494, 20);
            this.txtDescricao.StyleController = this.styleController;
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TabStop = false;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(16, 55);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição :";
            // 
            // txtNumero
            // 
            this.txtNumero.EditValue = "";
            this.txtNumero.Location = new System.Drawing.Point(74, 26);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 60;
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(153, 20);
            this.txtNumero.StyleController = this.styleController;
            this.txtNumero.TabIndex = 1;
            this.txtNumero.TabStop = false;
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(28, 30);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(40, 13);
            this.lblHandle.TabIndex = 0;
            this.lblHandle.Text = "Código :";
            // 
            // FormRotImpNFeModeloProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(582, 513);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotImpNFeModeloProduto";
            this.Text = "Modelo EFD Produto";
            this.Shown += new System.EventHandler(this.FormRotSimularCalculoImpostos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRotSimularCalculoImpostos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCfopOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCfopOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCofinsOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPisOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpiOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIcmsOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrigemOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstPis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCstIcmsOrig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAproveitaImposto)).EndInit();
            this.grpAproveitaImposto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMSSubstituicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCOFINS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkICMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoNota)).EndInit();
            this.grpInfoNota.ResumeLayout(false);
            this.grpInfoNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl grpInfoNota;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblHandle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        /// <summary>
        /// Disabled in the designer with fixed items 1 to 3; Shown sets its text from
        /// _modelo.Preco.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit lkpCstCofins;
        private DevExpress.XtraEditors.LabelControl lblCofins;
        private DevExpress.XtraEditors.LookUpEdit lkpCstPis;
        private DevExpress.XtraEditors.LabelControl lblPis;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIpi;
        private DevExpress.XtraEditors.LabelControl lblIPI;
        private DevExpress.XtraEditors.LookUpEdit lkpCstIcms;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsCst;
        /// <summary>
        /// Its value field is Valor, unlike the other CST lookups, which are keyed on Codigo; its
        /// EditValue becomes CstIcmsOrig.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpCstIcmsOrig;
        private DevExpress.XtraEditors.LabelControl lblOrigemProduto;
        private DevExpress.XtraEditors.GroupControl grpAproveitaImposto;
        private DevExpress.XtraEditors.CheckEdit chkIPI;
        private DevExpress.XtraEditors.CheckEdit chkICMSSubstituicao;
        private DevExpress.XtraEditors.CheckEdit chkCOFINS;
        private DevExpress.XtraEditors.CheckEdit chkPIS;
        private DevExpress.XtraEditors.CheckEdit chkICMS;
        /// <summary>
        /// Disabled in the designer, like the Tipo Documento, Banco, Portador, Tabela and Tipo Nota
        /// editors; Shown fills their text from _modelo.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblTipoDocto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LabelControl lblCFOP;
        /// <summary>
        /// The only enabled CFOP editor. Its Plus button (F5) opens the search, and its Leave
        /// handler stores the chosen code in _modelo.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit edtCfop;
        private DevExpress.XtraEditors.TextEdit edtCfopDesc;
        private DevExpress.XtraEditors.LabelControl lblCfopOriginal;
        /// <summary>
        /// Disabled in the designer; it shows the product's CfopOriginal, which Shown resolves
        /// once.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit cbbCfopOriginal;
        private DevExpress.XtraEditors.TextEdit txtCfopOriginal;
        private DevExpress.XtraEditors.LabelControl lblCofinsOriginal;
        private DevExpress.XtraEditors.LabelControl lblPisOriginal;
        private DevExpress.XtraEditors.LabelControl lblIpiOriginal;
        private DevExpress.XtraEditors.LabelControl lblIcmsOriginal;
        private DevExpress.XtraEditors.LabelControl lblOrigemOriginal;
        private DevExpress.XtraEditors.TextEdit txtCofinsOriginal;
        private DevExpress.XtraEditors.TextEdit txtPisOriginal;
        private DevExpress.XtraEditors.TextEdit txtIpiOriginal;

        private DevExpress.XtraEditors.TextEdit txtIcmsOriginal;
        /// <summary>
        /// A read-only TextEdit showing _imposto.IcmsOrig as text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit lkpOrigemOriginal;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
