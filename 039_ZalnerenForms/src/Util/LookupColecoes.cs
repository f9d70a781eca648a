/*
 * Turns the text typed in a ComboBoxEdit into one Colecoes record through successive NHibernate
 * criteria queries. It tries the handle from the part before the first "|", then a description
 * prefix on the full text, then an exact code. Results replace the combo's items. Only a single
 * hit is returned; any other count clears the text and opens the popup.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Classe para Busca no Lookup
    /// </summary>
    public class LookupColecoes : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";
        public const string CODIGO = "Codigo";

        /// <summary>
        /// A selection already made wins and no query runs; T must accept a cast from Colecoes, and
        /// displayMember must name a property that is non-null on every result.
        /// </summary>
        public static T LookupColecoesHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Colecoes> list = new List<Colecoes>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // Only the segment before "|" is parsed, so "12|Azul" searches handle 12.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Colecoes>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // This fallback uses the whole text, so "12|Azul" that found no handle
                    // searches descriptions starting with "12|Azul".
                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Colecoes>(
                            Restrictions.Like(DESCRICAO, edit.Text + "%"));
                    }

                    //Busca por Codigo
                    if (list.Count == 0)
                    {
                        // Last resort: Codigo equal to the whole typed text.
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Colecoes>(
                            Restrictions.Eq(CODIGO, edit.Text));
                    }

                    edit.Properties.Items.Clear();
                    foreach (Colecoes item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Exactly one hit is returned; none or several return null with the popup open
                    // for choosing.
                    if (list.Count == 1) return (T)(object)list[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else return null;
            }
        }
    }
}
