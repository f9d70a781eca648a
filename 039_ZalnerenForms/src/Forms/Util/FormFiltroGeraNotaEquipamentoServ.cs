using System;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Filter of the equipment services to bill (missing from the first commit; written from
    /// FormRotGerarNotaEquipamentoServico, which reads DataInicial, DataFinal, TipoServico, Pessoa
    /// and Equipamento as comma-separated handles, and Filial "handle | name" from the saved filter).
    /// </summary>
    public class FormFiltroGeraNotaEquipamentoServ : FormUtilFiltro
    {
        private DateEdit edtDataInicial;
        private DateEdit edtDataFinal;
        private TextEdit edtTipoServico;
        private ButtonEdit edtPessoa;
        private ButtonEdit edtEquipamento;
        private ComboBoxEdit lkpFilial;

        public FormFiltroGeraNotaEquipamentoServ()
        {
            Name = "FormFiltroGeraNotaEquipamentoServ";
            Text = "Filtro - Gerar Nota de Serviços de Equipamentos";
            edtDataInicial = Campo(new DateEdit { Name = "edtDataInicial" }, "Data Inicial", 0);
            edtDataFinal = Campo(new DateEdit { Name = "edtDataFinal" }, "Data Final", 1);
            edtTipoServico = Campo(new TextEdit { Name = "edtTipoServico" }, "Tipo de Serviço", 2);
            edtPessoa = Campo(new ButtonEdit { Name = "edtPessoa" }, "Pessoas", 3);
            edtEquipamento = Campo(new ButtonEdit { Name = "edtEquipamento" }, "Equipamentos", 4);
            lkpFilial = Campo(new ComboBoxEdit { Name = "lkpFilial" }, "Filial", 5);
            edtPessoa.ButtonClick += (s, e) => Selecionar(edtPessoa, typeof(PessoasDTO), new EntityManagerBLL().List<PessoasDTO>(), "Nome");
            edtEquipamento.ButtonClick += (s, e) => Selecionar(edtEquipamento, typeof(Equipamento), new EntityManagerBLL().List<Equipamento>(), "Descricao");
            lkpFilial.Leave += lkpFilial_Leave;
            ClientSize = new System.Drawing.Size(440, 260);
        }

        private T Campo<T>(T editor, string rotulo, int linha) where T : BaseEdit
        {
            Controls.Add(new LabelControl { Text = rotulo, Location = new System.Drawing.Point(12, 15 + linha * 30) });
            editor.Location = new System.Drawing.Point(120, 12 + linha * 30);
            editor.Width = 300;
            Controls.Add(editor);
            return editor;
        }

        /// <summary>The records ticked in the selection list go into the field as their handles.</summary>
        private void Selecionar(ButtonEdit campo, Type tipo, IEnumerable lista, string nome)
        {
            using (FormUtilCheckSelecao f = new FormUtilCheckSelecao())
            {
                f.Tipo = tipo;
                f._lista = lista;
                f._display = nome;
                f._value = "Handle";
                f._value_Selecionados = campo.Text;
                f.ShowDialog();
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    campo.Text = f._value_Selecionados;
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            lkpFilial.Text = filial != null ? filial.HandleNome : "";
        }
    }
}
