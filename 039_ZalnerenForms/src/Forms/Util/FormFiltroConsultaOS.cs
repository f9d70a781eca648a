using System;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Filter of the OS products/services query (missing from the first commit; written from
    /// FormRotConsultaOSProdutosServicos, which reads DataInicial, DataFinal, Cliente "code | name",
    /// PlacaVeiculo and NroOS from the saved filter).
    /// </summary>
    public class FormFiltroConsultaOS : FormUtilFiltro
    {
        private DateEdit edtDataInicial;
        private DateEdit edtDataFinal;
        private ComboBoxEdit lkpCliente;
        private TextEdit edtPlacaVeiculo;
        private TextEdit edtNroOS;

        public FormFiltroConsultaOS()
        {
            Name = "FormFiltroConsultaOS";
            Text = "Filtro - Consulta de OS";
            edtDataInicial = Campo(new DateEdit { Name = "edtDataInicial" }, "Data Inicial", 0);
            edtDataFinal = Campo(new DateEdit { Name = "edtDataFinal" }, "Data Final", 1);
            lkpCliente = Campo(new ComboBoxEdit { Name = "lkpCliente" }, "Cliente", 2);
            edtPlacaVeiculo = Campo(new TextEdit { Name = "edtPlacaVeiculo" }, "Placa do Veículo", 3);
            edtNroOS = Campo(new TextEdit { Name = "edtNroOS" }, "Nº da OS", 4);
            edtNroOS.Properties.Mask.EditMask = "d";
            edtNroOS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            lkpCliente.Leave += lkpCliente_Leave;
            ClientSize = new System.Drawing.Size(440, 230);
        }

        private T Campo<T>(T editor, string rotulo, int linha) where T : BaseEdit
        {
            Controls.Add(new LabelControl { Text = rotulo, Location = new System.Drawing.Point(12, 15 + linha * 30) });
            editor.Location = new System.Drawing.Point(120, 12 + linha * 30);
            editor.Width = 300;
            Controls.Add(editor);
            return editor;
        }

        private void lkpCliente_Leave(object sender, EventArgs e)
        {
            Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome", "CLIENTE");
            lkpCliente.Text = pessoa != null ? pessoa.Codigo_Nome : "";
        }
    }
}
