using System;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        #region Eventos Lookups

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsNotas.DataSource as Notas).FilHandle = filial;
                lkpFilial.Text = filial != null ? filial.HandleNome : "";

                // Number, taxes and management group follow the branch only when it changes;
                // note types are filtered by branch, so a type of the previous branch is cleared.
                if (filial != null && filial.Handle != _HandleFilial)
                {
                    (bsNotas.DataSource as Notas).GrgHandle = filial.GrgHandle;
                    lkpGrupoGerencial.Text = filial.GrgHandle == null ? "" : filial.GrgHandle.Handle_Reduzido;

                    if (_HandleFilial > 0)
                    {
                        (bsNotas.DataSource as Notas).TnoHandle = null;
                        lkpTipoNota.EditValue = null;
                        _HandleTipoNota = 0;
                    }

                    AtualizarNumeroNota();
                    AtualizarTributacao();
                    _HandleFilial = filial.Handle;
                }
            }
        }

        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Plus)
                return;

            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return;
            }

            using (FormPesTipoNota frm = new FormPesTipoNota())
            {
                frm.filtrarMostra = true;
                frm.filHandle = Convert.ToInt32(lkpFilial.Text.Split('|')[0]);
                frm.modelo = _modeloTelaNota;
                frm.ShowDialog();

                object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                if (i != null)
                {
                    lkpTipoNota.Text = i.ToString();
                    _HandleTipoNota = 0;
                }
            }
            lkpTipoNota.Focus();
        }

        /// <summary>
        /// Applies the chosen note type: series and number, the fields the type fills, cost
        /// centre and payment condition, layout and taxes. A type whose series differs from the
        /// saved note's is refused on update.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return;
            }

            if (!lkpTipoNota.Enabled || lkpTipoNota.Properties.ReadOnly)
                return;

            Tiponota tiponota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(lkpTipoNota, "Handle_Descricao", Convert.ToInt32(lkpFilial.Text.Split('|')[0]), _modeloTelaNota);

            if (tiponota != null && tiponota.Handle != _HandleTipoNota)
            {
                if (!getPermiteAlteracaoTipoNota((bsNotas.DataSource as Notas).TnoHandle, tiponota))
                {
                    lkpTipoNota.Text = (bsNotas.DataSource as Notas).TnoHandle.Handle_Descricao;
                    lkpTipoNota.Focus();
                    return;
                }

                Series serie = tiponota.SnfHandle;
                bool alterouSerie = (bsNotas.DataSource as Notas).TnoHandle == null || (bsNotas.DataSource as Notas).SnfHandle == null || (bsNotas.DataSource as Notas).SnfHandle.Handle != serie.Handle;

                (bsNotas.DataSource as Notas).TnoHandle = tiponota;
                (bsNotas.DataSource as Notas).SnfHandle = serie;
                (bsNotas.DataSource as Notas).Serie = serie.Codigo;
                edtNtaSerie.Text = serie.Codigo;

                new NotasBLL().setAtualizarCamposLigadosTipoNota(bsNotas.DataSource as Notas);

                AtualizarLayoutTipoNota();

                if (tiponota.UtilizaCc == (byte)0)
                {
                    (bsNotas.DataSource as Notas).LgCcHandle = null;
                    lkpCentroCusto.EditValue = null;
                }
                else if (tiponota.UtilizaCc == (byte)1 && tiponota.LgCcHandle != null)
                {
                    (bsNotas.DataSource as Notas).LgCcHandle = tiponota.LgCcHandle;
                    lkpCentroCusto.EditValue = tiponota.LgCcHandle.Handle;
                    lkpCentroCusto.CancelPopup();
                }

                AtualizarCondicao();

                if (alterouSerie) AtualizarNumeroNota();

                AtualizarTributacao();

                if (Operation == OperationForm.Update) _alterouTipoNota = true;
            }

            _HandleTipoNota = tiponota != null ? tiponota.Handle : 0;
            if (tiponota != null) lkpTipoNota.Text = tiponota.Handle_Descricao;
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento");
                int handlePessoa = pessoa != null ? pessoa.Handle : 0;

                if (_HandlePessoa != handlePessoa)
                    setAtualizaDadosPessoa(pessoa);

                _HandlePessoa = handlePessoa;
            }
        }

        /// <summary>
        /// Applies a person to the note: account by entry/exit type, billing address, the
        /// person's salesperson and withholdings, then the taxes. A blocked or inactive person
        /// gets a warning but is still applied. A null person does nothing.
        /// </summary>
        private void setAtualizaDadosPessoa(Pessoas pessoa)
        {
            if (pessoa == null)
                return;

            if (pessoa.Bloqueado)
                ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
            if (!pessoa.Ativo)
                ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);

            Notas nota = bsNotas.DataSource as Notas;
            PessoasLgPlanoctas conta = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, nota.TnoHandle != null && nota.TnoHandle._EntSai == "E" ? "FORNECEDOR" : "CLIENTE");
            if (conta != null && conta.LgPctaHandle != null)
                nota.LgPctaHandlePessoa = conta.LgPctaHandle.Handle;
            lkpPesConta.EditValue = nota.LgPctaHandlePessoa;

            nota.PesHandle = pessoa;
            lkpPessoa.Text = pessoa.Codigo_Nome_Documento;

            edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco(pessoa);
            setInformacoesPessoaEndereco(new PessoasBLL().getEnderecoCobranca(pessoa));

            setVendedorPessoaNaNota(pessoa);
            setAbatimentosPessoa(pessoa, _HandlePessoa);

            AtualizarCondicao();
            AtualizarTributacao();
        }

        private void lkpPesConta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int handlePessoa = getHandlePessoaLookup();
            if (handlePessoa == 0)
            {
                ControlMessage.ShowMessage("Informe antes a Pessoa.");
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return;
            }

            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPessoasPlanoCtas frm = new FormPesLgPessoasPlanoCtas())
                {
                    frm.HandlePessoa = handlePessoa.ToString();
                    frm.Vendedor = false;
                    frm.ShowDialog();

                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle_conta") : null;
                    lkpPesConta.EditValue = i;
                    lkpPesConta.Text = i != null ? i.ToString() : "";
                    (bsNotas.DataSource as Notas).LgPctaHandlePessoa = i != null ? Convert.ToInt32(i) : 0;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
                lkpPesConta.EditValue = null;
        }

        private void edtPesEnderecoCompleto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Close)
                return;

            string handlePessoa = "";
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
                handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(lkpPessoa.Text.Split('|')[0].Trim()));

            using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
            {
                f.handlePessoa = handlePessoa ?? "";
                f.ShowDialog();
                object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                if (oHandle != null)
                    setInformacoesPessoaEndereco(new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle));
            }
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgCentroCustos frm = new FormPesLgCentroCustos())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpCentroCusto.EditValue = Convert.ToInt32(i);
                }
                lkpCentroCusto.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpCentroCusto.EditValue = null;
                (bsNotas.DataSource as Notas).LgCcHandle = null;
            }
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            (bsNotas.DataSource as Notas).LgCcHandle = Nucleo.Forms.Util.LookUpEditExtensions.GetSelectedObject<LgCentcust>(lkpCentroCusto);
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTabelas frm = new FormPesTabelas())
                {
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpTabela.Text = i.ToString();
                }
                lkpTabela.Focus();
            }
        }

        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            Tabelas tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle");
            if (tabela != null)
            {
                (bsNotas.DataSource as Notas).TabHandle = tabela;
                lkpTabela.Text = tabela.Handle_Descricao;
            }
        }

        private void lkpTransportadora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecutarButtonClickTransportadora(lkpTransportadora, e);
        }

        /// <summary>
        /// The carrier fills the note's carrier data; a carrier that changes overwrites the
        /// address, city, state and documents shown on the transport tab.
        /// </summary>
        private void lkpTransportadora_Leave(object sender, EventArgs e)
        {
            if (lkpTransportadora.Enabled && !lkpTransportadora.Properties.ReadOnly)
            {
                Transportadoras transp = LookupTransportadoras.Lookup<Transportadoras>(lkpTransportadora, "Handle_Nome");
                (bsNotas.DataSource as Notas).TraHandle = transp;
                lkpTransportadora.Text = transp != null ? transp.Handle_Nome : "";

                int handleTransp = transp != null ? transp.Handle : 0;
                if (transp != null && handleTransp != _HandleTransp)
                {
                    edtTranspEndereco.Text = transp.Endereco;
                    edtTranspCidade.Text = transp.Cidade;
                    edtTranspUF.Text = transp.Uf;
                    edtTranspCnpj.Text = transp.CgcCpf;
                    edtTranspIE.Text = transp.InscRg;
                }
                _HandleTransp = handleTransp;
            }
        }

        private void lkpTranspRedespacho_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExecutarButtonClickTransportadora(lkpTranspRedespacho, e);
        }

        private void lkpTranspRedespacho_Leave(object sender, EventArgs e)
        {
            if (lkpTranspRedespacho.Enabled && !lkpTranspRedespacho.Properties.ReadOnly)
            {
                Transportadoras transp = LookupTransportadoras.Lookup<Transportadoras>(lkpTranspRedespacho, "Handle_Nome");
                (bsNotas.DataSource as Notas).TransCodigo2 = transp;
                lkpTranspRedespacho.Text = transp != null ? transp.Handle_Nome : "";
            }
        }

        private void ExecutarButtonClickTransportadora(DevExpress.XtraEditors.ComboBoxEdit lookup, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTransportadora frm = new FormPesTransportadora())
                {
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lookup.Text = i.ToString();
                }
                lookup.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
                lookup.EditValue = null;
        }

        private void lkpNtaReferenciada_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesNotas frm = new FormPesNotas())
                {
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpNtaReferenciada.Text = i.ToString();
                }
                lkpNtaReferenciada.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
                lkpNtaReferenciada.EditValue = null;
        }

        /// <summary>
        /// A newly referenced note is stored on the note and its items may be copied in
        /// (ExecutarRotinaIncluirItensNotaReferenciada asks first, on insert only).
        /// </summary>
        private void lkpNtaReferenciada_Leave(object sender, EventArgs e)
        {
            if (lkpNtaReferenciada.Enabled && !lkpNtaReferenciada.Properties.ReadOnly)
            {
                Notas notaRef = new LookupNotas().Lookup<Notas>(lkpNtaReferenciada, "_HandleNumero");
                (bsNotas.DataSource as Notas).NtaHandleReferenciada = notaRef;
                lkpNtaReferenciada.Text = notaRef != null ? notaRef._HandleNumero : "";

                int handleRef = notaRef != null ? notaRef.Handle : 0;
                if (notaRef != null && handleRef != _HandleNotaRef)
                    ExecutarRotinaIncluirItensNotaReferenciada(notaRef);
                _HandleNotaRef = handleRef;
            }
        }

        #endregion

        #region Valores

        private void edtValorOutros_Leave(object sender, EventArgs e)
        {
            // Totals are recalculated only when the other expenses change.
            if ((decimal)edtValorOutros.EditValue != (bsNotas.DataSource as Notas).ValorOutros)
                AtualizarTotais(true, null);
        }

        private void edtProdAcrescimo_Leave(object sender, EventArgs e)
        {
            // Totals are recalculated only when the surcharge changes.
            if ((decimal)edtProdAcrescimo.EditValue != (bsNotas.DataSource as Notas).AcrescimoValor)
                AtualizarTotais(true, null);
        }

        #endregion
    }
}
