/*
 * Resolves a DevExpress ComboBoxEdit to a Fmtcheque record, returning a selected item directly.
 * Otherwise the typed text is tried first as a handle (the part before '|') and then as a
 * description prefix. The matches are loaded into the combo's items. A single match is returned;
 * with zero or several, the text is cleared and the popup opens so the user can pick one, and
 * default(T) is returned.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    public class LookupFmtCheque : LookupBase
    {
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";

        public static T LookupFmtChequeHandleDesc<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Fmtcheque> oList = new List<Fmtcheque>();
                int handle = 0;
                // For "12|ABC", "12" is parsed and searched as a handle. If that finds nothing,
                // the description search uses the whole text, "12|ABC%". Text that does not start
                // with a number goes straight to the description search.
                string[] handleTeste = edit.Text.Split('|');
                if (int.TryParse(handleTeste[0], out handle))
                {
                    oList = new EntityManagerBLL().List<Fmtcheque>(
                        Restrictions.Like(HANDLE, handle));
                }

                if (oList.Count == 0)
                {
                    oList = new EntityManagerBLL().List<Fmtcheque>(
                        Restrictions.Like(DESCRICAO, edit.Text + "%"));
                }

                edit.Properties.Items.Clear();
                foreach (var o in oList)
                    edit.Properties.Items.Add(
                        new ItemLookUpValue() { Item = o, Display = o.GetType().GetProperty(displayMember).GetValue(o).ToString() });

                // The cast through object only succeeds when T is Fmtcheque or a type it derives
                // from.
                if (oList.Count == 1)
                    return (T)(object)oList[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return default(T);
                }
            }
            return default(T);
        }
    }
}
