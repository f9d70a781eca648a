using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupGrupoGerencial : LookupBase
    {
        public const string Handle = "Handle";
        public const string Reduzido = "Reduzido";

        public T LookupGrupoGerencialPorHandleReduzido<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<GrupoGerencial> items = new List<GrupoGerencial>();

                    // For example, "30|x" queries Handle 30; if no such record exists, the prefix
                    // "30|x%" is tried on Reduzido.
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    int n;
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<GrupoGerencial>(NHibernate.Criterion.Restrictions.Eq(Handle, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<GrupoGerencial>(NHibernate.Criterion.Restrictions.Like(Reduzido, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (GrupoGerencial item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    // Zero or several matches clear the text and open the popup, returning null;
                    // once the user picks an entry there, a later call takes the SelectedIndex
                    // branch.
                    if (items.Count == 1)
                        return (T)(object)items[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
        }

        public void abrirLookupGrupoGerencial(DevExpress.XtraEditors.ComboBoxEdit edit, string campoRetorno)
        {
            using (FormPesGrupoGerencial form = new FormPesGrupoGerencial())
            {
                form.ShowDialog();

                // campoRetorno names the field read from the dialog's selection. When donotlookup
                // is true or the value is null, the editor text is left unchanged.
                object dataRetorno = form.donotlookup == false ? form.GetValueSelectedByFieldName(campoRetorno) : null;

                if (dataRetorno != null)
                    edit.Text = dataRetorno.ToString();
            }
            // Focus returns to the editor whether or not a value came back from the dialog.
            edit.Focus();
        }
    }
}
