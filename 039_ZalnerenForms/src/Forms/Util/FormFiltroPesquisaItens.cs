using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Filter of the items search (missing from the first commit). FormUtilFiltro saves each editor
    /// under its name without the three-letter prefix in FormFiltroPesquisaItens.xml (Root/Filter/Grupos1, Grupos2,
    /// Grupos3, Barra, Fornecedor), which FormPesItens reads: groups as "handle | name", the
    /// supplier as "code | name | document".
    /// </summary>
    public class FormFiltroPesquisaItens : FormUtilFiltro
    {
        private ComboBoxEdit lkpGrupos1;
        private ComboBoxEdit lkpGrupos2;
        private ComboBoxEdit lkpGrupos3;
        private TextEdit edtBarra;
        private ComboBoxEdit lkpFornecedor;

        public FormFiltroPesquisaItens()
        {
            Name = "FormFiltroPesquisaItens";
            Text = "Filtro - Itens";
            ClientSize = new Size(500, 190);
            lkpGrupos1 = Adicionar("Grupo 1 :", new ComboBoxEdit { Name = "lkpGrupos1" }, 12);
            lkpGrupos2 = Adicionar("Grupo 2 :", new ComboBoxEdit { Name = "lkpGrupos2" }, 40);
            lkpGrupos3 = Adicionar("Grupo 3 :", new ComboBoxEdit { Name = "lkpGrupos3" }, 68);
            edtBarra = Adicionar("Cód. Barras :", new TextEdit { Name = "edtBarra" }, 96);
            lkpFornecedor = Adicionar("Fornecedor :", new ComboBoxEdit { Name = "lkpFornecedor" }, 124);

            lkpGrupos1.ButtonClick += (s, e) => Pesquisar(e, lkpGrupos1, () => new FormPesGrupos1());
            lkpGrupos2.ButtonClick += (s, e) => Pesquisar(e, lkpGrupos2, () => new FormPesGrupos2());
            lkpGrupos3.ButtonClick += (s, e) => Pesquisar(e, lkpGrupos3, () => new FormPesGrupos3());
            lkpGrupos1.Leave += (s, e) => lkpGrupos1.Text = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1, "Handle_Nome")?.Handle_Nome ?? "";
            lkpGrupos2.Leave += (s, e) => lkpGrupos2.Text = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2, "Handle_Nome")?.Handle_Nome ?? "";
            lkpGrupos3.Leave += (s, e) => lkpGrupos3.Text = LookupGrupos.LookupGrupos3HandleNome<Grupos3>(lkpGrupos3, "Handle_Nome")?.Handle_Nome ?? "";
            lkpFornecedor.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                    new LookupPessoa().abrirLookupPessoas(lkpFornecedor, "codigo", "FORNECEDOR");
                else if (e.Button.Kind == ButtonPredefines.Delete)
                    lkpFornecedor.EditValue = null;
            };
            lkpFornecedor.Leave += (s, e) => lkpFornecedor.Text =
                new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor, "Codigo_Nome_Documento", "FORNECEDOR")?.Codigo_Nome_Documento ?? "";
        }

        private T Adicionar<T>(string rotulo, T edit, int top) where T : BaseEdit
        {
            Controls.Add(new LabelControl { Text = rotulo, Location = new Point(12, top + 4) });
            edit.Location = new Point(90, top);
            edit.Size = new Size(390, 20);
            if (edit is ComboBoxEdit combo)
                combo.Properties.Buttons.AddRange(new[] {
                    new EditorButton(ButtonPredefines.Combo),
                    new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5)),
                    new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete)) });
            Controls.Add(edit);
            return edit;
        }

        private static void Pesquisar(ButtonPressedEventArgs e, ComboBoxEdit edit, Func<FormPes> criarPesquisa)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPes pesquisa = criarPesquisa())
                {
                    pesquisa.ShowDialog();
                    var handle = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        edit.Text = handle.ToString();
                }
                edit.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
                edit.EditValue = null;
        }
    }
}
