using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Vigência (período de preços) da pessoa, aberta pela aba de vigências de FormManPessoas, com a
    /// lista dos itens da vigência mantidos em FormManPessoasVigenciaItem.
    /// </summary>
    public class FormManPessoasVigencia : FormMan
    {
        public Pessoas pessoa { get; set; }

        private readonly BindingSource bsPessoasVigencia = new BindingSource();
        private readonly BindingSource bsVigenciaItens = new BindingSource();
        private readonly DateEdit edtDtInicial = new DateEdit { TabIndex = 0 };
        private readonly DateEdit edtDtFinal = new DateEdit { TabIndex = 1 };
        private readonly CheckEdit chkAtiva = new CheckEdit { TabIndex = 2 };
        private readonly GridControl grdItens = new GridControl { TabIndex = 3 };
        private readonly GridView grdvwItens = new GridView();

        public FormManPessoasVigencia()
        {
            Text = "Vigência da Pessoa";
            ClientSize = new Size(560, 330);
            Campo("Data Inicial :", edtDtInicial, "edtDtInicial", 100, 40);
            Campo("Data Final :", edtDtFinal, "edtDtFinal", 330, 40);
            chkAtiva.Name = "chkAtiva";
            chkAtiva.Properties.Caption = "Ativa";
            chkAtiva.Location = new Point(460, 40);
            Controls.Add(chkAtiva);

            grdItens.Location = new Point(12, 72);
            grdItens.Size = new Size(536, 180);
            grdItens.MainView = grdvwItens;
            grdItens.DataSource = bsVigenciaItens;
            grdvwItens.GridControl = grdItens;
            grdvwItens.OptionsBehavior.Editable = false;
            grdvwItens.Columns.AddVisible("IteHandle.Codigo_Descricao", "Item");
            grdvwItens.Columns.AddVisible("ObrHandle.Handle_Descricao", "Obra");
            grdvwItens.DoubleClick += (s, e) => ManutencaoItem(Operation == OperationForm.View ? Operation : OperationForm.Update);
            Controls.Add(grdItens);
            Botao("btnIncluirItem", "Incluir", 12, 4, (s, e) => ManutencaoItem(OperationForm.Insert));
            Botao("btnAlterarItem", "Alterar", 97, 5, (s, e) => ManutencaoItem(OperationForm.Update));
            Botao("btnExcluirItem", "Excluir", 182, 6, (s, e) => ExcluirItem());

            bsPessoasVigencia.DataSource = new PessoasVigencia { Ativa = true };
            edtDtInicial.DataBindings.Add("EditValue", bsPessoasVigencia, "DtInicial");
            edtDtFinal.DataBindings.Add("EditValue", bsPessoasVigencia, "DtFinal");
            chkAtiva.DataBindings.Add("Checked", bsPessoasVigencia, "Ativa");
            dxValidationProvider.SetValidationRule(edtDtInicial, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(edtDtFinal, ValidationRuleDate);
        }

        private void Campo(string texto, BaseEdit editor, string nome, int x, int y)
        {
            editor.Name = nome;
            editor.Location = new Point(x, y);
            editor.Size = new Size(110, 20);
            editor.StyleController = styleController;
            Controls.Add(new LabelControl { Text = texto, Location = new Point(x - 88, y + 3) });
            Controls.Add(editor);
        }

        private void Botao(string nome, string texto, int x, int tabIndex, EventHandler click)
        {
            SimpleButton botao = new SimpleButton { Name = nome, Text = texto, Location = new Point(x, 258), Size = new Size(80, 26), TabIndex = tabIndex };
            botao.Click += click;
            Controls.Add(botao);
        }

        protected override void LoadKey(object value)
        {
            bsPessoasVigencia.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasVigencia>((int)value);
            bsVigenciaItens.DataSource = new PessoaVigenciaBLL().ListVigenciaItens(bsPessoasVigencia.DataSource as PessoasVigencia);
        }

        protected override bool ValidateBeforeSave()
        {
            PessoasVigencia vigencia = bsPessoasVigencia.DataSource as PessoasVigencia;
            string mensagem = new PessoaVigenciaBLL().getValidaInclusaoPessoaVigencia(pessoa, vigencia.DtInicial, vigencia.DtFinal, vigencia.Handle);
            if (mensagem != "")
            {
                ControlMessage.ShowMessage(mensagem);
                return false;
            }
            return true;
        }

        protected override bool Save()
        {
            (bsPessoasVigencia.DataSource as PessoasVigencia).PesHandle = pessoa;
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasVigencia.DataSource);
            return true;
        }

        /// <summary>
        /// Items need a stored period, so a new period is validated and saved first.
        /// </summary>
        private void ManutencaoItem(OperationForm op)
        {
            PessoasVigencia vigencia = bsPessoasVigencia.DataSource as PessoasVigencia;
            if (op != OperationForm.Insert && bsVigenciaItens.Current == null)
                return;
            if (vigencia.Handle == 0 && !(dxValidationProvider.Validate() && ValidateBeforeSave() && Save()))
                return;

            using (FormManPessoasVigenciaItem form = new FormManPessoasVigenciaItem())
            {
                form.vigencia = vigencia;
                if (op != OperationForm.Insert)
                    form.KeyValue = (bsVigenciaItens.Current as PessoasVigenciaItem).Handle;
                form.Operation = op;
                if (form.ShowDialog() == DialogResult.OK)
                    bsVigenciaItens.DataSource = new PessoaVigenciaBLL().ListVigenciaItens(vigencia);
            }
        }

        private void ExcluirItem()
        {
            PessoasVigenciaItem item = bsVigenciaItens.Current as PessoasVigenciaItem;
            if (item == null)
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            else if (new PessoaVigenciaBLL().ItemVigenciaUsadaEmBalanca(item.Handle))
                ControlMessage.ShowMessage("Esse item da vigência já foi usado em pesagens da balança e não pode ser excluído.");
            else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
            {
                new EntityManagerBLL().DeleteAutoTransaction(item);
                bsVigenciaItens.RemoveCurrent();
            }
        }
    }
}
