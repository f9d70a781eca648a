/*
 * Turns a ComboBoxEdit's selection or typed text into one Pais entity. The number before the first
 * '|' is matched against Handle. When that finds nothing or is not a number, the whole text is
 * matched as a Nome prefix. Matches replace the combo's items; one is returned, otherwise the text
 * is cleared and the popup reopened.
 */
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
	/// <summary>
	/// Unlike the other lookups here, it does not derive from LookupBase and uses none of its
	/// members.
	/// </summary>
	public class LookupPais
	{
		public const string Nome = "Nome";
		public const string Handle = "Handle";
		public T LookupPaises<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
		{
			if (edit.SelectedIndex != -1)
				return (edit.SelectedItem as ItemLookUpValue).Item as T;
			else
			{
				if (!string.IsNullOrEmpty(edit.Text))
				{
					IList<Entity.Pais> itens = new List<Entity.Pais>();
					string[] itemText = edit.Text.Split('|');
					if (int.TryParse(itemText[0], out int pais))
						itens = new BLL.EntityManagerBLL().List<Entity.Pais>(Restrictions.Like(Handle, pais));
					
					if (itens.Count == 0)
						itens = new BLL.EntityManagerBLL().List<Entity.Pais>(Restrictions.Like(Nome, edit.Text + "%"));
					
					edit.Properties.Items.Clear();
					foreach (Entity.Pais item in itens)
						edit.Properties.Items.Add(new ItemLookUpValue
						                          {
						                          	Item = item,
						                          	Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
						                          });
					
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
