/*
 * Turns a DevExpress ComboBoxEdit's selection or typed text into one MotivoBloqueio entity. A
 * chosen item is returned directly. Typed text is matched first by handle and then as a
 * description prefix, and the matches replace the combo's items. A single match is returned, while
 * zero or several clear the text and reopen the popup.
 */
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
	public class LookupMotivoBloqueio : LookupBase
	{
		public const string Descricao = "Descricao";
		public const string Handle = "Handle";
		public T MotivoBloqueioHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
		{
			if (edit.SelectedIndex != -1)
				return (edit.SelectedItem as ItemLookUpValue).Item as T;
			else
			{
				if (!string.IsNullOrEmpty(edit.Text))
				{
					IList<Entity.MotivoBloqueio> itens = new List<Entity.MotivoBloqueio>();
					string[] itemText = edit.Text.Split('|');
					// Only the segment before the first '|' is parsed, so "7|Falta" searches
					// handle 7.
					if (int.TryParse(itemText[0], out int motivoBloqueio))
						itens = new BLL.EntityManagerBLL().List<Entity.MotivoBloqueio>(Restrictions.Like(Handle, motivoBloqueio));
					
					// The description fallback uses the whole text, so "7|Falta" looks for
					// descriptions starting with "7|Falta".
					if (itens.Count == 0)
						itens = new BLL.EntityManagerBLL().List<Entity.MotivoBloqueio>(Restrictions.Like(Descricao, edit.Text + "%"));
					
					edit.Properties.Items.Clear();
					foreach (Entity.MotivoBloqueio item in itens)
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
