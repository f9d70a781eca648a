/*
 * Resolves what a user typed into a combo box to a persisted entity, and pairs each entity with
 * its display text for the combo list. Lookup returns the already selected item when there is one.
 * Otherwise it searches by the numeric Handle taken from the text before '|', then by a prefix
 * match on the given field. It refills the combo with ItemLookUpValue entries built from the
 * results. If the search does not end in exactly one match, it clears the text and opens the popup
 * so the user can choose, and the next call takes the selected-item branch.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Nucleo.Forms.Util
{
    public class LookupBase
    {
        /// <summary>
        /// Format placeholders are {0} entity name, {1} property name and {2} the value.
        /// </summary>
        protected const string SELECT_INTEGER = "select r from {0} r where r.{1} = {2}";
        protected const string SELECT_STRING_LIKE = "select r from {0} r where r.{1} like '{2}%'";
        protected const string SELECT_STRING_LIKE_ALL = "select r from {0} r where r.{1} like '%{2}%'";
        protected const string SELECT_STRING_IGUAL = "select r from {0} r where r.{1} = '{2}'";

        /// <summary>
        /// Text of the property named displayMember of the item, shown for it in the combo list.
        /// </summary>
        protected static string GetPropertie<T>(T item, string displayMember)
        {
            // GetProperty returns null when no property has that name, and a null property value
            // also makes ToString throw.
            return item.GetType().GetProperty(displayMember).GetValue(item, null).ToString();
        }

        public bool IsInteger(object data)
        {
            int no = 0;
            // Null data throws on ToString; "12" gives true, while "1.5" and "" give false.
            return int.TryParse(data.ToString(), out no);
        }

        public static T Lookup<T> (ComboBoxEdit edit, String displayMember, String campoPesquisaDescricao) where T : class, new()
        {
            string key = campoPesquisaDescricao; // ID do Produto, Código de Barras ou Nome
            string key2 = "Handle";
            // Items in the combo are expected to be ItemLookUpValue, because this cast is applied
            // to whatever is selected.
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item; // já selecionou, retorna o item oficial.
            }

            if (!string.IsNullOrEmpty(edit.Text)) // não selecionou, faz pesquisa pelo text.
            {
                IList<T> list = new List<T>();
                // se for número converte para ID do Item
                int id = 0;

                // For "12|Caneta" the first part "12" parses to 12, so the Handle search runs; for
                // text with no number this step is skipped.
                var textSeparado = (edit.Text.Split('|'));
                if (int.TryParse((textSeparado[0]), out id))
                {
                    var manager = new EntityManagerBLL();
                    list = manager.List<T>(NHibernate.Criterion.Restrictions.Like(key2, id));
                }
                // Runs when the text is not numeric or the Handle search found nothing, matching
                // records whose field starts with the whole typed text.
                if (list.Count == 0)
                {
                    var manager = new EntityManagerBLL();
                    list = manager.List<T>(NHibernate.Criterion.Restrictions.Like(key, edit.Text + "%"));
                }

                // The previous entries are replaced by the search results, so the popup lists only
                // the current matches.
                edit.Properties.Items.Clear();
                foreach (var item in list)
                    edit.Properties.Items.Add(
                        new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                        });

                // Zero or several matches return null after clearing the text and opening the
                // popup.
                if (list.Count == 1)
                    return (T)list[0];
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return null;
                }
            }

            // Empty text returns null and leaves the combo items untouched.
            return null;
        }
    }

    /// <summary>
    /// ToString returns Display, which is what the combo shows for each entry while Item holds the
    /// entity.
    /// </summary>
    public class ItemLookUpValue
    {
        private object item;
        private string display;

        public object Item
        {
            get { return item; }
            set { item = value; }
        }

        public string Display
        {
            get { return display; }
            set { display = value; }
        }

        public override string ToString()
        {
            return display;
        }
    }
}
