/*
 * Turns text typed into a ComboBoxEdit into a PreOrcamento record using NHibernate criteria
 * through EntityManagerBLL rather than query strings. The part before the first '|' is tried as a
 * Handle. If it is not a number or matches nothing, the full text is searched as a prefix of
 * UnidadeBasica. The combo's items are rebuilt from the result; one match is returned, and
 * otherwise the text is cleared and the popup opened.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Util;
namespace Zalneren.Forms.Util
{
    public class LookupPreOrcamento : LookupBase
    {
        public const string UNIDADE_BASICA = "UnidadeBasica";
        public const string HANDLE = "Handle";

        public T LookupPreOrc<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<PreOrcamento> ls = new List<PreOrcamento>();
                    string[] codigo = edit.Text.Split('|');
                    int Handle;
                    if (int.TryParse(codigo[0], out Handle))
                    {
                        // Each query opens its own EntityManagerBLL, which is disposed when its
                        // using block ends.
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            ICriterion[] restrictions = { Restrictions.Eq(HANDLE, Handle) };
                            ls = data.List<PreOrcamento>(restrictions);
                        }
                    }
                    // Reached both for non-numeric text and for a number with no matching Handle.
                    if (ls.Count == 0)
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            // The prefix search uses the full text, not the split part, so
                            // "12|Sala" looks for UnidadeBasica values starting with "12|Sala".
                            ICriterion[] restrictions = { Restrictions.Like(UNIDADE_BASICA, edit.Text + "%") };
                            ls = data.List<PreOrcamento>(restrictions);
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (PreOrcamento l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    if (ls.Count == 1)
                        return (T)(object)ls[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }
    }
}
