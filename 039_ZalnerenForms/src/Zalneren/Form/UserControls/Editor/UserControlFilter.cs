using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Form.UserControls.Editor
{
    /// <summary>One filter field of a search screen: the column it filters and its caption.</summary>
    public class ItemEditor
    {
        public string Parametro { get; set; }
        public string Descricao { get; set; }
        internal EditorType EditorType { get; set; }
    }

    /// <summary>
    /// Filter panel of the search screens (FormPes, FormPesAbas; part of the control library missing
    /// from the first commit): one labelled editor per filter field of the search, and the filter
    /// expression of the fields the user filled, joined with "and", that FilterBLL.NativeQuery adds
    /// to the search's SQL. CONTEM matches any part of the column, INTERVALODATA a date range.
    /// </summary>
    public class UserControlFilter : XtraUserControl
    {
        private readonly List<ItemEditor> itens = new List<ItemEditor>();
        private readonly Dictionary<ItemEditor, Control[]> editores = new Dictionary<ItemEditor, Control[]>();

        public void AddItem(ItemEditor item)
        {
            itens.Add(item);
        }

        public void PrepareEditor()
        {
            Controls.Clear();
            editores.Clear();
            FlowLayoutPanel painel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            foreach (ItemEditor item in itens)
            {
                Control[] campos = item.EditorType == EditorType.INTERVALODATA
                    ? new Control[] { new DateEdit { Width = 100 }, new DateEdit { Width = 100 } }
                    : new Control[] { new TextEdit { Width = 150 } };
                painel.Controls.Add(new LabelControl { Text = item.Descricao, AutoSize = true, Padding = new Padding(0, 4, 0, 0) });
                painel.Controls.AddRange(campos);
                editores[item] = campos;
            }
            Controls.Add(painel);
        }

        public string GetExpressionFilter()
        {
            List<string> condicoes = new List<string>();
            foreach (ItemEditor item in itens.Where(i => editores.ContainsKey(i)))
            {
                Control[] campos = editores[item];
                if (item.EditorType == EditorType.INTERVALODATA)
                {
                    DateTime inicio, fim;
                    if (DateTime.TryParse(campos[0].Text, out inicio) && DateTime.TryParse(campos[1].Text, out fim))
                        condicoes.Add(string.Format("{0} between '{1:yyyy-MM-dd}' and '{2:yyyy-MM-dd}'", item.Parametro, inicio, fim));
                }
                else if (!string.IsNullOrWhiteSpace(campos[0].Text))
                    // The filter travels as SQL text (FilterBLL.NativeQuery), so a quote in the
                    // value is doubled and stays part of the value.
                    condicoes.Add(string.Format("{0} like '%{1}%'", item.Parametro, campos[0].Text.Trim().Replace("'", "''")));
            }
            return string.Join(" and ", condicoes);
        }
    }
}
