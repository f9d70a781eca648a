/*
 * Turns text typed into a ComboBoxEdit into a Series record with NHibernate criteria through
 * EntityManagerBLL, without deriving from LookupBase. The part before the first '|' is tried as an
 * exact Handle; if that is not numeric or finds nothing, Obs must equal the whole text. The
 * combo's items are rebuilt from the result; one match is returned, and otherwise the text is
 * cleared and the popup opened.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Util
{
    public class LookupSerie
    {
        public const string CODIGO = "Codigo";
        public const string OBS = "Obs";
        public const string HANDLE = "Handle";

        public T LookupSerieHandleObs<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Series> ls = new List<Series>();
                    int Handle = 0;
                    string[] codigo = edit.Text.Split('|');
                    if (int.TryParse(codigo[0], out Handle))
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            ICriterion[] restrictions = { Restrictions.Eq(HANDLE, Handle) };
                            ls = data.List<Series>(restrictions);
                        }
                    }
                    if (ls.Count == 0)
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            // Obs must equal the full text exactly, with no '%' prefix as in the
                            // other lookups. A partial note finds nothing, and the popup opens
                            // empty.
                            ICriterion[] restrictions = { Restrictions.Eq(OBS, edit.Text) };
                            ls = data.List<Series>(restrictions);
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (Series l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    // A single match is returned and the text left as typed; any other count
                    // returns null.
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
