/*
 * Static lookup that resolves a ComboBoxEdit entry into one Condicoes record, via the selected
 * item or EntityManagerBLL queries on Handle and then on a Descricao prefix. When more than one
 * row matches, inactive conditions are dropped, and the single-result check uses the filtered
 * list. Any result other than one survivor clears the text and opens the popup so a later call
 * returns the pick.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupCondicoes : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";
        /// <summary>
        /// Static, so it can be called without a LookupCondicoes instance.
        /// </summary>
        public static T LookupCondicoesHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Condicoes> list = new List<Condicoes>();
                IList<Condicoes> lst = new List<Condicoes>();
                int handle = 0;
                // "3|30 dias" parses 3; text without a leading number goes straight to the
                // Descricao search.
                string[] textos = edit.Text.Split(new[] { '|' });
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Condicoes>(
                        Expression.Eq(HANDLE, handle));
                }

                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Condicoes>(
                        Expression.Like(DESCRICAO, edit.Text + "%"));
                }

                // Measured before filtering, so an exact single match is returned even if Inativo.
                bool qntdUm = (list.Count == 1);
                edit.Properties.Items.Clear();

                foreach (Condicoes condicao in list)
                {
                    // Example: two matches, one inactive, leave one entry in lst, which is then
                    // returned.
                    if (!qntdUm && condicao.Inativo)
                        continue;
                    lst.Add(condicao);

                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = condicao,
                                    Display = condicao.GetType().GetProperty(displayMember)
                                                        .GetValue(condicao, null).ToString()
                                });
                }
                // Checked on lst, so several active or no active conditions end in the popup.
                if (lst.Count == 1)
                    return (T)(object)lst[0];

                edit.Text = string.Empty;
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
        }
    }
}
