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
    /// Filter of the service orders search (missing from the first commit). FormUtilFiltro saves each
    /// editor under its name without the three-letter prefix in FormFiltroPesquisaOS.xml
    /// (Root/Filter/DataInicial, DataFinal, Cliente, StatusOrdem, PlacaVeiculo), which FormPesOS
    /// reads: the customer as "code | name", the statuses as descriptions separated by commas.
    /// </summary>
    public class FormFiltroPesquisaOS : FormUtilFiltro
    {
        private DateEdit edtDataInicial;
        private DateEdit edtDataFinal;
        private ComboBoxEdit lkpCliente;
        private TextEdit edtStatusOrdem;
        private TextEdit edtPlacaVeiculo;

        public FormFiltroPesquisaOS()
        {
            Name = "FormFiltroPesquisaOS";
            Text = "Filtro - OS";
            ClientSize = new Size(500, 190);
            edtDataInicial = Adicionar("Data Inicial :", new DateEdit { Name = "edtDataInicial" }, 12);
            edtDataFinal = Adicionar("Data Final :", new DateEdit { Name = "edtDataFinal" }, 40);
            lkpCliente = Adicionar("Cliente :", new ComboBoxEdit { Name = "lkpCliente" }, 68);
            edtStatusOrdem = Adicionar("Status :", new TextEdit { Name = "edtStatusOrdem" }, 96);
            edtPlacaVeiculo = Adicionar("Placa :", new TextEdit { Name = "edtPlacaVeiculo" }, 124);
            lkpCliente.Properties.Buttons.AddRange(new[] {
                new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5)),
                new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete)) });
            lkpCliente.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                    new LookupPessoa().abrirLookupPessoas(lkpCliente, "codigo", "CLIENTE");
                else if (e.Button.Kind == ButtonPredefines.Delete)
                    lkpCliente.EditValue = null;
            };
            lkpCliente.Leave += (s, e) => lkpCliente.Text =
                new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome", "CLIENTE")?.Codigo_Nome ?? "";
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
