/*
 * Resolves a ComboBoxEdit entry into one ComissaoTabItem through EntityManagerBLL: a numeric
 * prefix is matched exactly on Handle, and otherwise the whole text is matched as a Descricao
 * prefix. Matches replace the combo items. One match is returned. Otherwise the text is emptied
 * and the popup opened, and the next call returns the selected entry.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupComissaoTabItem : LookupBase
    {
        public const string HANDLE="Handle";
        public const string DESCRICAO="Descricao";
        public T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // A chosen item short-circuits the search; the cast throws if the stored entity is not
            // a T.
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<ComissaoTabItem> list = new List<ComissaoTabItem>();
                int handle = 0;
                // For "20|Vendedor" only "20" is parsed as the Handle.
                string[] textos = edit.Text.Split(new[] { '|' });
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<ComissaoTabItem>(
                        Expression.Eq(HANDLE, handle));
                }

                // Also runs when the Handle search returned no row, using the full text plus "%".
                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<ComissaoTabItem>(
                        Expression.Like(DESCRICAO, edit.Text + "%"));
                }

                edit.Properties.Items.Clear();

                // The display string is read from the displayMember property by reflection; an
                // absent property or a null value throws.
                foreach (ComissaoTabItem comissao in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = comissao,
                                    Display = comissao.GetType().GetProperty(displayMember)
                                                        .GetValue(comissao, null).ToString()
                                });

                // Returned only when exactly one row matched.
                if (list.Count == 1)
                    return (T)(object)list[0];

                // Null here means the dropdown now lists the candidates for the user to choose.
                edit.Text = string.Empty;
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
        }
    }
}
