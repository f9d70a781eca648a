/*
 * Saves an item's classification record, runs the lookup buttons that open search dialogs, copies
 * date edits into the bound item, manages the item's price-table rows through a child dialog and
 * validates the form before saving. The data sits in binding sources: bsItens holds the item,
 * bsEnquadramentoItens holds its classification record and bsItetabfor lists its price rows.
 * ValidarCampos checks fields in a fixed order and stops at the first failure. On a failure it
 * shows a message, switches to the tab that holds the field and focuses the field when it can.
 * ValidarCodigo and ValidarBarra are shared by the field Leave handlers and ValidarCampos, so a
 * save checks code and barcode again even when a Leave check was skipped.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
    {
        /// <summary>
        /// Picks insert or update from the Handle of bsEnquadramentoItens.Current, where zero means
        /// the record has not been stored yet. The insert branch writes to the DataSource object:
        /// it gets a new handle from HandleBLL and links the record to the item in bsItens as both
        /// the object (IteHandleI) and its numeric Handle (IteHandleF). Both links have to be set
        /// before the insert.
        /// </summary>
        public void SaveEnquadramento()
        {
            if ((bsEnquadramentoItens.Current as EnquadramentoItens).Handle == 0)
            {
                // If handle generation or the insert throws, the handle is reset to 0 before
                // rethrowing. The next call then takes the insert path again instead of updating a
                // row that was never written.
                try
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = new HandleBLL().GeraHandle("Enquadramento_Itens", 1);

                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleI = bsItens.DataSource as Itens;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleF = (bsItens.DataSource as Itens).Handle;

                    new EntityManagerBLL().InsertAutoTransaction((object)(bsEnquadramentoItens.DataSource as EnquadramentoItens));

                }
                catch (Exception)
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = 0;
                    throw;
                }
            }
            else
            {
                // For an existing record, the current object is written back under its own Handle
                // as the key.
                new EntityManagerBLL().UpdateAutoTransaction((object)(bsEnquadramentoItens.Current as EnquadramentoItens), (bsEnquadramentoItens.Current as EnquadramentoItens).Handle);
            }
        }

        /// <summary>
        /// Same insert-or-update flow, but the item and the four account, cost-centre and history
        /// references come from the caller, and the zero test reads the DataSource object rather
        /// than Current. The arguments are applied only on insert. An existing record is updated
        /// with whatever the bound object already holds.
        /// </summary>
        public void SaveEnquadramento(Itens item, LgPlanoctas lgpctahandle, LgPlanoctas lgpctahandlefin, LgCentcust lgcentcust, Historicos hishandle)
        {
            if ((bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle == 0)
            {
                try
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = new HandleBLL().GeraHandle("Enquadramento_Itens", 1);
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleI = item;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).IteHandleF = item.Handle;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandle = lgpctahandle;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandleFin = lgpctahandlefin;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgCcHandle = lgcentcust;
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).HisHandle = hishandle;

                    new EntityManagerBLL().InsertAutoTransaction((object)(bsEnquadramentoItens.DataSource as EnquadramentoItens));
                }
                catch (Exception)
                {
                    (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction((object)(bsEnquadramentoItens.DataSource as EnquadramentoItens), (bsEnquadramentoItens.DataSource as EnquadramentoItens).Handle);
            }
        }

        /// <summary>
        /// Only the Ellipsis button opens the account search. When the dialog closes, its selected
        /// row's "nreduzido" value becomes the editor text. The text is later checked by
        /// ValidarCampos, which only tests that it is not empty.
        /// </summary>
        private void lkpCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesLgPlanoContas formPesLgPlanoContas = new Zalneren.Forms.Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    // The search is limited to the plan handle from the global config:
                    // PlnHandleFin here, PlnHandle for the accounting-account and cost-centre
                    // lookups.
                    formPesLgPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin;
                    formPesLgPlanoContas.ShowDialog();
                    // When donotlookup is set, nothing is read from the dialog and obj stays null,
                    // so the editor keeps its previous text.
                    object obj = !formPesLgPlanoContas.donotlookup ? formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido") : null;
                    if (obj != null)
                        lkpCtaFin.Text = obj.ToString();
                }
                // Focus returns to the editor whether or not a row was chosen.
                lkpCtaFin.Focus();
            }
            // Ellipsis and Close are checked separately. Only Close clears the value; any other button
            // kind returns here.
            if (e.Button.Kind != ButtonPredefines.Close)
                return;
            lkpCtaFin.EditValue = null;
        }

        /// <summary>
        /// Same flow as the financial-account lookup, but the search dialog lists the plan given by
        /// PlnHandle.
        /// </summary>
        private void lkpCtaContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesLgPlanoContas formPesLgPlanoContas = new Zalneren.Forms.Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    formPesLgPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    formPesLgPlanoContas.ShowDialog();
                    object obj = !formPesLgPlanoContas.donotlookup ? formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido") : null;
                    if (obj != null)
                        lkpCtaContabil.Text = obj.ToString();
                }
                lkpCtaContabil.Focus();
            }
            if (e.Button.Kind != ButtonPredefines.Close)
                return;
            lkpCtaContabil.EditValue = null;
        }

        /// <summary>
        /// Uses the cost-centre search dialog with PlnHandle and copies the "ncdccusto" column of
        /// the chosen row into the editor.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesLgCentroCustos formPesLgCentroCustos = new Zalneren.Forms.Forms.Pesquisa.FormPesLgCentroCustos())
                {
                    formPesLgCentroCustos.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    formPesLgCentroCustos.ShowDialog();
                    object obj = !formPesLgCentroCustos.donotlookup ? formPesLgCentroCustos.GetValueSelectedByFieldName("ncdccusto") : null;
                    if (obj != null)
                        lkpCentroCusto.Text = obj.ToString();
                }
                lkpCentroCusto.Focus();
            }
            if (e.Button.Kind != ButtonPredefines.Close)
                return;
            lkpCentroCusto.EditValue = null;
        }

        /// <summary>
        /// The history search takes no plan handle. It copies the "historico_descricao" column, so
        /// the editor gets the text from that column rather than a numeric code.
        /// </summary>
        private void lkphistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesHistorico formPesHistorico = new Zalneren.Forms.Forms.Pesquisa.FormPesHistorico())
                {
                    formPesHistorico.ShowDialog();
                    object obj = !formPesHistorico.donotlookup ? formPesHistorico.GetValueSelectedByFieldName("historico_descricao") : null;
                    if (obj != null)
                        lkpHistorico.Text = obj.ToString();
                }
                lkpHistorico.Focus();
            }
            if (e.Button.Kind != ButtonPredefines.Close)
                return;
            lkpHistorico.EditValue = null;
        }

        /// <summary>
        /// Copies a parsed date into Itens.PrecoData, wrapped as a nullable. A null or non-DateTime
        /// value returns early, so clearing the editor does not clear the property here.
        /// </summary>
        private void edtPrecoData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null || e.Value.GetType() != typeof(DateTime))
                return;
            (bsItens.DataSource as Itens).PrecoData = new DateTime?((DateTime)e.Value);
        }

        /// <summary>
        /// Same rule for CustoData: only a real DateTime value is copied to the item.
        /// </summary>
        private void edtCustoData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null || e.Value.GetType() != typeof(DateTime))
                return;
            (bsItens.DataSource as Itens).CustoData = new DateTime?((DateTime)e.Value);
        }

        /// <summary>
        /// Same rule for VendaData: a null or non-DateTime edit value leaves the property
        /// untouched.
        /// </summary>
        private void edtVendaData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null || e.Value.GetType() != typeof(DateTime))
                return;
            (bsItens.DataSource as Itens).VendaData = new DateTime?((DateTime)e.Value);
        }

        /// <summary>
        /// _bkpCodigo keeps the last code that was checked, so the duplicate query runs only when
        /// the text changed since then. It is updated even when ValidarCodigo fails, so leaving
        /// again with the same duplicate code gives no second warning. ValidarCampos still rejects
        /// that code on save.
        /// </summary>
        private void edtCodigo_Leave(object sender, EventArgs e)
        {
            if (edtCodigo.Text != _bkpCodigo)
            {
                ValidarCodigo();
                _bkpCodigo = edtCodigo.Text;
            }
            // An empty barcode defaults to the code. Both the editor and the bound property are
            // set. For example, code "1050" with a blank barcode makes both Barra values "1050".
            if (string.IsNullOrEmpty(edtBarra.Text))
            {
                edtBarra.Text = edtCodigo.Text;
                (bsItens.DataSource as Itens).Barra = edtCodigo.Text;
            }
        }

        /// <summary>
        /// Runs the lookup only when the classification editor is enabled and editable. The found
        /// ClassificacaoFiscal supplies ClasFiscal, or "" when none matches, and is passed on to
        /// atualizarInformacaoNCM, even when it is null.
        /// </summary>
        private void lkpClassif_Validated(object sender, EventArgs e)
        {
            if (lkpClasFiscal.Enabled && !lkpClasFiscal.Properties.ReadOnly)
            {
                ClassificacaoFiscal classificacaoFiscal = new LookupItem().LookupClassFiscal<ClassificacaoFiscal>(lkpClasFiscal, "ClassFiscal");
                (bsItens.DataSource as Itens).ClasFiscal = classificacaoFiscal == null ? "" : classificacaoFiscal.ClassFiscal;
                atualizarInformacaoNCM(classificacaoFiscal);

                // The CEST code is copied from the classification only when the item has none, so
                // a value the user already set is not overwritten.
                if (classificacaoFiscal != null)
                {
                    if (String.IsNullOrEmpty((bsItens.DataSource as Itens).CodigoCest))
                    {
                        (bsItens.DataSource as Itens).CodigoCest = classificacaoFiscal.CodigoCest;
                        lkpCodigoCest.Text = classificacaoFiscal.CodigoCest;
                    }
                }
            }
            // Runs on every validation, including when the editor is read-only and no lookup was
            // done.
            AtualizarCamposTributacaoNCM();
        }

        /// <summary>
        /// Only the Plus button opens the classification search. Other button kinds, including
        /// Close, do nothing here.
        /// </summary>
        private void lkpClassif_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesClassificacaoFiscal classificacaoFiscal = new Zalneren.Forms.Forms.Pesquisa.FormPesClassificacaoFiscal())
                {
                    classificacaoFiscal.ShowDialog();
                    object obj = !classificacaoFiscal.donotlookup ? classificacaoFiscal.GetValueSelectedByFieldName("class_fiscal") : null;
                    if (obj != null)
                        lkpClasFiscal.Text = obj != null ? obj.ToString() : "";
                }
                lkpClasFiscal.Focus();
            }
        }

        /// <summary>
        /// Stores the object selected in the service-list lookup directly on the item, replacing
        /// whatever ItesHandle held before.
        /// </summary>
        private void lkpItemListaServico_Validated(object sender, EventArgs e)
        {
            (bsItens.DataSource as Itens).ItesHandle = Nucleo.Forms.Util.LookUpEditExtensions.GetSelectedObject<ItemListaServico>(lkpItemListaServico);
        }

        /// <summary>
        /// A price row needs a stored item. A new item (Handle 0) is saved first, and if its handle
        /// is still not positive afterwards, the insert dialog is not opened.
        /// </summary>
        private void btnIncluirIteTabFor_Click(object sender, EventArgs e)
        {
            if ((bsItens.DataSource as Itens).Handle == 0)
                Save();
            if ((bsItens.DataSource as Itens).Handle <= 0)
                return;

            // The dialog gets the bound item and insert mode. The list is reloaded only when the
            // dialog returns OK.
            using (FormManItePreco formManItePreco = new FormManItePreco())
            {
                formManItePreco.itens = (Itens)bsItens.DataSource;
                formManItePreco.Operation = OperationForm.Insert;
                formManItePreco.ShowDialog();
                if (formManItePreco.DialogResult != DialogResult.OK)
                    return;
            }
            // The list is rebuilt from ItensBLL for the current item rather than by adding the
            // dialog's row locally.
            bsItetabfor.DataSource = new ItensBLL().ListItetabforPorIten(bsItens.Current as Itens);
        }

        private void btnAlterarIteTabFor_Click(object sender, EventArgs e)
        {
            AlterarIteTabFor(OperationForm.Update);
        }

        /// <summary>
        /// Does nothing without a current price row. It passes the row's Handle as KeyValue along
        /// with the item, and reloads the list after the dialog closes, whatever its result. The
        /// edit button always passes Update.
        /// </summary>
        private void AlterarIteTabFor(OperationForm op = OperationForm.None)
        {
            if (bsItetabfor.Current == null)
                return;
            using (FormManItePreco formManItePreco = new FormManItePreco())
            {
                formManItePreco.itens = (Itens)bsItens.DataSource;
                formManItePreco.KeyValue = (bsItetabfor.Current as Itetabfor).Handle;
                formManItePreco.Operation = op;
                formManItePreco.ShowDialog();
            }
            bsItetabfor.DataSource = new ItensBLL().ListItetabforPorIten(bsItens.Current as Itens);
        }

        /// <summary>
        /// Deleting needs a current binding-source row, a focused grid row and a yes to the
        /// confirmation. If any of these is missing, the handler returns.
        /// </summary>
        private void btnExcluirIteTabFor_Click(object sender, EventArgs e)
        {
            if (bsItetabfor.Current == null || ((ColumnView)gridviewPreco).GetFocusedRow() == null || !ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                return;

            // The row is read again by Handle before deleting, so an object is still available to
            // send to the sync after the bound row is removed. Plataforma is blanked on that copy
            // only.
            Itetabfor itetabfor = this.managerBll.Consultar<Itetabfor>(c => c.Handle == (bsItetabfor.Current as Itetabfor).Handle).FirstOrDefault();
            itetabfor.Plataforma = "";

            // The delete runs in its own transaction, then the row leaves the binding source so
            // the grid matches the database.
            new EntityManagerBLL().DeleteAutoTransaction(bsItetabfor.Current);
            bsItetabfor.RemoveCurrent();

            // The sync runs after the local delete. A failed sync only shows its message, and the
            // local delete stays in place.
            SyncIteTabFor syncIteTabFor = new SyncIteTabFor();
            RetornoDto retornoDto = syncIteTabFor.Executar(itetabfor); //Informa exclusão item pedido-fornecedor para plataforma
            if (!retornoDto.IsValid)
                //Se não funcionar avisa
                ControlMessage.ShowMessage(retornoDto.Message);
        }

        /// <summary>
        /// Gives the saved item's Handle as the result after persisting.
        /// </summary>
        protected override object AfterPersist()
        {
            return (object)(bsItens.DataSource as Itens).Handle;
        }

        /// <summary>
        /// Returns true only when every check passes. Order matters, because the first failure
        /// wins: NCM format, scale item and limit, NFC-e tax settings, scale-module values, account
        /// lookups, code and barcode, service item, initial stock, ANP description, then GTIN.
        /// </summary>
        public bool ValidarCampos()
        {
            // A null ClasFiscal skips this check, but any other length than 2 or 8 fails. For
            // example, "1234" fails, "12345678" passes, and "" (which the classification lookup
            // stores when nothing matches) fails with length 0.
            if (((Itens)bsItens.DataSource).ClasFiscal != null && ((Itens)bsItens.DataSource).ClasFiscal.Length != 2 && ((Itens)bsItens.DataSource).ClasFiscal.Length != 8)
            {
                ControlMessage.ShowMessage("O Item não possui NCM no formato correto (com 2 ou 8 caracteres).");
                xtraTabControl1.SelectedTabPage = tabCadastro;
                if (lkpClasFiscal.CanFocus)
                    lkpClasFiscal.Focus();

                return false;
            }
            else if ((decimal)edtPesoLimite.EditValue > Decimal.Zero && ((Itens)bsItens.DataSource).IteHandle == null)
            {
                // Scale item and weight limit must be set together: a positive limit needs
                // IteHandle, and an IteHandle needs a non-zero limit. EditValue has to hold a
                // boxed decimal for the casts in these conditions to succeed.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Item Balança"));
                xtraTabControl1.SelectedTabPage = tabBalancaFoods;
                if (lkpItemPeso.CanFocus)
                    lkpItemPeso.Focus();

                return false;
            }
            else if ((decimal)edtPesoLimite.EditValue == 0M && ((Itens)bsItens.DataSource).IteHandle != null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Peso Limite"));
                xtraTabControl1.SelectedTabPage = tabBalancaFoods;
                if (edtPesoLimite.CanFocus)
                    edtPesoLimite.Focus();

                return false;
            }
            else
            {
                // These three checks apply only when the NFC-e module is on and
                // _paramTribNcmObrigatorio is set. They read the tax fields _tributacaoAplicacao
                // and _tributacaoFormula held by the form.
                if (ParametrosBLL.getUtilizaModuloNFCe())
                {
                    if (_paramTribNcmObrigatorio && _tributacaoAplicacao == null)
                    {
                        // This check has no editor to focus, so it only switches to the main tab.
                        ControlMessage.ShowMessage("Não foi encontrada a Tributação Aplicação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_APLICACAO'");
                        xtraTabControl1.SelectedTabPage = tabCadastro;
                        return false;
                    }

                    if (_paramTribNcmObrigatorio && _tributacaoFormula == null)
                    {
                        ControlMessage.ShowMessage("A Tributação Fórmula deve ser informada.");
                        xtraTabControl1.SelectedTabPage = tabCadastro;
                        if (lkpTribFormula.CanFocus)
                            lkpTribFormula.Focus();

                        return false;
                    }

                    if (_paramTribNcmObrigatorio && String.IsNullOrEmpty(edtTribCfop.Text))
                    {
                        // An empty CFOP puts focus on the formula lookup, not on the CFOP editor.
                        ControlMessage.ShowMessage("O CFOP da Tributação não foi preenchido.");
                        xtraTabControl1.SelectedTabPage = tabCadastro;
                        if (lkpTribFormula.CanFocus)
                            lkpTribFormula.Focus();

                        return false;
                    }
                }

                // With the scale module on, the six density and pickup or delivery values are
                // rejected only when exactly zero, so a negative one passes these checks. Freight
                // values may be zero but not negative.
                if (ParametrosBLL.getUtilizaModuloBalanca())
                {
                    if (((Itens)bsItens.DataSource).BalancaFatorSeco == Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Fator Densidade (Seco)"));
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtBalancaFatorSeco.CanFocus)
                            edtBalancaFatorSeco.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaFatorMolhado == Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Fator Densidade (Molhado)"));
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtBalancaFatorMolhado.CanFocus)
                            edtBalancaFatorMolhado.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaValorRetiradaSeco == Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Valor Retirada (Seco)"));
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtValorRetiradaSeco.CanFocus)
                            edtValorRetiradaSeco.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaValorRetiradaMolhado == Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Valor Retirada (Molhado)"));
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtValorRetiradaMolhado.CanFocus)
                            edtValorRetiradaMolhado.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaValorEntregaSeco == Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Valor Entrega (Seco)"));
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtValorEntregaSeco.CanFocus)
                            edtValorEntregaSeco.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaValorEntregaMolhado == Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Valor Entrega (Molhado)"));
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtValorEntregaMolhado.CanFocus)
                            edtValorEntregaMolhado.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaValorFreteSeco < Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtValorFreteSeco.CanFocus)
                            edtValorFreteSeco.Focus();

                        return false;
                    }
                    else if (((Itens)bsItens.DataSource).BalancaValorFreteMolhado < Decimal.Zero)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                        xtraTabControl1.SelectedTabPage = TabBalanca;
                        if (edtValorFreteMolhado.CanFocus)
                            edtValorFreteMolhado.Focus();

                        return false;
                    }
                }

                // The four account checks read the editor text, not the bound objects, so any
                // non-empty text passes here.
                if (string.IsNullOrEmpty(lkpCtaFin.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Conta Financeira"));
                    xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                    if (lkpCtaFin.CanFocus)
                        lkpCtaFin.Focus();

                    return false;
                }
                else if (string.IsNullOrEmpty(lkpCtaContabil.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Conta Contábil"));
                    xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                    if (lkpCtaContabil.CanFocus)
                        lkpCtaContabil.Focus();

                    return false;
                }
                else if (string.IsNullOrEmpty(lkpCentroCusto.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Centro de Custo"));
                    xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                    if (lkpCentroCusto.CanFocus)
                        lkpCentroCusto.Focus();

                    return false;
                }
                else if (string.IsNullOrEmpty(lkpHistorico.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Histórico"));
                    xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                    if (lkpHistorico.CanFocus)
                        lkpHistorico.Focus();

                    return false;
                }
                else if (!ValidarCodigo())
                    return false;
                else if (!ValidarBarra())
                    return false;
                else if (
                    (bsItens.DataSource as Itens).Gr1Handle.Tipo == "Serviço"
                    && ParametrosBLL.getUtilizaModuloNFSe()
                    && lkpItemListaServico.Enabled
                    && string.IsNullOrEmpty(lkpItemListaServico.Text)
                )
                {
                    // The service-list item is required only if the group Tipo equals "Serviço"
                    // exactly, the NFS-e module is on, and the lookup is enabled and empty.
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Serviço DMS"));
                    xtraTabControl1.SelectedTabPage = tabEspecificacoes;
                    if (lkpItemListaServico.CanFocus)
                        lkpItemListaServico.Focus();

                    return false;
                }
                else if (_permitirEstoqueInicial && edtEstoqueQtdInicial.Value > Decimal.Zero && edtEstoqueCusto.Value <= Decimal.Zero)
                {
                    // Applies only when initial stock is allowed: a positive starting quantity
                    // needs a positive cost. For example, quantity 10 with cost 0 fails, while
                    // quantity 0 with cost 0 passes.
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, (object)"Custo Estoque"));
                    xtraTabControl1.SelectedTabPage = TabEstoque;
                    if (edtEstoqueCusto.CanFocus)
                        edtEstoqueCusto.Focus();

                    return false;
                }
                else if (!string.IsNullOrEmpty(edtClassifToxica.Text) && string.IsNullOrEmpty(edtDescLonga.Text) && new ParametrosBLL().getValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM")
                {
                    // The parameter is read only when the first two conditions hold, because &&
                    // short-circuits. Both the outer tab and the inner description tab are
                    // switched so the missing field is visible.
                    ControlMessage.ShowMessage("Para enviar este Item com código ANP em uma NF-e deve-se informar também a Descrição do produto conforme ANP.");
                    xtraTabControl1.SelectedTabPage = tabEspecificacoes;
                    tbcDescLongaAplicacao.SelectedTabPage = tabAplicacao;
                    if (edtDescLonga.CanFocus)
                        edtDescLonga.Focus();

                    return false;
                }
                else if (!string.IsNullOrEmpty(edtCodigoGtin.Text) && string.IsNullOrEmpty(edtCodigoGtinTributavel.Text))
                {
                    // A product GTIN requires a taxable-unit GTIN, but a taxable-unit GTIN alone
                    // is accepted.
                    ControlMessage.ShowMessage("Foi informado o GTIN do Produto mas não foi informado o GTIN da Unidade Tributável.");
                    xtraTabControl1.SelectedTabPage = tabEspecificacoes;
                    if (edtCodigoGtinTributavel.CanFocus)
                        edtCodigoGtinTributavel.Focus();

                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private void edtBarra_Leave(object sender, EventArgs e)
        {
            // The result is ignored here. On a clash the user gets the message and focus, and the
            // save check repeats it.
            ValidarBarra();
        }

        /// <summary>
        /// An empty barcode passes without a query. Otherwise a true result from validaBarra for
        /// the text and the item's Handle counts as a clash.
        /// </summary>
        private bool ValidarBarra()
        {
            if (!string.IsNullOrEmpty(edtBarra.Text) && new ItensBLL().validaBarra(edtBarra.Text, ((Itens)this.bsItens.DataSource).Handle))
            {
                ControlMessage.ShowMessage("Já existe item cadastrado com esse código de Barra, por favor informe outro.");
                if (edtBarra.CanFocus)
                    edtBarra.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty code passes without a query. A true result from validaCodigo for the text and
        /// the item's Handle counts as a clash.
        /// </summary>
        private bool ValidarCodigo()
        {
            var itens = bsItens.DataSource as Itens;
            if (!string.IsNullOrEmpty(edtCodigo.Text) && new ItensBLL().validaCodigo(edtCodigo.Text, itens.Handle))
            {
                ControlMessage.ShowMessage("Já existe Item cadastrado com este Código, por favor informe outro.");
                if (edtCodigo.CanFocus)
                    edtCodigo.Focus();
                // When ItemCodnum is 1 and GetUltimoCodItem gives a non-empty value for the
                // configured length, the user may replace the code with that value. It is called
                // again for the assignment, and the method still returns false, so the new code is
                // checked on the next Leave or save.
                if (Zalneren.Forms.Util.GlobalConfig.Config.ItemCodnum == 1 && !string.IsNullOrEmpty(GetUltimoCodItem(Zalneren.Forms.Util.GlobalConfig.Config.ItemCodtam)))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja buscar o próximo código ?"))
                        edtCodigo.EditValue = GetUltimoCodItem(Zalneren.Forms.Util.GlobalConfig.Config.ItemCodtam);
                }

                return false;
            }

            return true;
        }
    }
}
