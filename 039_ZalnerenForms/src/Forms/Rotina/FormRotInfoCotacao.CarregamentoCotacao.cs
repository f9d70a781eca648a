/*
 * Loads one quoted item into this form when it opens, for the single supplier slot (1 to 6) picked
 * by tipoFornecedor. Each slot keeps two price columns on the item and on the quotation, numbered
 * 0N and 1N, which the code maps onto the form's Preco1 and Preco2 editors together with their
 * condition lookups, delivery term, discounts, rateio values and quotation-level discounts. The
 * quotation subtotals are summed over every item of the same quotation, fetched through
 * CotacoesBLL. The loaded discounts are also copied into the _Old and bkp fields, and the four
 * Atualizar methods always run last to recompute totals from the loaded values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.BLL;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Linq;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotInfoCotacao : FormBase
    {
        /// <summary>
        /// Runs on form Load. The six blocks below test tipoFornecedor against the distinct values
        /// 1 to 6, so at most one block runs. If tipoFornecedor is outside 1..6, or the matching
        /// FornecedorNN on the quotation is null, no editor is touched and each keeps the value it
        /// already had.
        /// </summary>
        private void FormRotInfoCotacao_Load(object sender, EventArgs e)
        {
            // With no item set, the handler does nothing at all, including none of the
            // recalculations.
            if (cotacoesItens != null)
            {
                // Slot 1: the 01 fields feed the first price column and the 11 fields feed the
                // second. Here both condition handles, CndHandle01 and CndHandle11, are compared
                // as integers.
                if (cotacoesItens.CtoHandle.Fornecedor01 != null && tipoFornecedor == 1)
                {
                    setDadosFornecedor(cotacoesItens.CtoHandle.Fornecedor01);
                    // Conditions are looked up only when at least one handle is positive. The
                    // other handle is still passed even if it is zero, and a null result leaves
                    // that lookup's text unchanged.
                    if(cotacoesItens.CtoHandle.CndHandle01 > 0 || cotacoesItens.CtoHandle.CndHandle11 > 0)
                    {
                        Condicoes cond1 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle01);
                        Condicoes cond2 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle11);
                        if (cond1 != null) lkpCondicao.Text = cond1.Handle_Descricao;
                        if (cond2 != null) lkpCondicao2.Text = cond2.Handle_Descricao;
                    }
                    // Reset before summing, so a null item list leaves both quotation subtotals at
                    // zero rather than at a value from an earlier load.
                    totalItensPreco1 = 0;
                    totalItensPreco2 = 0;
                    // Fetches every item of this item's quotation, not just the current one,
                    // because the subtotals are quotation-wide. Example: three items with
                    // Preco01Total 100, 50 and 25 give totalItensPreco1 = 175. An empty list sums
                    // to 0.
                    IList<CotacoesItens> listItensCotacao = new CotacoesBLL().ListItensCotacoes(cotacoesItens.CtoHandle);
                    if (listItensCotacao != null)
                    {
                        totalItensPreco1 = listItensCotacao.Select(p => p.Preco01Total).Sum();
                        totalItensPreco2 = listItensCotacao.Select(p => p.Preco11Total).Sum();
                    }
                    // The unit falls back to an empty string when the item has no UniHandle.
                    lblItem.Text = cotacoesItens.IteDescricao;
                    lblUnidade.Text = cotacoesItens.IteHandle.UniHandle != null ? cotacoesItens.IteHandle.UniHandle.Sigla : "";
                    edtPrazoEntrega.Text = cotacoesItens.CtoHandle.PrazoEntrega01;
                    // Both quantity editors get the same Quantidade. Only the price, subtotal and
                    // discount values differ between the two columns.
                    edtPreco1Ini.EditValue = cotacoesItens.Preco01;
                    edtQtde.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco1.EditValue = cotacoesItens.Preco01Subtotal;
                    edtVlrDescPreco1.EditValue = cotacoesItens.Preco01Vlrdesc;
                    // The loaded discount amount is kept apart from the editor, which the user can
                    // change, so this field still holds the value the form opened with.
                    descontoPreco01_Old = cotacoesItens.Preco01Vlrdesc;
                    edtPercDescPreco1.EditValue = cotacoesItens.Preco01Percdesc;
                    edtPreco2Ini.EditValue = cotacoesItens.Preco11;
                    edtQtde2.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco2.EditValue = cotacoesItens.Preco11Subtotal;
                    edtVlrDescPreco2.EditValue = cotacoesItens.Preco11Vlrdesc;
                    descontoPreco02_Old = cotacoesItens.Preco11Vlrdesc;
                    edtPercDescPreco2.EditValue = cotacoesItens.Preco11Percdesc;

                    // A second copy of both discounts, amount and percentage, for each column.
                    // Like the _Old fields, it is taken from the stored item rather than read back
                    // from the editors.
                    bkpDescontoPreco1 = cotacoesItens.Preco01Vlrdesc;
                    bkpDescPorcPreco1 = cotacoesItens.Preco01Percdesc;
                    bkpDescontoPreco2 = cotacoesItens.Preco11Vlrdesc;
                    bkpDesPorcPreco2 = cotacoesItens.Preco11Percdesc;

                    // Per-item rateio values for the first column, followed by the discount
                    // Desconto01, which is read from the quotation rather than from the item.
                    edtDescRatPreco1.EditValue = cotacoesItens.Preco01Vlrdescrat;
                    edtTotRatPreco1.EditValue = cotacoesItens.Preco01Totalcomrateio;
                    edtVlrUnitRatPreco1.EditValue = cotacoesItens.Preco01Vlrunitcomrateio;
                    edtCotDesc01.EditValue = cotacoesItens.CtoHandle.Desconto01;

                    // The same rateio trio for the second column, with the quotation's Desconto11.
                    edtDescRatPreco2.EditValue = cotacoesItens.Preco11Vlrdescrat;
                    edtTotRatPreco2.EditValue = cotacoesItens.Preco11Totalcomrateio;
                    edtVlrUnitRatPreco2.EditValue = cotacoesItens.Preco11Vlrunitcomrateio;
                    edtCotDesc02.EditValue = cotacoesItens.CtoHandle.Desconto11;

                    // The quotation subtotals come from the sums computed above, not from any
                    // stored total on the quotation.
                    edtSubTotalCotacao.EditValue = totalItensPreco1;
                    edtSubTotalCotacao2.EditValue = totalItensPreco2;

                    // Recalculation is the last step, after every editor, backup field and
                    // subtotal for this slot has been set. The item-level totals for both columns
                    // are recomputed before the quotation-level ones.
                    AtualizarTotaisPreco1();
                    AtualizarTotaisPreco2();
                    AtualizarTotaisCotacaoPreco01();
                    AtualizarTotaisCotacaoPreco02();
                }
                // Slot 2 differs from slot 1 in its condition handles: CndHandle02 is a string, so
                // it is tested with IsNullOrEmpty, while CndHandle12 is still an integer compared
                // with zero.
                if (cotacoesItens.CtoHandle.Fornecedor02 != null && tipoFornecedor == 2)
                {
                    setDadosFornecedor(cotacoesItens.CtoHandle.Fornecedor02);
                    if (!String.IsNullOrEmpty(cotacoesItens.CtoHandle.CndHandle02) || cotacoesItens.CtoHandle.CndHandle12 > 0)
                    {
                        // An empty CndHandle02 maps to handle 0, so the second condition can still
                        // be looked up when only CndHandle12 is set. A non-numeric string makes
                        // Convert.ToInt32 throw FormatException out of this handler.
                        Condicoes cond1 = CondicoesBLL.getCondicaoPorHandle(String.IsNullOrEmpty(cotacoesItens.CtoHandle.CndHandle02) ? 0 : Convert.ToInt32(cotacoesItens.CtoHandle.CndHandle02));
                        Condicoes cond2 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle12);
                        if (cond1 != null) lkpCondicao.Text = cond1.Handle_Descricao;
                        if (cond2 != null) lkpCondicao2.Text = cond2.Handle_Descricao;
                    }
                    totalItensPreco1 = 0;
                    totalItensPreco2 = 0;
                    IList<CotacoesItens> listItensCotacao = new CotacoesBLL().ListItensCotacoes(cotacoesItens.CtoHandle);
                    if (listItensCotacao != null)
                    {
                        // Slot 2 sums Preco02Total and Preco12Total across the quotation's items.
                        // Every later step mirrors slot 1, using the 02 and 12 fields.
                        totalItensPreco1 = listItensCotacao.Select(p => p.Preco02Total).Sum();
                        totalItensPreco2 = listItensCotacao.Select(p => p.Preco12Total).Sum();
                    }
                    lblItem.Text = cotacoesItens.IteDescricao;
                    lblUnidade.Text = cotacoesItens.IteHandle.UniHandle != null ? cotacoesItens.IteHandle.UniHandle.Sigla : "";
                    // The delivery term is stored per supplier on the quotation (PrazoEntrega02).
                    // Every slot shows it in the same editor.
                    edtPrazoEntrega.Text = cotacoesItens.CtoHandle.PrazoEntrega02;
                    // Preco02 fills the editor named Preco1: the editors are named by column
                    // position within a slot, not by supplier number.
                    edtPreco1Ini.EditValue = cotacoesItens.Preco02;
                    edtQtde.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco1.EditValue = cotacoesItens.Preco02Subtotal;
                    edtVlrDescPreco1.EditValue = cotacoesItens.Preco02Vlrdesc;
                    descontoPreco01_Old = cotacoesItens.Preco02Vlrdesc;
                    edtPercDescPreco1.EditValue = cotacoesItens.Preco02Percdesc;
                    // The slot's second column (the 12 fields) goes to the Preco2 editors.
                    edtPreco2Ini.EditValue = cotacoesItens.Preco12;
                    edtQtde2.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco2.EditValue = cotacoesItens.Preco12Subtotal;
                    edtVlrDescPreco2.EditValue = cotacoesItens.Preco12Vlrdesc;
                    descontoPreco02_Old = cotacoesItens.Preco12Vlrdesc;
                    edtPercDescPreco2.EditValue = cotacoesItens.Preco12Percdesc;

                    bkpDescontoPreco1 = cotacoesItens.Preco02Vlrdesc;
                    bkpDescPorcPreco1 = cotacoesItens.Preco02Percdesc;
                    bkpDescontoPreco2 = cotacoesItens.Preco12Vlrdesc;
                    bkpDesPorcPreco2 = cotacoesItens.Preco12Percdesc;

                    edtDescRatPreco1.EditValue = cotacoesItens.Preco02Vlrdescrat;
                    edtTotRatPreco1.EditValue = cotacoesItens.Preco02Totalcomrateio;
                    edtVlrUnitRatPreco1.EditValue = cotacoesItens.Preco02Vlrunitcomrateio;
                    // The first column's quotation discount for this slot is Desconto02, and the
                    // second's is Desconto12.
                    edtCotDesc01.EditValue = cotacoesItens.CtoHandle.Desconto02;

                    edtDescRatPreco2.EditValue = cotacoesItens.Preco12Vlrdescrat;
                    edtTotRatPreco2.EditValue = cotacoesItens.Preco12Totalcomrateio;
                    edtVlrUnitRatPreco2.EditValue = cotacoesItens.Preco12Vlrunitcomrateio;
                    edtCotDesc02.EditValue = cotacoesItens.CtoHandle.Desconto12;

                    edtSubTotalCotacao.EditValue = totalItensPreco1;
                    edtSubTotalCotacao2.EditValue = totalItensPreco2;

                    AtualizarTotaisPreco1();
                    AtualizarTotaisPreco2();
                    AtualizarTotaisCotacaoPreco01();
                    AtualizarTotaisCotacaoPreco02();
                }
                // Slot 3 uses the integer handles CndHandle03 and CndHandle13 and the 03 and 13
                // fields, in the same order of steps as slot 1.
                if (cotacoesItens.CtoHandle.Fornecedor03 != null && tipoFornecedor == 3)
                {
                    setDadosFornecedor(cotacoesItens.CtoHandle.Fornecedor03);
                    if (cotacoesItens.CtoHandle.CndHandle03 > 0 || cotacoesItens.CtoHandle.CndHandle13 > 0)
                    {
                        Condicoes cond1 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle03);
                        Condicoes cond2 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle13);
                        if (cond1 != null) lkpCondicao.Text = cond1.Handle_Descricao;
                        if (cond2 != null) lkpCondicao2.Text = cond2.Handle_Descricao;
                    }
                    totalItensPreco1 = 0;
                    totalItensPreco2 = 0;
                    IList<CotacoesItens> listItensCotacao = new CotacoesBLL().ListItensCotacoes(cotacoesItens.CtoHandle);
                    if (listItensCotacao != null)
                    {
                        // Quotation-wide sums of the slot 3 item totals, Preco03Total and
                        // Preco13Total.
                        totalItensPreco1 = listItensCotacao.Select(p => p.Preco03Total).Sum();
                        totalItensPreco2 = listItensCotacao.Select(p => p.Preco13Total).Sum();
                    }
                    lblItem.Text = cotacoesItens.IteDescricao;
                    lblUnidade.Text = cotacoesItens.IteHandle.UniHandle != null ? cotacoesItens.IteHandle.UniHandle.Sigla : "";
                    // Delivery term for slot 3.
                    edtPrazoEntrega.Text = cotacoesItens.CtoHandle.PrazoEntrega03;
                    edtPreco1Ini.EditValue = cotacoesItens.Preco03;
                    edtQtde.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco1.EditValue = cotacoesItens.Preco03Subtotal;
                    edtVlrDescPreco1.EditValue = cotacoesItens.Preco03Vlrdesc;
                    descontoPreco01_Old = cotacoesItens.Preco03Vlrdesc;
                    edtPercDescPreco1.EditValue = cotacoesItens.Preco03Percdesc;
                    edtPreco2Ini.EditValue = cotacoesItens.Preco13;
                    edtQtde2.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco2.EditValue = cotacoesItens.Preco13Subtotal;
                    edtVlrDescPreco2.EditValue = cotacoesItens.Preco13Vlrdesc;
                    descontoPreco02_Old = cotacoesItens.Preco13Vlrdesc;
                    edtPercDescPreco2.EditValue = cotacoesItens.Preco13Percdesc;

                    bkpDescontoPreco1 = cotacoesItens.Preco03Vlrdesc;
                    bkpDescPorcPreco1 = cotacoesItens.Preco03Percdesc;
                    bkpDescontoPreco2 = cotacoesItens.Preco13Vlrdesc;
                    bkpDesPorcPreco2 = cotacoesItens.Preco13Percdesc;

                    edtDescRatPreco1.EditValue = cotacoesItens.Preco03Vlrdescrat;
                    edtTotRatPreco1.EditValue = cotacoesItens.Preco03Totalcomrateio;
                    edtVlrUnitRatPreco1.EditValue = cotacoesItens.Preco03Vlrunitcomrateio;
                    edtCotDesc01.EditValue = cotacoesItens.CtoHandle.Desconto03;

                    edtDescRatPreco2.EditValue = cotacoesItens.Preco13Vlrdescrat;
                    edtTotRatPreco2.EditValue = cotacoesItens.Preco13Totalcomrateio;
                    edtVlrUnitRatPreco2.EditValue = cotacoesItens.Preco13Vlrunitcomrateio;
                    edtCotDesc02.EditValue = cotacoesItens.CtoHandle.Desconto13;

                    edtSubTotalCotacao.EditValue = totalItensPreco1;
                    edtSubTotalCotacao2.EditValue = totalItensPreco2;

                    // The same recalculation order as the other slots, now over the slot 3 values.
                    AtualizarTotaisPreco1();
                    AtualizarTotaisPreco2();
                    AtualizarTotaisCotacaoPreco01();
                    AtualizarTotaisCotacaoPreco02();
                }
                // Slot 4 follows slot 1's pattern with the integer handles CndHandle04 and
                // CndHandle14 and the 04 and 14 fields.
                if (cotacoesItens.CtoHandle.Fornecedor04 != null && tipoFornecedor == 4)
                {
                    setDadosFornecedor(cotacoesItens.CtoHandle.Fornecedor04);
                    if (cotacoesItens.CtoHandle.CndHandle04 > 0 || cotacoesItens.CtoHandle.CndHandle14 > 0)
                    {
                        Condicoes cond1 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle04);
                        Condicoes cond2 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle14);
                        if (cond1 != null) lkpCondicao.Text = cond1.Handle_Descricao;
                        if (cond2 != null) lkpCondicao2.Text = cond2.Handle_Descricao;
                    }
                    totalItensPreco1 = 0;
                    totalItensPreco2 = 0;
                    IList<CotacoesItens> listItensCotacao = new CotacoesBLL().ListItensCotacoes(cotacoesItens.CtoHandle);
                    if (listItensCotacao != null)
                    {
                        // Quotation-wide sums of Preco04Total and Preco14Total.
                        totalItensPreco1 = listItensCotacao.Select(p => p.Preco04Total).Sum();
                        totalItensPreco2 = listItensCotacao.Select(p => p.Preco14Total).Sum();
                    }
                    lblItem.Text = cotacoesItens.IteDescricao;
                    lblUnidade.Text = cotacoesItens.IteHandle.UniHandle != null ? cotacoesItens.IteHandle.UniHandle.Sigla : "";
                    edtPrazoEntrega.Text = cotacoesItens.CtoHandle.PrazoEntrega04;
                    edtPreco1Ini.EditValue = cotacoesItens.Preco04;
                    edtQtde.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco1.EditValue = cotacoesItens.Preco04Subtotal;
                    edtVlrDescPreco1.EditValue = cotacoesItens.Preco04Vlrdesc;
                    descontoPreco01_Old = cotacoesItens.Preco04Vlrdesc;
                    edtPercDescPreco1.EditValue = cotacoesItens.Preco04Percdesc;
                    edtPreco2Ini.EditValue = cotacoesItens.Preco14;
                    edtQtde2.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco2.EditValue = cotacoesItens.Preco14Subtotal;
                    edtVlrDescPreco2.EditValue = cotacoesItens.Preco14Vlrdesc;
                    descontoPreco02_Old = cotacoesItens.Preco14Vlrdesc;
                    edtPercDescPreco2.EditValue = cotacoesItens.Preco14Percdesc;

                    // The backups for slot 4 come from the 04 and 14 discount fields.
                    bkpDescontoPreco1 = cotacoesItens.Preco04Vlrdesc;
                    bkpDescPorcPreco1 = cotacoesItens.Preco04Percdesc;
                    bkpDescontoPreco2 = cotacoesItens.Preco14Vlrdesc;
                    bkpDesPorcPreco2 = cotacoesItens.Preco14Percdesc;

                    edtDescRatPreco1.EditValue = cotacoesItens.Preco04Vlrdescrat;
                    edtTotRatPreco1.EditValue = cotacoesItens.Preco04Totalcomrateio;
                    edtVlrUnitRatPreco1.EditValue = cotacoesItens.Preco04Vlrunitcomrateio;
                    edtCotDesc01.EditValue = cotacoesItens.CtoHandle.Desconto04;

                    edtDescRatPreco2.EditValue = cotacoesItens.Preco14Vlrdescrat;
                    edtTotRatPreco2.EditValue = cotacoesItens.Preco14Totalcomrateio;
                    edtVlrUnitRatPreco2.EditValue = cotacoesItens.Preco14Vlrunitcomrateio;
                    edtCotDesc02.EditValue = cotacoesItens.CtoHandle.Desconto14;

                    edtSubTotalCotacao.EditValue = totalItensPreco1;
                    edtSubTotalCotacao2.EditValue = totalItensPreco2;

                    // Recalculation again follows every assignment for this slot.
                    AtualizarTotaisPreco1();
                    AtualizarTotaisPreco2();
                    AtualizarTotaisCotacaoPreco01();
                    AtualizarTotaisCotacaoPreco02();
                }
                // Slot 5 looks up conditions only when the string CndHandle05 is non-empty, so a
                // set CndHandle15 alone never reaches lkpCondicao2.
                if (cotacoesItens.CtoHandle.Fornecedor05 != null && tipoFornecedor == 5)
                {
                    setDadosFornecedor(cotacoesItens.CtoHandle.Fornecedor05);
                    if (!String.IsNullOrEmpty(cotacoesItens.CtoHandle.CndHandle05))
                    {
                        // Convert.ToInt32 runs here only on a non-empty string. A non-numeric
                        // value throws FormatException, and CndHandle15 is passed as an integer
                        // without any check.
                        Condicoes cond1 = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(cotacoesItens.CtoHandle.CndHandle05));
                        Condicoes cond2 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle15);
                        if (cond1 != null) lkpCondicao.Text = cond1.Handle_Descricao;
                        if (cond2 != null) lkpCondicao2.Text = cond2.Handle_Descricao;
                    }
                    IList<CotacoesItens> listItensCotacao = new CotacoesBLL().ListItensCotacoes(cotacoesItens.CtoHandle);
                    if (listItensCotacao != null)
                    {
                        // Quotation-wide sums of Preco05Total and Preco15Total. With a null list
                        // the totals are not assigned here.
                        totalItensPreco1 = listItensCotacao.Select(p => p.Preco05Total).Sum();
                        totalItensPreco2 = listItensCotacao.Select(p => p.Preco15Total).Sum();
                    }
                    lblItem.Text = cotacoesItens.IteDescricao;
                    lblUnidade.Text = cotacoesItens.IteHandle.UniHandle != null ? cotacoesItens.IteHandle.UniHandle.Sigla : "";
                    // Delivery term for slot 5.
                    edtPrazoEntrega.Text = cotacoesItens.CtoHandle.PrazoEntrega05;
                    edtPreco1Ini.EditValue = cotacoesItens.Preco05;
                    edtQtde.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco1.EditValue = cotacoesItens.Preco05Subtotal;
                    edtVlrDescPreco1.EditValue = cotacoesItens.Preco05Vlrdesc;
                    descontoPreco01_Old = cotacoesItens.Preco05Vlrdesc;
                    edtPercDescPreco1.EditValue = cotacoesItens.Preco05Percdesc;
                    edtPreco2Ini.EditValue = cotacoesItens.Preco15;
                    edtQtde2.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco2.EditValue = cotacoesItens.Preco15Subtotal;
                    edtVlrDescPreco2.EditValue = cotacoesItens.Preco15Vlrdesc;
                    descontoPreco02_Old = cotacoesItens.Preco15Vlrdesc;
                    edtPercDescPreco2.EditValue = cotacoesItens.Preco15Percdesc;

                    // The backups for slot 5 come from the 05 and 15 discount fields.
                    bkpDescontoPreco1 = cotacoesItens.Preco05Vlrdesc;
                    bkpDescPorcPreco1 = cotacoesItens.Preco05Percdesc;
                    bkpDescontoPreco2 = cotacoesItens.Preco15Vlrdesc;
                    bkpDesPorcPreco2 = cotacoesItens.Preco15Percdesc;

                    edtDescRatPreco1.EditValue = cotacoesItens.Preco05Vlrdescrat;
                    edtTotRatPreco1.EditValue = cotacoesItens.Preco05Totalcomrateio;
                    edtVlrUnitRatPreco1.EditValue = cotacoesItens.Preco05Vlrunitcomrateio;
                    edtCotDesc01.EditValue = cotacoesItens.CtoHandle.Desconto05;

                    edtDescRatPreco2.EditValue = cotacoesItens.Preco15Vlrdescrat;
                    edtTotRatPreco2.EditValue = cotacoesItens.Preco15Totalcomrateio;
                    edtVlrUnitRatPreco2.EditValue = cotacoesItens.Preco15Vlrunitcomrateio;
                    edtCotDesc02.EditValue = cotacoesItens.CtoHandle.Desconto15;

                    // The subtotal editors show totalItensPreco1 and totalItensPreco2 as they
                    // stand after the sum step above.
                    edtSubTotalCotacao.EditValue = totalItensPreco1;
                    edtSubTotalCotacao2.EditValue = totalItensPreco2;

                    // Recalculation for slot 5, after all of its values are set.
                    AtualizarTotaisPreco1();
                    AtualizarTotaisPreco2();
                    AtualizarTotaisCotacaoPreco01();
                    AtualizarTotaisCotacaoPreco02();
                }
                // Slot 6 repeats slot 5's logic with CndHandle06 as a string and CndHandle16 as an
                // integer: conditions are read only when CndHandle06 is non-empty.
                if (cotacoesItens.CtoHandle.Fornecedor06 != null && tipoFornecedor == 6)
                {
                    setDadosFornecedor(cotacoesItens.CtoHandle.Fornecedor06);
                    if (!String.IsNullOrEmpty(cotacoesItens.CtoHandle.CndHandle06))
                    {
                        // A non-numeric CndHandle06 throws FormatException from Convert.ToInt32.
                        Condicoes cond1 = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(cotacoesItens.CtoHandle.CndHandle06));
                        Condicoes cond2 = CondicoesBLL.getCondicaoPorHandle(cotacoesItens.CtoHandle.CndHandle16);
                        if (cond1 != null) lkpCondicao.Text = cond1.Handle_Descricao;
                        if (cond2 != null) lkpCondicao2.Text = cond2.Handle_Descricao;
                    }
                    IList<CotacoesItens> listItensCotacao = new CotacoesBLL().ListItensCotacoes(cotacoesItens.CtoHandle);
                    if (listItensCotacao != null)
                    {
                        // Quotation-wide sums of Preco06Total and Preco16Total.
                        totalItensPreco1 = listItensCotacao.Select(p => p.Preco06Total).Sum();
                        totalItensPreco2 = listItensCotacao.Select(p => p.Preco16Total).Sum();
                    }
                    lblItem.Text = cotacoesItens.IteDescricao;
                    lblUnidade.Text = cotacoesItens.IteHandle.UniHandle != null ? cotacoesItens.IteHandle.UniHandle.Sigla : "";
                    edtPrazoEntrega.Text = cotacoesItens.CtoHandle.PrazoEntrega06;
                    edtPreco1Ini.EditValue = cotacoesItens.Preco06;
                    edtQtde.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco1.EditValue = cotacoesItens.Preco06Subtotal;
                    edtVlrDescPreco1.EditValue = cotacoesItens.Preco06Vlrdesc;
                    descontoPreco01_Old = cotacoesItens.Preco06Vlrdesc;
                    edtPercDescPreco1.EditValue = cotacoesItens.Preco06Percdesc;
                    edtPreco2Ini.EditValue = cotacoesItens.Preco16;
                    edtQtde2.EditValue = cotacoesItens.Quantidade;
                    edtSubTotalPreco2.EditValue = cotacoesItens.Preco16Subtotal;
                    edtVlrDescPreco2.EditValue = cotacoesItens.Preco16Vlrdesc;
                    descontoPreco02_Old = cotacoesItens.Preco16Vlrdesc;
                    edtPercDescPreco2.EditValue = cotacoesItens.Preco16Percdesc;

                    // The backups for slot 6 come from the 06 and 16 discount fields.
                    bkpDescontoPreco1 = cotacoesItens.Preco06Vlrdesc;
                    bkpDescPorcPreco1 = cotacoesItens.Preco06Percdesc;
                    bkpDescontoPreco2 = cotacoesItens.Preco16Vlrdesc;
                    bkpDesPorcPreco2 = cotacoesItens.Preco16Percdesc;

                    edtDescRatPreco1.EditValue = cotacoesItens.Preco06Vlrdescrat;
                    edtTotRatPreco1.EditValue = cotacoesItens.Preco06Totalcomrateio;
                    edtVlrUnitRatPreco1.EditValue = cotacoesItens.Preco06Vlrunitcomrateio;
                    // The quotation-level discounts for slot 6 are Desconto06 and Desconto16.
                    edtCotDesc01.EditValue = cotacoesItens.CtoHandle.Desconto06;

                    edtDescRatPreco2.EditValue = cotacoesItens.Preco16Vlrdescrat;
                    edtTotRatPreco2.EditValue = cotacoesItens.Preco16Totalcomrateio;
                    edtVlrUnitRatPreco2.EditValue = cotacoesItens.Preco16Vlrunitcomrateio;
                    edtCotDesc02.EditValue = cotacoesItens.CtoHandle.Desconto16;

                    edtSubTotalCotacao.EditValue = totalItensPreco1;
                    edtSubTotalCotacao2.EditValue = totalItensPreco2;

                    // The final recalculation for slot 6. As in every slot, item totals are
                    // recomputed before quotation totals.
                    AtualizarTotaisPreco1();
                    AtualizarTotaisPreco2();
                    AtualizarTotaisCotacaoPreco01();
                    AtualizarTotaisCotacaoPreco02();
                }
            }
        }
    }
}
