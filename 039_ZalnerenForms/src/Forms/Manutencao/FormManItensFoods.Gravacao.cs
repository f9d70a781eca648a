/*
 * Edits and saves an item record bound to bsItens, together with its accounting classification
 * (bsEnquadramentoItens) and its price-table rows (bsItetabfor). Save first validates, then
 * inserts or updates the item, and then runs optional follow-up writes: initial stock balance,
 * classification, PDV hash and export, NFCe taxation, compressed photo and WhatsApp sync. Lookup
 * button handlers open search dialogs and write the chosen value into the editor's text. Validated
 * and ParseEditValue handlers turn that text or value into fields on the bound item. Price rows
 * can only be added once the item has a nonzero Handle, so adding one triggers Save first when
 * needed.
 */
using System;
using Ionic.Zip;
using DevExpress.Utils;
using System.Windows.Forms;
using log4net;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using DevExpress.Utils.Frames;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Forms.Forms.Pesquisa;
using Newtonsoft.Json;
using Zalneren.EDoc;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraRichEdit.Model;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using DevExpress.Data.Filtering;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItensFoods : FormMan
    {
        /// <summary>
        /// Returns false without writing anything when ValidarCampos or the validation provider
        /// rejects the form, and true once the item is persisted. Exceptions thrown by the
        /// persistence calls reach the caller.
        /// </summary>
        protected override bool Save()
        {

            // The same Clear call is made again before the PDV hash update below, so each group of
            // writes starts from a cleared entity manager.
            new EntityManagerBLL().Clear();
            if (ValidarCampos())
            {
                // Service items may be saved without a unit. For any other first-group type, the
                // unit lookup gets the not-selected rule before Validate runs.
                if ((bsItens.DataSource as Itens).Gr1Handle.Tipo != "Serviço")
                {
                    dxValidationProvider.SetValidationRule(lkpUnidades, ValidationRuleNotSelected);
                }


                // On failure the form jumps to the registration tab and focuses the supplier
                // lookup, and no insert or update takes place.
                if (!dxValidationProvider.Validate())
                {
                    xtraTabControl1.SelectedTabPage = tabCadastro;
                    lkpFornecedor.Focus();
                    return false;
                }
                else
                {
                    (bsItens.DataSource as Itens).CotacaoData = edtCotacaoData.EditValue != null ? (bsItens.DataSource as Itens).CotacaoData = edtCotacaoData.DateTime : (DateTime?)null;
                    // Records whether this call created the item. The PDV record count is raised
                    // only for new items, not for edits.
                    bool bFoiInserido = false;
                    // Handle 0 marks an item that has not been stored yet. A new handle is drawn
                    // for table "Itens", and creation user, date and time are stamped before the
                    // insert.
                    if ((bsItens.DataSource as Itens).Handle == 0)
                    {
                        // If the insert fails, Handle goes back to 0 so a later Save tries an
                        // insert again instead of an update. The exception is then rethrown.
                        try
                        {
                            (bsItens.DataSource as Itens).Handle = new HandleBLL().GeraHandle("Itens", 1);
                            (bsItens.DataSource as Itens).IUsu = GlobalUsuario.Usuario.Login;
                            (bsItens.DataSource as Itens).IData = DateTimeUtil.GetDataAtual();
                            (bsItens.DataSource as Itens).IHora = DateTimeUtil.GetHoraAtual();
                            new EntityManagerBLL().InsertAutoTransaction((bsItens.DataSource as Itens));
                            bFoiInserido = true;
                        }
                        catch (Exception)
                        {
                            (bsItens.DataSource as Itens).Handle = 0;
                            throw;
                        }
                    }
                    else
                    {
                        (bsItens.DataSource as Itens).AUsu = GlobalUsuario.Usuario.Login;
                        (bsItens.DataSource as Itens).AData = DateTimeUtil.GetDataAtual();
                        (bsItens.DataSource as Itens).AHora = DateTimeUtil.GetHoraAtual();
                        // Existing items get the change user, date and time (AUsu, AData, AHora)
                        // and are updated by their current Handle.
                        new EntityManagerBLL().UpdateAutoTransaction((bsItens.DataSource as Itens), (bsItens.DataSource as Itens).Handle);
                    }

                    // Cria registro no registro de balanço caso usuário preencha o campo estoque na aba fiscais
                    if (_permitirEstoqueInicial && edtEstoqueQtdInicial.Value > 0 && edtEstoqueCusto.Value > 0)
                        new BalancoBLL().CriarRegistroBalanco(edtEstoqueDtInicial.DateTime, GlobalConfig.Config.FilHandle,
                            (bsItens.DataSource as Itens),
                            edtEstoqueQtdInicial.Value, edtEstoqueCusto.Value);

                    // Runs after the item has a Handle, because a new classification record copies
                    // that Handle into IteHandleF.
                    SaveEnquadramento();

                    // With the PDV module on, PdvHash is computed from "P2" and the item Handle
                    // and then written in a second update. After that the ITENS table is exported,
                    // and the count for "P2" grows by 1 only for a new insert.
                    if (ParametrosBLL.getUtilizaModuloPDV())
                    {
                        new EntityManagerBLL().Clear();
                        (bsItens.DataSource as Itens).PdvHash = new PdvBLL().getCodigoHash("P2", (bsItens.DataSource as Itens).Handle);
                        new EntityManagerBLL().UpdateAutoTransaction((bsItens.DataSource as Itens), (bsItens.DataSource as Itens).Handle);
                        new PdvBLL().ExportarTabela(0, "ITENS");

                        if (bFoiInserido)
                            new PdvBLL().AtualizarQuantidadeRegistros("P2", 1, true);
                    }


                    // Taxation by NCM is generated only when NFCe is enabled, a formula is held in
                    // _tributacaoFormula and a CFOP is typed. The fiscal classification text of
                    // lkpClasFiscal is passed as the NCM.
                    if (ParametrosBLL.getUtilizaModuloNFCe() && _tributacaoFormula != null && !string.IsNullOrEmpty(edtTribCfop.Text))
                        new ItensBLL().GerarTributacaoPorNCM(GlobalConfig.Config.FilHandle, lkpClasFiscal.Text, _tributacaoFormula, _tributacaoAplicacao, edtTribCfop.Text, edtTribCfopDesc.Text, GlobalUsuario.Usuario.Login);

                    // An empty image path leaves the stored photo untouched. Otherwise the file is
                    // compressed with arguments 30 and "Itens" into FotoCompactada, and a further
                    // update stores it.
                    if (!string.IsNullOrEmpty(edtCaminhoImagem.Text))
                    {
                        (bsItens.DataSource as Itens).FotoCompactada = Imagem.Compress(edtCaminhoImagem.Text, 30, "Itens");
                        new EntityManagerBLL().UpdateAutoTransaction((bsItens.DataSource as Itens), (bsItens.DataSource as Itens).Handle);
                    }

                    // Without the WhatsApp license the save ends here. Otherwise the item is
                    // synced, and a failed sync only shows its message; Save still returns true
                    // because the item is already stored.
                    if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) return true;

                    var sync = new SyncItem();
                    var retornoDto = sync.Executar(bsItens.DataSource as Itens);
                    if (!retornoDto.IsValid)
                        ControlMessage.ShowMessage(retornoDto.Message);

                    return true;
                }

            }
            else
            {
                // Reached when ValidarCampos fails; no control is focused and no write happens.
                return false;
            }
        }

        /// <summary>
        /// Builds every mask and format from "N0" followed by GlobalConfig.getMascaraValor(). The
        /// cost and sale value editors end up with identical edit mask, display format and edit
        /// format strings.
        /// </summary>
        private void setAplicarMascaraVlrItem()
        {
            edtCustoValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();

            edtCustoValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtCustoValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtCustoValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtCustoValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtCustoValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();


            edtVendaValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtVendaValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtVendaValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

        }



        /// <summary>
        /// Stores whatever object the unit lookup reports as selected straight into UniHandle. Save
        /// then persists it.
        /// </summary>
        private void lkpUnidades_Validated(object sender, EventArgs e)
        {
            (bsItens.DataSource as Itens).UniHandle = lkpUnidades.GetSelectedObject<Unidades>();
        }

        /// <summary>
        /// Resolves the typed supplier text into a Pessoas of type "FORNECEDOR".
        /// </summary>
        private void lkpFornecedor_Validated(object sender, EventArgs e)
        {
            // Only runs when the lookup is enabled and editable. A locked supplier field keeps the
            // PesHandle already on the item.
            if (lkpFornecedor.Enabled && !lkpFornecedor.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor, "Codigo_Nome_Documento", "FORNECEDOR");
                (bsItens.DataSource as Itens).PesHandle = pessoa;
                // Text is replaced with Codigo_Nome_Documento on a match and cleared when nothing
                // matches. This keeps the editor text and PesHandle consistent.
                lkpFornecedor.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";
            }
        }

        /// <summary>
        /// The Plus button opens the first-group search, and Delete clears both the editor and
        /// Gr1Handle on the item.
        /// </summary>
        private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos1 formPesGrupos1 = new FormPesGrupos1())
                {
                    // Service items open the search with modeloTela 1, and any other type uses 0.
                    if (_tipoItem == "Serviço")
                    {
                        formPesGrupos1.modeloTela = 1;
                    }
                    else
                    {
                        formPesGrupos1.modeloTela = 0;
                    }
                    formPesGrupos1.ShowDialog();
                    // A value is read only when the dialog did not set donotlookup. The editor
                    // text changes only when a handle was actually returned, so cancelling keeps
                    // the previous group.
                    var value = !formPesGrupos1.donotlookup ? formPesGrupos1.GetValueSelectedByFieldName("handle") : null;
                    if (value != null) lkpGrupos1.Text = value != null ? value.ToString() : "";
                }
                lkpGrupos1.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpGrupos1.EditValue = null;
                (bsItens.DataSource as Itens).Gr1Handle = null;
            }
        }

        /// <summary>
        /// Same Plus/Delete pattern as the first group, for Gr2Handle, with no distinction by item
        /// type.
        /// </summary>
        private void lkpGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos2 formPesGrupos2 = new FormPesGrupos2())
                {
                    formPesGrupos2.ShowDialog();
                    var value = !formPesGrupos2.donotlookup ? formPesGrupos2.GetValueSelectedByFieldName("handle") : null;
                    if (value != null) lkpGrupos2.Text = value != null ? value.ToString() : "";
                }
                lkpGrupos2.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpGrupos2.EditValue = null;
                (bsItens.DataSource as Itens).Gr2Handle = null;
            }
        }

        /// <summary>
        /// Same Plus/Delete pattern for Gr3Handle.
        /// </summary>
        private void lkpGrupos3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupos3 formPesGrupos3 = new FormPesGrupos3())
                {
                    formPesGrupos3.ShowDialog();
                    var value = !formPesGrupos3.donotlookup ? formPesGrupos3.GetValueSelectedByFieldName("handle") : null;
                    if (value != null) lkpGrupos3.Text = value != null ? value.ToString() : "";
                }
                lkpGrupos3.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpGrupos3.EditValue = null;
                (bsItens.DataSource as Itens).Gr3Handle = null;
            }
        }

        private void lkpGrupos4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void lkpGrupos5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void lkpGrupos6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// The supplier search is limited to "FORNECEDOR" with its inactive checkbox hidden. The
        /// chosen "nome" becomes the text that lkpFornecedor_Validated resolves into PesHandle.
        /// </summary>
        private void lkpFornecedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas formPesPessoas = new FormPesPessoas())
                {
                    formPesPessoas.chkInativos.Visible = false;
                    formPesPessoas.tipoPessoa = "FORNECEDOR";
                    formPesPessoas.ShowDialog();
                    var value = !formPesPessoas.donotlookup ? formPesPessoas.GetValueSelectedByFieldName("nome") : null;
                    if (value != null) lkpFornecedor.Text = value.ToString();
                }
                lkpFornecedor.Focus();
            }
        }

        /// <summary>
        /// The unit list is reloaded after the dialog closes so that units created inside the
        /// dialog become selectable. Unlike the other lookups, the text is cleared when nothing was
        /// picked.
        /// </summary>
        private void lkpUnidades_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUnidades formPesUnidades = new FormPesUnidades())
                {
                    formPesUnidades.ShowDialog();
                    lkpUnidades.SetDataSource(new EntityManagerBLL().List<Unidades>(), "Descricao", "Handle");
                    var value = !formPesUnidades.donotlookup ? formPesUnidades.GetValueSelectedByFieldName("descricao") : null;
                    lkpUnidades.Text = value != null ? value.ToString() : "";
                }
                lkpUnidades.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpUnidades.EditValue = null;
        }

        /// <summary>
        /// Inserts the classification record when its Handle is 0, linking it to the bound item
        /// both by object and by Handle. Otherwise it updates the existing record.
        /// </summary>
        public void SaveEnquadramento()
        {
            if ((bsEnquadramentoItens.Current as EnquadramentoItens).Handle == 0)
            {
                // A failed insert resets Handle to 0 so the next call retries the insert, and the
                // exception is rethrown to Save.
                try
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = new HandleBLL().GeraHandle("Enquadramento_Itens", 1);
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleI = bsItens.DataSource as Itens;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleF = (bsItens.DataSource as Itens).Handle;
                    new EntityManagerBLL().InsertAutoTransaction((bsEnquadramentoItens.DataSource as EnquadramentoItens));

                }
                catch (Exception)
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction((bsEnquadramentoItens.Current as EnquadramentoItens), (bsEnquadramentoItens.Current as EnquadramentoItens).Handle);
            }



        }

        /// <summary>
        /// Variant that receives the item and the accounting objects explicitly. They are applied
        /// only on the insert path; on the update path the bound record is written as it stands and
        /// the arguments are not used.
        /// </summary>
        public void SaveEnquadramento(Itens item, LgPlanoctas lgpctahandle, LgPlanoctas lgpctahandlefin, LgCentcust lgcentcust, Historicos hishandle)
        {
            if ((bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle == 0)
            {
                // A new handle comes from table "Enquadramento_Itens". A failed insert resets it
                // to 0 and rethrows, as in the parameterless overload.
                try
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = new HandleBLL().GeraHandle("Enquadramento_Itens", 1);
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleI = item;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleF = item.Handle;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandle = lgpctahandle;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandleFin = lgpctahandlefin;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgCcHandle = lgcentcust;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).HisHandle = hishandle;
                    new EntityManagerBLL().InsertAutoTransaction((bsEnquadramentoItens.DataSource as EnquadramentoItens));
                }
                catch (Exception)
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction((bsEnquadramentoItens.DataSource as EnquadramentoItens), (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle);
            }
        }

        /// <summary>
        /// Searches accounts of the financial plan (PlnHandleFin) and writes the chosen "nreduzido"
        /// into the financial account lookup.
        /// </summary>
        private void lkpCtaFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas formPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    formPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    formPesLgPlanoContas.ShowDialog();
                    var value = !formPesLgPlanoContas.donotlookup ? formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido") : null;
                    if (value != null) lkpCtaFin.Text = value.ToString();
                }
                lkpCtaFin.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaFin.EditValue = null;
        }

        /// <summary>
        /// Same search as the financial account, but restricted to the accounting plan PlnHandle.
        /// </summary>
        private void lkpCtaContabil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas formPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    formPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                    formPesLgPlanoContas.ShowDialog();
                    var value = !formPesLgPlanoContas.donotlookup ? formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido") : null;
                    if (value != null) lkpCtaContabil.Text = value.ToString();
                }
                lkpCtaContabil.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaContabil.EditValue = null;
        }

        /// <summary>
        /// Cost centers are searched within the accounting plan PlnHandle, and "ncdccusto" becomes
        /// the lookup text.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos formPesLgCentroCustos = new FormPesLgCentroCustos())
                {
                    formPesLgCentroCustos.handlePlano = GlobalConfig.Config.PlnHandle;
                    formPesLgCentroCustos.ShowDialog();
                    var value = !formPesLgCentroCustos.donotlookup ? formPesLgCentroCustos.GetValueSelectedByFieldName("ncdccusto") : null;
                    if (value != null) lkpCentroCusto.Text = value.ToString();
                }
                lkpCentroCusto.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCentroCusto.EditValue = null;
        }

        /// <summary>
        /// The chosen "historico_descricao" becomes the text; Delete clears the lookup.
        /// </summary>
        private void lkphistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesHistorico formPesHistorico = new FormPesHistorico())
                {
                    formPesHistorico.ShowDialog();
                    var value = !formPesHistorico.donotlookup ? formPesHistorico.GetValueSelectedByFieldName("historico_descricao") : null;
                    if (value != null) lkpHistorico.Text = value.ToString();
                }
                lkpHistorico.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpHistorico.EditValue = null;
        }

        /// <summary>
        /// Only real DateTime values reach PrecoData. A null or differently typed value leaves the
        /// previous date on the item.
        /// </summary>
        private void edtPrecoData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(System.DateTime))
                (bsItens.DataSource as Itens).PrecoData = (System.DateTime)e.Value;
        }

        /// <summary>
        /// Same DateTime-only rule as the price date, for CustoData.
        /// </summary>
        private void edtCustoData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(System.DateTime))
                (bsItens.DataSource as Itens).CustoData = (System.DateTime)e.Value;
        }

        /// <summary>
        /// Same DateTime-only rule, for VendaData.
        /// </summary>
        private void edtVendaData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(System.DateTime))
                (bsItens.DataSource as Itens).VendaData = (System.DateTime)e.Value;
        }

        /// <summary>
        /// ValidarCodigo runs only when the code differs from _bkpCodigo. Updating the backup
        /// afterwards makes a later leave without edits skip it.
        /// </summary>
        private void edtCodigo_Leave(object sender, EventArgs e)
        {
            if (edtCodigo.Text != _bkpCodigo)
            {
                ValidarCodigo();
                _bkpCodigo = edtCodigo.Text;
            }

            // An empty barcode takes the code. For example, code "123" with a blank barcode sets
            // both edtBarra and Barra to "123", while an existing barcode is kept.
            if (string.IsNullOrEmpty(edtBarra.Text))
            {
                edtBarra.Text = edtCodigo.Text;
                (bsItens.DataSource as Itens).Barra = edtCodigo.Text;
            }
        }

        /// <summary>
        /// Resolves the typed classification into ClasFiscal, which is set to an empty string on no
        /// match. The NCM information is then refreshed.
        /// </summary>
        private void lkpClassif_Validated(object sender, EventArgs e)
        {
            if (lkpClasFiscal.Enabled && !lkpClasFiscal.Properties.ReadOnly)
            {
                ClassificacaoFiscal classificacaoFiscal = new LookupItem().LookupClassFiscal<ClassificacaoFiscal>(lkpClasFiscal, "ClassFiscal");
                (bsItens.DataSource as Itens).ClasFiscal = classificacaoFiscal != null ? classificacaoFiscal.ClassFiscal : "";

                atualizarInformacaoNCM(classificacaoFiscal);

                // The CEST code from the classification is copied only when the item has none, so
                // a manually entered CEST survives a classification change.
                if (classificacaoFiscal != null)
                {
                    if (string.IsNullOrEmpty((bsItens.DataSource as Itens).CodigoCest))
                    {
                        (bsItens.DataSource as Itens).CodigoCest = classificacaoFiscal.CodigoCest;
                        lkpCodigoCest.Text = classificacaoFiscal.CodigoCest;
                    }
                }
            }

            // Runs even when the lookup is locked, so the taxation fields always follow the
            // current classification.
            AtualizarCamposTributacaoNCM();
        }

        /// <summary>
        /// The chosen "class_fiscal" becomes the text that lkpClassif_Validated later resolves.
        /// </summary>
        private void lkpClassif_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesClassificacaoFiscal formPesClassificacaoFiscal = new FormPesClassificacaoFiscal())
                {
                    formPesClassificacaoFiscal.ShowDialog();
                    var value = !formPesClassificacaoFiscal.donotlookup ? formPesClassificacaoFiscal.GetValueSelectedByFieldName("class_fiscal") : null;
                    if (value != null) lkpClasFiscal.Text = value != null ? value.ToString() : "";
                }
                lkpClasFiscal.Focus();
            }
        }

        private void lkpItemListaServico_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An unsaved item is saved first, since price rows need the item's Handle.
        /// </summary>
        private void btnIncluirIteTabFor_Click(object sender, EventArgs e)
        {
            if ((bsItens.DataSource as Itens).Handle == 0) Save();
            // If that Save fails validation, Handle stays 0 and no dialog opens. After an OK
            // result the price list is reloaded for the item.
            if ((bsItens.DataSource as Itens).Handle > 0)
            {
                using (FormManItePreco formManItePreco = new FormManItePreco())
                {
                    formManItePreco.itens = (Itens)bsItens.DataSource;
                    formManItePreco.Operation = OperationForm.Insert;
                    formManItePreco.ShowDialog();
                    if (formManItePreco.DialogResult == DialogResult.OK)
                        bsItetabfor.DataSource = new ItensBLL().ListItetabforPorIten((bsItens.Current as Itens));
                }

            }
        }

        private void btnAlterarIteTabFor_Click(object sender, EventArgs e)
        {
            AlterarIteTabFor(OperationForm.Update);
        }

        /// <summary>
        /// Opens the price dialog on the focused row's Handle with the given operation. The list is
        /// reloaded afterwards whatever the dialog result.
        /// </summary>
        private void AlterarIteTabFor(OperationForm op = OperationForm.None)
        {
            if (bsItetabfor.Current != null)
            {
                using (FormManItePreco formManItePreco = new FormManItePreco())
                {
                    formManItePreco.itens = (Itens)bsItens.DataSource;
                    formManItePreco.KeyValue = (bsItetabfor.Current as Itetabfor).Handle;
                    formManItePreco.Operation = op;
                    formManItePreco.ShowDialog();
                }
                bsItetabfor.DataSource = new ItensBLL().ListItetabforPorIten((bsItens.Current as Itens));
            }
        }

        /// <summary>
        /// Needs both a current binding row and a focused grid row, plus user confirmation. The row
        /// is deleted in the database before it is removed from the binding source.
        /// </summary>
        private void btnExcluirIteTabFor_Click(object sender, EventArgs e)
        {
            if (bsItetabfor.Current != null && gridviewPreco.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.DesejaExcluirRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(bsItetabfor.Current);
                    bsItetabfor.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// Hands the item's Handle to the base form; it is 0 if the item was never inserted.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsItens.DataSource as Itens).Handle;
        }
    }
}
