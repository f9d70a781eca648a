/*
 * Resolves a ComboBoxEdit entry into one Bacen entity through EntityManagerBLL criteria. A numeric
 * prefix is looked up by Codigo, and when that is absent or finds nothing the whole text is
 * matched as a Nome prefix. A single match is returned. Any other result clears the text and opens
 * the popup, so a later call returns the selected item.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Util
{
    public class LookupBacen : LookupBase
    {
        public const string Nome="Nome";
        public const string Codigo = "Codigo";
        public T LookupPaisBacen<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Bacen> list = new List<Bacen>();
                string[] textos = edit.Text.Split(new[] { '|' });
                int handle;
                // Only the part before the first '|' is parsed; the number is turned back into
                // text for the Codigo comparison, so "007|X" compares Codigo with "7".
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Bacen>(
                        Expression.Eq(Codigo, handle.ToString()));
                }

                // Also reached when the Codigo search found nothing, and uses the full text, e.g.
                // "Bra" matches names starting with "Bra".
                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Bacen>(
                       Expression.Like(Nome, edit.Text + "%"));
                }


                edit.Properties.Items.Clear();

                // The displayMember property is read by reflection, so it has to exist on Bacen
                // and hold a non-null value.
                foreach (Bacen bacen in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = bacen,
                                    Display = bacen.GetType().GetProperty(displayMember)
                                                        .GetValue(bacen, null).ToString()
                                });

                if (list.Count == 1)
                    return (T)(object)list[0];

                // Several or no matches end with null and the candidates left in the dropdown.
                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;

        }
    }
}
