/*
 * Resolves the text of a coupon ComboBoxEdit into a CupomDesconto. A chosen list item is returned
 * directly. Otherwise the text is looked up first as a handle and then as a code prefix, and the
 * combo's items are rebuilt from the matches. A single match is returned; zero or several matches
 * clear the text and open the popup so the user can pick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    public class LookupCupomDesconto : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string CODIGO = "Codigo";

        public static T LookupCupomHandleCodigo<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return ((ItemLookUpValue) edit.SelectedItem).Item as T;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<CupomDesconto> lstEntidade = new List<CupomDesconto>();
                var lstListView = new List<CupomDesconto>();

                int id;
                // Only the part before the first '|' is tried as a handle, so "12|ABC" queries
                // Handle 12. The code fallback runs only when that finds nothing, and it uses the
                // whole text with a trailing % wildcard.
                var campoID = edit.Text.Split(new[] { '|' });
                if (int.TryParse(campoID[0], out id))
                {
                    var managerBll = new EntityManagerBLL();
                    lstEntidade = managerBll.List<CupomDesconto>(Restrictions.Eq(HANDLE, id));
                }

                if (lstEntidade.Count == 0)
                {
                    var managerBll = new EntityManagerBLL();
                    lstEntidade = managerBll.List<CupomDesconto>(Restrictions.Like(CODIGO, edit.Text + "%"));
                }

                edit.Properties.Items.Clear();
                foreach (var entidade in lstEntidade)
                {
                    lstListView.Add(entidade);
                    // Display is read by reflection from the property named by displayMember, so
                    // the name must exist on CupomDesconto.
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = entidade,
                        Display = entidade.GetType().GetProperty(displayMember).GetValue(entidade, null).ToString()
                    });
                }

                if (lstListView.Count == 1)
                    return lstListView[0] as T;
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
