/*
 * Resolves a ComboBoxEdit's selection or typed text into a Transportadoras record. It queries by a
 * leading numeric handle, then by name prefix. It fills the combo with the results and returns a
 * record only when exactly one matches.
 */
using System;
using System.Collections.Generic;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors;


namespace Zalneren.Forms.Util
{
    public class LookupTransportadoras : LookupBase
    {
        #region Constants
        public const string HANDLE = "Handle";
        public const string NOME = "Nome";
        #endregion

        /// <summary>
        /// Static, so it needs no instance. With zero or several matches it clears the text and
        /// opens the popup, returning null so the user's pick is read on the next call.
        /// </summary>
        public static T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Transportadoras> list = new List<Transportadoras>();
                int n;

                string[] s = edit.Text.Split('|');
                if (int.TryParse(s[0], out n))
                {
                    list = new EntityManagerBLL().List<Transportadoras>(
                            Restrictions.Like(HANDLE, n));
                }

                // The name fallback uses the full text plus "%", so "Trans" matches names starting
                // with "Trans".
                if (list.Count == 0)
                    list = new EntityManagerBLL().List<Transportadoras>(
                        Restrictions.Like(NOME, edit.Text + "%"));


                edit.Properties.Items.Clear();

                foreach (Transportadoras obj in list)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });


                if (list.Count == 1)
                    return (T)(object)list[0];

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();

            }
            return default(T);
        }

    }
}
