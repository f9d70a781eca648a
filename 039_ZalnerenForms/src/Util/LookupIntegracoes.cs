using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupIntegracoes : LookupBase
    {
        public const string HANDLE = "Handle";
        /// <summary>
        /// Property name used by the prefix search below.
        /// </summary>
        public const string DESCRICAO = "Empresa";

        public static T LookupIntegracoesHandleEmpresa<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Integracoes> items = new List<Integracoes>();

                    IList<Integracoes> itemsSelecionados = new List<Integracoes>();

                    int n = 0;

                    string[] codigo = edit.Text.Split(new char[] { '|' });

                    // Text such as "8|x" tries Handle 8 first. If that finds nothing, or the first
                    // part is not a number, "8|x%" is matched against Empresa.
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<Integracoes>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<Integracoes>(NHibernate.Criterion.Restrictions.Like(DESCRICAO, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (Integracoes item in items)
                    {
                        // itemsSelecionados mirrors items one for one, so a count of 1 there
                        // decides the return; with any other count the text is emptied, the popup
                        // opens and null comes back.
                        itemsSelecionados.Add(item);

                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }

                    if (itemsSelecionados.Count == 1)
                        return (T)(object)itemsSelecionados[0];
                    else
                    {
                        edit.Text = string.Empty;
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
        }
    }
}
