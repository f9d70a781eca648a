/*
 * Saves one invoice line item and runs the lookup and validation handlers of the line edit form.
 * Save stamps audit fields, then inserts or updates the line. For a new line it may also create a
 * first packaging record. It then writes the packaging list and can copy the edited description
 * and fiscal class back to the product and the unit cost back to the stock lot. The ellipsis
 * handlers only put a chosen code into an editor's text, and the Validated handlers turn that text
 * into an entity and fill the dependent fields. `_Item` links the two halves: validation sets it,
 * Save compares against it, and the item ellipsis handler resets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.EDoc;
using Zalneren.Componentes.eDoc;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Zalneren.Component.Infra.Util;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        /// <summary>
        /// Returns true and sets DialogResult to OK only when every write succeeds. Any exception
        /// reaches the caller, but one thrown after the line is written leaves the line saved.
        /// </summary>
        protected override bool Save()
        {
            // PADRÕES PARA TODAS AS CLASSES

            AtualizarCamposClasse();
            // The audit stamp comes from the database clock, and this single value feeds both the
            // date field and the time field, so the two always describe the same instant.
            DateTime data = BLL.FuncoesBLL.getDataHoraAtualBanco();
            // Stays true only while a new line has not yet been inserted. It is cleared right
            // after the insert, so a later failure (packaging or loop below) does not reset the
            // handle of a row that now exists.
            bool insercaoPendente = itemNota.Handle == 0;
            try
            {
                if (itemNota.Handle == 0)
                {
                    // The key is generated before the insert, so the line already has its handle
                    // when the packaging record below points to it.
                    itemNota.Handle = new HandleBLL().GeraHandle("Itens_Nota", 1);
                    itemNota.IUsu = GlobalUsuario.Usuario.Login;
                    // Only new lines get the insertion stamps (user, date, time); the update
                    // branch sets the alteration stamps instead.
                    itemNota.IData = Component.Infra.Util.DateTimeUtil.RemoveHoras(data);
                    itemNota.IHora = Component.Infra.Util.DateTimeUtil.RemoveData(data);
                    new EntityManagerBLL().Clear();
                    // The Clear call on the entity manager comes before this write, and before
                    // every other write in this file.
                    new EntityManagerBLL().InsertAutoTransaction(itemNota);
                    insercaoPendente = false;

                    // A packaging record is created only for a new line with a non-empty
                    // Receituario whose item has positive SiagroLavavel and SiagroTipoMaterial.
                    // IteHandle must be set, or this condition throws.
                    if(itemNota.Receituario != null && itemNota.Receituario != "" && itemNota.IteHandle.SiagroLavavel > 0 && itemNota.IteHandle.SiagroTipoMaterial > 0)
                    {
                        try
                        {
                            ItensNotaEmbalagem entity = new ItensNotaEmbalagem();
                            entity.CodigoSequencial = 1;
                            entity.INO_HANDLE = itemNota;
                            entity.Lavavel = itemNota.IteHandle.SiagroLavavel;
                            // The cast drops the fraction, so a quantity of 2.7 gives 2 packages.
                            entity.QtdEmbalagem = (int)itemNota.Quantidade;
                            entity.Volume = itemNota.QuantVolume;
                            entity.TipoMaterial = itemNota.IteHandle.SiagroTipoMaterial;
                            entity.Lote = itemNota.Lote;
                            // The sequence starts at 1 and only changes if the query below finds
                            // existing records for this line.
                            int? maxRegistro = 0;

                            // Reads the packaging records already stored for this line so the new
                            // one gets the next sequential code.
                            var listaEmbalagem = managerBll.Consultar<ItensNotaEmbalagem>(c => c.INO_HANDLE.Handle == itemNota.Handle).ToList();

                            if (listaEmbalagem != null && listaEmbalagem.Count > 0)
                            {
                                // Next code is the highest existing code plus one: codes 1 and 3
                                // give 4. If every code is null, Max gives null and null + 1 stays
                                // null, which Convert.ToInt32 below turns into 0.
                                maxRegistro = listaEmbalagem.Max(m => m.CodigoSequencial) + 1;
                            }
                            else
                            {
                                maxRegistro = 1;
                            }

                            if (itemNota.Handle > 0)
                            {
                                entity.INO_HANDLE = itemNota;
                            }

                            // Overrides the provisional 1 set above with the computed sequence.
                            entity.CodigoSequencial = Convert.ToInt32(maxRegistro);
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().InsertAutoTransaction(entity);

                            // The list is created on demand, and the new record is added to it so
                            // the save loop below also handles it.
                            if(itemNota.Embalagens == null)
                                itemNota.Embalagens = new List<ItensNotaEmbalagem>();

                            itemNota.Embalagens.Add(entity);
                        }
                        catch (Exception)
                        {
                            throw;
                        }                        
                    }
                }
                else
                {
                    // Existing line: only the alteration stamps change, and the row is updated by
                    // its current handle.
                    itemNota.AUsu = GlobalUsuario.Usuario.Login;
                    itemNota.AData = Component.Infra.Util.DateTimeUtil.RemoveHoras(data);
                    itemNota.AHora = Component.Infra.Util.DateTimeUtil.RemoveData(data);
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(itemNota, itemNota.Handle);
                }

                //Se algum dia fizer uma tela onde grave detalhes específicos do item da nota
                //e isto altere detalhes do próprio item,este método isolado aqui não trata desta
                //situação
                if (itemNota.Embalagens != null && itemNota.Embalagens.Count > 0)
                {
                    // Every attached packaging record is re-pointed at this line. It is updated
                    // when it already has a positive handle and inserted otherwise, so new and
                    // edited records can be mixed in one list.
                    foreach (ItensNotaEmbalagem entity in itemNota.Embalagens)
                    {
                        entity.INO_HANDLE = itemNota;
                        if (entity.Handle > 0)
                            new EntityManagerBLL().UpdateAutoTransaction(entity, entity.Handle);
                        else
                            new EntityManagerBLL().InsertAutoTransaction(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Resetting the Handle when a new line's insert failed makes the next Save try an
                // insert again instead of an update of a row that may not exist.
                if (insercaoPendente)
                    itemNota.Handle = 0;
                // Rethrown after the handle reset, so the form sees the failure and the line can
                // be saved again.
                throw ex;
            }

            //Atualizar Nome do Item com Fator
            if (nota.TnoHandle != null && nota.TnoHandle.ItemAplicarAlteracoes)
            {
                // The product itself is changed only when the note's type has
                // ItemAplicarAlteracoes set.
                string descricao = "";
                // With the multi-barcode parameter set to SIM, the " | unit: qty" suffix added
                // during item validation is removed before comparing. For example, "Adubo | Saco:
                // 50" becomes "Adubo", so the packaging text is never written into the product
                // name.
                if (new ParametrosBLL().getValorParametro("ITENS", "ITENS_COM_VARIOS_CODIGOS_BARRA").ToUpper() == "SIM" && _ItemBarra != null && _ItemBarra.Unidade != null && _ItemBarra.QtdEmbalagem != null)
                {
                    descricao = itemNota.IteDescricao.Replace(string.Format(" | {0}: {1}", _ItemBarra.Unidade.Descricao, _ItemBarra.QtdEmbalagem), "");
                }
                else
                    descricao = itemNota.IteDescricao;

                // The product is rewritten only if the description or the fiscal class differs
                // from the loaded `_Item`; an unchanged line causes no product update.
                bool descricaoAlterada = descricao != _Item.Descricao;
                bool cfAlterada = itemNota.IteCf != _Item.ClasFiscal;

                if (descricaoAlterada || cfAlterada)
                {
                    _Item.Descricao = descricao;
                    _Item.ClasFiscal = itemNota.IteCf;
                    _Item.AUsu = GlobalUsuario.Usuario.Login;
                    // These product stamps use the local clock, unlike the line's stamps, which
                    // use the database time read at the start.
                    _Item.AData = Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                    _Item.AHora = Component.Infra.Util.DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(_Item, _Item.Handle);
                }
            }

            //Atualizar LOTE_ESTOQUE - CUSTO_UNI
            if (_paramUtilizarModuloFracionamento)
            {
                // Lot cost is written only with the fractioning module on, a lot-controlled item
                // and a chosen lot. The editor value is unboxed straight to decimal, so it must
                // hold a decimal.
                if (_Item.Lote && _loteEstoque != null)
                {
                    _loteEstoque.CustoUni = (decimal)edtValor.EditValue;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(_loteEstoque, _loteEstoque.Handle);
                }
            }
            // FIM PADRÕES PARA TODAS AS CLASSES

            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// The ellipsis opens one of three searches. Services are searched for service or transport
        /// note models when the note has a type. Items of the customer are searched when per-person
        /// pricing is on. All other cases use the general item search with the raw-material filter.
        /// The chosen code only fills the text; validation loads the item.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // TIPO DE LOOKUP
                if (nota.TnoHandle != null && ModelosBLL.getIsModeloNotaServicoTransporte(_modelo))
                {
                    using (Pesquisa.FormPesServicos form = new Pesquisa.FormPesServicos())
                    {
                        form.chkInativos.Visible = false;
                        form.ShowDialog();

                        // When donotlookup is set the dialog closed without a selection, so the
                        // editor text is left unchanged.
                        object codigo = (!form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null);

                        if (codigo != null)
                            lkpItem.Text = codigo.ToString();
                    }
                }
                else
                {
                    if (getUtilizarPrecoPorPessoa())
                    {
                        using (Pesquisa.FormPesItensDaPessoa form = new Pesquisa.FormPesItensDaPessoa())
                        {
                            // The search is limited to items priced for the note's person.
                            form._pessoa = nota.PesHandle;
                            form.ShowDialog();

                            object codigo = (!form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null);

                            if (codigo != null)
                                lkpItem.Text = (codigo != null ? codigo.ToString() : string.Empty);
                        }                        
                        
                        // The editor gets focus back, so leaving it later fires validation for the
                        // chosen code.
                        lkpItem.Focus();
                    }
                    else
                    {
                        using (Pesquisa.FormPesItens form = new Pesquisa.FormPesItens())
                        {
                            form.chkInativos.Visible = false;
                            form._filtrarMateriaPrima = true;
                            form.ShowDialog();

                            object codigo = (!form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null);

                            if (codigo != null)
                                lkpItem.Text = (codigo != null ? codigo.ToString() : string.Empty);
                        }
                    }
                }

                // FIM TIPO DE LOOKUP

                _Item = new Itens();
                // `_Item` is replaced with a blank item, so the next validation compares against
                // it and reloads every field, even when the same product is picked again.
                lkpItem.Focus();
            }
        }

       
        /// <summary>
        /// Ellipsis searches the financial chart (PlnHandleFin) and fills in the reduced code of
        /// the chosen account. The Close button clears the field.
        /// </summary>
        private void lkpContaFinanceira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesLgPlanoContas form = new Pesquisa.FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    form.ShowDialog();
                    object reduzido = (!form.donotlookup ? form.GetValueSelectedByFieldName("nreduzido") : null);
                    if (reduzido != null)
                        lkpContaFinanceira.Text = (reduzido != null ? reduzido.ToString() : "");
                }
                lkpContaFinanceira.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Close)
            {
                lkpContaFinanceira.EditValue = "";
            }
        }

        /// <summary>
        /// Same flow as the financial account, but against the accounting chart (PlnHandle).
        /// </summary>
        private void lkpContaContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesLgPlanoContas form = new Pesquisa.FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    object reduzido = (!form.donotlookup ? form.GetValueSelectedByFieldName("nreduzido") : null);
                    if (reduzido != null)
                        lkpContaContabil.Text = (reduzido != null ? reduzido.ToString() : "");
                }
                lkpContaContabil.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Close)
            {
                lkpContaContabil.EditValue = "";
            }
        }

        /// <summary>
        /// Cost centers are searched in the accounting chart, and the "ncdccusto" column, not
        /// "nreduzido", fills the text.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesLgCentroCustos form = new Pesquisa.FormPesLgCentroCustos())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    object reduzido = (!form.donotlookup ? form.GetValueSelectedByFieldName("ncdccusto") : null);
                    if (reduzido != null)
                        lkpCentroCusto.Text = (reduzido != null ? reduzido.ToString() : "");
                }
                lkpCentroCusto.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Close)
            {
                lkpCentroCusto.EditValue = "";
            }
        }

        /// <summary>
        /// Receivable financial account: same search against PlnHandleFin as the financial account
        /// above.
        /// </summary>
        private void lkpContaFinanceiraRec_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesLgPlanoContas form = new Pesquisa.FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    form.ShowDialog();
                    object reduzido = (!form.donotlookup ? form.GetValueSelectedByFieldName("nreduzido") : null);
                    if (reduzido != null)
                        lkpContaFinanceiraRec.Text = (reduzido != null ? reduzido.ToString() : "");
                }
                lkpContaFinanceiraRec.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Close)
            {
                lkpContaFinanceiraRec.EditValue = "";
            }
        }

        /// <summary>
        /// Receivable accounting account: same search against PlnHandle as the accounting account
        /// above.
        /// </summary>
        private void lkpContaContabilRec_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesLgPlanoContas form = new Pesquisa.FormPesLgPlanoContas())
                {
                    form.handlePlano = GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    object reduzido = (!form.donotlookup ? form.GetValueSelectedByFieldName("nreduzido") : null);
                    if (reduzido != null)
                        lkpContaContabilRec.Text = (reduzido != null ? reduzido.ToString() : "");
                }
                lkpContaContabilRec.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Close)
            {
                lkpContaContabilRec.EditValue = "";
            }
        }

        /// <summary>
        /// Taxes are recalculated only after confirmation, and the difference is recalculated after
        /// them, because it depends on the new tax values.
        /// </summary>
        private void btnAtualizarImpostos_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos?"))
            {
                setAtualizarImpostos(true);
                setAtualizarDiferenca();
            }
        }

        /// <summary>
        /// The typed text is resolved by a lookup chosen by context: services for service or
        /// transport models, the person's items with per-person pricing, otherwise products and raw
        /// materials by barcode, code or name.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            Itens item = new Itens();
            if (ModelosBLL.getIsModeloNotaServicoTransporte(_modelo))
                item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "Serviço");
            else
            {
                if (getUtilizarPrecoPorPessoa())
                    item = new LookupItem().LookupItemPorCodigoNomePessoa<Itens>(lkpItem, "Codigo_Descricao_Complemento", nota.PesHandle.Handle);
                else
                    item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto','Matéria Prima'");
            }

            if (item != null)
            {
                // When the result carries a barcode entry, the editor row is matched by barcode
                // handle, because one product can appear once per barcode. The loop does not stop
                // at the first hit, so the last matching row is selected.
                if (item.ItemBarra != null && item.ItemBarra.Handle > 0)
                {
                    for (int j = 0; j < lkpItem.Properties.Items.Count; j++)
                    {
                        if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[j]).Item).ItemBarra?.Handle == item.ItemBarra.Handle)
                            lkpItem.SelectedIndex = j;
                    }
                }
                else
                {
                    for (int j = 0; j < lkpItem.Properties.Items.Count; j++)
                    {
                        // Without a barcode entry, the row is matched by the product handle.
                        if (((Itens)((ItemLookUpValue)lkpItem.Properties.Items[j]).Item).Handle == item.Handle)
                            lkpItem.SelectedIndex = j;
                    }
                }            
            }
            else
                lkpItem.EditValue = "";

            // When nothing resolves, the text and every dependent description, account and value
            // field is cleared, so no data from a previous item is left in the form.
            if (item == null)
            {
                edtIteDescricao.EditValue = "";
                lkpTabela.EditValue = "";
                edtClassifFiscal.EditValue = "";
                edtIteUnidade.EditValue = "";
                edtIteComplemento.EditValue = "";
                edtDescLonga1.EditValue = "";
                edtDescLonga2.EditValue = "";
                edtDescLonga3.EditValue = "";
                edtDescLonga4.EditValue = "";
                edtDescLonga5.EditValue = "";
                edtDescLonga6.EditValue = "";
                lkpContaFinanceira.EditValue = "";
                lkpContaContabil.EditValue = "";
                lkpCentroCusto.EditValue = "";
                lkpContaFinanceiraRec.EditValue = "";
                lkpContaContabilRec.EditValue = "";
                edtValor.EditValue = 0;
                edtSubTotal.EditValue = 0;
                edtDesconto.EditValue = 0;
                edtDescontoPerc.EditValue = 0;
                edtValorAcrescimo.EditValue = 0;
                edtTotal.EditValue = 0;
            }
            else
                if (item.Handle != _Item.Handle || (item.ItemBarra != null && (_ItemBarra == null || item.ItemBarra.Handle != _ItemBarra.Handle)))
                {
                    _Item = item;
                    _ItemBarra = item.ItemBarra;
                    edtIteDescricao.EditValue = _Item.Descricao;
                    edtClassifFiscal.EditValue = _Item.ClasFiscal;
                    edtIteUnidade.EditValue = (_Item.UniHandle != null ? _Item.UniHandle.Sigla : "");
                    edtIteComplemento.EditValue = _Item.Complemento;
                    edtDescLonga1.EditValue = _Item.DescLonga1;
                    edtDescLonga2.EditValue = _Item.DescLonga2;
                    edtDescLonga3.EditValue = _Item.DescLonga3;
                    edtDescLonga4.EditValue = _Item.DescLonga4;
                    edtDescLonga5.EditValue = _Item.DescLonga5;
                    edtDescLonga6.EditValue = _Item.DescLonga6;

                    // Complementary note models start with zero quantity and price.
                    if (ModelosBLL.getIsModeloNotaComplementar(_modelo))
                    {
                        edtQuantidade.EditValue = 0;
                        edtValor.EditValue = 0;
                    }
                    else
                    {
                        // The starting quantity comes from a parameter string converted with
                        // Convert.ToDecimal. An empty parameter gives 0.
                        edtQuantidade.EditValue = !string.IsNullOrEmpty(_paramQtdInicialIteNta) ? Convert.ToDecimal(_paramQtdInicialIteNta) : 0;

                        if (getUtilizarPrecoPorPessoa())
                            edtValor.EditValue = new ItensBLL().getPrecoItemPorPessoa(nota.PesHandle, _Item);
                        else
                        {
                            // Promotional pricing is not passed for items whose group type is
                            // "Combo". The item's group must be set here.
                            decimal preco = new ItensBLL().getCalcPrecoItem(_Item.Handle, cbbPreco.Text, nota.FilHandle.Handle, this._modelo, nota.CndHandle != null ? nota.CndHandle.Handle : 0, nota.TabHandle != null ? nota.TabHandle.Handle : 0, _Item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");

                            if (_ItemBarra != null && _ItemBarra.Handle > 0)
                            {

                                // The barcode entry adjusts the base price by its percentage. Base
                                // 10 with 5 gives 10.5, and with -5 gives 9.5. A null percentage
                                // leaves the price unchanged.
                                edtValor.EditValue = (preco + (preco * (_ItemBarra.PercAcrescDesc ?? decimal.Zero) / 100));
                                // Quantity becomes packages times units per package: starting
                                // quantity 2 with QtdEmbalagem 12 gives 24. A null package
                                // quantity gives 0.
                                edtQuantidade.EditValue = ((decimal)edtQuantidade.EditValue * ((_ItemBarra.QtdEmbalagem ?? decimal.Zero)));
                                // Appends the " | unit: qty" suffix that Save strips again before
                                // comparing with the product name.
                                edtIteDescricao.EditValue = Convert.ToString(edtIteDescricao.EditValue).Trim() + string.Format(" | {0}: {1}", _ItemBarra.Unidade.Descricao, _ItemBarra.QtdEmbalagem);
                            }
                            else
                                edtValor.EditValue = preco;

                        }
                    }

                    //Setar Plano de Contas
                    IList<EnquadramentoItens> enq = new ItensBLL().ListEnquadramentoItem(_Item);
                    // Only the first classification row sets the accounts. With no rows, the
                    // account fields keep their current values.
                    if (enq.Count > 0)
                    {
                        if (enq[0].LgPctaHandleFin != null)
                            lkpContaFinanceira.EditValue = enq[0].LgPctaHandleFin.Reduzido_Descricao;
                        if (enq[0].LgPctaHandle != null)
                            lkpContaContabil.EditValue = enq[0].LgPctaHandle.Reduzido_Descricao;

                        // With the note-level cost center option on, the note's cost center is
                        // used, and it must be set on the note.
                        if (_utilizarCCustosNota == true)
                            lkpCentroCusto.EditValue = nota.LgCcHandle.Codigo_Descricao;
                        else
                            if (enq[0].LgCcHandle != null)
                            lkpCentroCusto.EditValue = enq[0].LgCcHandle.Codigo_Descricao;


                        // A payment condition with AVista equal to 1 selects the cash receivable
                        // accounts; any other condition, or none, selects the installment ones.
                        // Each account falls back to the note type's account when the item's is
                        // null, so the note type must be set when a fallback is reached.
                        if (nota.CndHandle != null && nota.CndHandle.AVista == 1)
                        {
                            if (enq[0].LgPctaFinAv != null)
                                lkpContaFinanceiraRec.EditValue = enq[0].LgPctaFinAv.Reduzido_Descricao;
                            else
                                if (nota.TnoHandle.LgPctaHandleFinAv != null)
                                lkpContaFinanceiraRec.EditValue = nota.TnoHandle.LgPctaHandleFinAv.Reduzido_Descricao;
                            if (enq[0].LgPctaAv != null)
                                lkpContaContabilRec.EditValue = enq[0].LgPctaAv.Reduzido_Descricao;
                            else
                                if (nota.TnoHandle.LgPctaHandleAv != null)
                                lkpContaContabilRec.EditValue = nota.TnoHandle.LgPctaHandleAv.Reduzido_Descricao;
                        }
                        else
                        {
                            if (enq[0].LgPctaFinAp != null)
                                lkpContaFinanceiraRec.EditValue = enq[0].LgPctaFinAp.Reduzido_Descricao;
                            else
                                    if (nota.TnoHandle.LgPctaHandleFinAp != null)
                                lkpContaFinanceiraRec.EditValue = nota.TnoHandle.LgPctaHandleFinAp.Reduzido_Descricao;
                            if (enq[0].LgPctaAp != null)
                                lkpContaContabilRec.EditValue = enq[0].LgPctaAp.Reduzido_Descricao;
                            else
                                        if (nota.TnoHandle.LgPctaHandleAp != null)
                                lkpContaContabilRec.EditValue = nota.TnoHandle.LgPctaHandleAp.Reduzido_Descricao;
                        }
                    }

                    // Lot entry is enabled before weights, totals and commissions are
                    // recalculated, so later steps see the new item.
                    HabilitarCampoLote(_Item.Lote);
                    setAtualizarPesos();
                    setAtualizarTotais(2);

                    // atualizar o campo de comissões com elas do item
                    // acontece na validação do item porque funciona no set de Itens
                    setAtualizarTabelaComissao();
                }
        }

        /// <summary>
        /// Read-only state, the second editor button and the tab stop are switched together, so a
        /// disabled lot can neither be typed, searched nor tabbed into. The editor needs at least
        /// two buttons.
        /// </summary>
        private void HabilitarCampoLote(bool opcao)
        {
            if (opcao)
            {
                lkpLoteEstoque.Properties.ReadOnly = false;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = true;
                lkpLoteEstoque.TabStop = true;
            }
            else
            {
                lkpLoteEstoque.Properties.ReadOnly = true;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = false;
                lkpLoteEstoque.TabStop = false;
            }
        }

        /// <summary>
        /// Only analytic accounts of the financial chart are accepted. Text that does not resolve
        /// is cleared rather than kept.
        /// </summary>
        private void lkpContaFinanceira_Validated(object sender, EventArgs e)
        {
            LgPlanoctas plano = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaFinanceira, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (plano != null)
                lkpContaFinanceira.EditValue = plano.Reduzido_Descricao;
            else
                lkpContaFinanceira.EditValue = "";
        }

        /// <summary>
        /// Same rule as above against the accounting chart.
        /// </summary>
        private void lkpContaContabil_Validated(object sender, EventArgs e)
        {
            LgPlanoctas plano = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (plano != null)
                lkpContaContabil.EditValue = plano.Reduzido_Descricao;
            else
                lkpContaContabil.EditValue = "";
        }

        /// <summary>
        /// Cost center text resolves by code and description in the accounting chart; no match
        /// clears it.
        /// </summary>
        private void lkpCentroCusto_Validated(object sender, EventArgs e)
        {
            LgCentcust entity = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            if (entity != null)
                lkpCentroCusto.EditValue = entity.Codigo_Descricao;
            else
                lkpCentroCusto.EditValue = "";
        }

        /// <summary>
        /// Receivable financial account follows the same analytic-only rule in the financial chart.
        /// </summary>
        private void lkpContaFinanceiraRec_Validated(object sender, EventArgs e)
        {
            LgPlanoctas plano = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaFinanceiraRec, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (plano != null)
                lkpContaFinanceiraRec.EditValue = plano.Reduzido_Descricao;
            else
                lkpContaFinanceiraRec.EditValue = "";
        }

        /// <summary>
        /// Receivable accounting account follows the same analytic-only rule in the accounting
        /// chart.
        /// </summary>
        private void lkpContaContabilRec_Validated(object sender, EventArgs e)
        {
            LgPlanoctas plano = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaContabilRec, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (plano != null)
                lkpContaContabilRec.EditValue = plano.Reduzido_Descricao;
            else
                lkpContaContabilRec.EditValue = "";
        }
    }
}
