/*
 * Resolves a branch from combo box text. It tries a handle, then the Nome prefix, then the Razao
 * prefix, and stops at the first search that returns anything. The method is static, so it needs
 * no instance. Otherwise it follows the same combo box flow as the other lookups: a picked item or
 * a single match is returned, and several matches or none clear the text and open the popup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupFilial : LookupBase
    {
        #region Fields

        public const string NOME = "Nome";
        public const string FANTASIA = "Razao";
        public const string HANDLE = "Handle";
        #endregion



        public static T LookupFilialGeral<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<SigFiliais> result = new List<SigFiliais>();
                int containsFilial = 0;
                var valuesFilial = edit.Text.Split('|');

                // Only the part before the first '|' is parsed. For "3|Matriz" the handle search
                // uses 3, while the name searches below use the whole "3|Matriz" text as their
                // prefix.
                if (Int32.TryParse(valuesFilial[0], out containsFilial))
                {
                    result = new EntityManagerBLL().List<SigFiliais>(Restrictions.Like(HANDLE, containsFilial));
                }

                if (result.Count == 0)
                    result = new EntityManagerBLL().List<SigFiliais>(Restrictions.Like(NOME, edit.Text + "%"));

                if (result.Count == 0)
                    result = new EntityManagerBLL().List<SigFiliais>(Restrictions.Like(FANTASIA, edit.Text + "%"));

                edit.Properties.Items.Clear();

                foreach (var item in result)
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                    });

                if (result.Count == 1)
                    return (T)(object)result[0];

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);

            }
            return default(T);

        }
    }
}
