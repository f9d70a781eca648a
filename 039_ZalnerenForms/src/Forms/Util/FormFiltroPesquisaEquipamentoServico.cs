using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Filter of the equipment services search (missing from the first commit). FormUtilFiltro saves
    /// each editor under its name without the three-letter prefix in
    /// FormFiltroPesquisaEquipamentoServico.xml (Root/Filter/DataInicial, DataFinal, Cliente, Item,
    /// Filial, Equipamento, Motorista), which FormPesEquipamentoServicos reads: people as
    /// "code | name", the item by its code, the branch and the equipment by their handle.
    /// </summary>
    public class FormFiltroPesquisaEquipamentoServico : FormUtilFiltro
    {
        private DateEdit edtDataInicial;
        private DateEdit edtDataFinal;
        private ComboBoxEdit lkpCliente;
        private TextEdit edtItem;
        private TextEdit edtFilial;
        private TextEdit edtEquipamento;
        private ComboBoxEdit lkpMotorista;

        public FormFiltroPesquisaEquipamentoServico()
        {
            Name = "FormFiltroPesquisaEquipamentoServico";
            Text = "Filtro - Atividades do Equipamento";
            ClientSize = new Size(500, 250);
            edtDataInicial = Adicionar("Data Inicial :", new DateEdit { Name = "edtDataInicial" }, 12);
            edtDataFinal = Adicionar("Data Final :", new DateEdit { Name = "edtDataFinal" }, 40);
            lkpCliente = Adicionar("Cliente :", new ComboBoxEdit { Name = "lkpCliente" }, 68);
            edtItem = Adicionar("Item (código) :", new TextEdit { Name = "edtItem" }, 96);
            edtFilial = Adicionar("Filial :", new TextEdit { Name = "edtFilial" }, 124);
            edtEquipamento = Adicionar("Equipamento :", new TextEdit { Name = "edtEquipamento" }, 152);
            lkpMotorista = Adicionar("Motorista :", new ComboBoxEdit { Name = "lkpMotorista" }, 180);
            Pessoa(lkpCliente, "CLIENTE");
            Pessoa(lkpMotorista, "MOTORISTA");
        }

        private static void Pessoa(ComboBoxEdit edit, string tipo)
        {
            edit.Properties.Buttons.AddRange(new[] {
                new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5)),
                new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete)) });
            edit.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                    new LookupPessoa().abrirLookupPessoas(edit, "codigo", tipo);
                else if (e.Button.Kind == ButtonPredefines.Delete)
                    edit.EditValue = null;
            };
            edit.Leave += (s, e) => edit.Text =
                new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(edit, "Codigo_Nome", tipo)?.Codigo_Nome ?? "";
        }

        private T Adicionar<T>(string rotulo, T edit, int top) where T : BaseEdit
        {
            Controls.Add(new LabelControl { Text = rotulo, Location = new Point(12, top + 4) });
            edit.Location = new Point(90, top);
            edit.Size = new Size(390, 20);
            Controls.Add(edit);
            return edit;
        }

        protected override bool ValidarInformacoesFiltro()
        {
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text) && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();
                return false;
            }
            return true;
        }
    }
}
