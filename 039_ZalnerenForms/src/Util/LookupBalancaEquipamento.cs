/*
 * Converts a ComboBoxEdit selection or typed text into one BalancaEquipamento through
 * EntityManagerBLL queries. A leading number is matched against Handle, and on failure or no hit
 * the full text is matched as a Descricao prefix. The rows fill the combo. One row is returned,
 * while zero or several clear the text, focus the control and open the popup for a manual choice
 * that the next call returns.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    public class LookupBalancaEquipamento : LookupBase
    {
        public const string HANDLE="Handle";
        public const string DESCRICAO = "Descricao";
        public T LookupBalancaEquipamentoporHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // An already chosen item is returned as is, with the cast to T throwing if the stored
            // entity differs.
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<BalancaEquipamento> list = new List<BalancaEquipamento>();
                int handle = 0;
                // "3|Balanca A" splits into "3" and "Balanca A"; only "3" is parsed.
                string[] textos = edit.Text.Split(new[] { '|' });
                if (int.TryParse(textos[0], out handle))
                {
                    // The parsed number is passed to a Like criterion on Handle.
                    list = new Zalneren.BLL.EntityManagerBLL().List<BalancaEquipamento>(
                        Expression.Like(HANDLE, handle));
                }

                // The fallback uses the full typed text plus "%", not just the part before '|'.
                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<BalancaEquipamento>(
                        Expression.Like(DESCRICAO, edit.Text + "%"));
                }
                edit.Properties.Items.Clear();

                // The display text is obtained by reflection on displayMember; an unknown property
                // or a null value throws.
                foreach (BalancaEquipamento balancaequipamento in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = balancaequipamento,
                                    Display = balancaequipamento.GetType().GetProperty(displayMember)
                                                        .GetValue(balancaequipamento, null).ToString()
                                });

                if (list.Count == 1)
                    return (T)(object)list[0];

                // No unique match: the combo is left with the candidates and null is returned.
                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
        }
    }
}
