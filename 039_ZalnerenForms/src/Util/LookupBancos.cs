/*
 * Resolves a ComboBoxEdit entry into one Bancos record, either from the selected item or by
 * querying EntityManagerBLL first on Handle and then on a Nome prefix. Unlike the plain lookups,
 * inactive banks are dropped whenever more than one row matched. The single-result decision is
 * made on the filtered list. LookupBancosHandleNomePorTipo repeats the flow with a Tipo criterion
 * added to both queries. A null return after the popup opens means the user has to pick, and the
 * next call returns that pick.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupBancos : LookupBase
    {
        public const string HANDLE="Handle";
        public const string NOME = "Nome";
        /// <summary>
        /// Returns the selected or uniquely matched bank, or null when the text is empty or a
        /// choice is still pending.
        /// </summary>
        public T LookupBancosHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Bancos> list = new List<Bancos>();
                IList<Bancos> lst = new List<Bancos>();
                int handle = 0;
                // For "12|Banco X" only "12" is parsed as the handle.
                string[] textos = edit.Text.Split(new[] { '|' });
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Bancos>(
                        Expression.Eq(HANDLE, handle));
                }

                // The Nome prefix search uses the whole text and also runs when the number matched
                // no Handle.
                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Bancos>(
                        Expression.Like(NOME, edit.Text + "%"));
                }

                // Taken before filtering, so a lone match is kept even when Inativo and a disabled
                // bank can still be resolved by its exact handle or name.
                bool qntdUm = (list.Count == 1);
                edit.Properties.Items.Clear();

                foreach (Bancos banco in list)
                {
                    // Example: three matches with two inactive leave one bank in lst, and that
                    // bank is returned below.
                    if (!qntdUm && banco.Inativo)
                        continue;
                    lst.Add(banco);

                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = banco,
                                    Display = banco.GetType().GetProperty(displayMember)
                                                        .GetValue(banco, null).ToString()
                                });
                }
                // Decided on lst, so both zero and several active banks lead to the popup.
                if (lst.Count == 1)
                    return (T)(object)lst[0];

                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
        }

        /// <summary>
        /// Same flow as LookupBancosHandleNome, but each query also carries Tipo equal to
        /// tipoBanco.
        /// </summary>
        public T LookupBancosHandleNomePorTipo<T>(ComboBoxEdit edit, string displayMember , string tipoBanco) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Bancos> list = new List<Bancos>();
                IList<Bancos> lst = new List<Bancos>();
                int handle = 0;
                string[] textos = edit.Text.Split(new[] { '|' });
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Bancos>(
                        Expression.Eq(HANDLE, handle),Expression.Eq("Tipo",tipoBanco));
                }

                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Bancos>(
                        Expression.Like(NOME, edit.Text + "%"),Expression.Eq("Tipo",tipoBanco));
                }

                // As above, a single row of the given type is kept even if inactive; otherwise
                // inactive rows are skipped.
                bool qntdUm = (list.Count == 1);
                edit.Properties.Items.Clear();

                foreach (Bancos banco in list)
                {
                    if (!qntdUm && banco.Inativo)
                        continue;
                    lst.Add(banco);

                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = banco,
                                    Display = banco.GetType().GetProperty(displayMember)
                                                        .GetValue(banco, null).ToString()
                                });
                }
                // Null here means no unique active bank of that type, and the dropdown is opened
                // for a choice.
                if (lst.Count == 1)
                    return (T)(object)lst[0];

                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
        }
    }
}
