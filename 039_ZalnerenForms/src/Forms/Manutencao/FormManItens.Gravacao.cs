/*
 * Saves the item being edited on this maintenance form and connects the lookup editors for its
 * groups, supplier and unit. Save validates the screen, then inserts or updates the Itens entity
 * held in bsItens.DataSource. After that it runs its follow-up steps in a fixed order: default
 * barcode row, group price propagation, opening stock, fiscal classification, PDV export, NCM
 * taxation, compressed photo and WhatsApp order sync. The button and Validated handlers move
 * choices made in search dialogs, or typed text, into that same entity, which Save later stores.
 * Every handler casts bsItens.DataSource to Itens and uses it without a null check, so it has to
 * hold an Itens instance while the form is open.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

using System.Drawing.Imaging;

using Zalneren.Util;

using Zalneren.Forms.Forms;


namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManItens : FormMan {
        /// <summary>
        /// Método chamado quando o usuario clica no botão Salvar.
        /// </summary>
        protected override bool Save() {
            // Returns false without writing anything when ValidarCampos or the DevExpress
            // validation fails. Otherwise the steps below run in sequence, and any exception
            // raised after the item insert reaches the caller. The package quantity used for
            // barcode rows is fixed at 1.
            int nQtdEmbalagem = 1;
            // Starts from a cleared entity manager; the same call is made again right before the
            // PDV update further down.
            new EntityManagerBLL().Clear();
            bool salvarItensBarraPdv;
            if (ValidarCampos()) {
                // The unit becomes mandatory only when the first group's Tipo is not "Serviço".
                // Gr1Handle must already be set here, because it is read without a null check.
                if ((bsItens.DataSource as Itens).Gr1Handle.Tipo != "Serviço") {
                    dxValidationProvider.SetValidationRule(lkpUnidades, ValidationRuleNotSelected);
                }
                // On failure the Cadastro tab is brought forward and the supplier lookup is
                // focused before returning false. Past this check, each of the four dates becomes
                // null when its editor is empty, and the two day counts become 0 when empty, since
                // Convert.ToInt32(null) returns 0.
                if (!dxValidationProvider.Validate()) {
                    xtraTabControl1.SelectedTabPage = tabCadastro;
                    lkpFornecedor.Focus();
                    return false;
                }
                (bsItens.DataSource as Itens).CustoData = (edtCustoData.EditValue == null) ? null : (DateTime?)edtCustoData.DateTime;
                (bsItens.DataSource as Itens).PrecoData = (edtPrecoData.EditValue == null) ? null : (DateTime?)edtPrecoData.DateTime;
                (bsItens.DataSource as Itens).VendaData = (edtVendaData.EditValue == null) ? null : (DateTime?)edtVendaData.DateTime;
                (bsItens.DataSource as Itens).CotacaoData = (edtCotacaoData.EditValue == null) ? null : (DateTime?)edtCotacaoData.DateTime;
                (bsItens.DataSource as Itens).TempoPedidoDias = Convert.ToInt32(edtTempoPedidoDias.EditValue);
                (bsItens.DataSource as Itens).TempoChegadaDias = Convert.ToInt32(edtTempoChegadaDias.EditValue);

                // Set to true only at the end of the insert path, so the PDV record counter
                // further down grows for new items and not for updates.
                salvarItensBarraPdv = false;

                // A Handle of 0 marks an item that is not stored yet. Insertion takes a fresh
                // handle from HandleBLL and fills the insert audit fields with the current login,
                // date and time.
                if ((bsItens.DataSource as Itens).Handle == 0) {
                    // Records whether the Itens row itself was stored, so the catch can tell a
                    // failed item insert from a failed barcode insert.
                    bool itemInserido = false;
                    try {
                        (bsItens.DataSource as Itens).Handle = new HandleBLL().GeraHandle("Itens", 1);
                        (bsItens.DataSource as Itens).IUsu = GlobalUsuario.Usuario.Login;
                        (bsItens.DataSource as Itens).IData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
                        (bsItens.DataSource as Itens).IHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetHoraAtual();
                        (new EntityManagerBLL()).InsertAutoTransaction(bsItens.DataSource as Itens);
                        itemInserido = true;

                        //-- INCLUIR O ITEM TAMBÉM NO ITENS BARRA SE A OPÇÃO PARA '' ESTIVER HABILITADA
                        if (new ParametrosBLL().getValorParametro("ITENS", "ITENS_COM_VARIOS_CODIGOS_BARRA").ToUpper() == "SIM") {
                            // When the multi-barcode parameter equals "SIM" (case-insensitive,
                            // because of ToUpper), the item's own barcode and unit are also stored
                            // as its default ItensBarra row, with no surcharge or discount and a
                            // package quantity of 1.
                            ItensBarra oItemBarra = new ItensBarra();
                            oItemBarra.HandleItem = (bsItens.DataSource as Itens).Handle;
                            oItemBarra.CodigoBarra = (bsItens.DataSource as Itens).Barra;
                            oItemBarra.PercAcrescDesc = 0;
                            oItemBarra.QtdEmbalagem = nQtdEmbalagem;
                            oItemBarra.Unidade = (bsItens.DataSource as Itens).UniHandle;
                            oItemBarra.Padrao = true;
                            (new EntityManagerBLL()).InsertAutoTransaction(oItemBarra);
                        }

                        salvarItensBarraPdv = true;
                    } catch (Exception ex) {
                        // If only the barcode insert failed, Handle keeps its new value, so the
                        // next Save takes the update path for the stored item.
                        if (!itemInserido) (bsItens.DataSource as Itens).Handle = 0;
                        // When the item itself was not stored, Handle is reset to 0 before
                        // rethrowing so that the next Save takes the insert path again instead of
                        // updating a record that was never stored.
                        // Note that "throw ex" restarts the stack trace at this line.
                        throw ex;
                    }
                } else {
                    // registrar os atributos de auditoria quando um objeto é atualizado
                    (bsItens.DataSource as Itens).AUsu = GlobalUsuario.Usuario.Login;
                    (bsItens.DataSource as Itens).AData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
                    (bsItens.DataSource as Itens).AHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetHoraAtual();
                    (new EntityManagerBLL()).UpdateAutoTransaction(bsItens.DataSource as Itens, (bsItens.DataSource as Itens).Handle);


                    //-- ATUALIZAR O ITEM TAMBÉM NO ITENS BARRA SE A OPÇÃO PARA '' ESTIVER HABILITADA
                    if (new ParametrosBLL().getValorParametro("ITENS", "ITENS_COM_VARIOS_CODIGOS_BARRA").ToUpper() == "SIM") {
                        // When several rows are flagged Padrao, the one with the lowest Handle is
                        // chosen. If the item has no default row, the update path creates none.
                        ItensBarra oItemBarra = managerBll.Consultar<ItensBarra>(c => c.HandleItem == (bsItens.DataSource as Itens).Handle && c.Padrao == true).OrderBy(o => o.Handle).FirstOrDefault();

                        if (oItemBarra != null) {
                            // The row is rewritten only when the barcode or the unit changed. The
                            // unit test compares object references, so a different Unidades
                            // instance holding the same data also counts as a change.
                            if (oItemBarra.CodigoBarra != (bsItens.DataSource as Itens).Barra || (object)oItemBarra.Unidade != (object)(bsItens.DataSource as Itens).UniHandle) {
                                oItemBarra.HandleItem = (bsItens.DataSource as Itens).Handle;
                                oItemBarra.CodigoBarra = (bsItens.DataSource as Itens).Barra;
                                oItemBarra.PercAcrescDesc = 0;
                                oItemBarra.QtdEmbalagem = nQtdEmbalagem;
                                oItemBarra.Unidade = (bsItens.DataSource as Itens).UniHandle;
                                (new EntityManagerBLL()).UpdateAutoTransaction(oItemBarra, oItemBarra.Handle);
                            }
                        }
                    }

                    // atualizar os valores em todos os itens do agrupamento
                    if (_paramGrupo4Agrupador.ToUpper() == "SIM") {
                        // Propagation needs three things: the group-4 grouping parameter set to
                        // "SIM", a group 4 on the item, and a sale or cost value that differs from
                        // _valorItemAnterior or _custoItemAnterior. Even then, the user must
                        // confirm before SetItensGrupo4Agrupador applies the values across the
                        // group.
                        if ((bsItens.DataSource as Itens).Gr4Handle != null) {
                            if (_valorItemAnterior != (bsItens.DataSource as Itens).VendaValor || _custoItemAnterior != (bsItens.DataSource as Itens).CustoValor) {
                                if (ControlMessage.ShowMessageConfirmation("Deseja atualizar todos os valores dos itens do agrupamento?"))
                                    new ItensBLL().SetItensGrupo4Agrupador(bsItens.DataSource as Itens, GlobalUsuario.Usuario.Login);
                            }
                        }
                    }
                }
                // Gerar estoque inicial
                if (_permitirEstoqueInicial && edtEstoqueQtdInicial.Value > 0 && edtEstoqueCusto.Value > 0) {
                    // Runs after both insert and update. A balance entry is created only when
                    // opening stock is allowed and both quantity and cost are greater than zero.
                    // It uses the configured branch and the chosen start date.
                    new BalancoBLL().CriarRegistroBalanco(edtEstoqueDtInicial.DateTime, GlobalConfig.Config.FilHandle, (bsItens.DataSource as Itens), edtEstoqueQtdInicial.Value, edtEstoqueCusto.Value);
                }

                //-- INCLUIR DADOS SOBRE O ENQUADRAMENTO FISCAL SE FOI INFORMADO ALGUM TIPO DE DADO A SER EXPORTADO
                SaveEnquadramento();

                // The PDV hash is built from "P2" and the item's handle, which the insert path has
                // already generated. The item is then updated again before the ITENS table is
                // exported.
                if (ParametrosBLL.getUtilizaModuloPDV()) {
                    new EntityManagerBLL().Clear();

                    (bsItens.DataSource as Itens).PdvHash = new PdvBLL().getCodigoHash("P2", (bsItens.DataSource as Itens).Handle);
                    (new EntityManagerBLL()).UpdateAutoTransaction(bsItens.DataSource as Itens, (bsItens.DataSource as Itens).Handle);

                    // The "P2" record count goes up by 1 only when this Save inserted the item.
                    new PdvBLL().ExportarTabela(0, "ITENS");

                    //-- CONTA A QUANTIDADE A CADA INSERT NOS ITENS (NÃO CONTA EM UPDATE)
                    if (salvarItensBarraPdv) new PdvBLL().AtualizarQuantidadeRegistros("P2", 1, true);

                }


                //SE O MÓDULO DA NFCe ESTIVER HABILITADO, INCLUIR O ENQUADRAMENTO AUTOMÁTICO POR NCM
                if (ParametrosBLL.getUtilizaModuloNFCe()) {
                    // NCM taxation runs only when a taxation formula is loaded and a CFOP is
                    // filled in. It passes the fiscal class text, application, CFOP and CFOP
                    // description together with the current branch and login.
                    if (_tributacaoFormula != null) {
                        if (!string.IsNullOrEmpty(edtTribCfop.Text)) {
                            new ItensBLL().GerarTributacaoPorNCM(GlobalConfig.Config.FilHandle, lkpClasFiscal.Text, _tributacaoFormula, _tributacaoAplicacao, edtTribCfop.Text, edtTribCfopDesc.Text, GlobalUsuario.Usuario.Login);
                        }
                    }
                }

                // Salvando foto do item
                if (!string.IsNullOrEmpty(edtCaminhoImagem.Text)) {
                    // As fotos dos itens serão salvas compactadas!!!!
                    (bsItens.DataSource as Itens).FotoCompactada = Zalneren.Util.Imagem.Compress(edtCaminhoImagem.Text, 30, "Itens");
                    (new EntityManagerBLL()).UpdateAutoTransaction(bsItens.DataSource as Itens, (bsItens.DataSource as Itens).Handle);
                }

                #region PEDIDOS VIA WHATSAPP
                // Runs only when the license enables WhatsApp orders. The item is synced first,
                // then its stock in each branch. A failed sync only shows the returned message; it
                // does not stop the save, and Save still returns true.
                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) {
                    SyncItem crudItem = new SyncItem();
                    RetornoDto retItem = crudItem.Executar(bsItens.DataSource as Itens);
                    if (!retItem.IsValid) ControlMessage.ShowMessage(retItem.Message);

                    SyncEstoque crudEstoque = new SyncEstoque();

                    IList<SigFiliais> filiais = new FiliaisBLL().listFiliais();
                    foreach (SigFiliais filial in filiais) {
                        // Looks up this item's stock row for the current branch; branches with no
                        // row are skipped without a message.
                        Estoque item = managerBll.Consultar<Estoque>(c => c.IteHandle.Handle == (bsItens.DataSource as Itens).Handle && c.FilHandle.Handle == filial.Handle)
                            .Distinct()
                            .FirstOrDefault();

                        if (item == null) continue;

                        RetornoDto retEstoque = crudEstoque.Executar(item);
                        if (!retEstoque.IsValid) ControlMessage.ShowMessage(retEstoque.Message);
                    }
                }
                #endregion

            } else
                return false;

            // Reached only after every enabled step has finished without throwing.
            return true;
        }
                
        /// <summary>
        /// Builds the mask from "N0" plus GlobalConfig.getMascaraValor and applies it to the edit
        /// mask, display format and edit format of the price, cost and sale editors, so all three
        /// use the same number format.
        /// </summary>
        private void setAplicarMascaraVlrItem() {
            edtPrecoValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtPrecoValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtPrecoValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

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
        /// When the editor is left, the selected Unidades object is copied into UniHandle. Save
        /// reads that value for the default barcode row.
        /// </summary>
        private void lkpUnidades_Validated(object sender, EventArgs e) {
            (bsItens.DataSource as Itens).UniHandle = lkpUnidades.GetSelectedObject<Unidades>();
        }

        private void lkpFornecedor_Validated(object sender, EventArgs e) {
            
                // Skipped when the editor is disabled or read-only, so a locked supplier keeps its
                // current value.
                if (lkpFornecedor.Enabled && !lkpFornecedor.Properties.ReadOnly) {
                // The text is resolved to a supplier by code, name or document. When nothing
                // matches, PesHandle becomes null and the text is emptied, so unmatched text does
                // not stay in the editor.
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor, "Codigo_Nome_Documento",
            "FORNECEDOR");
        (bsItens.DataSource as Itens).PesHandle = pessoa;
        lkpFornecedor.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";
    }
}

/// <summary>
/// Plus opens the group-1 search, with modeloTela set to 1 when _tipoItem is "Serviço" and 0
/// otherwise. The chosen handle is written as text, and a cancelled search (donotlookup) leaves the
/// text unchanged. Delete clears both the editor and Gr1Handle.
/// </summary>
private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
        using (FormPesGrupos1 frm = new FormPesGrupos1()) {
                    if (_tipoItem == "Serviço") {
                        frm.modeloTela = 1;
                    } else {
                        frm.modeloTela = 0;
                    }
                    frm.ShowDialog();
            object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
            if (valor != null) lkpGrupos1.Text = valor != null ? valor.ToString() : "";
        }
        lkpGrupos1.Focus();
    }
    ////-- definir o Handle com null caso o cliente escolha apagar o texto 
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
        lkpGrupos1.EditValue = null;
        (bsItens.DataSource as Itens).Gr1Handle = null;
    }
}

/// <summary>
/// Same flow for group 2, without a screen model. Here Plus sets only the editor's text; Gr2Handle
/// changes in this handler only through Delete.
/// </summary>
private void lkpGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
        using (FormPesGrupos2 frm = new FormPesGrupos2()) {
            frm.ShowDialog();
            object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
            if (valor != null) lkpGrupos2.Text = valor != null ? valor.ToString() : "";
        }
        lkpGrupos2.Focus();
    }
    ////-- definir o Handle com null caso o cliente escolha apagar o texto 
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
        lkpGrupos2.EditValue = null;
        (bsItens.DataSource as Itens).Gr2Handle = null;
    }
}

/// <summary>
/// Same flow for group 3; only Delete sets Gr3Handle, which becomes null.
/// </summary>
private void lkpGrupos3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
        using (FormPesGrupos3 frm = new FormPesGrupos3()) {
            frm.ShowDialog();
            object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
            if (valor != null) lkpGrupos3.Text = valor != null ? valor.ToString() : "";
        }
        lkpGrupos3.Focus();
    }
    ////-- definir o Handle com null caso o cliente escolha apagar o texto 
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
        lkpGrupos3.EditValue = null;
        (bsItens.DataSource as Itens).Gr3Handle = null;
    }
}

/// <summary>
/// Same flow for group 4. Clearing Gr4Handle with Delete also stops Save from offering to propagate
/// prices across the group.
/// </summary>
private void lkpGrupos4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
        using (FormPesGrupos4 frm = new FormPesGrupos4()) {
            frm.ShowDialog();
            object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
            if (valor != null) lkpGrupos4.Text = valor != null ? valor.ToString() : "";
        }
        lkpGrupos4.Focus();
    }
    ////-- definir o Handle com null caso o cliente escolha apagar o texto 
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
        lkpGrupos4.EditValue = null;
        (bsItens.DataSource as Itens).Gr4Handle = null;
    }
}

/// <summary>
/// Same flow for group 5; a cancelled search keeps the current text.
/// </summary>
private void lkpGrupos5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
        using (FormPesGrupos5 frm = new FormPesGrupos5()) {
            frm.ShowDialog();
            object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
            if (valor != null) lkpGrupos5.Text = valor != null ? valor.ToString() : "";
        }
        lkpGrupos5.Focus();
    }
    ////-- definir o Handle com null caso o cliente escolha apagar o texto 
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
        lkpGrupos5.EditValue = null;
        (bsItens.DataSource as Itens).Gr5Handle = null;
    }
}

/// <summary>
/// Same flow for group 6; Delete clears the editor value and Gr6Handle together.
/// </summary>
private void lkpGrupos6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
        using (FormPesGrupos6 frm = new FormPesGrupos6()) {
            frm.ShowDialog();
            object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
            if (valor != null) lkpGrupos6.Text = valor != null ? valor.ToString() : "";
        }
        lkpGrupos6.Focus();
    }
    ////-- definir o Handle com null caso o cliente escolha apagar o texto 
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
        lkpGrupos6.EditValue = null;
        (bsItens.DataSource as Itens).Gr6Handle = null;
    }
}

/// <summary>
/// The glyph button opens a supplier-only search with the inactive filter hidden. The selected name
/// goes into the text, and focus returns to the editor so that lkpFornecedor_Validated resolves it
/// to a Pessoas when the editor is left.
/// </summary>
private void lkpFornecedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) {
        using (FormPesPessoas frm = new FormPesPessoas()) {
        frm.chkInativos.Visible = false;
        frm.tipoPessoa = "FORNECEDOR";
        frm.ShowDialog();
        object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("nome");
        if (valor != null) lkpFornecedor.Text = valor.ToString();
        }
        lkpFornecedor.Focus();
    }
}

/// <summary>
/// After the unit search closes, the unit list is reloaded so units added in the dialog can be
/// selected. The chosen description is then shown; a cancelled search empties the text, unlike the
/// group and supplier buttons.
/// </summary>
private void lkpUnidades_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) {
        using (FormPesUnidades frm = new FormPesUnidades()) {
        frm.ShowDialog();
        //PEGAR AS UNIDADES DE MEDIDA E JOGAR NO LOOKUPEDIT
        lkpUnidades.SetDataSource(new EntityManagerBLL().List<Zalneren.Entity.Unidades>(), "Descricao", "Handle");
        object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("descricao");
        lkpUnidades.Text = valor != null ? valor.ToString() : "";
        }
        lkpUnidades.Focus();
    }
    // Delete clears only the editor value; UniHandle is set by lkpUnidades_Validated when the
    // editor is left.
    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
        lkpUnidades.EditValue = null;
}
}
}
