/*
 * Resolves the selection or typed text of a DevExpress ComboBoxEdit into a Tipopedido record.
 * Variants narrow the search by branch handle, by a list of model handles, or by both. Each method
 * first returns an already-selected item. Otherwise it queries EntityManagerBLL by a leading
 * numeric handle and then by description prefix, refills the combo with the results, and returns a
 * record only when exactly one matches. With zero or several matches it clears the text and opens
 * the popup, so the next call returns the user's pick through the selected-index branch.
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
    public class LookupTipoPedido : LookupBase
    {
          #region Constants

        /// <summary>
        /// Property names used in the NHibernate restrictions below; they must match the mapped
        /// Tipopedido properties.
        /// </summary>
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";
        
        #endregion

        /// <summary>
        /// T must be Tipopedido or a type it casts to, because each return casts the stored item or
        /// the single result. displayMember must name a public property with a non-null value on
        /// every result, since that value's ToString becomes the row text.
        /// </summary>
        public T LookupTipoPedidoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // A chosen row skips all queries; this is how the pick made in the popup opened below
            // comes back on a later call.
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Tipopedido> list = new List<Tipopedido>();
                int n;

                // Only the part before the first '|' is tried as a handle, so "12|Venda" parses to
                // 12; text without '|' is taken whole.
                string[] s = edit.Text.Split('|');
                if (int.TryParse(s[0], out n))
                {
                    list = new EntityManagerBLL().List<Tipopedido>(
                            Restrictions.Like(HANDLE, n));
                }

                // The fallback uses the full text, not the split part, as a prefix: "12|Venda"
                // with no handle 12 searches for descriptions starting with "12|Venda".
                if (list.Count == 0)
                    list = new EntityManagerBLL().List<Tipopedido>(
                        Restrictions.Like(DESCRICAO, edit.Text + "%"));

                
                // Old items are dropped first so the popup lists only this search's results.
                edit.Properties.Items.Clear();

                foreach (Tipopedido obj in list)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });


                if (list.Count == 1)
                    return (T)(object)list[0];

                // Zero or several matches: the text is cleared and the popup opened for the user
                // to choose, and null is returned.
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();

            }
            return default(T);
        }

        /// <summary>
        /// Same flow as the unfiltered lookup, but both queries also require FilHandle.Handle to
        /// equal filHandle.
        /// </summary>
        public T LookupTipoPedidoHandleDescricaoPorFilial<T>(ComboBoxEdit edit, string displayMember, int filHandle) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Tipopedido> list = new List<Tipopedido>();
                int n;

                string[] s = edit.Text.Split('|');
                if (int.TryParse(s[0], out n))
                {
                    list = new EntityManagerBLL().List<Tipopedido>(
                            Restrictions.Like(HANDLE, n),Restrictions.Eq("FilHandle.Handle", filHandle));
                }

                if (list.Count == 0)
                    list = new EntityManagerBLL().List<Tipopedido>(
                        Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.Eq("FilHandle.Handle", filHandle));


                edit.Properties.Items.Clear();

                foreach (Tipopedido obj in list)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });


                if (list.Count == 1)
                    return (T)(object)list[0];

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();

            }
            return default(T);
        }

        /// <summary>
        /// modelo is a comma-separated list, e.g. "3,7", which becomes an In restriction on
        /// Modelo.Handle with the strings "3" and "7" in both queries.
        /// </summary>
        public T TipoPedidoHandleDescricaoMod<T>(ComboBoxEdit edit, string displayMember, string modelo) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Tipopedido> list = new List<Tipopedido>();
                int n;

                string[] s = edit.Text.Split('|');
                string[] mod = modelo.Split(',');

                if (int.TryParse(s[0], out n))
                {
                    list = new EntityManagerBLL().List<Tipopedido>(
                            Restrictions.Like(HANDLE, n),
                            Restrictions.In("Modelo.Handle", mod));
                }

                if (list.Count == 0)
                    list = new EntityManagerBLL().List<Tipopedido>(
                        Restrictions.Like(DESCRICAO, edit.Text + "%"),
                        Restrictions.In("Modelo.Handle", mod));


                edit.Properties.Items.Clear();

                foreach (Tipopedido obj in list)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });


                if (list.Count == 1)
                    return (T)(object)list[0];

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();

            }
            return default(T);
        }

        /// <summary>
        /// Applies both filters: results must have one of the models in modelo and belong to
        /// filHandle, in the handle query and in the description fallback.
        /// </summary>
        public T TipoPedidoHandleDescricaoFilialMod<T>(ComboBoxEdit edit, string displayMember, int filHandle, string modelo) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Tipopedido> list = new List<Tipopedido>();
                int n;

                string[] s = edit.Text.Split('|');
                string[] mod = modelo.Split(',');

                if (int.TryParse(s[0], out n))
                {
                    list = new EntityManagerBLL().List<Tipopedido>(
                            Restrictions.Like(HANDLE, n),Restrictions.In("Modelo.Handle", mod),Restrictions.Eq("FilHandle.Handle", filHandle));
                }

                if (list.Count == 0)
                    list = new EntityManagerBLL().List<Tipopedido>(
                        Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.In("Modelo.Handle", mod), Restrictions.Eq("FilHandle.Handle", filHandle));


                edit.Properties.Items.Clear();

                foreach (Tipopedido obj in list)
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
