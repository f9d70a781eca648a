using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupMotivoCancelamento : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string CODIGO = "Codigo";
        /// <summary>
        /// These are property names used in the NHibernate criteria; CODIGO is used only by the
        /// lookup that tries Codigo first.
        /// </summary>
        public const string DESCRICAO = "Descricao";

        public static T LookupMotivoCancelamentoPorHandleDescricao<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<MotivoCancelamento> items = new List<MotivoCancelamento>();
                    int n = 0;
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<MotivoCancelamento>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<MotivoCancelamento>(NHibernate.Criterion.Restrictions.Like(DESCRICAO, edit.Text + "%"));

                    edit.Properties.Items.Clear();

                    foreach (MotivoCancelamento item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    if (items.Count == 1)
                        return (T)(object)items[0];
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
        }

        /// <summary>
        /// With limparCampo false and no match at all, the text stays, no popup opens and null is
        /// returned, so the user can correct the input.
        /// </summary>
        public static T LookupMotivoCancelamentoPorCodigoDescricao<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, bool limparCampo) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<MotivoCancelamento> items = new List<MotivoCancelamento>();
                    int n = 0;
                    string[] codigo = edit.Text.Split(new char[] { '|' });

                    // Codigo is compared with the raw string part, so "05|x" matches Codigo "05"
                    // exactly; only if that fails is "05" parsed as Handle 5.
                    items = new EntityManagerBLL().List<MotivoCancelamento>(NHibernate.Criterion.Restrictions.Eq(CODIGO, codigo[0]));

                    if (items.Count == 0 && int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<MotivoCancelamento>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                    }
                    // The Descricao fallback uses the full text, separator included, plus '%'.
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<MotivoCancelamento>(NHibernate.Criterion.Restrictions.Like(DESCRICAO, edit.Text + "%"));

                    edit.Properties.Items.Clear();

                    foreach (MotivoCancelamento item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    // Several matches always clear the text and show the popup. limparCampo
                    // decides only the no-match case, since a single match has already returned.
                    if (items.Count == 1)
                        return (T)(object)items[0];
                    else if (items.Count > 1 | limparCampo)
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                // Reached when the text was empty, or when nothing matched and limparCampo is
                // false.
                return default(T);
            }
        }
    }
}
