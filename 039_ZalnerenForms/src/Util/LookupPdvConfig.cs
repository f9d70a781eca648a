/*
 * Turns a ComboBoxEdit's selection or typed text into one PdvConfig entity. The number before the
 * first '|' is matched against Handle, and when that yields nothing the full text is matched as a
 * Descricao prefix. The results replace the combo's item list, each shown by the property named in
 * displayMember. Exactly one result is returned; zero or several clear the text, focus the control
 * and open the popup.
 */
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public class LookupPdvConfig : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";
        public T LookupPdvConfiguracoes<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)             
                return (edit.SelectedItem as ItemLookUpValue).Item as T;              
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Entity.PdvConfig> itens = new List<Entity.PdvConfig>();
                    int pedidoLote = 0;
                    string[] itemText = edit.Text.Split('|');
                    // pedidoLote receives the parsed first segment. For "3|Caixa" the handle
                    // search uses 3, and the later description search still uses "3|Caixa%".
                    if (int.TryParse(itemText[0], out pedidoLote))
                        itens = new BLL.EntityManagerBLL().List<Entity.PdvConfig>(Restrictions.Like(HANDLE, pedidoLote));

                    if (itens.Count == 0)
                        itens = new BLL.EntityManagerBLL().List<Entity.PdvConfig>(Restrictions.Like(DESCRICAO, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (Entity.PdvConfig item in itens)
                        edit.Properties.Items.Add(new ItemLookUpValue
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // The cast with 'as' yields null when T is not PdvConfig.
                    if (itens.Count == 1)
                        return itens[0] as T;
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                    return null;
            }
        
        }
    }
}
