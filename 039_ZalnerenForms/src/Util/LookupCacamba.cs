/*
 * Looks up one Cacamba for a ComboBoxEdit, from its selected item or from the typed text via
 * EntityManagerBLL criteria. A numeric prefix before '|' is matched against Handle. If there is no
 * number or no hit, the full text is matched as a Descricao prefix. Results fill the combo. A
 * single result is returned, and otherwise the text is cleared and the popup opened so the next
 * call returns the pick.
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
    public class LookupCacamba : LookupBase
    {
        public const string Descricao = "Descricao";
        public const string Handle = "Handle";
        public T LookupCacambas<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // A picked entry is returned without a query; the cast throws if T differs from the
            // stored entity.
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Cacamba> list = new List<Cacamba>();
                string[] textos = edit.Text.Split(new[] { '|' });
                int handle;
                // "5|Cacamba 5m" parses 5; text without a leading number skips this query.
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Cacamba>(
                        Expression.Like(Handle, handle));
                }

                // Runs with the full text, e.g. "Caç" finds descriptions starting with "Caç".
                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Cacamba>(
                       Expression.Like(Descricao, edit.Text + "%"));
                }


                edit.Properties.Items.Clear();

                // displayMember is resolved by reflection and must name a property with a non-null
                // value on Cacamba.
                foreach (Cacamba cacamba in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = cacamba,
                                    Display = cacamba.GetType().GetProperty(displayMember)
                                                        .GetValue(cacamba, null).ToString()
                                });

                if (list.Count == 1)
                    return (T)(object)list[0];

                // Zero or many results give null, with the candidates left in the dropdown.
                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
            
        }
    }
}
