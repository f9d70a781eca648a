/*
 * Sends the electronic fiscal document for a note that was just generated, and holds smaller
 * helpers for the store front form. executarEnvioNFCe and executarEnvioNFe read the fields filled
 * by carregarValoresParametros, so that method has to run first. A send parameter of "1" sends
 * without asking, "2" asks the operator first, and any other value skips sending. Before sending,
 * the code checks the revenue service status and may switch the branch configuration between
 * NORMAL and OFFLINE, saving it through EntityManagerBLL, and after sending it may offer to print
 * or preview. The other methods fill and read the simplified person dialog, match toolbar buttons
 * to bar items, move focus between the payment grids, reload items and totals, and remove a
 * coupon's installments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms.Properties;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraBars;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL.DocumentoEletronico;
using FileHelpers;
using Zalneren.DAL;
using Zalneren.Entity.DTO;
using Zalneren.EDoc.CFE;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        /// <summary>
        /// Returns the NFC-e decision: "" when the NFC-e module is off, "0" when the note is not
        /// model 65 with origin "P", and otherwise the raw ENVIO_NFCE value. The value is returned
        /// even if the operator declined or the send failed. The CF-e step for model 59 never
        /// changes the return value.
        /// </summary>
        private string executarEnvioNFCe(Notas nota)
        {
            string _resultado = "";
            string executarEnvio = "";
            if (this._paramUtilizaModuloNFCe)
            {
                // Branch configuration for the form's branch, read before any decision because its
                // mode and notice interval drive every branch below.
                var _configFilial = NFCeBLL.getConfiguracoesPorFilial(this._filial);
                // Example: model 65, origin "P" and parameter "2" lead to the confirmation prompt.
                // Model 55 gives "0", so the whole NFC-e block is skipped.
                _resultado = nota.ModeloDocto == 65 && nota.NfOrigem == "P" ? this._paramEnvioNFCe : "0";
                if (_resultado == "1" || (_resultado == "2" && ControlMessage.ShowMessageConfirmation(string.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NFC-e desta nota ?", nota.Handle.ToString()))))
                {
                    bool _atualizarDocEletronico = false;
                    // Built with the note's own branch. It may be rebuilt before sending once the
                    // branch configuration has been rewritten.
                    DocEletronicoBll _NotaDocEletronico = new DocEletronicoBll(nota.ModeloDocto, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                    // Service status is queried once, before choosing the mode, and every branch
                    // below uses this one result.
                    ReturnApiDTO resultStatusServico = _NotaDocEletronico.StatusServicoReceita(nota.Handle);
                    bool temAviso = true;
                    // With an interval of 0 or less, temAviso stays true, so the offer to leave
                    // OFFLINE comes up on every send. With a positive interval, the offer comes up
                    // only after the next-notice time has passed or when none was ever set.
                    if (_configFilial.IntervaloAvisoOffline > 0)
                        temAviso = DateTime.Now > _configFilial.UltimoAvisoOffline || _configFilial.UltimoAvisoOffline == null;
                    // Taken only when the service answers, the branch is in OFFLINE and the
                    // operator agrees. The branch then returns to NORMAL, its contingency
                    // timestamp and justification are cleared, and the next notice time is pushed
                    // ahead.
                    if ((temAviso && resultStatusServico.IsValid && _configFilial.ReceitaModo == "OFFLINE") && ControlMessage.ShowMessageConfirmation("O servidor para envio da NFC-e está com status '" + resultStatusServico.Message + "'.\nDeseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?"))
                    {
                        _configFilial.ReceitaModo = "NORMAL";
                        _configFilial.ContingenciaDataHora = null;
                        _configFilial.ContingenciaJustificativa = "";
                        _configFilial.UltimoAvisoOffline = DateTime.Now.AddMinutes(_configFilial.IntervaloAvisoOffline);
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(_configFilial, _configFilial.Handle);
                        _atualizarDocEletronico = true;
                    }
                    else if ((_configFilial.IntervaloAvisoOffline > 0 && _configFilial.UltimoAvisoOffline < DateTime.Now && (resultStatusServico.IsValid || _configFilial.ReceitaModo == "OFFLINE")))
                    {
                        // Reached when the offer was not made or was declined, while a positive
                        // interval has run out and either the service answers or the branch is
                        // already OFFLINE. Only the next notice time moves, so the prompt is not
                        // repeated too soon. Example: interval 30 and now 10:05 give a next notice
                        // at 10:35.
                        _configFilial.UltimoAvisoOffline = DateTime.Now.AddMinutes(_configFilial.IntervaloAvisoOffline);
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(_configFilial, _configFilial.Handle);
                        _atualizarDocEletronico = true;
                    }
                    else if (!resultStatusServico.IsValid && _configFilial.ReceitaModo != "OFFLINE")
                    {
                        // Service failing while not in OFFLINE: the operator is warned and the
                        // branch is forced into OFFLINE contingency, with the current time and the
                        // default justification from NFCeBLL.
                        ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NFC-e no modo '" + _configFilial.ReceitaModo + "', devido a algum problema de transmissão.\nNesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");
                        _configFilial.ReceitaModo = "OFFLINE";
                        _configFilial.ContingenciaDataHora = DateTime.Now;
                        _configFilial.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(_configFilial, _configFilial.Handle);
                        _atualizarDocEletronico = true;
                    }
                    
                    // Shown before the try so the finally can close it if Enviar throws. On the
                    // normal path it is closed right after Enviar, before any result dialog opens.
                    ControlMessage.ShowMessageWait(string.Format("Gerando NFC-e da nota {0}, aguarde...", nota.Handle));
                    try {
                        if(_atualizarDocEletronico)
                            _NotaDocEletronico = new DocEletronicoBll(nota.ModeloDocto, this._filial.Handle, GlobalUsuario.Usuario.Login);
                        ReturnApiDTO resultEnvio = _NotaDocEletronico.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);
                        ControlMessage.CloseMessageWait();
            
                        // Authorized means a valid result whose cstat is in
                        // Constantes._cStatNFeAutorizada. The choice dialog appears only when
                        // DanfceImprimirAutomatico is EmissaoPerguntar. OK prints, Yes previews,
                        // and any other result does nothing.
                        if (resultEnvio.IsValid && Constantes._cStatNFeAutorizada.Contains(resultEnvio.cstat)) {
                            if ((_configFilial.DanfceImprimirAutomatico == (int)EnumAutoPrint.EmissaoPerguntar)) {
                                FormMessageImprimirVisualizar form = new FormMessageImprimirVisualizar();
                                form.edtMensagem.Text = string.Format("Nota {0} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", nota.Handle);
                                DialogResult result = form.ShowDialog();
                                if (result == DialogResult.OK) {
                                    _NotaDocEletronico.Imprimir(nota.Handle);
                                } else if (result == DialogResult.Yes) {
                                    _NotaDocEletronico.Visualizar(nota.Handle);
                                }
                            }
                        }
                        else if (resultEnvio.IsValid)
                        {
                            // Valid but not in the authorized set. The mode is read from the
                            // in-memory configuration, so a switch made above is already
                            // reflected; in OFFLINE the operator is offered a preview, with No as
                            // the default.
                            if (_configFilial.ReceitaModo != "OFFLINE")
                                ControlMessage.ShowMessage(string.Format("Nota {0} -> NFC-e enviada com sucesso.", nota.Handle));
                            else if (ControlMessage.ShowMessageConfirmationDefaultNo(string.Format("Nota {0} -> NFC-e enviada com sucesso.", nota.Handle) + "\n\nDeseja visualizar a DANFCE ?"))
                                _NotaDocEletronico.Visualizar(nota.Handle);
                        }
                        else
                        {
                            ControlMessage.ShowMessageError(string.Format("Nota {0} -> Ocorreu um erro ao enviar a NFC-e:\n\n{1}", nota.Handle, resultEnvio.Message));
                            // For cstat 704 or 703 only, FaturamentoUtil.AtualizarFusoHorario is
                            // called, and a notice appears only when it returns true.
                            if (resultEnvio.cstat == 704 || resultEnvio.cstat == 703)
                            {
                                var bllFatu = new FaturamentoUtil();
                                if (bllFatu.AtualizarFusoHorario())
                                    ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                            }
                        }
                    } finally {
                        ControlMessage.CloseMessageWait();
                    }
                }

                // Runs apart from the NFC-e block and uses the same ENVIO_NFCE parameter, but only
                // for model 59 with origin "P". A note has one model, so at most one of the two
                // blocks can send.
                executarEnvio = nota.ModeloDocto == 59 && nota.NfOrigem == "P" ? this._paramEnvioNFCe : "0";
                if (executarEnvio == "1" || (executarEnvio == "2" && ControlMessage.ShowMessageConfirmation(string.Format("Foi gerada a nota {0}\n\nDeseja enviar o CF-e desta nota ?", nota.Handle.ToString()))))
                {
                    ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");
                    CFeBll bll = new CFeBll();
                    // No mode or service checks are made on this path. Only an invalid RetornoSat
                    // is reported; a successful sale shows nothing.
                    RetornoSat retornoSat = bll.GerarVenda(nota);
                    ControlMessage.CloseMessageWait();
                    if (!retornoSat.IsValid)
                        ControlMessage.ShowMessage(string.Format("{0}", retornoSat.Message));
                }
            }
            return _resultado;
        }

        /// <summary>
        /// Returns "" when the NF-e module is off, when sending is refused for an FS-DA or FS-IA
        /// mode or for a failing service, and when the switch to NORMAL finds the service offline.
        /// Returns "0" for notes that are not model 55 with origin "P". Otherwise it returns the
        /// raw ENVIO_NFE value, whether or not the send succeeded.
        /// </summary>
        private string executarEnvioNFe(Notas nota)
        {
            string executarEnvio = "";
            if (this._paramUtilizaModuloNFe)
            {
                executarEnvio = nota.ModeloDocto == 55 && nota.NfOrigem == "P" ? this._paramEnvioNFe : "0";
                if (executarEnvio == "1" || (executarEnvio == "2" && ControlMessage.ShowMessageConfirmation(string.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NF-e desta nota ?", nota.Handle.ToString()))))
                {
                    // Unlike the NFC-e path, this object is never rebuilt after the mode changes.
                    DocEletronicoBll _NotaDocEletronico = new DocEletronicoBll(nota.ModeloDocto, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                    var _configFilial = NFeBLL.getConfiguracoesPorFilial(this._filial);
                    var resultStatusServico = _NotaDocEletronico.StatusServicoReceita(nota.Handle);
                    // These two contingency modes are refused here in every case, and the operator
                    // is pointed to the NF-e manager instead.
                    if (_configFilial.ReceitaModo == "FS-DA" || _configFilial.ReceitaModo == "FS-IA") {
                        ControlMessage.ShowMessage("ATENÇÃO!\nNão será permitido enviar a NF-e utilizando o modo '" + _configFilial.ReceitaModo + "'.\nPara enviar nesta contingência utilize o Gerenciador de NF-e (ALT + N).");
                        executarEnvio = "";
                    } else if (!resultStatusServico.IsValid) {
                        // Nothing is sent and nothing in the configuration is changed; the caller
                        // receives "".
                        ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NF-e no modo '" + _configFilial.ReceitaModo + "', devido a algum problema de conexão com o servidor da receita.");
                        executarEnvio = "";
                    } else {
                        //Se não estiver no modo normal, ofereça para modificar para o modo normal, pois não poderá enviar aqui.
                        if (_configFilial.ReceitaModo != "NORMAL" && 
                                ControlMessage.ShowMessageConfirmation("O modo configurado atualmente para envio da NF-e é '" + _configFilial.ReceitaModo + "'.\nDeseja trocar agora para o modo 'NORMAL' ?"))
                        {
                            // Only when the mode is not NORMAL and the operator accepts. The
                            // contingency data is cleared, but UltimoAvisoOffline is left alone,
                            // unlike the NFC-e path. If the operator declines, the send goes ahead
                            // in the current mode.
                            _configFilial.ReceitaModo = "NORMAL";
                            _configFilial.ContingenciaDataHora = null;
                            _configFilial.ContingenciaJustificativa = "";
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(_configFilial, _configFilial.Handle);

                            // Verificar se o serviço está OnLine
                            var resultStatusServico2 = _NotaDocEletronico.StatusServicoReceita(nota.Handle);
                            // A second status check after the switch. On failure the method
                            // returns early, and the configuration stays saved as NORMAL.
                            if (!resultStatusServico2.IsValid)
                            {
                                ControlMessage.ShowMessage("ATENÇÃO!\nO modo 'NORMAL' não está OnLine, não será possível enviar a NF-e.'.\nPara enviar utilize o Gerenciador de NF-e (ALT + N).");
                                return "";
                            }
                        }
                        // From here on the result handling matches the NFC-e path, except that it
                        // uses DanfeImprimirAutomatico and NF-e wording.
                        ControlMessage.ShowMessageWait(string.Format("Gerando NF-e da nota {0}, aguarde...", nota.Handle));
                        try {
                            ReturnApiDTO resultEnvio = _NotaDocEletronico.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);
                            ControlMessage.CloseMessageWait();
                            if (resultEnvio.IsValid && Constantes._cStatNFeAutorizada.Contains(resultEnvio.cstat)) {
                                if ((_configFilial.DanfeImprimirAutomatico == (int)EnumAutoPrint.EmissaoPerguntar)) {
                                    FormMessageImprimirVisualizar form = new FormMessageImprimirVisualizar();
                                    form.edtMensagem.Text = string.Format("Nota {0} -> NF-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", nota.Handle);
                                    DialogResult result = form.ShowDialog();
                                    if (result == DialogResult.OK) {
                                        _NotaDocEletronico.Imprimir(nota.Handle);
                                    } else if (result == DialogResult.Yes) {
                                        _NotaDocEletronico.Visualizar(nota.Handle);
                                    }
                                }
                            }
                            else if (resultEnvio.IsValid)
                            {
                                if (_configFilial.ReceitaModo != "OFFLINE")
                                    ControlMessage.ShowMessage(string.Format("Nota {0} -> NF-e enviada com sucesso.", nota.Handle));
                                else if (ControlMessage.ShowMessageConfirmationDefaultNo(string.Format("Nota {0} -> NF-e enviada com sucesso.", nota.Handle) + "\n\nDeseja visualizar a DANFE ?"))
                                    _NotaDocEletronico.Visualizar(nota.Handle);
                            }
                            else
                            {
                                ControlMessage.ShowMessageError(string.Format("Nota {0} -> Ocorreu um erro ao enviar a NF-e:\n\n{1}", nota.Handle, resultEnvio.Message));
                                if (resultEnvio.cstat == 704 || resultEnvio.cstat == 703)
                                {
                                    var bllFatu = new FaturamentoUtil();
                                    if (bllFatu.AtualizarFusoHorario())
                                        ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                                }
                            }
                        } finally {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                }
            }
            return executarEnvio;
        }
                
        /// <summary>
        /// Fills the simplified person dialog from _infoPessoa and returns true for any dialog
        /// result other than Cancel. Yes reloads the person by handle and runs
        /// executarLookupPessoa. OK sends the typed data to atualizaDadosPessoa. Any other
        /// non-cancel result returns true with nothing changed.
        /// </summary>
        private bool executarTelaCadastroPessoa()
        {
            bool _resultado = false;
            FormCadastroPessoaSimplificado form = new FormCadastroPessoaSimplificado();
            form.lkpCliente.Text = this._infoPessoa.Nome;
            form.edtNome.Text = this._infoPessoa.Nome;
            form.edtCnpjCpf.Text = this._infoPessoa.CnpjCpf;
            form.edtIERg.Text = this._infoPessoa.InscRG;
            // Set only when a date exists, so the date editor stays empty for a null birth date.
            if (this._infoPessoa.DataNascimento != null)
                form.edtDataNascimento.DateTime = (DateTime)this._infoPessoa.DataNascimento;
            form._siglaLogradouro = this._infoPessoa.SiglaLogradouro;
            form.edtEndereco.Text = this._infoPessoa.Endereco;
            form.edtNumero.Text = this._infoPessoa.Numero.ToString();
            form.edtComplemento.Text = this._infoPessoa.Complemento;
            form.edtCep.Text = this._infoPessoa.Cep;
            form.lkpBairro.Text = this._infoPessoa.Bairro;
            // The city is written as "City | UF" and split back apart when the dialog closes with
            // OK; an empty city leaves the field blank.
            form.lkpCidade.Text = !string.IsNullOrEmpty(this._infoPessoa.Cidade) ? this._infoPessoa.Cidade + " | " + this._infoPessoa.UF : "";
            form.edtTelCelular.Text = this._infoPessoa.Celular;
            form.edtTelefone.Text = this._infoPessoa.Telefone;
            form.edtEmail.Text = this._infoPessoa.Email;
            form._handleFilial = this._filial.Handle;
            form._handlePessoa = this._infoPessoa.Handle;
            form._handlePessoaEndereco = this._infoPessoa.HandleEndereco;
            form._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(this._infoPessoa, this._consumidorPadrao);
            form._consumidorPadrao = this._consumidorPadrao;
            DialogResult dialogResult = form.ShowDialog();
            if (dialogResult != DialogResult.Cancel)
            {
                if (dialogResult == DialogResult.Yes)
                {
                    Pessoas _pessoa = new PessoasBLL().getDadosPessoa(form._handlePessoa);
                    this.executarLookupPessoa(_pessoa);
                }
                else if (dialogResult == DialogResult.OK)
                {
                    // With no chosen person, the default consumer's handle is used, or 0 when
                    // there is no default consumer.
                    if (form._handlePessoa == 0)
                        form._handlePessoa = this._consumidorPadrao != null ? this._consumidorPadrao.Handle : 0;
                    // Example: "Londrina | PR" splits into "Londrina " and " PR", which become
                    // "Londrina" after Trim and "PR" after removing spaces. Text without a pipe
                    // gives an empty UF.
                    string[] _aux = form.lkpCidade.Text.Split(new char[] { '|' });
                    Pessoas _pessoa = null;
                    // Reset first so that a person handle of 0 never carries over an earlier
                    // address.
                    this._enderecoPessoa = null;
                    if (form._handlePessoa > 0)
                    {
                        _pessoa = new PessoasBLL().getDadosPessoa(form._handlePessoa);
                        // An explicit address handle wins; otherwise the person's billing address
                        // is used.
                        if (form._handlePessoaEndereco > 0)
                            this._enderecoPessoa = new PessoasBLL().getEnderecoPorHandle(form._handlePessoaEndereco);
                        else
                            this._enderecoPessoa = new PessoasBLL().getEnderecoCobranca(_pessoa);
                    }
                    // An empty number becomes 0, and a birth date of DateTime.MinValue becomes
                    // null. Freight is the neighborhood's Valor only when freight is enabled and
                    // the address has a neighborhood with Valor above 0; otherwise it is
                    // _paramValorFretePadrao, which is already 0 when freight is disabled.
                    this.atualizaDadosPessoa(_pessoa, this._enderecoPessoa, form.edtNome.Text, form.edtCnpjCpf.Text,
                        form.edtIERg.Text, form.lkpLogradouro.Text, form.edtEndereco.Text, !string.IsNullOrEmpty(form.edtNumero.Text) ? Convert.ToInt32(form.edtNumero.Text) : 0, form.edtComplemento.Text, form.lkpBairro.Text, form.edtCep.Text,
                        _aux[0].Trim(), _aux.Count() > 1 ? _aux[1].Replace(" ", "") : "", form.edtTelCelular.Text, form.edtTelefone.Text, form.edtEmail.Text,
                        this._paramHabilitarFrete && this._enderecoPessoa != null && this._enderecoPessoa.BaiHandle != null && this._enderecoPessoa.BaiHandle.Valor > 0 ? this._enderecoPessoa.BaiHandle.Valor : this._paramValorFretePadrao,
                        form.edtDataNascimento.DateTime == DateTime.MinValue ? (DateTime?)null : form.edtDataNascimento.DateTime
                    );
                }
                _resultado = true;
            }
            return _resultado;
        }

        private void carregarLookupIndicadorPresenca()
        {
            // The editor's items are cleared first, so a reload does not add the "NFE_indPres"
            // descriptions twice.
            IList<TradeListas> _tradeListas = new FuncoesBLL().getTradeListasOrderByDescricao("NFE_indPres");
            this.lkpIndicadorPresenca.Properties.Items.Clear();
            foreach (var item in _tradeListas)
                this.lkpIndicadorPresenca.Properties.Items.Add(item.Descricao);
        }

        /// <summary>
        /// Copies each bar item's Enabled state to its matching button, so the order matters.
        /// bbiGradeItem is disabled before btnGradeItem copies it, and btnSuspender is computed
        /// before btnSuspender2 copies it. Suspend and finalize are also turned off when the
        /// license has expired, and the NFC-e and NF-e managers stay enabled only when their module
        /// is in use.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            if (this._tipoPedido != null)
            {
                // Applies only when an order type is set; a null _tipoPedido leaves the grade
                // controls as they are.
                if (this._tipoPedido.UtilizaGrade != 1)
                {
                    this.bbiGradeItem.Enabled = false;
                    habilitarGradeItem(false);
                }
            }
            this.btnExcluirItem.Enabled = this.bbiExcluirItem.Enabled;
            this.btnCliente.Enabled = this.bbiCliente.Enabled;
            this.btnDescontoItem.Enabled = this.bbiDescontoItem.Enabled;
            this.btnQuantidade.Enabled = this.bbiQuantidade.Enabled;
            this.btnFormaPgto.Enabled = this.bbiFormaPgto.Enabled;
            this.btnCarregarPedidosSuspensos.Enabled = this.bbiCarregarPedidosSuspensos.Enabled;
            this.btnSuspender.Enabled = this.bbiSuspender.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            this.btnGradeItem.Enabled = this.bbiGradeItem.Enabled;
            this.btnTroca.Enabled = this.bbiTroca.Enabled;
            this.btnLancamento.Enabled = this.bbiLancamento.Enabled;
            this.btnSuspender2.Enabled = this.btnSuspender.Enabled;
            this.btnFinalizarPedido.Enabled = this.bbiFinalizarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            this.bbiGerenciadorNFCe.Enabled = this.bbiGerenciadorNFCe.Enabled && this._paramUtilizaModuloNFCe;
            this.bbiGerenciadorNFe.Enabled = this.bbiGerenciadorNFe.Enabled && this._paramUtilizaModuloNFe;
        }
        
        private void grdFormasPagto_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter walks forward from payment forms to conditions, and from conditions
            // to the payment value field. The Focused check limits this to keys pressed on the
            // grid itself.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.grdFormasPagto.Focused)
                    this.grdCondicoesPagto.Focus();
            }
        }

        private void grdCondicoesPagto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.grdCondicoesPagto.Focused)
                    this.edtValorPagamento.Focus();
            }
        }

        /// <summary>
        /// "SIM" flags are compared after ToUpper, so the case of the stored value does not matter.
        /// Empty numeric values become 0. The default percentages and freight are forced to 0 when
        /// their enable flag is off: for example, HABILITAR_VALOR_FRETE "nao" with
        /// VALOR_FRETE_PADRAO "5" gives 0. The ENVIO_NFCE and ENVIO_NFE values are kept as raw
        /// strings.
        /// </summary>
        private void carregarValoresParametros() {
            #region Parametros
            var _paramDigitosBuscaCodigoBarras = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            var _paramPercentualAcrescimoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            var _paramPercentualDescontoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            var _paramValorFretePadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");
            this._paramUtilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            this._paramUtilizaModuloNFe = ParametrosBLL.getUtilizaModuloNFe();
            this._paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
            this._paramDigitosBuscaCodigoBarras = !string.IsNullOrEmpty(_paramDigitosBuscaCodigoBarras) ? Convert.ToInt32(_paramDigitosBuscaCodigoBarras) : 0;
            this._paramEnvioNFCe = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");
            this._paramEnvioNFe = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFE");
            this._paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            this._paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            this._paramHabilitarFrete = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM";
            this._paramPercentualAcrescimoPadrao = this._paramHabilitarAcrescimo && !string.IsNullOrEmpty(_paramPercentualAcrescimoPadrao) ? Convert.ToDecimal(_paramPercentualAcrescimoPadrao) : 0;
            this._paramPercentualDescontoPadrao = this._paramHabilitarDesconto && !string.IsNullOrEmpty(_paramPercentualDescontoPadrao) ? Convert.ToDecimal(_paramPercentualDescontoPadrao) : 0;
            this._paramValorFretePadrao = this._paramHabilitarFrete && !string.IsNullOrEmpty(_paramValorFretePadrao) ? Convert.ToDecimal(_paramValorFretePadrao) : 0;
            this._paramPermitirPedidoAPrazoConsumidor = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";
            this._paramPermiteVlrMenorUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITE_VLR_MENOR_QUE_ULTIMOCUSTO").ToUpper() == "SIM";
            this._paramDesconsiderarNotaSemFinanceiroCaixa = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
            #endregion
        }

        private void btnSalvarItemBalanca_Click(object sender, EventArgs e) {
            // A zero quantity adds nothing and skips the save logic.
            if ((decimal)this.edtIteQuantidade.EditValue == 0)
            {
                return;
            }
            this.afterValidated_CamposItem((int)TypeButton.adicionar, true);
            // The lowercased _acaoSalvar picks the follow-up. "automático" goes straight to
            // payment, "perguntar" asks first, and any other value only adds the item.
            switch (this._acaoSalvar.ToLower())
            {
                case "automático":
                    clickSimpleButton(this.btnFormaPgto);
                    break;
                case "perguntar":

                    if (ControlMessage.ShowMessageConfirmation("Deseja salvar o pedido?"))
                        clickSimpleButton(this.btnFormaPgto);
                    break;
            }
        }


        /// <summary>
        /// Order matters here: the suspended list and the grid are built from the freshly loaded
        /// _pedidoItem, and the totals come after both.
        /// </summary>
        private void atualizarItensDaTela()
        {
            this._pedidoItem = new PedidoBLL().ListTempPedidosItem(this._pedido);
            this.atualizarListaItensSuspensos();
            this.atualizarGridItens();
            this.atualizarTotaisPedido((int)TypeLaunch.adicionar, (int)esfera.Interno);
        }

        /// <summary>
        /// Rebuilds the suspended copy and keeps the largest GipHandleAux, starting from 0. An
        /// empty item list leaves 0, and values at or below 0 never raise it.
        /// </summary>
        private void atualizarListaItensSuspensos() {
            //itens suspensos para comparar com a grid de baixo
            this._bkpUltimoGipHandle = 0;
            this._pedidoItemSuspenso.Clear();
            foreach (TempPedidosItem itemP in this._pedidoItem)
            {
                this._pedidoItemSuspenso.Add(itemP);
                if(this._bkpUltimoGipHandle < itemP.GipHandleAux)
                    this._bkpUltimoGipHandle = itemP.GipHandleAux;
            }
        }

        private bool geraControleDeCaixa()
        {
            // True only for "Venda" or "Consignação", and then only when the exclusion parameter
            // is off or the note type has RpGera equal to 1.
            return ((this._modeloPedido == "Venda" || this._modeloPedido == "Consignação") && (!this._paramDesconsiderarNotaSemFinanceiroCaixa || this._tipoNota.RpGera == 1));
        }

        private void edtCliCPFCNPJ_Leave(object sender, EventArgs e)
        {
            PessoasUtil.LeaveEdtCnpjCpf(this.edtCliCPFCNPJ);
        }

        private void lkpHandleIntegracao_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Only the Combo button opens the search. The editor keeps its text when the search
            // returns donotlookup or a null handle, and focus returns to the editor in every case.
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (FormPesIntegracoes frmPesquisa = new FormPesIntegracoes())
                {
                    frmPesquisa.ShowDialog();
                    object resultHandlePessoaIntegradora = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (resultHandlePessoaIntegradora != null)
                        this.lkpHandleIntegracao.Text = resultHandlePessoaIntegradora.ToString();
                }
                this.lkpHandleIntegracao.Focus();
            }
        }

        private void lkpHandleIntegracao_Leave(object sender, EventArgs e)
        {
            // An unresolved lookup clears the text, so the editor shows either a known
            // Handle_Empresa or nothing.
            this._integracao = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(this.lkpHandleIntegracao, "Handle_Empresa");
            this.lkpHandleIntegracao.Text = this._integracao != null ? this._integracao.Handle_Empresa : "";
        }

        private void btnLimparCupom_Click(object sender, EventArgs e)
        {
            // The coupon is looked up by the code typed in edtCupom. When it is not found or has
            // no condition, only the field and _cupom are reset.
            CupomDesconto _cupomDesconto = this.managerBll.Consultar<CupomDesconto>(x => x.Codigo == this.edtCupom.Text).FirstOrDefault();
            if (_cupomDesconto != null && _cupomDesconto.HandleCondicao != null)
            {
                int i = 0;
                // The index moves on only when nothing is removed, so matches in a row are not
                // skipped. Example: conditions A, C, C, B with coupon C keep A, remove both C
                // entries, and keep B.
                while (i < this._pedidoParc.Count)
                {
                    if (this._pedidoParc[i].CndHandle.Handle == _cupomDesconto.HandleCondicao.Handle)
                        this._pedidoParc.RemoveAt(i);
                    else
                        i++;
                }
                // Remaining installments are renumbered from 1, so A and B above become parcelas 1
                // and 2 before the grids, values and installments are rebuilt.
                short parcela = 0;
                foreach (TempPedidosParc itemParc in this._pedidoParc)
                {
                    parcela++;
                    itemParc.Parcela = parcela;
                }
                this.atualizarGridParcelas();
                this.atualizarGridParcelasCondicao();
                this.atualizarValoresPagamentos(true);
                this.criarParcelas();
            }
            // The field is unlocked and cleared, and _cupom is reset, whether or not a coupon was
            // found.
            this.edtCupom.ReadOnly = false;
            this.edtCupom.Text = "";
            this._cupom = null;
        }
    }
}
