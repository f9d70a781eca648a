using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de tipos de documento (financeiro), aberta pela pesquisa FormPesTipoDocumento:
    /// descrição, descrição reduzida e o que o documento é (cartão, cheque, adiantamento,
    /// sacador avalista).
    /// </summary>
    public class FormManTipoDocumento : FormMan
    {
        private readonly BindingSource bsTipoDocumento = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };
        private readonly TextEdit edtDescReduzida = new TextEdit { Name = "edtDescReduzida" };
        private readonly CheckEdit chkCartao = new CheckEdit { Name = "chkCartao" };
        private readonly CheckEdit chkCheque = new CheckEdit { Name = "chkCheque" };
        private readonly CheckEdit chkAdiantamento = new CheckEdit { Name = "chkAdiantamento" };
        private readonly CheckEdit chkSacadorAvalista = new CheckEdit { Name = "chkSacadorAvalista" };

        public FormManTipoDocumento()
        {
            Text = "Tipo de Documento";
            ClientSize = new Size(440, 240);
            Campo("Descrição : ", edtDescricao, 0, 300);
            Campo("Reduzida : ", edtDescReduzida, 1, 150);
            Campo("", chkCartao, 2, 200);
            Campo("", chkCheque, 3, 200);
            Campo("", chkAdiantamento, 4, 200);
            Campo("", chkSacadorAvalista, 5, 200);
            chkCartao.Properties.Caption = "Cartão";
            chkCheque.Properties.Caption = "Cheque";
            chkAdiantamento.Properties.Caption = "Adiantamento";
            chkSacadorAvalista.Properties.Caption = "Sacador avalista";

            bsTipoDocumento.DataSource = new TipoDocumento();
            edtDescricao.DataBindings.Add("EditValue", bsTipoDocumento, "Descricao");
            edtDescReduzida.DataBindings.Add("EditValue", bsTipoDocumento, "DescReduzida");
            chkCartao.DataBindings.Add("EditValue", bsTipoDocumento, "Cartao");
            chkCheque.DataBindings.Add("EditValue", bsTipoDocumento, "Cheque");
            chkAdiantamento.DataBindings.Add("EditValue", bsTipoDocumento, "Adiantamento");
            chkSacadorAvalista.DataBindings.Add("EditValue", bsTipoDocumento, "SacadorAvalista");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsTipoDocumento.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TipoDocumento>((int)value);
        }

        protected override bool Save()
        {
            TipoDocumento tipo = bsTipoDocumento.DataSource as TipoDocumento;
            Gravar(tipo, "TipoDocumento", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsTipoDocumento.DataSource as TipoDocumento).Handle;
        }
    }
}
