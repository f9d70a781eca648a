using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.Component;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinanceiroAlt
    {
        #region private

        /// <summary>
        /// Validates the before save.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            decimal valorMovimentoPai = FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
            decimal valorAbatimentos = FinanceiroBLL.getTotalAbatimentosTempMovtos(_tempMovtos);

            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpGrupoGerencial.Text) && ParametrosBLL.getNomeCliente() == "TELBEBEX")
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Grupo Gerencial"));
                if (lkpGrupoGerencial.CanFocus) lkpGrupoGerencial.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpTipoDoc.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Tipo Documento"));
                if (lkpTipoDoc.CanFocus) lkpTipoDoc.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Data Competência"));
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtDataVencimento.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Data Vencimento"));
                if (edtDataVencimento.CanFocus) edtDataVencimento.Focus();
                return false;
            }

            if (edtDataVencimento.DateTime < edtData.DateTime)
            {
                ControlMessage.ShowMessage("O Vencimento não pode ser menor que a Competência.");
                if (edtDataVencimento.CanFocus) edtDataVencimento.Focus();
                return false;
            }
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, "Data Competência"))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataEmissao.DateTime, false, "Data Emissão"))
            {
                if (edtDataEmissao.CanFocus) edtDataEmissao.Focus();
                return false;
            }
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataLanc.DateTime, false, "Data Lançamento"))
            {
                if (edtDataLanc.CanFocus) edtDataLanc.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpPesConta.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Conta"));
                if (lkpPesConta.CanFocus) lkpPesConta.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpPortador.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Portador"));
                if (lkpPortador.CanFocus) lkpPortador.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtValor.Text) || (decimal)edtValor.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Valor"));
                if (edtValor.CanFocus) edtValor.Focus();
                return false;
            }

            if (_movimentos == null || _movimentos.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Enquadramento.");
                return false;
            }

            if (valorMovimentoPai != (bsRecPag.DataSource as Recpag).Valor)
            {
                ControlMessage.ShowMessage("O Total dos Enquadramentos não pode ser diferente do Valor do Documento.\nTotal Enquadramentos = " + valorMovimentoPai.ToString("N2")
                                           + "\nValor Documento = " + (bsRecPag.DataSource as Recpag).Valor.ToString("N2"));
                return false;
            }

            if (valorAbatimentos > (bsRecPag.DataSource as Recpag).Valor)
            {
                ControlMessage.ShowMessage("O Total dos Abatimentos não pode ser maior que o Valor do Documento."
                                           + "\nTotal Abatimentos = " + valorAbatimentos.ToString("N2")
                                           + "\nValor Documento = " + (bsRecPag.DataSource as Recpag).Valor.ToString("N2"));
                return false;
            }

            if ((bsRecPag.DataSource as Recpag).PesHandle != null)
            {
                if ((bsRecPag.DataSource as Recpag).PesHandle.Bloqueado)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }

                if (!(bsRecPag.DataSource as Recpag).PesHandle.Ativo)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }
            }

            if ((bsRecPag.DataSource as Recpag).BanHandle != null && (bsRecPag.DataSource as Recpag).BanHandle.Inativo)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save temporariasParaFinanceiro.
        /// </summary>
        protected override bool Save()
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja alterar o documento ?"))
            {
                (bsRecPag.DataSource as Recpag).AUsu = Zalneren.Forms.GlobalUsuario.Usuario.Login;
                (bsRecPag.DataSource as Recpag).AData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
                (bsRecPag.DataSource as Recpag).AHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetHoraAtual();
                (bsRecPag.DataSource as Recpag).ValorDesc = Convert.ToDecimal(edtValorDesc.EditValue);
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(bsRecPag.DataSource as Recpag, (bsRecPag.DataSource as Recpag).Handle);
                saveRPCheque();
                FinanceiroBLL.setTemporariasParaFinanceiro((bsRecPag.DataSource as Recpag), _movimentos, _tempFin, _tempMovtos, Zalneren.Forms.GlobalUsuario.Usuario.Login);
                FinanceiroBLL.pFinanceiro_Atualizar_Abatimentos((bsRecPag.DataSource as Recpag).Handle, false, _tempFin.Handle, 0, Zalneren.Forms.GlobalUsuario.Usuario.Login);

                string cnpjCpfSacorAvalista;
                cnpjCpfSacorAvalista = edtCnpjCpfSacorAvalista.Text.RemoverFormatacao();

                var sacadorAvalista = managerBll.Consultar<SacadorAvalista>(a => a.CpfCnpj == cnpjCpfSacorAvalista).FirstOrDefault();
                if (sacadorAvalista == null)
                {
                    if (!string.IsNullOrEmpty(edtCnpjCpfSacorAvalista.Text)
                        && !string.IsNullOrEmpty(edtNomeSacorAvalista.Text))
                    {
                        var sacadorAvalistaTmp = new SacadorAvalista();
                        sacadorAvalistaTmp.CpfCnpj = cnpjCpfSacorAvalista.RemoverFormatacao();
                        sacadorAvalistaTmp.Nome = edtNomeSacorAvalista.Text;
                        managerBll.InsertAutoTransaction(sacadorAvalistaTmp);
                    }

                }
                else if (sacadorAvalista.CpfCnpj.RemoverFormatacao() == cnpjCpfSacorAvalista)
                {
                    if (!string.IsNullOrEmpty(edtCnpjCpfSacorAvalista.Text)
                        && !string.IsNullOrEmpty(edtNomeSacorAvalista.Text))
                    {
                        sacadorAvalista.CpfCnpj = cnpjCpfSacorAvalista.RemoverFormatacao();
                        sacadorAvalista.Nome = edtNomeSacorAvalista.Text;
                        managerBll.UpdateAutoTransaction(sacadorAvalista, sacadorAvalista.Handle);
                    }
                }

                if (!(bsRecPag.DataSource as Recpag).TpdocHandle.SacadorAvalista)
                {
                    (bsRecPag.DataSource as Recpag).CpfCnpjSacadorAvalista = null;
                    (bsRecPag.DataSource as Recpag).NomeSacadorAvalista = null;
                    edtCnpjCpfSacorAvalista.Text = "";
                    edtNomeSacorAvalista.Text = "";
                }

                return true;
            }
            return false;
        }

        #endregion

        #region save RP Cheque
        public void saveRPCheque()
        {
            if (tabCheque.PageVisible)
            {
                if ((bsRPCheque.Current as RpCheque).Handle == 0)
                {
                    (bsRPCheque.DataSource as RpCheque).Handle = (bsRecPag.DataSource as Recpag).Handle;
                    new EntityManagerBLL().InsertAutoTransaction(bsRPCheque.DataSource as RpCheque);
                }
                else
                    new EntityManagerBLL().UpdateAutoTransaction(bsRPCheque.Current as RpCheque, (bsRPCheque.Current as RpCheque).Handle);
            }
        }
        #endregion

        #region events

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesFiliais())
                {
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("handle")
                        : null;
                    if (value != null)
                        lkpFilial.Text = value.ToString();
                }

                lkpFilial.Focus();
            }
        }

        private void lkpTipoDoc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesTipoDocumento())
                {
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("descricao")
                        : null;
                    if (value != null)
                        lkpTipoDoc.Text = value != null ? value.ToString() : "";
                }

                lkpTipoDoc.Focus();
            }
        }

        private void lkpPesConta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var handlePessoa = getHandlePessoaLookup();
            if (handlePessoa == 0)
            {
                ControlMessage.ShowMessage("Informe antes a Pessoa.");
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
            }
            else
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    var FormPesquisa = new Forms.Pesquisa.FormPesLgPessoasPlanoCtas();
                    FormPesquisa.HandlePessoa = handlePessoa.ToString();
                    FormPesquisa.Vendedor = false;
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("handle_conta")
                        : null;
                    FormPesquisa.Dispose();
                    if (value != null)
                    {
                        lkpPesConta.EditValue = value;
                        var planoCta = new EntityManagerBLL().Load<LgPlanoctas>(Convert.ToInt32(value));
                        (bsRecPag.DataSource as Recpag).LgPctaHandlePessoa = planoCta;
                        lkpPesConta.Text = planoCta.Reduzido_Descricao;
                    }
                }

                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    lkpPesConta.EditValue = null;
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesPessoas())
                {
                    FormPesquisa.tipoPessoa = rdgConta.Text == "Receber" ? "CLIENTE" : "FORNECEDOR";
                    FormPesquisa.chkInativos.Visible = false;
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("nome")
                        : null;
                    if (value != null)
                    {
                        lkpPessoa.Text = value.ToString();
                        _handlePessoa = 0;
                    }
                }

                lkpPessoa.Focus();
            }
        }

        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesBancos())
                {
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("nome")
                        : null;
                    if (value != null)
                        lkpBanco.Text = value != null ? value.ToString() : "";
                }

                lkpBanco.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpBanco.EditValue = null;
                (bsRecPag.DataSource as Recpag).BanHandle = null;
            }
        }

        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesPortador())
                {
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("nome")
                        : null;
                    if (value != null)
                        lkpPortador.Text = value != null ? value.ToString() : "";
                }

                lkpPortador.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpPortador.EditValue = null;
                (bsRecPag.DataSource as Recpag).PorHandle = null;
            }
        }

        private void lkpAcrescimo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesAcrescimos())
                {
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("descricao")
                        : null;
                    if (value != null)
                        lkpAcrescimo.Text = value != null ? value.ToString() : "";
                }

                lkpAcrescimo.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpAcrescimo.EditValue = null;
                (bsRecPag.DataSource as Recpag).AcrHandle = null;
            }
        }

        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesquisa = new Forms.Pesquisa.FormPesHistorico())
                {
                    FormPesquisa.ShowDialog();
                    var value = FormPesquisa.donotlookup == false
                        ? FormPesquisa.GetValueSelectedByFieldName("ncdhistorico")
                        : null;
                    if (value != null)
                        lkpHistorico.Text = value != null ? value.ToString() : "";
                }

                lkpHistorico.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpHistorico.EditValue = null;
                (bsRecPag.DataSource as Recpag).HisHandle = null;
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var filial = Zalneren.Forms.Util.LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsRecPag.DataSource as Recpag).FilHandle = filial;
                lkpFilial.Text = filial != null ? filial.HandleNome : "";

                if (filial != null && (bsRecPag.DataSource as Recpag).GrgHandle == null
                    && ParametrosBLL.getNomeCliente() != "TELBEBEX")
                {
                    (bsRecPag.DataSource as Recpag).GrgHandle = filial.GrgHandle;
                    lkpGrupoGerencial.Text = filial.GrgHandle != null ? filial.GrgHandle.Handle_Reduzido : "";
                }
            }
        }

        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                var TipoDoc = new Zalneren.Forms.Util.LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                if (TipoDoc != null)
                {
                    lkpTipoDoc.Text = TipoDoc.Handle_Descricao;
                    (bsRecPag.DataSource as Recpag).TpdocHandle = TipoDoc;
                    HabilitarCheque(TipoDoc);
                    HabilitarSacadorAvalista(TipoDoc);
                    if (!TipoDoc.SacadorAvalista)
                    {
                        (bsRecPag.DataSource as Recpag).CpfCnpjSacadorAvalista = null;
                        (bsRecPag.DataSource as Recpag).NomeSacadorAvalista = null;
                        edtCnpjCpfSacorAvalista.Text = "";
                        edtNomeSacorAvalista.Text = "";
                    }

                }
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                var Pessoa = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                var handlePessoa = Pessoa != null ? Pessoa.Handle : 0;
                if (Pessoa != null && _handlePessoa != handlePessoa)
                {
                    if (Pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }

                    if (!Pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }
                    (bsRecPag.DataSource as Recpag).PesHandle = Pessoa;
                    lkpPessoa.Text = Pessoa.Codigo_Nome_Documento;

                    var PesCta = new PessoasBLL().getContaDaPessoaPorTipo(Pessoa, rdgConta.Text == "Receber" ? "CLIENTE" : "FORNECEDOR");
                    if (PesCta != null && PesCta.LgPctaHandle != null)
                    {
                        (bsRecPag.DataSource as Recpag).LgPctaHandlePessoa = PesCta.LgPctaHandle;
                        lkpPesConta.EditValue = PesCta.LgPctaHandle.Handle;
                    }

                    var PesCtaOutros = new PessoasBLL().getContaDaPessoaPorTipo(Pessoa, "Outros");
                    if (PesCtaOutros != null && PesCtaOutros.LgPctaHandle != null)
                        lkpPesConta_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)));

                }
                _handlePessoa = handlePessoa;
            }
        }

        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            if (lkpPesConta.Text != "" && lkpPesConta.Text != "0")
            {
                var PesquisaCta = new Zalneren.Forms.Util.LookupPlanoCtas().LookupContasPessoaReduzido<LgPlanoctas>(lkpPesConta, "Reduzido_Descricao", getHandlePessoaLookup());
                lkpPesConta.EditValue = PesquisaCta != null ? PesquisaCta.Handle : 0;
                (bsRecPag.DataSource as Recpag).LgPctaHandlePessoa = PesquisaCta;
                lkpPesConta.Text = PesquisaCta != null ? PesquisaCta.Reduzido_Descricao : "";
            }
            else
                (bsRecPag.DataSource as Recpag).LgPctaHandlePessoa = null;
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            var Banco = new Zalneren.Forms.Util.LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            if (Banco != null)
            {
                lkpBanco.Text = Banco.Handle_Nome;
                (bsRecPag.DataSource as Recpag).BanHandle = Banco;
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            var Port = new Zalneren.Forms.Util.LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
            if (Port != null)
            {
                lkpPortador.Text = Port.Handle_Nome;
                (bsRecPag.DataSource as Recpag).PorHandle = Port;
                lkpPortador.Text = Port.Handle_Nome;
            }
        }

        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            var Acr = new Zalneren.Forms.Util.LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");
            if (Acr != null)
            {
                lkpAcrescimo.Text = Acr.Handle_Descricao;
                (bsRecPag.DataSource as Recpag).AcrHandle = Acr;
                lkpAcrescimo.Text = Acr.Handle_Descricao;
            }
        }

        #endregion
    }
}
