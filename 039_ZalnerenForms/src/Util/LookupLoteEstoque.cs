/*
 * Resolves text typed into a ComboBoxEdit into a LoteEstoque record, either among the lots of one
 * item or across all lots. Each method returns a selected item directly. Otherwise a number before
 * the first | is tried against Handle, and if that yields nothing, the full text is matched as a
 * Lote prefix. Matches replace the combo's items and a single match is returned. The methods
 * differ in scope and in what happens when nothing matches: the _SemLimpar variant keeps the typed
 * text and leaves the popup closed.
 */
using System;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using System.Collections.Generic;
using NHibernate.Criterion;
using Zalneren.BLL;


namespace Zalneren.Forms.Util
{

    public class LookupLoteEstoque : LookupBase
    {

        /// <summary>
        /// Property names used in the criteria; IteHandle is written inline in the item-scoped
        /// queries.
        /// </summary>
        public const string HANDLE = "Handle";
        public const string LOTE = "Lote";


        /// <summary>
        /// Restricts both searches to lots whose IteHandle equals handleItem, so a lot belonging to
        /// another item is not found.
        /// </summary>
        public static T LookupLoteEstoqueHandlePorItem<T>(ComboBoxEdit edit, string displayMember, int handleItem)
            where T : class, new()
            {
            ItemLookUpValue v;
            if (edit.SelectedIndex != -1)
            {
                v = (ItemLookUpValue)edit.SelectedItem;
                return (T)v.Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<LoteEstoque> listLote = new List<LoteEstoque>();
                    // TryParse sets this to 0 when parsing fails, and it is only used when parsing
                    // succeeds.
                    int handle = 0;

                    var dadosLookup = edit.Text.Split(new Char[] { '|' });
                    // For "42 | L001", 42 is tried as the lot Handle within the item; "L001" alone
                    // goes straight to the Lote search.
                    if (int.TryParse(dadosLookup[0], out handle))
                        listLote = new EntityManagerBLL().List<LoteEstoque>(Restrictions.Eq("IteHandle", handleItem), Restrictions.Like(HANDLE, handle));
                    // Runs both when the text is not numeric and when the numeric handle found
                    // nothing; the prefix uses the whole text.
                    if (listLote.Count == 0)
                        listLote = new EntityManagerBLL().List<LoteEstoque>(Restrictions.Eq("IteHandle", handleItem), Restrictions.Like(LOTE, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (var item in listLote)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    if (listLote.Count == 1)
                        return (T)(object)listLote[0];
                    else
                    {
                        // Reached for zero and several matches alike: the text is cleared and the
                        // popup opened with the loaded list, which may be empty.
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Same search as LookupLoteEstoqueHandlePorItem, but with no match the typed text stays in
        /// the editor and no popup appears; only several matches clear the text and open the popup.
        /// </summary>
        public static T LookupLoteEstoqueHandlePorItem_SemLimpar<T>(ComboBoxEdit edit, string displayMember, int handleItem)
            where T : class, new()
        {
            ItemLookUpValue v;
            if (edit.SelectedIndex != -1)
            {
                v = (ItemLookUpValue)edit.SelectedItem;
                return (T)v.Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<LoteEstoque> listLote = new List<LoteEstoque>();
                    int handle = 0;

                    var dadosLookup = edit.Text.Split(new Char[] { '|' });
                    if (int.TryParse(dadosLookup[0], out handle))
                        listLote = new EntityManagerBLL().List<LoteEstoque>(Restrictions.Eq("IteHandle", handleItem), Restrictions.Like(HANDLE, handle));

                    if (listLote.Count == 0)
                        listLote = new EntityManagerBLL().List<LoteEstoque>(Restrictions.Eq("IteHandle", handleItem), Restrictions.Like(LOTE, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (var item in listLote)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    // Zero matches fall through to the final return null with the item list
                    // already cleared, so the editor keeps the text but offers no candidates.
                    if (listLote.Count == 1)
                        return (T)(object)listLote[0];
                    else if (listLote.Count > 1)
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                // Also the result for empty text, since the check on edit.Text has no else branch.
                return null;
            }
        }

        /// <summary>
        /// Searches all lots regardless of item; otherwise the same as
        /// LookupLoteEstoqueHandlePorItem.
        /// </summary>
        public static T LookupLoteEstoqueHandle<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
            {
            ItemLookUpValue v;
            if (edit.SelectedIndex != -1)
            {
                v = (ItemLookUpValue)edit.SelectedItem;
                return (T)v.Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<LoteEstoque> listLote = new List<LoteEstoque>();
                    int handle = 0;

                    var dadosLookup = edit.Text.Split(new Char[] { '|' });
                    if (int.TryParse(dadosLookup[0], out handle))
                        listLote = new EntityManagerBLL().List<LoteEstoque>(Restrictions.Like(HANDLE, handle));
                    if (listLote.Count == 0)
                        listLote = new EntityManagerBLL().List<LoteEstoque>(Restrictions.Like(LOTE, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (var item in listLote)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    if (listLote.Count == 1)
                        return (T)(object)listLote[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                    return null;
            }
        }


    }
}
