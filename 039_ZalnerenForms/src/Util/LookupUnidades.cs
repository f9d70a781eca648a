/*
 * Resolves what the user selected or typed in a combo box to a Unidades entity. A selected item is
 * returned as is; otherwise the text before the first '|' is tried as a handle, then the whole
 * text as a description prefix. The matches replace the combo's items. One match is returned,
 * while none or several clear the text and open the popup so the user can choose, returning null.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupUnidades : Nucleo.Forms.Util.LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        public static T LookupUnidadesHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {

            if (edit.SelectedIndex != -1)
            {
                return (T) ((ItemLookUpValue) edit.SelectedItem).Item;
            }
            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Unidades> retorno = new List<Unidades>();

                int id = 0;
                var textoCompleto = edit.Text.Split('|');
                // A non-numeric prefix skips the handle search, so only the description search
                // below runs.
                if (int.TryParse(textoCompleto[0], out id))
                {
                    var manager = new EntityManagerBLL();
                    retorno = manager.List<Unidades>(Restrictions.Like(HANDLE, id));
                }

                if (retorno.Count == 0)
                {
                    var manager = new EntityManagerBLL();
                    // This uses the full text, not just the part before '|'; "12|Caixa" falls back
                    // to descriptions starting with "12|Caixa".
                    retorno = manager.List<Unidades>(Restrictions.Like(DESCRICAO, edit.Text + "%"));
                }

                edit.Properties.Items.Clear();

                foreach (var unidades in retorno)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = unidades,
                        Display = unidades.GetType().GetProperty(displayMember).GetValue(unidades, null).ToString()
                    });
                }

                // The double cast is needed because Unidades cannot be cast straight to an
                // unconstrained T.
                if (retorno.Count == 1)
                    return (T) (object) retorno[0];
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return null;
            }
            return null;
        }
    }
}
