using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Multiple choice over a list: each row of _lista shows its _display member with a check box;
    /// the rows whose _value member is in _value_Selecionados (values separated by commas) come
    /// checked, and Confirmar hands the checked values back the same way.
    /// </summary>
    public class FormUtilCheckSelecao : Zalneren.Forms.Util.FormUtil
    {
        private readonly CheckedListBox chkLista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button btnConfirmar = new Button { Text = "Confirmar", DialogResult = DialogResult.OK, Width = 90, Dock = DockStyle.Right };

        /// <summary>Row type of the list.</summary>
        public Type Tipo { get; set; }
        public IEnumerable _lista { get; set; }
        public string _display { get; set; }
        public string _value { get; set; }
        public string _value_Selecionados { get; set; }

        private class Linha
        {
            public string Texto;
            public string Valor;
            public override string ToString() => Texto;
        }

        public FormUtilCheckSelecao()
        {
            Text = "Seleção";
            Width = 420;
            Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            // The list fills the base's main panel and Confirmar sits in its bar beside Fechar, which cancels.
            panelControlPrincipal.Controls.Add(chkLista);
            panelControlBarra.Controls.Add(btnConfirmar);
            AcceptButton = btnConfirmar;
            CancelButton = btnFechar;
            btnConfirmar.Click += (s, e) =>
                _value_Selecionados = string.Join(",", chkLista.CheckedItems.Cast<Linha>().Select(l => l.Valor));
            Load += (s, e) => Carregar();
        }

        private static string Membro(object item, string nome)
        {
            var propriedade = item.GetType().GetProperty(nome);
            return Convert.ToString(propriedade != null ? propriedade.GetValue(item, null) : item);
        }

        private void Carregar()
        {
            var marcados = new HashSet<string>((_value_Selecionados ?? "").Split(',').Select(v => v.Trim()).Where(v => v != ""));
            foreach (var item in _lista ?? new object[0])
            {
                var linha = new Linha { Texto = Membro(item, _display), Valor = Membro(item, _value) };
                chkLista.Items.Add(linha, marcados.Contains(linha.Valor));
            }
        }
    }
}
