/*
 * Turns a ComboBoxEdit's selection or trimmed text into one Notas entity. Integer text goes to a
 * NotasBLL query formatted from SELECT_INTEGER with the type name, Handle and the text. Other text
 * is matched as a Numero prefix and, if that finds nothing, retried on the segment before the
 * first '|'. The matches fill the combo's items; one is returned, otherwise the text is cleared
 * and the popup opened.
 */
using System;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.BLL;

namespace Zalneren.Forms.Util
{
	public class LookupNotas : LookupBase
	{
		public const string HANDLE = "Handle";
		public const string NUMERO = "Numero";
		public T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
		{
			if (edit.SelectedIndex != -1)
				return (edit.SelectedItem as ItemLookUpValue).Item as T;
			else
			{
				edit.Text = edit.Text.Trim();
				if (!string.IsNullOrEmpty(edit.Text))
				{
					IList<Notas> listItens = null;
					// A leading zero sends the text to the Numero search, so "0123" is read as a
					// number prefix rather than as an integer.
					if (IsInteger(edit.Text) && edit.Text.Substring(0, 1) != "0")
						listItens = new NotasBLL().Query(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
					else
					{
						listItens = new EntityManagerBLL().List<Notas>(Restrictions.Like(NUMERO, edit.Text + "%"));
							
						if (listItens.Count == 0)
						{
							string[] item = edit.Text.Split('|');
							if (IsInteger(item[0]))
								listItens = new NotasBLL().Query(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, item[0], HANDLE));
							else
								listItens = new EntityManagerBLL().List<Notas>(Restrictions.Like(NUMERO, item[0].Trim() + "%"));
						}
					}
					
					edit.Properties.Items.Clear();
					// displayMember must name a public property of Notas with a non-null value, or
					// the reflection call throws.
					foreach (Entity.Notas item in listItens)
						edit.Properties.Items.Add(new ItemLookUpValue
						                          {
						                          	Item = item,
						                          	Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
						                          });
					
					if (listItens.Count == 1)
						return listItens[0] as T;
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
