/*
 * Turns text typed into a ComboBoxEdit into a Tabelas record with NHibernate criteria through
 * EntityManagerBLL. The part before the first '|' is tried as a Handle when it parses as an
 * integer. If it does not parse or finds nothing, the full text is searched as a Descricao prefix.
 * The combo's items are rebuilt from the result; one match is returned, and otherwise the text is
 * cleared and the popup opened.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Linq;
using Zalneren.Util;

namespace Zalneren.Forms.Util
{
    public class LookupTabelas : LookupBase
    {

        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        /// <summary>
        /// Static, so it is called on LookupTabelas itself and uses no instance state.
        /// </summary>
        public static T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Tabelas> ls = new List<Tabelas>();
                    int Handle = 0;
                    string[] codigo = edit.Text.Split('|');
                    if (int.TryParse(codigo[0], out Handle))
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            ICriterion[] restrictions = { Restrictions.Like(HANDLE, Handle) };
                            ls = data.List<Tabelas>(restrictions);
                        }
                    }
                    if (ls.Count == 0)
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            // The whole text, including anything after a '|', forms the prefix, so
                            // "5|Tab" searches Descricao values starting with "5|Tab".
                            ICriterion[] restrictions = { Restrictions.Like(DESCRICAO, edit.Text + "%") };
                            ls = data.List<Tabelas>(restrictions);
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (Tabelas l in ls)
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
