/*
 * Finishes a front-of-store sale on this form. It turns the working temporary order into a real
 * order, generates the exchange and sale invoices from that order, then transmits, prints and
 * issues boletos for each invoice. gerarPedido re-reads any suspended source orders from the
 * database and returns 0 when they have changed; otherwise it disposes of them and calls the
 * order-generation procedure, whose handle is meant for gerarNota. The remaining methods switch
 * item editors between editable and read-only, keeping the F-key button captions in step, and
 * apply the configured numeric masks. They also save and restore three of those toggles in the XML
 * file at pathConfigForm and handle validation of the client and invoice-type lookups.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity.Procedures;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using GerenciadorBoleto = Zalneren.Forms.Util.GerenciadorBoleto;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        /// <summary>
        /// Returns the handle of the generated order, or 0 when a pre-check blocks generation. The
        /// pre-check blocks when a suspended source order is no longer "Pendente" or when another
        /// instance has added items to it. Exceptions from the transactional part are rethrown
        /// after rollback. operacao is compared only with "Suspender" and "Finalizar"; in the
        /// non-PDV branch any other value leaves the suspended orders untouched.
        /// </summary>
        private int gerarPedido(string operacao)
        {
            int handlePedido = 0;


            //Garantindo que o pedido suspenso não esteja com a situação alterada por outra estação ou usuário
            if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
            {
                // Each suspended order is reloaded by handle, so the status check sees changes
                // made by another station or user, not the copy held in memory.
                foreach (GPedidos pedido in _pedidosSuspensos)
                {
                    GPedidos pedidoSuspenso = new PedidoBLL().LoadPedido(pedido.Handle);
                    if (pedidoSuspenso != null && pedidoSuspenso.FSituacao != "Pendente")
                    {
                        ControlMessage.ShowMessage("Esta operação não será permitida.\r\nPorque o Pedido de Origem (" + pedidoSuspenso.Handle + ") está com status = " + pedidoSuspenso.FSituacao + ".");
                        return 0;
                    }

                    // _bkpUltimoGipHandle is the highest item handle already known to this screen,
                    // so any item above it was added elsewhere. Those items are copied into the
                    // temp items of _pedido and the grid is refreshed. The method then returns 0,
                    // and the operator must review the items and try again.
                    IList<GItensPed> itensPedido = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(pedidoSuspenso, _bkpUltimoGipHandle);
                    if (itensPedido != null && itensPedido.Count > 0)
                    {
                        ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
                        new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, itensPedido, false);
                        atualizarItensDaTela();
                        return 0;
                    }
                }
            }
            

            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            try
            {
                // The transaction is committed only after the order procedure returns. Any
                // exception in between rolls it back and reaches the caller.
                manager.BeginTransaction();


                IList<pPDV_GerarPedidoFrenteLoja> _pPDV_GerarPedidoFrenteLojaList = new List<pPDV_GerarPedidoFrenteLoja>();

                if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                {
                    // With the PDV module parameter on, every suspended order is deleted, whatever
                    // operacao or OperacaoPedidoSuspenso say.
                    if (ParametrosBLL.getUtilizaModuloPDV())
                    {
                        foreach (GPedidos pedido in _pedidosSuspensos)
                        {
                            new PedidoBLL().ExcluirPedido(pedido.Handle, GlobalUsuario.Usuario.Login, false, false, "");
                        }
                    }
                    else
                    {
                        // When suspending, _pdvConfig.OperacaoPedidoSuspenso decides what happens:
                        // "Excluir" deletes the suspended orders, "Cancelar" cancels them, and any
                        // other value asks the user.
                        if (operacao == "Suspender")
                        {
                            // For every setting except "Excluir", the links back to the suspended
                            // records are cleared first. That means GpeHandle on the working order
                            // and GipHandleAux on each temp item. The suspended orders are then
                            // released for editing before they are cancelled or kept.
                            if (_pdvConfig.OperacaoPedidoSuspenso != "Excluir")
                            {
                                _pedido.GpeHandle = 0;
                                new EntityManagerBLL().UpdateAutoTransaction(_pedido, _pedido.Handle);
                                foreach (TempPedidosItem tempPedidoItem in _pedidoItem)
                                {
                                    tempPedidoItem.GipHandleAux = 0;
                                    new EntityManagerBLL().UpdateAutoTransaction(tempPedidoItem, tempPedidoItem.Handle);
                                }
                                new PedidoBLL().LiberarEdicaoPedidos(_pedidosSuspensos);
                            }


                            if (_pdvConfig.OperacaoPedidoSuspenso == "Excluir")
                            {
                                foreach (GPedidos pedido in _pedidosSuspensos)
                                    new PedidoBLL().ExcluirPedido(pedido.Handle, GlobalUsuario.Usuario.Login, false, false, "");
                            }
                            else if (_pdvConfig.OperacaoPedidoSuspenso == "Cancelar")
                            {
                                // The cancellation reason is "Pedido Duplicado - " followed by the
                                // current login, and the cancellation is stamped with the current
                                // time.
                                foreach (GPedidos pedido in _pedidosSuspensos)
                                    new PedidoBLL().CancelarPedido(pedido.Handle, DateTime.Now, "Pedido Duplicado - " + GlobalUsuario.Usuario.Login);                                
                            }
                            else
                            {
                                //Cancelar se o usuário resolver....?                        
                                if (XtraMessageBox.Show("Deseja cancelar o(s) pedido(s) anterior(es) ?\n" + getPedidosSuspensos(),
                                                        "Confirmação",
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    foreach (GPedidos pedido in _pedidosSuspensos)
                                        new PedidoBLL().CancelarPedido(pedido.Handle, DateTime.Now, "Pedido Duplicado - " + GlobalUsuario.Usuario.Login);
                                }
                            }
                        }
                        else if (operacao == "Finalizar")
                        {
                            // When finalizing without the PDV module, the suspended orders are
                            // always deleted, regardless of OperacaoPedidoSuspenso.
                            foreach (GPedidos pedido in _pedidosSuspensos)
                                new PedidoBLL().ExcluirPedido(pedido.Handle, GlobalUsuario.Usuario.Login, false, false, "");
                        }
                    }
                }

                _pPDV_GerarPedidoFrenteLojaList = new List<pPDV_GerarPedidoFrenteLoja>();

                // Customer data comes from _infoPessoa. The phone falls back to the mobile number
                // when Telefone is empty: Telefone "" and Celular "123" sends "123". The last
                // argument is the full address built from SiglaLogradouro, Endereco, Numero and
                // Complemento.
                _pPDV_GerarPedidoFrenteLojaList = PdvBLL
                       .GerarPedidoFrenteLoja(this._pedido.Handle,
                                              GlobalUsuario.Usuario.Login,
                                              this._infoPessoa.Nome,
                                              this._infoPessoa.Endereco,
                                              this._infoPessoa.Bairro,
                                              !string.IsNullOrEmpty(this._infoPessoa.Telefone) ? this._infoPessoa.Telefone : this._infoPessoa.Celular,
                                              this._infoPessoa.Cidade,
                                              this._infoPessoa.UF,
                                              this._infoPessoa.CnpjCpf,
                                              this._infoPessoa.InscRG,
                                              this._infoPessoa.Numero,
                                              this._infoPessoa.Complemento,
                                              this._infoPessoa.Cep,
                                              this._infoPessoa.Email,
                    PessoasBLL.getEnderecoCompleto(_infoPessoa.SiglaLogradouro, _infoPessoa.Endereco, _infoPessoa.Numero.ToString(), _infoPessoa.Complemento));                                             

                manager.CommitTransaction();

                // Only the first returned row is used, and a null result yields 0.
                handlePedido = _pPDV_GerarPedidoFrenteLojaList != null ? _pPDV_GerarPedidoFrenteLojaList[0].HANDLE_PEDIDO : 0;
            }
            catch (Exception exception)
            {
                manager.RollBackTransaction();
                throw;
            }

            return handlePedido;
        }

        /// <summary>
        /// Generates up to two invoices for the order, each in its own transaction, and tags their
        /// handles as "Troca" or "Venda". The exchange invoice is created only when there is a
        /// return total. Each invoice is then reloaded and handled in turn: email prompt,
        /// transmission by model, printing for the sale only, and boleto generation.
        /// </summary>
        private void gerarNota(int handlePedido)
        {
            Dictionary<int, string> handleNotasGeradas = new Dictionary<int, string>();
            // The cash-register handle is that of the user's open register only when
            // geraControleDeCaixa() is true; otherwise 0 is passed to the procedures.
            int handleTerminal = geraControleDeCaixa() ? new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle : 0;

            // A non-zero return total means goods came back. For example, a return total of 25.00
            // makes temTroca true and produces a "Troca" invoice before the sale invoice.
            bool temTroca = ((decimal) edtTotDevolucao.EditValue != decimal.Zero);

            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            // The exchange invoice is generated first. A SqlException there shows the message,
            // rolls back and rethrows, so the sale invoice is never attempted.
            if (temTroca)
            {
                try
                {
                    manager.BeginTransaction();

                    List<pPDV_GerarNotaFrenteLoja_Troca> notasGeradasTroca = PdvBLL.GerarNotaFrenteLojaTroca(handlePedido, GlobalUsuario.Usuario.Login, handleTerminal);
                    if (notasGeradasTroca != null) handleNotasGeradas.Add(notasGeradasTroca[0].HANDLE_NOTAS, "Troca");

                    manager.CommitTransaction();
                    _cupom = null;
                }
                catch (SqlException exception)
                {
                    manager.RollBackTransaction();
                    ControlMessage.ShowMessageError(exception.Message);
                    throw;
                }
            }

            try
            {
                // The same manager is reused for the sale invoice. It is cleared before the new
                // transaction begins.
                manager.Clear();
                manager.BeginTransaction();

                // The license holder's CNPJ/CPF from GlobalConfig is passed only to the sale
                // procedure, not to the exchange one.
                List<pPDV_GerarNotaFrenteLoja> notasGeradasVenda = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, handleTerminal, GlobalConfig.ConfigLicenca.CnpjCpfCliente);
                if (notasGeradasVenda != null) handleNotasGeradas.Add(notasGeradasVenda[0].HANDLE_NOTAS, "Venda");

                manager.CommitTransaction();
                _cupom = null;
            }
            catch (SqlException exception)
            {
                // As with the exchange step, only a SqlException is rolled back and shown here
                // before being rethrown.
                manager.RollBackTransaction();
                ControlMessage.ShowMessageError(exception.Message);
                throw;
            }

            if (handleNotasGeradas.Count > 0)
            {
                foreach (var notaGerada in handleNotasGeradas)
                {
                    // An exception from any invoice ends the loop and propagates, so invoices
                    // after it are not sent, printed or given boletos.
                    try
                    {
                        BLL.EntityManagerBLL bll = new BLL.EntityManagerBLL();

                        IQueryable<Notas> notas = bll.Consultar<Notas>(n => n.Handle == notaGerada.Key);
                        if (notas.Any())
                        {
                            Notas nota = notas.First();

                            string msgRetorno = "";
                            // The NFC-e configuration is read for the current _filial on every
                            // invoice processed.
                            ConfigNfce configNfce = NFCeBLL.getConfiguracoesPorFilial(_filial);

                            var emailOrigem = nota.PessoaEmail;
                            // The user is prompted for an email only when the invoice has none and
                            // the configuration sends email automatically. A different answer is
                            // saved to the invoice with the login and the date and time of the
                            // change, split into separate fields.
                            if (string.IsNullOrEmpty(nota.PessoaEmail) && configNfce.EmailEnviarAutomatico)
                            {
                                emailOrigem = ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário", emailOrigem);
                                if (emailOrigem != nota.PessoaEmail)
                                {
                                    nota.PessoaEmail = emailOrigem;
                                    nota.AUsu = GlobalUsuario.Usuario.Login;
                                    nota.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                                    nota.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                                    bll.UpdateAutoTransaction(nota, nota.Handle);
                                }
                            }

                            // Dispatch is by ModeloDocto: NFCe and model 59 go through
                            // executarEnvioNFCe, and NFe goes through executarEnvioNFe. Any other
                            // model is not transmitted here.
                            if (nota.ModeloDocto == (int)ModeloDocumento.NFCe)
                                msgRetorno = executarEnvioNFCe(nota);
                            else if (nota.ModeloDocto == (int)ModeloDocumento.NFe)
                                msgRetorno = executarEnvioNFe(nota);
                            else if (nota.ModeloDocto == 59)
                                msgRetorno = executarEnvioNFCe(nota);



                            //Imprimir documento
                            bool cupomImpresso = notaGerada.Value == "Venda" ? NotasUtil.ExecutarRelatorioNota(notaGerada.Key, false) : false;


                            // Boletos are generated for every invoice found, exchange as well as
                            // sale, after transmission and printing, using managerBll.
                            GerenciadorBoleto.GerarBoletoNFeAutorizada gerenciadorDeBoletos = new GerenciadorBoleto.GerarBoletoNFeAutorizada(managerBll);
                            gerenciadorDeBoletos.Gerar(nota.Handle);
                        }
                    }
                    catch (ArgumentException argException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Item totals are recalculated first, using the given discount field. Only when an item is
        /// selected and salvarItem is true is the item saved and the order totals recalculated with
        /// the default discount and surcharge fields. Saving before recalculating means the order
        /// totals include the updated item.
        /// </summary>
        private void afterValidated_CamposItem(int campoDescontoAtualizar, bool salvarItem)
        {
            atualizarTotaisItem(campoDescontoAtualizar);

            if (_item != null && salvarItem)
            {
                //Atualiza o Pedido Apenas quando edita o desconto.
                //Não quando seleciona um novo desconto
                salvarPedidoItem();
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
            }
        }

        /// <summary>
        /// ReadOnly and TabStop are kept opposite, and the button caption and border follow
        /// TabStop. Disabling quantity also disables item discount, but enabling it leaves discount
        /// as it was.
        /// </summary>
        private void habilitarQuantidadeItem(bool habilitar)
        {
            edtIteQuantidade.Properties.ReadOnly = !habilitar;
            edtIteQuantidade.TabStop = !edtIteQuantidade.Properties.ReadOnly;

            string descQuantidade = edtIteQuantidade.TabStop ? " Ativada" : " Desativada";
            btnQuantidade.Text = "F8 - Qtde" + descQuantidade;
            btnQuantidade.BorderStyle = edtIteQuantidade.TabStop ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Flat;

            if (!habilitar)
                habilitarDescontoItem(habilitar);
        }

        /// <summary>
        /// Both the percentage and the value discount editors change together. The caption and
        /// border follow the value editor's TabStop, which salvarConfiguracoes also reads.
        /// </summary>
        private void habilitarDescontoItem(bool habilitar)
        {
            edtItePercDesconto.Properties.ReadOnly = !habilitar;
            edtItePercDesconto.TabStop = !edtItePercDesconto.Properties.ReadOnly;

            edtIteVlrDesconto.Properties.ReadOnly = !habilitar;
            edtIteVlrDesconto.TabStop = !edtIteVlrDesconto.Properties.ReadOnly;

            string descDesconto = edtIteVlrDesconto.TabStop ? " Ativado" : " Desativado";
            btnDescontoItem.Text = "F7 - Desc. Item" + descDesconto;
            btnDescontoItem.BorderStyle = edtIteVlrDesconto.TabStop ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Flat;
        }

        private void habilitarValorUnitarioItem(bool habilitar)
        {
            edtIteVlrUnitario.Properties.ReadOnly = !habilitar;
            edtIteVlrUnitario.TabStop = !edtIteVlrUnitario.Properties.ReadOnly;
        }

        private void habilitarTotalItem(bool habilitar)
        {
            edtIteVlrTotal.Properties.ReadOnly = !habilitar;
            edtIteVlrTotal.TabStop = !edtIteVlrTotal.Properties.ReadOnly;
        }

        /// <summary>
        /// Only the _utilizaGradeItem flag and the button change here; no editor is made read-only
        /// or editable.
        /// </summary>
        private void habilitarGradeItem(bool habilitar)
        {
            _utilizaGradeItem = habilitar;

            string descDesconto = habilitar ? " Ativada" : " Desativada";
            btnGradeItem.Text = "Ctrl + G - Grade" + descDesconto;
            btnGradeItem.BorderStyle = habilitar ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Flat;
        }




        /// <summary>
        /// Exchange mode turns item discount off while active and back on when exchange ends. The
        /// unit price is editable during an exchange, or whenever
        /// _pdvConfig.HabilitarValorUnitarioItem allows it.
        /// </summary>
        private void habilitarTroca(bool habilitar)
        {
            habilitarDescontoItem(!habilitar);

            string descTroca = habilitar ? " Ativada" : " Desativada";
            lblTroca.Visible = habilitar;
            btnTroca.Text = "Ctrl + T - Troca" + descTroca;
            btnTroca.BorderStyle = habilitar ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.Flat;

            habilitarValorUnitarioItem(habilitar || _pdvConfig.HabilitarValorUnitarioItem);
        }


        /// <summary>
        /// Disabling clears the carrier and its lookup text. When the freight is above zero, both
        /// freight editors are zeroed and the order totals recalculated. When freight is already
        /// zero, no recalculation runs.
        /// </summary>
        private void habilitarTransportadoraFrete(bool habilitar)
        {
            lkpTransportadora.Properties.ReadOnly = !habilitar;
            lkpTransportadora.TabStop = !lkpTransportadora.Properties.ReadOnly;

            edtTotFrete.Properties.ReadOnly = !habilitar;
            edtTotFrete.TabStop = !edtTotFrete.Properties.ReadOnly;

            if (!habilitar)
            {
                this._transportadora = null;
                lkpTransportadora.Text = "";

                if ((decimal)edtTotFrete.EditValue > decimal.Zero)
                {
                    edtTotFrete.EditValue = 0;
                    edtTotFrete2.EditValue = 0;
                    atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                }
            }
        }

        /// <summary>
        /// Every format is "N0" followed by a suffix from GlobalConfig. Quantity columns and
        /// editors use the quantity mask, while the item value column and unit price editor use the
        /// value mask.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            gridColumnItemQuant2.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtIteQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtIteQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtIteQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtIteVlrUnitario.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtIteVlrUnitario.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtIteVlrUnitario.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            edtTotQtdItens.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItens.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItens.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtTotQtdItensDev.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItensDev.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItensDev.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();


            edtTotQtdItens2.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItens2.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItens2.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtTotQtdItensDev2.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItensDev2.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotQtdItensDev2.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtTotItensPedido2.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotItensPedido2.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotItensPedido2.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        /// <summary>
        /// Stores three toggles as "Sim" or "Não". Discount and quantity come from the TabStop of
        /// their editors, and grade comes from _utilizaGradeItem. A file with a Root element is
        /// created first when none exists, and the whole document is then reloaded and saved.
        /// </summary>
        private void salvarConfiguracoes()
        {
            XmlDocument xmlDoc = new XmlDocument();
            if (!File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigForm);

            xmlDoc.Load(pathConfigForm);

            XmlElement configuracoes = XmlUtil.GetNodo(xmlDoc, null, "Root/Configuracoes");
            XmlElement habilitarDescontoItem = XmlUtil.GetNodo(xmlDoc, configuracoes, "Root/Configuracoes/HabilitarDescontoItem");
            XmlElement habilitarQuantidadeItem = XmlUtil.GetNodo(xmlDoc, configuracoes, "Root/Configuracoes/HabilitarQuantidadeItem");
            XmlElement habilitarGradeItem = XmlUtil.GetNodo(xmlDoc, configuracoes, "Root/Configuracoes/HabilitarGradeItem");

            habilitarDescontoItem.InnerText = edtIteVlrDesconto.TabStop ? "Sim" : "Não";
            habilitarQuantidadeItem.InnerText = edtIteQuantidade.TabStop ? "Sim" : "Não";
            habilitarGradeItem.InnerText = _utilizaGradeItem ? "Sim" : "Não";

            xmlDoc.Save(Path.Combine(pathConfigForm));
        }

        /// <summary>
        /// Only "Não" turns discount or quantity off, and only "Sim" turns grade on. A missing
        /// file, node or value leaves the current state unchanged. Restoring quantity as "Não" also
        /// disables discount through habilitarQuantidadeItem.
        /// </summary>
        private void restaurarConfiguracoes()
        {
            if (File.Exists(pathConfigForm))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(pathConfigForm);

                XmlNodeList node = doc.SelectNodes("Root/Configuracoes/HabilitarDescontoItem");
                if (node.Count > 0)
                {
                    if (!string.IsNullOrEmpty((node.Item(0) as XmlElement).InnerText) && (node.Item(0) as XmlElement).InnerText == "Não")
                        habilitarDescontoItem(false);
                }

                node = doc.SelectNodes("Root/Configuracoes/HabilitarQuantidadeItem");
                if (node.Count > 0)
                {
                    if (!string.IsNullOrEmpty((node.Item(0) as XmlElement).InnerText) && (node.Item(0) as XmlElement).InnerText == "Não")
                        habilitarQuantidadeItem(false);
                }

                node = doc.SelectNodes("Root/Configuracoes/HabilitarGradeItem");
                if (node.Count > 0)
                {
                    if (!string.IsNullOrEmpty((node.Item(0) as XmlElement).InnerText) && (node.Item(0) as XmlElement).InnerText == "Sim")
                        habilitarGradeItem(true);
                }
            }

            // Whatever the file says, the unit-price and total editors always take their state
            // from _pdvConfig.
            habilitarValorUnitarioItem(_pdvConfig.HabilitarValorUnitarioItem);
            habilitarTotalItem(_pdvConfig.HabilitarTotalItem);
        }

        /// <summary>
        /// Looks up the client by code, name or document. The lookup result is applied when a
        /// client is found or the field is empty, in which case null is passed. Typed text with no
        /// match leaves the previous client in place.
        /// </summary>
        private void lkpCliente_Validated(object sender, EventArgs e)
        {
            Pessoas pessoa = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(
                this.lkpCliente, "Codigo_Nome_Documento", "");

            if (pessoa != null || string.IsNullOrEmpty(lkpCliente.Text))
            {
                this.executarLookupPessoa(pessoa);
            }
        }

        private void edtCliTelefone_Validated(object sender, EventArgs e)
        {

        }

        private void lkpTipoNota_Validated(object sender, EventArgs e)
        {
            // The invoice type is looked up only when the lookup is enabled and editable, filtered
            // by the current filial and _listModelos.
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                Tiponota tiponota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(
                    lkpTipoNota, "Handle_Descricao", this._filial.Handle, _listModelos);

                // The text is normalised to the found type's Handle_Descricao, or cleared when
                // nothing matches.
                this.lkpTipoNota.Text = tiponota != null ? tiponota.Handle_Descricao : "";

                // Linked information is refilled only when the found object is not the same
                // reference as the current _tipoNota. That includes a change to or from null.
                if (!ReferenceEquals(this._tipoNota, tiponota))
                    PreencherInformacoesLigadasTipoNota(tiponota);

                this._tipoNota = tiponota;
            }
        }
    }
}
