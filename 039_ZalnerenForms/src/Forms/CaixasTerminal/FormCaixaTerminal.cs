using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CaixaTerminal;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.CaixasTerminal
{
    /// <summary>
    /// Cash register operation (missing from the first commit). In AberturaCaixa the user picks the
    /// register (a bank of type "3"), the payment form and the opening amount; TerminalBll.GerarRegistro
    /// validates and records the opening and the dialog ends with OK.
    /// </summary>
    public class FormCaixaTerminal : FormUtil
    {
        /// <summary>
        /// Each value is the bank operation code that TerminalBll.GerarRegistro runs.
        /// </summary>
        public enum ModeloTelaCaixa
        {
            AberturaCaixa = Constantes._OpBancariaAberturaCaixa
        }

        public new ModeloTelaCaixa modeloTela { get; set; }

        private LookUpEdit lkpBanco;
        private LookUpEdit lkpFormaPagto;
        private CalcEdit edtValor;
        private MemoEdit edtObservacao;
        private SimpleButton btnConfirmar;

        public FormCaixaTerminal()
        {
            ClientSize = new Size(440, 190);
            panelControlPrincipal.TabIndex = 0;
            lkpBanco = Adicionar("Caixa :", new LookUpEdit(), 12, 20);
            lkpFormaPagto = Adicionar("Forma Pagto :", new LookUpEdit(), 40, 20);
            edtValor = Adicionar("Valor :", new CalcEdit(), 68, 20);
            edtValor.EditValue = 0m;
            edtObservacao = Adicionar("Observação :", new MemoEdit(), 96, 48);
            btnConfirmar = new SimpleButton { Text = "&Confirmar", Size = new Size(80, 26), Dock = DockStyle.Right };
            btnConfirmar.Click += btnConfirmar_Click;
            panelControlBarra.Controls.Add(btnConfirmar);
            Load += FormCaixaTerminal_Load;
        }

        private T Adicionar<T>(string rotulo, T edit, int top, int altura) where T : BaseEdit
        {
            panelControlPrincipal.Controls.Add(new LabelControl { Text = rotulo, Location = new Point(10, top + 4) });
            edit.Location = new Point(100, top);
            edit.Size = new Size(320, altura);
            panelControlPrincipal.Controls.Add(edit);
            return edit;
        }

        private void FormCaixaTerminal_Load(object sender, EventArgs e)
        {
            Text = textoTela;
            var bancos = (new BancosBLL().ListBancos() ?? new List<Bancos>()).Where(b => b.Tipo == Constantes._tpBancoCaixaTerminal).ToList();
            lkpBanco.SetDataSource(bancos, "Handle_Nome", "Handle");
            if (bancos.Count == 1)
                lkpBanco.EditValue = bancos[0].Handle;
            lkpFormaPagto.SetDataSource(new CondicoesBLL().ListFormasPagtoAtivas() ?? new List<FormaPagto>(), "_Handle_Descricao", "Handle");
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (lkpBanco.EditValue == null || lkpFormaPagto.EditValue == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return;
            }
            try
            {
                new TerminalBll().GerarRegistro((int)modeloTela, Convert.ToInt32(lkpBanco.EditValue), Convert.ToInt32(lkpFormaPagto.EditValue),
                    GlobalUsuario.Usuario.Login, FuncoesBLL.getDataHoraAtualBanco(), Convert.ToDecimal(edtValor.EditValue), edtObservacao.Text,
                    GlobalConfig.ConfigLicenca != null ? GlobalConfig.ConfigLicenca.CnpjCpfCliente : "", new List<CaixaTerminalConferenciaDto>());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.GetBaseException().Message);
            }
        }
    }
}
