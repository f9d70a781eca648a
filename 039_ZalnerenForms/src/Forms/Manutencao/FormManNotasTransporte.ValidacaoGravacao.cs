/*
 * Validates and saves a transport note (the Notas record bound to bsNotas, plus the NotaTransporte
 * in bsTransp and its child lists) for this maintenance form. ValidateBeforeSave runs an ordered
 * chain of checks and stops at the first failure: it shows a message, switches to the tab holding
 * the offending field and focuses it when possible. Save checks the required fields again and asks
 * for confirmation. It then fills the derived and audit fields of the note, checks the
 * installments against the total, and persists the note followed by its items, installments, ICMS,
 * complement and transport records. It ends by generating the financial movement and storing the
 * totals.
 */
using System;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Returns true only when every check passes. The checks form one else-if chain, so only
        /// the first failing rule is reported. The CT-e branches nest their own checks, and when
        /// those pass, control falls through to the two account checks at the end.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            String msg = String.Empty;
            String result = String.Empty;
            // Stays null when the note has no branch, which disables the previous-documents check
            // in the TpCTe 0 branch.
            ConfigCte configParam = null;

            if ((bsNotas.DataSource as Notas).FilHandle != null)
                configParam = CTeBLL.getConfiguracoesPorFilial((bsNotas.DataSource as Notas).FilHandle);

            // Only on update: asks the invoicing layer whether the note's invoicing blocks
            // changes. On insert, result stays empty, so the first branch can only trigger for
            // existing notes.
            if (Operation == OperationForm.Update)
                result = FaturamentoBLL.getValidarExclusaoFaturamento((bsNotas.DataSource as Notas).Handle, out msg, true, "Excluir");

            // A non-empty result is the reason text from the invoicing check. It is appended below
            // the standard "maintenance not allowed" message.
            if (!String.IsNullOrEmpty(result))
            {
                ControlMessage.ShowMessage(String.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidaManutencaoRegistro, result));
                return false;
            }
            else if ((bsNotas.DataSource as Notas).TnoHandle != null && Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Pessoa) && (bsNotas.DataSource as Notas).PesHandle == null)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário uma Pessoa!");
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty((bsNotas.DataSource as Notas).PessoaUf.Trim()) && (bsNotas.DataSource as Notas).PessoaUf != "EX" && (new PessoasBLL().getValidarCnpjCpf() && !Validacao.ValidaCnpjCpf((bsNotas.DataSource as Notas).PessoaCgcCpf)))
            {
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            else if ((bsNotas.DataSource as Notas).TnoHandle.UtilizaCc == 1 && (bsNotas.DataSource as Notas).LgCcHandle == null)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário um Centro de Custo!");
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpCentroCusto.CanFocus) lkpCentroCusto.Focus();
                return false;
            }
            else if ((bsNotas.DataSource as Notas).TnoHandle.RpGera == 1 && (bsNotas.DataSource as Notas).CndHandle == null)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário uma Condição!");
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else if ((bsNotas.DataSource as Notas).TnoHandle.RpGera == 1 && (bsNotas.DataSource as Notas).LgPctaHandlePessoa == 0)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário uma Conta da Pessoa!");
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpPesConta.CanFocus) lkpPesConta.Focus();
                return false;
            }
            else if (!Zalneren.Forms.Util.GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (!Zalneren.Forms.Util.GlobalConfig.getValidarDataPeriodoLancamento(edtDtEmissao.DateTime, Operation == OperationForm.Update, "Data Emissão"))
            {
                if (edtDtEmissao.CanFocus) edtDtEmissao.Focus();
                return false;
            }
            else if ((_itensNota.Count == 0))
            {
                ControlMessage.ShowMessage("As informações referente ao Serviço / Impostos precisam ser informadas.");
                pgcPrincipal.SelectedTabPage = tabNota;
                return false;
            }
            else if (string.IsNullOrEmpty(lkpItemServico.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Item"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpItemServico.CanFocus) lkpItemServico.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtItemDescricao.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Descrição"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (edtItemDescricao.CanFocus) edtItemDescricao.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtTribCfopDesc.Text))
            {
                ControlMessage.ShowMessage(String.Format("O Campo 'CFOP' é obrigatório."));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpItemServico.CanFocus) lkpItemServico.Focus();
                return false;
            }
            else if (Convert.ToDecimal(edtItemValor.Text) == 0m)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Valor"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (edtItemValor.CanFocus) edtItemValor.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtNumero.Text) || !(Convert.ToInt32(edtNumero.Text) > 0))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Número"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (edtNumero.CanFocus) edtNumero.Focus();
                return false;
            }
            else if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "P" && new NotasBLL().NumeroNotaJaUtilizado((bsNotas.DataSource as Notas).FilHandle, (bsNotas.DataSource as Notas).SnfHandle, edtNumero.Text, (bsNotas.DataSource as Notas).Handle))
            {
                ControlMessage.ShowMessage(String.Format("O Número {0} já está sendo utilizado.\n\nFilial: {1}     Série: {2}", edtNumero.Text, (bsNotas.DataSource as Notas).FilHandle.Handle, (bsNotas.DataSource as Notas).SnfHandle.Codigo));

                // When inserting with a read-only number, the user may fetch the next free number.
                // The method still returns false, so the save has to be started again with the new
                // number.
                if (Operation == OperationForm.Insert && edtNumero.Properties.ReadOnly && ControlMessage.ShowMessageConfirmation("Deseja buscar o próximo número para a Nota ?"))
                    AtualizarNumeroNota();

                pgcPrincipal.SelectedTabPage = tabNota;
                if (edtNumero.CanFocus) edtNumero.Focus();
                return false;
            }
            else if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "T" && (bsNotas.DataSource as Notas).TnoHandle._EntSai == "E" && paramValidaNotaEntrada == "SIM" && !(new NotasBLL().NumeroNotaEntradaJaUtilizado((bsNotas.DataSource as Notas).FilHandle, (bsNotas.DataSource as Notas).PesHandle, edtNumero.Text, edtSerie.Text, (bsNotas.DataSource as Notas).Handle) == false
                || (ControlMessage.ShowMessageConfirmation(string.Format("O Número {0} já está sendo utilizado.\n\nFilial: {1}     Série: {2}\nPessoa: {3}\n\nDeseja continuar o lançamento mesmo com o Número de Nota Fiscal duplicado ?", edtNumero.Text, (bsNotas.DataSource as Notas).FilHandle.Handle, edtSerie.Text, ((bsNotas.DataSource as Notas).PesHandle != null ? (bsNotas.DataSource as Notas).PesHandle.Codigo_Nome : ""))))))
            {
                pgcPrincipal.SelectedTabPage = tabNota;
                if (edtNumero.CanFocus) edtNumero.Focus();
                return false;
            }
            else if ((decimal)edtTotalNota.EditValue < 0m)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                pgcPrincipal.SelectedTabPage = tabNota;
                if (edtTotalNota.CanFocus) edtTotalNota.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(lkpCondicao.Text) && (bsNotas.DataSource as Notas).CndHandle.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else if (lkpToma.Text == "Recebedor" && string.IsNullOrEmpty(lkpPesRecebedor.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Recebedor"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpPesRecebedor.CanFocus) lkpPesRecebedor.Focus();
                return false;
            }
            else if (lkpToma.Text == "Expedidor" && string.IsNullOrEmpty(lkpPesExpedidor.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Expedidor"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpPesExpedidor.CanFocus) lkpPesExpedidor.Focus();
                return false;
            }
            else if (lkpToma.Text == "Outros" && string.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tomador"));
                pgcPrincipal.SelectedTabPage = tabNota;
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            else if ((bsTransp.DataSource as NotaTransporte).TpCTe == 0)
            {
                if (string.IsNullOrEmpty(edtProPred.Text))
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Produto Predominante"));
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabCargas;
                    if (edtProPred.CanFocus) edtProPred.Focus();
                    return false;
                }
                else if (_notaTransporteCarga == null || (_notaTransporteCarga.Count == 0))
                {
                    ControlMessage.ShowMessage("Deve-se incluir ao menos 1 registro referente a Cargas.");
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabCargas;
                    grdCarga.Focus();
                    return false;
                }
                else if ((_notaTransporteDocNf == null || _notaTransporteDocNf.Count == 0) && (_notaTransporteDocNfe == null || _notaTransporteDocNfe.Count == 0) && (_notaTransporteDocOutros == null || _notaTransporteDocOutros.Count == 0))
                {
                    ControlMessage.ShowMessage("Deve-se incluir ao menos 1 registro referente a Documentos.");
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabDocumentos;
                    grdDocNF.Focus();
                    return false;
                }
                else if ((bsNotas.DataSource as Notas).TnoHandle != null && Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.CteCargaperigosa) && (_notaTransporteProdperigoso == null || _notaTransporteProdperigoso.Count == 0))
                {
                    ControlMessage.ShowMessage("Deve-se incluir ao menos 1 registro referente a Carga Perigosa.");
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabProdPerigoso;
                    if (grdProdPerigoso.CanFocus) grdProdPerigoso.Focus();
                    return false;
                }
                else if (configParam != null && configParam.ReceitaVersaoManual != "1.04" && !String.IsNullOrEmpty(lkpTpServ.Text) && lkpTpServ.Text != "Normal" && (_notaTransporteDocAnt == null || _notaTransporteDocAnt.Count == 0))
                {
                    ControlMessage.ShowMessage("Deve-se incluir ao menos 1 registro referente a Documentos Anteriores.");
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabDocAnteriores;
                    if (grdDocAnteriores.CanFocus) grdDocAnteriores.Focus();
                    return false;
                }
            }
            else if ((bsTransp.DataSource as NotaTransporte).TpCTe == 1)
            {
                if (string.IsNullOrEmpty(edtChaveCteComplemento.Text))
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Chave de Acesso"));
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabCteOutros;
                    if (edtChaveCteComplemento.CanFocus) edtChaveCteComplemento.Focus();
                    return false;
                }
            }
            else if ((bsTransp.DataSource as NotaTransporte).TpCTe == 2)
            {
                if (string.IsNullOrEmpty(edtChaveCteAnulacao.Text))
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Chave de Acesso"));
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabCteOutros;
                    if (edtChaveCteAnulacao.CanFocus) edtChaveCteAnulacao.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(edtDEmiDeclaracaoTomador.Text))
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Emissão da Declaração do Tomador"));
                    pgcPrincipal.SelectedTabPage = tabCte;
                    pgcCte.SelectedTabPage = tabCteOutros;
                    if (edtDEmiDeclaracaoTomador.CanFocus) edtDEmiDeclaracaoTomador.Focus();
                    return false;
                }
            }

            // This is a separate if, not part of the chain above. It runs whenever the chain did
            // not return, which includes after a CT-e branch passed all of its nested checks.
            if (string.IsNullOrEmpty(lkpItemContaFinanceira.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Conta Financeira"));
                pgcPrincipal.SelectedTabPage = tabOutros;
                if (lkpItemContaFinanceira.CanFocus) lkpItemContaFinanceira.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpItemContaContabil.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Conta Contábil"));
                pgcPrincipal.SelectedTabPage = tabOutros;
                if (lkpItemContaContabil.CanFocus) lkpItemContaContabil.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false without persisting anything if a required field is missing, a confirmation
        /// is declined, installment setup fails, or the installment checks fail. Once writing
        /// starts, a false result from the installment or ICMS save leaves the writes already made
        /// in place. Nothing in this method undoes them.
        /// </summary>
        protected override bool Save()
        {
            // Sets which transport fields count as required before ValidarCamposObrigatorios
            // checks them, so the order of these two calls matters.
            setCamposObrigatoriosTransporte();

            if (!ValidarCamposObrigatorios())
                return false;
            else if ((Operation == OperationForm.Insert) && !ControlMessage.ShowMessageConfirmation(String.Format("Tudo OK para gravar a Nota ?\nPessoa: {0}\nNúmero {1} - Série {2}", (bsNotas.DataSource as Notas).PesHandle.Nome, edtNumero.Text, edtSerie.Text)))
                return false;
            else if (Operation == OperationForm.Update && !ControlMessage.ShowMessageConfirmation("Confirma alteração da Nota ?"))
                return false;

            // Clears the entity manager before anything in this method writes.
            new EntityManagerBLL().Clear();

            //Configurando e Gerando o Parcelas
            if (!ConfigParcelasFinanceiro())
                return false;

            //Antes de gravar a Nota e setar para Não Editável pega a Classe do Item da Nota
            AtualizarCamposClasse_ItemNota();
            //Alimentando Campos não editáveis (Calculado e SQL)
            new NotasBLL().setAtualizarCamposNaoEditaveis(bsNotas.DataSource as Notas);

            // Spreads the note's values over the item list before the date fields are filled. The
            // items are saved further down.
            new NotasBLL().setRatearValoresItensNota(_itensNota);
            (bsNotas.DataSource as Notas).Data = edtData.Text == "" ? (DateTime?)null : DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsNotas.DataSource as Notas).DataDigitacao = (bsNotas.DataSource as Notas).Data;
            (bsNotas.DataSource as Notas).DataEmissao = edtDtEmissao.Text == "" ? (DateTime?)null : DateTimeUtil.RemoveHoras(edtDtEmissao.DateTime);
            (bsNotas.DataSource as Notas).HoraEmissao = edtHrEmissao.Text == "" ? (DateTime?)null : DateTimeUtil.RemoveData(edtHrEmissao.Time);
            (bsNotas.DataSource as Notas).DataSaida = (bsNotas.DataSource as Notas).DataEmissao;
            (bsNotas.DataSource as Notas).HoraSaida = (bsNotas.DataSource as Notas).HoraEmissao;
            (bsNotas.DataSource as Notas).DataEntrada = (bsNotas.DataSource as Notas).DataSaida;
            (bsNotas.DataSource as Notas).HoraEntrada = (bsNotas.DataSource as Notas).HoraSaida;
            (bsNotas.DataSource as Notas).Preco = cbbPreco.EditValue == null ? null : cbbPreco.EditValue.ToString();
            (bsNotas.DataSource as Notas).LgPctaCusto = (bsNotas.DataSource as Notas).TnoHandle.LgPctaCusto == null ? 0 : (bsNotas.DataSource as Notas).TnoHandle.LgPctaCusto.Handle;

            // Only outgoing ("S") notes, and only when an accounting configuration is loaded, take
            // the tax accounts from that global configuration.
            if (GlobalConfig.ConfigCtb != null && (bsNotas.DataSource as Notas).TnoHandle._EntSai == "S")
            {
                (bsNotas.DataSource as Notas).SIcmsCta = GlobalConfig.ConfigCtb.SIcmsCta;
                (bsNotas.DataSource as Notas).SIpiCta = GlobalConfig.ConfigCtb.SIpiCta;
                (bsNotas.DataSource as Notas).SPisCta = GlobalConfig.ConfigCtb.SPisCta;
                (bsNotas.DataSource as Notas).SCofinsCta = GlobalConfig.ConfigCtb.SCofinsCta;
                (bsNotas.DataSource as Notas).SFreteIcmsCta = GlobalConfig.ConfigCtb.SFreteIcmsCta;
            }

            // Installments are checked only when the list has entries. At this point the Notas
            // object has already been changed in memory, and returning false here leaves those
            // changes on it.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                    pgcPrincipal.SelectedTabPage = tabOutros;
                    return false;
                }

                // The installment sum must equal the note total exactly, as a decimal. For
                // example, 100.00 + 50.00 against a total of 150.00 passes, but against 150.01 it
                // fails.
                if (p_Gera_ParcelasBLL.SomaParcelas(_listpGeraParcelas) != (decimal)edtTotalNota.EditValue)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);
                    if (edtTotalNota.CanFocus) edtTotalNota.Focus();
                    return false;
                }
            }

            // An existing note has its financial movement removed here. GerarMovimentacao is
            // called only at the end, after all child records are saved.
            if ((bsNotas.DataSource as Notas).Handle > 0)
                FinanceiroBLL.Excluir_Movimentacao_Nota((bsNotas.DataSource as Notas).Handle);

            // When the note type has a history template, the template is filled with the person's
            // name, the number, the date, the document type's short description, the installment
            // count ("0" without a list) and the date text from its fourth character on. For a
            // text of the form 15/03/2024, that last value is 03/2024. Without a template, the
            // history is cleared.
            if ((bsNotas.DataSource as Notas).TnoHandle.HisComplemento != "")
            {
                string msg = "";

                if ((bsNotas.DataSource as Notas).TnoHandle.TpdocHandle != null && (bsNotas.DataSource as Notas).TnoHandle.TpdocHandle.DescReduzida != "")
                    msg = (bsNotas.DataSource as Notas).TnoHandle.TpdocHandle.DescReduzida;

                (bsNotas.DataSource as Notas).HisComplemento = ControlComplementoHistorico.ComplementarHistoricoSemParcelaCheque((bsNotas.DataSource as Notas).TnoHandle.HisComplemento, (bsNotas.DataSource as Notas).PesHandle.Nome, "", edtNumero.Text, edtData.Text, msg, "", _listpGeraParcelas != null ? _listpGeraParcelas.Count.ToString() : "0", edtData.Text.Substring(3), "", "", "");
            }
            else
                (bsNotas.DataSource as Notas).HisComplemento = "";

            // Handle 0 means the note was never stored, so it goes through setIncluirNota.
            // Otherwise the note is updated in place with fresh audit fields.
            if ((bsNotas.DataSource as Notas).Handle == 0)
            {
                setIncluirNota(false);
            }
            else
            {
                // A note that already has a Handle but is still in insert mode is forced back to
                // active.
                if (Operation == OperationForm.Insert)
                    (bsNotas.DataSource as Notas).Inativo = false;

                (bsNotas.DataSource as Notas).AUsu = GlobalUsuario.Usuario.Login;
                (bsNotas.DataSource as Notas).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsNotas.DataSource as Notas).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // The audit date is stored without time and the audit time without date, both
                // taken from the current clock.
                new EntityManagerBLL().UpdateAutoTransaction(bsNotas.DataSource as Notas, (bsNotas.DataSource as Notas).Handle);
            }

            // Items are saved before installments and ICMS. A failure in either of those later
            // saves returns false with the items already written.
            new Zalneren.BLL.NotasBLL().setSalvarItensNota(bsNotas.DataSource as Notas, _itensNota);

            if (!new Zalneren.BLL.NotasBLL().setSalvarListaParcelas(bsNotas.DataSource as Notas, _listpGeraParcelas, _notaParc, parcDocumento, parcAcrescimo, parcBanco, parcPortador))
                return false;

            if (!new Zalneren.BLL.NotasBLL().setSalvarListaNotaIcms(bsNotas.DataSource as Notas, _notaIcms, _notaIcmsBD))
                return false;

            // The complement and transport records are written after the ICMS save succeeds. The
            // financial movement and the stored totals come last.
            SaveNotasComplemento();
            SaveNotaTransporte();

            GerarMovimentacao();
            
            setGuardarTotais();

            return true;
        }
    }
}
