/*
 * Turns text typed into a ComboBoxEdit into a RamoAtividade record with NHibernate criteria
 * through EntityManagerBLL. The part before the first '|' is tried as a Handle when it parses as
 * an integer. Failing that, the full text is searched as a Descricao prefix. The combo's items are
 * rebuilt from the result; one match is returned, and otherwise the text is cleared, the popup
 * opened and null returned.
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
    public class LookupRamoAtividade : LookupBase
    {
        /// <summary>
        /// Property names for the criteria; Descricao and Handle are strings here, distinct from
        /// any entity value.
        /// </summary>
        public const string Descricao = "Descricao";
        public const string Handle = "Handle";

        public T RamoAtividade<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<RamoAtividade> ls = new List<RamoAtividade>();
                    string[] codigo = edit.Text.Split('|');
                    int intHandle;
                    if (int.TryParse(codigo[0], out intHandle))
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            ICriterion[] restrictions = { Restrictions.Like(Handle, intHandle) };
                            ls = data.List<RamoAtividade>(restrictions);
                        }
                    }
                    // Runs when the text was not numeric or the number found nothing. Text "3"
                    // with no record 3 is therefore searched as Descricao "3%".
                    if (ls.Count == 0)
                    {
                        using (EntityManagerBLL data = new EntityManagerBLL())
                        {
                            ICriterion[] restrictions = { Restrictions.Like(Descricao, edit.Text + "%") };
                            ls = data.List<RamoAtividade>(restrictions);
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (RamoAtividade l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    // Only an exact single result is returned; zero or several both clear the text
                    // and open the popup.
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
