/*
 * Turns a ComboBoxEdit's selection or typed handle into one Os entity. The handle is checked with
 * a native SQL query, and the handles found become an IN list that loads Os entities through
 * NHibernate. These fill the combo's items; one result is returned, while none or several clear
 * the text and open the popup.
 */
using System;
using System.Collections.Generic;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.BLL;
using NHibernate.Criterion;
using Zalneren.DAL;
using System.Data;

namespace Zalneren.Forms.Util
{
	public class LookupOS : LookupBase
	{
		public T LookupOSPorHandle<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
		{
			if (edit.SelectedIndex != -1)
			{
				return (edit.SelectedItem as ItemLookUpValue).Item as T;
			}
			else
			{
				if (!string.IsNullOrEmpty(edit.Text))
				{
					int handle;
					// If parsing fails, handle stays 0 and the query searches handle 0.
					int.TryParse(edit.Text.Trim(), out handle);
					DataTable dt = new EntityManagerBLL().NativeQuery("select os.handle from os os where os.handle = " + handle.ToString());
					// Starting with "0" keeps the IN list non-empty, so a found handle 15 gives
					// "0,15".
					string sqlInStr = "0";
					
					foreach (DataRow row in dt.Rows) {
						sqlInStr += "," + row["Handle"].ToString();
					}
					
					IList<Os> listItens = new EntityManagerNHibernate().Query<Os>("select os from Os os where os.Handle in (" + sqlInStr + ")");
					
					edit.Properties.Items.Clear();
					foreach (Os item in listItens)
						edit.Properties.Items.Add(new ItemLookUpValue
						                          {
						                          	Item = item,
						                          	Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
						                          });
					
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
