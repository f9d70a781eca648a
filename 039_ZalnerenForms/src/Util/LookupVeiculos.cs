/*
 * Finds Veiculos records whose Placa contains the typed text. A native SQL query collects matching
 * handles, then an entity query loads those vehicles ordered by Placa. As in the other lookups, an
 * existing selection is returned first. One match is returned; none or several clear the text and
 * open the popup.
 */
using System;
using System.Collections.Generic;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors;
using Zalneren.Component.Infra.Util;
using System.Data;
using Zalneren.DAL;


namespace Zalneren.Forms.Util
{
    public class LookupVeiculos : LookupBase
    {
        public T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                DataTable dt = new EntityManagerBLL().NativeQuery("select v.* from Veiculos v where v.Placa like '%" + edit.Text.Replace("'", "''") + "%'  order by v.Placa");
                // Starting with "0" keeps the in-list non-empty: no rows give "in (0)", handles 5
                // and 9 give "in (0,5,9)".
                String lstHandle = "0";

                foreach (DataRow dr in dt.Rows)
                {
                    lstHandle += "," + ((int)dr["Handle"]).ToString();
                }

                IList<Veiculos> list = new EntityManagerNHibernate().Query<Veiculos>("select v from Veiculos v where v.Handle in (" + lstHandle + ") order by v.Placa");

                edit.Properties.Items.Clear();

                foreach (Veiculos obj in list)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });

                if (list.Count == 1)
                {
                    // A single match rewrites the text as the plate with its mask removed and
                    // reapplied by Validacao.
                    edit.Text = Validacao.FormatarPlaca(Validacao.RemoverMascara(list[0].Placa));
                    return (T)(object)list[0];
                }

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
            }

            return default(T);
        }
    }
}
