/*
 * Turns what the user entered in a combo box into a CEST code entity. If an item is already
 * selected, it is returned. Otherwise the typed text is matched exactly against Cest, then loosely
 * against Descricao. The combo is refilled with the matches. One match is returned directly;
 * otherwise the user is sent back to the popup to pick one.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.Entity;
using Zalneren.BLL;

namespace Zalneren.Forms.Util.Lookup
{
    /// <summary>
    /// Classe utilizada para realizar o lookup de Código Cest dos itens da Nota.
    /// </summary>
    public class LookupCodigoCest : LookupBase
    {
        /// <summary>
        /// The text-search path casts a CodigoCest to T, so T must be CodigoCest or a type it
        /// converts to. displayMember names the property shown for each listed item.
        /// </summary>
        public T LookupCodigoCestCodigoDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    System.Collections.Generic.IList<CodigoCest> list = new System.Collections.Generic.List<CodigoCest>();
                    list = new EntityManagerBLL().List<CodigoCest>(new[] { Restrictions.Eq("Cest", edit.Text) });

                    // The code match takes priority. The description search runs only when no code
                    // matches, e.g. typed text "carne" finds any Descricao containing it.
                    if (list.Count == 0)
                        list = new EntityManagerBLL().List<CodigoCest>(new[] { Restrictions.Like("Descricao", "%" + edit.Text + "%") });

                    edit.Properties.Items.Clear();
                    foreach (CodigoCest o in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = o,
                            Display = GetPropertie<CodigoCest>(o, displayMember)
                        });

                    // Zero or several matches clear the text and open the popup so the user
                    // chooses, and the method returns null.
                    if (list.Count == 1)
                        return (T)(object)list[0];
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
