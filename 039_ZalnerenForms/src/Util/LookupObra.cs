/*
 * Turns a ComboBoxEdit's selection or typed text into one Obra entity. Integer text goes to an
 * ObraBLL query formatted from SELECT_INTEGER with the type name, CODIGO and the text. Other text
 * is matched as a Descricao prefix. If nothing matches, the segment before the first '|' is
 * retried, formatted the same way when it is an integer and otherwise as a trimmed prefix. The
 * matches fill the combo's items; exactly one is returned, otherwise the text is cleared and the
 * popup shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;

namespace Zalneren.Forms.Util
{
	public class LookupObra : LookupBase
	{
		public const string DESCRICAO = "Descricao";
		/// <summary>
		/// CODIGO holds the property name "Handle", so the code searches target the Handle
		/// property.
		/// </summary>
		public const string CODIGO = "Handle";
		public T LookupObraPorCodigoNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
		{
			if (edit.SelectedIndex != -1)
			{
				return (edit.SelectedItem as ItemLookUpValue).Item as T;
			}
			else
			{
				if (!string.IsNullOrEmpty(edit.Text))
				{
					IList<Obra> listItens = null;
					if (IsInteger(edit.Text))
						listItens = new ObraBLL().QueryObras(string.Format(SELECT_INTEGER, typeof(T).Name, CODIGO, edit.Text, CODIGO));
					else
					{
						listItens = new EntityManagerBLL().List<Obra>(Restrictions.Like(DESCRICAO, edit.Text + "%"));
						
						if (listItens.Count == 0)
						{
							string[] item = edit.Text.Split('|');
							if (IsInteger(item[0]))
								listItens = new ObraBLL().QueryObras(string.Format(SELECT_INTEGER, typeof(T).Name, CODIGO, item[0], CODIGO));
							else
								listItens = new EntityManagerBLL().List<Obra>(Restrictions.Like(DESCRICAO, item[0].Trim() + "%"));
						}
					}
					
					edit.Properties.Items.Clear();
					foreach (Obra item in listItens)
						edit.Properties.Items.Add(new ItemLookUpValue
						                          {
						                          	Item = item,
						                          	Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
						                          });
					
					// The cast with 'as' yields null when T is not Obra, even on a single match.
					if (listItens.Count == 1) {
						return listItens[0] as T;
					}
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
