using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        #region "Eventos do Form"

        private void FormManNotas_Shown(object sender, EventArgs e)
        {
            // A default branch is set only when inserting, so existing records keep their stored
            // branch.
            if (Operation == OperationForm.Insert) setFilialPadrao();

            AtualizarLayout();

            if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();

            // In View mode these fields are enabled but read-only, so their text can be selected
            // and scrolled while it still cannot be changed.
            if (Operation == OperationForm.View)
            {
                edtChave.Enabled = true;
                edtChave.Properties.ReadOnly = true;

                lkpCidHandleIni.Enabled = true;
                lkpCidHandleIni.Properties.ReadOnly = true;

                lkpCidHandleFim.Enabled = true;
                lkpCidHandleFim.Properties.ReadOnly = true;

                edtObs1.Enabled = true;
                edtObs1.Properties.ReadOnly = true;

                edtObs2.Enabled = true;
                edtObs2.Properties.ReadOnly = true;

                edtObs3.Enabled = true;
                edtObs3.Properties.ReadOnly = true;

                edtObs4.Enabled = true;
                edtObs4.Properties.ReadOnly = true;

                edtObservacao.Enabled = true;
                edtObservacao.Properties.ReadOnly = true;
            }

            //Desabilita o campo do tipo da nota para o pedido e as notas canceladas no pedido (nota de cancelamento) 
            if ((bsNotas.DataSource as Notas).OsHandle > 0)
            {
                lkpTipoNota.Enabled = false;
            }
        }

        #endregion

        #region "Validar Campos Obrigatórios"

        /// <summary>
        /// Field validation is skipped in View mode, where nothing can be changed, so it always
        /// returns true there.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation != OperationForm.View)
            {
                if (!this.dxValidationProvider.Validate())
                {
                    ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region "Validar antes de salvar o registro"

        protected override bool ValidateBeforeSave()
        {
            #region "Valida campos obrigatórios"

            //primeiro testa se o tipo da nota foi informado
            if ((bsNotas.DataSource as Notas).TnoHandle == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();

                return false;
            }

            // Indexing TnoHandle from here on relies on the null check above returning first, so
            // that check must stay the first one in this method.
            if (Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Pessoa) && (bsNotas.DataSource as Notas).PesHandle == null)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário uma Pessoa!");
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();

                return false;
            }

            //Valida Cnpj/Cpf
            if (edtPesUF.Text != "EX" && (bsNotas.DataSource as Notas).TnoHandle.ModeloDocto != 0 && (bsNotas.DataSource as Notas).TnoHandle.ModeloDocto != 65
                && new PessoasBLL().getValidarCnpjCpf() && !Validacao.ValidaCnpjCpf(this.edtPesCnpjCpf.Text))
            {
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (edtPesCnpjCpf.CanFocus) edtPesCnpjCpf.Focus();
                return false;
            }

            //se o tipo da nota utiliza centro de custo então a mesma deve ficar obrigatória
            if ((bsNotas.DataSource as Notas).TnoHandle.UtilizaCc == 1 && (bsNotas.DataSource as Notas).LgCcHandle == null)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário um Centro de Custo!");
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpCentroCusto.CanFocus) lkpCentroCusto.Focus();

                return false;
            }

            //valida a condição para o tipo de nota
            if ((bsNotas.DataSource as Notas).TnoHandle.RpGera == 1 && (bsNotas.DataSource as Notas).CndHandle == null)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário uma Condição!");
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();

                return false;
            }

            //valida a conta da pessoa para o tipo de nota
            if ((bsNotas.DataSource as Notas).TnoHandle.RpGera == 1 && (bsNotas.DataSource as Notas).LgPctaHandlePessoa == 0)
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado é necessário uma Conta da Pessoa!");
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpPesConta.CanFocus) lkpPesConta.Focus();

                return false;
            }

            //valida se existe ao menos 1 item na nota
            if (_itensNota.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item na Nota.");
                pgcPrincipal.SelectedTabPage = this.tabNota;
                return false;
            }

            //valida o número da nota fiscal que deve estar preenchido
            if (edtNumero.Text == "" || !(Convert.ToInt32(edtNumero.Text) > 0))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número"));
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (edtNumero.CanFocus) edtNumero.Focus();

                return false;
            }

            // The salesperson checks read bsNotaVendedor for the count but pass _notaVendedor to
            // the business layer, so both must describe the same rows by the time this method
            // runs.
            if (Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Comissao) && bsNotaVendedor.Count == 0)
            {
                ControlMessage.ShowMessage("Não é possível fechar a nota sem vendedor.");
                pgcPrincipal.SelectedTabPage = tabOutros;
                return false;
            }

            // Participation is a percentage. Exactly 100 passes and only a sum above it fails; for
            // example, 60 and 40 pass, but 60 and 50 make 110 and fail.
            if (new NotasBLL().getTotalParticipacaoNotaVendedor(_notaVendedor) > 100)
            {
                ControlMessage.ShowMessage("O total das participações de vendedores ultrapassam a 100%.");
                pgcPrincipal.SelectedTabPage = tabOutros;
                return false;
            }

            //Verifica se o sistema foi configurado em Comissão -> Definições de cálculo e se existem mais de um vendedor no list 
            if (ComissaoBLL.getTipoCalculoComissao() == "3" && bsNotaVendedor.Count > 1)
            {
                ControlMessage.ShowMessage("O sistema foi configurado para calcular comissão FLEX, neste caso será permitido informar apenas 1 vendedor.");
                pgcPrincipal.SelectedTabPage = tabOutros;
                return false;
            }

            //Verifica se os vendedores da nota não estão repetidos
            if (NotasBLL.getNotaPossuiVendedorRepetido(_notaVendedor))
            {
                ControlMessage.ShowMessage("Não é permitido informar vendedor repetido.");
                pgcPrincipal.SelectedTabPage = tabOutros;
                return false;
            }

            //valida a quantidade de caracteres da chave da nota fiscal eletrônica caso tenha sido preenchida
            if (!edtChave.Properties.ReadOnly && edtChave.Text != "" && !(edtChave.Text.ToString().Length == 44))
            {
                ControlMessage.ShowMessage("A Chave do Documento Eletrônico deve possuir 44 caracteres.");
                pgcPrincipal.SelectedTabPage = tabNotaFiscal;
                if (edtChave.CanFocus) edtChave.Focus();
                return false;
            }

            //Se o modelo do documento for CTe, validar os campos necessários.
            if ((bsNotas.DataSource as Notas).TnoHandle.ModeloDocto == 57)
                if (!ValidarcamposCTE())
                    return false;

            //valida o valor total para que não seja negativo
            if ((decimal)edtTotalNota.EditValue < 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (edtTotalNota.CanFocus) edtTotalNota.Focus();
                return false;
            }

            //valida o valor total de produtos para que não seja negativo
            if ((decimal)edtProdTotal.EditValue < 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (edtProdTotal.CanFocus) edtProdTotal.Focus();
                return false;
            }

            //valida o valor total de serviços para que não seja negativo
            if ((decimal)edtServTotal.EditValue < 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (edtServTotal.CanFocus) edtServTotal.Focus();
                return false;
            }

            //Verifica se o registro está em uma previsão já fechada ou já faturada
            if (Operation == OperationForm.Update)
            {
                // The out value is required by the call's signature; only the returned text
                // decides the result. An empty or null text means the record can still be
                // maintained.
                string os = "";
                // This runs only on Update, because a new record cannot yet be linked to a closed
                // forecast or an existing billing.
                string uf = FaturamentoBLL.getValidarExclusaoFaturamento((bsNotas.DataSource as Notas).Handle, out os,true,"Excluir");

                if (!string.IsNullOrEmpty(uf))
                {
                    ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidaManutencaoRegistro, uf));
                    return false;
                }
            }

            //Valida se todos os Itens da Nota estão com o total preenchido  
            //(Nota complementar e Nota de ajuste poderá ser lançada com o Total da Nota Total = 0)
            if (!ModelosBLL.getIsModeloNotaComplementar((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle)
              && !ModelosBLL.getIsModeloNotadeAjuste((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle))
            {
                var itensNotaSemTotal = NotasBLL.getItensNotaSemTotal(_itensNota);
                if (!string.IsNullOrEmpty(itensNotaSemTotal))
                {
                    ControlMessage.ShowMessage($"Existe algum Item na Nota que está sem Total.\n\n{ itensNotaSemTotal }");
                    return false;
                }
            }

            //Valida se todos os Itens da Nota estão com o total do Comissão diferente de 0  
            //e parametro para calcular comissão por tabela
            var calcularComissaoPorTabela = NotasBLL.getCalcularComissaoPorTabela((bsNotas.DataSource as Notas).TnoHandle);
            // When commission is calculated by table, items without commission only ask for
            // confirmation. The user can accept and keep saving, unlike the hard stops elsewhere.
            if (calcularComissaoPorTabela)
            {
                string itensNotaSemComissao = NotasBLL.getItensNotaSemComissao(_itensNota);
                if (!string.IsNullOrEmpty(itensNotaSemComissao))
                {

                    if (!ControlMessage.ShowMessageConfirmation($"{ResourceMessage.NaoFoiEncontradaComissaoItem}\n\n{itensNotaSemComissao}"))
                        return false;
                }
            }

            //Verifica se existe algum item na nota com % Desconto acima do permitido
            var notasItenscomdescontoacimaPermitido = NotasBLL.getItensNotaComDescontoAcimaPermitido(_itensNota, (decimal)(bsNotas.DataSource as Notas).TnoHandle.ItemPercDescontoPermitido);
            // The allowed discount comes from the invoice type and is cast to decimal. The
            // returned text lists the offending items and is empty when none exceed the limit.
            if (!string.IsNullOrEmpty(notasItenscomdescontoacimaPermitido))
            {
                ControlMessage.ShowMessage($"Existe algum Item na Nota que está com % Desconto acima do permitido no Tipo de Nota ({ (bsNotas.DataSource as Notas).TnoHandle.ItemPercDescontoPermitido }).\n\n{ notasItenscomdescontoacimaPermitido }");
                return false;
            }

            //Verifica se a condição da Nota está inativa
            if (!string.IsNullOrEmpty(lkpCondicao.Text) && ((bsNotas.DataSource as Notas).CndHandle.Inativo))
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }

            // Model 65 is exempt from requiring the party's city, matching its exemption from the
            // tax ID check above. Without a party there is no city to check.
            if ((bsNotas.DataSource as Notas).ModeloDocto != 65 && (bsNotas.DataSource as Notas).PesHandle != null && string.IsNullOrEmpty((bsNotas.DataSource as Notas).PessoaCidade))
            {
                ControlMessage.ShowMessage("Não foi identificada a Cidade da Pessoa informada.");
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }

            // A party can be both blocked and inactive. The blocked message wins because it is
            // checked first.
            if ((bsNotas.DataSource as Notas).PesHandle != null)
            {
                if ((bsNotas.DataSource as Notas).PesHandle.Bloqueado)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                    pgcPrincipal.SelectedTabPage = this.tabNota;
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }

                if (!(bsNotas.DataSource as Notas).PesHandle.Ativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                    pgcPrincipal.SelectedTabPage = this.tabNota;
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }
            }

            //Testa se a data saída é maior ou igual a data de emissão
            if (edtDtEmissao.DateTime > edtDtSaida.DateTime)
            {
                ControlMessage.ShowMessage("A Data Saída deve ser maior ou igual a Data Emissão.");
                pgcPrincipal.SelectedTabPage = this.tabNotaFiscal;
                if (edtDtSaida.CanFocus) edtDtSaida.Focus();
                return false;
            }

            // The posting date is checked first. The issue date is checked only if the posting
            // date is accepted, so the user sees one period message at a time. The Update flag is
            // passed so the period rule can treat edits differently from inserts.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, (Operation == OperationForm.Update), ""))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDtEmissao.DateTime, (Operation == OperationForm.Update), "Data Emissão"))
            {
                if (edtDtEmissao.CanFocus) edtDtEmissao.Focus();
                return false;
            }

            //Testa se a data e hora saída é maior ou igual a data e hora de emissão
            if (!string.IsNullOrEmpty(edtHrEmissao.Text) && !string.IsNullOrEmpty(edtHrSaida.Text))
            {
                var hrEmissao = edtDtEmissao.DateTime.Add(TimeSpan.Parse(this.edtHrEmissao.Text));
                var hrSaida = this.edtDtSaida.DateTime.Add(TimeSpan.Parse(edtHrSaida.Text));
                if (hrEmissao > hrSaida)
                {
                    ControlMessage.ShowMessage("A Data Hora Saída deve ser maior ou igual a Data Hora Emissão.");
                    pgcPrincipal.SelectedTabPage = this.tabNotaFiscal;
                    if (edtHrSaida.CanFocus) edtHrSaida.Focus();
                    return false;
                }
            }

            //Valida as Parcelas da Nota
            if (!this.ValidarParcelas())
                return false;

            //Verifica se o Desconto do item está maior que o desconto permitida da nota
            if (ModelosBLL.getIsModeloSaidaNota((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle) && !ValidarLimiteDescontoItensNota((decimal)edtProdDescontoPerc.EditValue))
                return false;

            //Verifica se o modelo da nota é de devolução pode continuar a não ser que os dados da nota referenciada estejam preenchidos
            if (ModelosBLL.getIsModeloNotaDevolucao((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle) || ModelosBLL.getIsModeloNotaComplementar((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle))
            {
                var listaNotasReferenciadas = new NotasBLL().ListNotaReferenciadaPorNota((bsNotas.DataSource as Notas));

                if (listaNotasReferenciadas == null || listaNotasReferenciadas.Count == 0)
                {
                    ControlMessage.ShowMessage("Para Nota Complementar ou Nota de Devolução é necessário informar os dados da Nota Referenciada.");
                    pgcPrincipal.SelectedTabPage = tabNotaReferenciada;
                    return false;
                }
            }
            #endregion

            // Number uniqueness is not checked here; it is checked separately in
            // ValidarNumeracaoNota.
            return true;
        }

        /// <summary>
        /// Checks that the invoice number is unique. For NfOrigem "P", a number already used for
        /// the same branch and series is a hard stop. For third-party incoming invoices ("T" with
        /// "E"), the branch, party, number and series are checked only when the parameter is on,
        /// and a duplicate can be accepted by the user. The current Handle is passed so the record
        /// being edited is not counted against itself.
        /// </summary>
        private bool ValidarNumeracaoNota()
        {
            //valida se o número da nota fiscal já foi utilizado para a filial e série selecionados
            if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "P" && new NotasBLL().NumeroNotaJaUtilizado((bsNotas.DataSource as Notas).FilHandle, (bsNotas.DataSource as Notas).SnfHandle, this.edtNumero.Text, (bsNotas.DataSource as Notas).Handle))
            {
                ControlMessage.ShowMessage($"O Número {this.edtNumero.Text} já está sendo utilizado.\n\nFilial: {(bsNotas.DataSource as Notas).FilHandle.Handle}     Série: {(bsNotas.DataSource as Notas).SnfHandle.Codigo}");
                // Fetching the next number is offered only on Insert. The save still fails, so the
                // user must save again with the new number.
                if (Operation == OperationForm.Insert && ControlMessage.ShowMessageConfirmation("Deseja buscar o próximo número para a Nota ?"))
                    AtualizarNumeroNota();
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (this.edtNumero.CanFocus) this.edtNumero.Focus();
                return false;
            }

            //valida se o número da nota fiscal já foi utilizado para a filial, série da nota e pessoa selecionados somente se for uma nota de entrada
            if ((bsNotas.DataSource as Notas).TnoHandle.NfOrigem == "T" && (bsNotas.DataSource as Notas).TnoHandle._EntSai == "E" && _paramValidaNotaEntrada &&
               new NotasBLL().NumeroNotaEntradaJaUtilizado((bsNotas.DataSource as Notas).FilHandle, (bsNotas.DataSource as Notas).PesHandle, edtNumero.Text, edtNtaSerie.Text, (bsNotas.DataSource as Notas).Handle) &&
               !ControlMessage.ShowMessageConfirmation($"O Número {this.edtNumero.Text} já está sendo utilizado.\n\nFilial: {(bsNotas.DataSource as Notas).FilHandle.Handle}     Série: {this.edtNtaSerie.Text}\nPessoa: {((bsNotas.DataSource as Notas).PesHandle != null ? (bsNotas.DataSource as Notas).PesHandle.Codigo_Nome : "")}\n\nDeseja continuar o lançamento mesmo com o Número de Nota Fiscal duplicado ?"))
            {
                pgcPrincipal.SelectedTabPage = this.tabNota;
                if (this.edtNumero.CanFocus) this.edtNumero.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// For CT-e (model 57), both the origin and destination cities are required. A null value
        /// and an empty value are treated alike.
        /// </summary>
        private bool ValidarcamposCTE()
        {
            if (lkpCidHandleIni.EditValue == null || lkpCidHandleIni.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage("Obrigatório o preenchimento de Cidade Origem.");
                lkpCidHandleIni.Focus();
                return false;
            }

            if (lkpCidHandleFim.EditValue == null || lkpCidHandleFim.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage("Obrigatório o preenchimento de Cidade Destino.");
                lkpCidHandleFim.Focus();
                return false;
            }

            return true;
        }
        #endregion
    }
}
