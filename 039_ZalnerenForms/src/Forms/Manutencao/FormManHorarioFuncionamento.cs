/*
 * Edits the opening hours and online-ordering settings of the user's default branch (SigFiliais)
 * and pushes them to an external ordering API after saving. When the form is shown, the branch
 * entity is loaded into bsPedidoWhats, and the gateway, key, menu-table and licence-dependent tab
 * controls are filled from it or from the licence. While editing, the ParseEditValue handlers copy
 * each parsed DateTime into the entity, and the checkbox handlers lock or unlock each day's time
 * editors. Save persists the entity first and then, only when the licence allows it, syncs each
 * weekday and then the branch settings. AfterPersist hands the same entity back to the base form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util.Api.PedidosWhatsApp;
using QRCoder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManHorarioFuncionamento : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Saves the bound branch and, when the ordering licence flag is set, syncs it to the
        /// remote API. Every return path yields true, so a failed remote sync never fails the save;
        /// errors are only shown as messages.
        /// </summary>
        protected override bool Save()
        {
            // Persistence happens before any remote call, so the local record is saved even if the
            // API is unreachable or rejects the data.
            new EntityManagerBLL().SaveAutoTransaction(bsPedidoWhats.DataSource);

            // Without this licence flag, nothing is sent remotely and the method goes straight to
            // return true.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {

                //Faz o sync com a API pedido whatsapp
                var internalStuffSync = new { Handle = (int)DayOfWeek.Monday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreSegunda, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaSeg).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoSeg).RemoveData(), DiaSemana = (int)DayOfWeek.Monday };
                // This local shadows the integracao set in the Shown handler, so the integration
                // record is read again at save time.
                var integracao = managerBll.Consultar<Entity.Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
                // With no integration configured there is nowhere to send data, so only the global
                // configuration is reloaded before returning.
                if (integracao == null)
                {
                    GlobalConfig.setAtualizarGlobalConfig(new ConfigBLL().getConfig());
                    return true;
                }
                // The manager for the day syncs is built from the site name of the user's default
                // branch, with the integration's URL, company and key.
                var pedidoWhastApp = new PedidoWhatsAppManager(GlobalUsuario.FilialPadraoUsuario.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
                // The "horariofuncionamento" resource is called once per day, seven calls in
                // total, in order Monday to Sunday.
                RetornoApiCalbeVo retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                // A failed day only shows its message and the loop of days goes on, so a later day
                // can still sync after an earlier one fails.
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                internalStuffSync = new { Handle = (int)DayOfWeek.Tuesday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreTerca, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaTer).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoTer).RemoveData(), DiaSemana = (int)DayOfWeek.Tuesday };
                retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                internalStuffSync = new { Handle = (int)DayOfWeek.Wednesday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreQuarta, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaQua).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoQua).RemoveData(), DiaSemana = (int)DayOfWeek.Wednesday };
                retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                internalStuffSync = new { Handle = (int)DayOfWeek.Thursday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreQuinta, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaQui).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoQui).RemoveData(), DiaSemana = (int)DayOfWeek.Thursday };
                retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                internalStuffSync = new { Handle = (int)DayOfWeek.Friday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreSexta, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaSex).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoSex).RemoveData(), DiaSemana = (int)DayOfWeek.Friday };
                retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                internalStuffSync = new { Handle = (int)DayOfWeek.Saturday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreSabado, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaSab).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoSab).RemoveData(), DiaSemana = (int)DayOfWeek.Saturday };
                retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                // Sunday is sent with Handle and DiaSemana 0, because DayOfWeek.Sunday is 0, while
                // Saturday is 6.
                internalStuffSync = new { Handle = (int)DayOfWeek.Sunday, Aberto = (bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).AbreDomingo, HorarioAbertura = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioAberturaDom).RemoveData(), HorarioFechamento = ((bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais).HorarioFechamentoDom).RemoveData(), DiaSemana = (int)DayOfWeek.Sunday };
                retorno = pedidoWhastApp.Sync("horariofuncionamento", internalStuffSync);
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                }

                // The global configuration is reloaded after the day syncs, so the licence check
                // on the next line reads the refreshed values.
                GlobalConfig.setAtualizarGlobalConfig(new ConfigBLL().getConfig());

                #region Faz o sync com a API pedido whatsapp
                if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) return true;

                // The branch-settings payload is built from the same entity that was just saved.
                var filial = bsPedidoWhats.DataSource as Zalneren.Entity.SigFiliais;
                byte[] imgBytes = null;

                // A missing or empty logo path is only reported to the user; the sync goes on with
                // Logo sent as null.
                if (File.Exists(filial.Logo))
                    imgBytes = File.ReadAllBytes(filial.Logo);
                else
                    ControlMessage.ShowMessageInformation("Arquivo da logo da empresa para o site de pedidos não foi localizado ou está corrompido.");


                // The report file and the default pizza image are read silently when present and
                // otherwise stay null in the payload.
                byte[] relatorioBytes = null;

                if (File.Exists(filial.PathRelatorio))
                    relatorioBytes = File.ReadAllBytes(filial.PathRelatorio);

                byte[] imagemPadraoPizzaBytes = null;
                if (File.Exists(filial.ImagemPadraoPizza))
                    imagemPadraoPizzaBytes = File.ReadAllBytes(filial.ImagemPadraoPizza);


                // The API expects the freight type as text: BAIRRO gives "bairro", KM gives "km",
                // and NENHUM or any other value gives an empty string.
                if (integracao == null) return true;
                string taxaEntrega = "";

                switch (filial.TipoFrete)
                {
                    case (int)(Enumeradores.TipoFrete.NENHUM):
                        taxaEntrega = "";
                        break;
                    case (int)(Enumeradores.TipoFrete.BAIRRO):
                        taxaEntrega = "bairro";
                        break;//TipoFrete.BAIRRO
                    case (int)(Enumeradores.TipoFrete.KM):
                        taxaEntrega = "km";
                        break;//TipoFrete.KM
                }


                // The gateway is taken from the combo position rather than the entity. Index 1
                // gives "pagarme", and index 0, -1 or any other index gives an empty string.
                string gatewayPagamento = "";
                switch (cbbGatewayPagamento.SelectedIndex)
                {
                    case 0:
                        gatewayPagamento = "";
                        break;
                    case 1:
                        gatewayPagamento = "pagarme";
                        break;
                }

                // This anonymous object is the body of the "filial" sync. Most members take the
                // entity's property names as they are, and a few are computed from the editors or
                // from parameters.
                var pedidoWhatsAppFilialDTO = new
                {
                 filial.Handle,
                 filial.SiteName,
                    CorFundo = string.Format("#{0:X2}{1:X2}{2:X2}", edtCorFundo.Color.R, edtCorFundo.Color.G, edtCorFundo.Color.B),
                    CorFonte = string.Format("#{0:X2}{1:X2}{2:X2}", edtCorFonte.Color.R, edtCorFonte.Color.G, edtCorFonte.Color.B),
                    CorTitulo = string.Format("#{0:X2}{1:X2}{2:X2}", edtCorTitulo.Color.R, edtCorTitulo.Color.G, edtCorTitulo.Color.B),
                 filial.Titulo01,
                 filial.Texto01,
                 filial.Titulo02,
                 filial.Texto02,
                 filial.ValorPedidoMinimo,
                 filial.Endereco,
                 filial.Numero,
                 filial.Complemento,
                 filial.Bairro,
                 filial.Cep,
                    Cidade = filial.CidHandle.Nome,
                 filial.Estado,
                 filial.Nome,
                 filial.Razao,
                 filial.Fone,
                 filial.CgcCpf,
                 filial.NumeroWhatsAppPedido,
                 Logo = imgBytes,
                 filial.PrevisaoEntregaMin,
                 filial.TaxaEntrega,
                 filial.MensagemTaxaEntrega,
                 filial.PrevisaoRetiraMin,
                 TipoTaxaEntrega = taxaEntrega,
                 filial.Titulo01Cardapio,
                 filial.Texto01Cardapio,
                 filial.Titulo02Cardapio,
                 filial.Texto02Cardapio,
                    ApiKeyHere = !string.IsNullOrEmpty(filial.ApiKeyHere) ? filial.ApiKeyHere : "",
                 filial.ConfigPrecoPizza,
                 TipoPedido = integracao.TipoPedido != null,
                 filial.TipoAtendimento,
                 filial.PrecoCardapio,
                 TabelaCardapio = filial.TabelaCardapio != null ? new { Handle = filial.TabelaCardapio.Handle } : null,
                 filial.PossuiValidacaoEndereco,
                 filial.ObrigatorioEnviarPedidoPeloWhatsApp,
                 filial.ConfigEmailHost,
                 filial.ConfigEmailUsuario,
                 filial.ConfigEmailSenha,
                 filial.ConfigEmailPorta,
                 filial.ConfigEmailTimeout,
                 filial.ConfigEmailAtivarSsl,
                 Relatorio = relatorioBytes,
                 filial.MensagemPedidoEmail,
                 filial.LimiteRetirada,
                 filial.IntervaloAgendamento,
                 filial.UtilizaHorarioAgendamento,
                 GatewayPagamento = gatewayPagamento,
                 filial.ChavePublica,
                 filial.ChaveSecreta,
                 MostrarExcecaoPedidoVenda = new ParametrosBLL().getValorParametro("PEDIDO", "MOSTRAR_EXCECAO_PEDIDO_VENDA").ToUpper() == "SIM",
                 filial.LayoutTelaItensSowZalneren,
                 filial.PermiteDigitacaoPreco,
                 filial.QuantidadeInteira,
                 filial.DiasPrevisaoEntrega,
                 filial.QtdAparelhosLiberadosTeltevoVendas,
                 filial.EstoqueNegativoSowZalneren,
                 filial.PermiteDescontoSowZalneren,
                 filial.ConsideraFretePedidoMinimo,
                 filial.DuplicarPedidoSowZalneren
                };

                // The manager is rebuilt with the entity's SiteName, which may have been edited on
                // this form, instead of the default branch's site name used for the day syncs.
                pedidoWhastApp = new PedidoWhatsAppManager(filial.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);

                // The branch sync runs only after all seven day syncs, whatever their results.
                RetornoApiCalbeVo retornoFilial = pedidoWhastApp.Sync("filial", pedidoWhatsAppFilialDTO);
                if (!retornoFilial.IsValid)
                {
                    // deuCertoSyncFilial records the outcome of the branch sync, false here and
                    // true in the else branch. It is set only on this path and not when an earlier
                    // return is taken.
                    deuCertoSyncFilial = false;
                    ControlMessage.ShowMessage(retornoFilial.Message);
                }
                else
                    deuCertoSyncFilial = true;
                #endregion
            }

            return true;
        }

        /// <summary>
        /// Returns the bound branch entity, or null if the DataSource is not a SigFiliais.
        /// </summary>
        protected override object AfterPersist()
        {
            return bsPedidoWhats.DataSource as SigFiliais;
        }

        /// <summary>
        /// When a day's checkbox is cleared, its opening and closing editors become read-only. The
        /// times already stored stay in the entity and are still sent in the day sync together with
        /// the Aberto flag. The six handlers below do the same for the other days.
        /// </summary>
        private void chkAbreSegunda_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreSegunda.Checked)
            {
                edtAberturaSeg.ReadOnly = true;
                edtFechamentoSeg.ReadOnly = true;
            }
            else
            {
                edtAberturaSeg.ReadOnly = false;
                edtFechamentoSeg.ReadOnly = false;
            }
        }

        private void chkAbreTerca_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreTerca.Checked)
            {
                edtAberturaTer.ReadOnly = true;
                edtFechamentoTer.ReadOnly = true;
            }
            else
            {
                edtAberturaTer.ReadOnly = false;
                edtFechamentoTer.ReadOnly = false;
            }
        }

        private void chkAbreQuarta_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreQuarta.Checked)
            {
                edtAberturaQua.ReadOnly = true;
                edtFechamentoQua.ReadOnly = true;
            }
            else
            {
                edtAberturaQua.ReadOnly = false;
                edtFechamentoQua.ReadOnly = false;
            }
        }

        private void chkAbreQuinta_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreQuinta.Checked)
            {
                edtAberturaQui.ReadOnly = true;
                edtFechamentoQui.ReadOnly = true;
            }
            else
            {
                edtAberturaQui.ReadOnly = false;
                edtFechamentoQui.ReadOnly = false;
            }
        }

        private void chkAbreSexta_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreSexta.Checked)
            {
                edtAberturaSex.ReadOnly = true;
                edtFechamentoSex.ReadOnly = true;
            }
            else
            {
                edtAberturaSex.ReadOnly = false;
                edtFechamentoSex.ReadOnly = false;
            }
        }

        private void chkAbreSabado_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreSabado.Checked)
            {
                edtAberturaSab.ReadOnly = true;
                edtFechamentoSab.ReadOnly = true;
            }
            else
            {
                edtAberturaSab.ReadOnly = false;
                edtFechamentoSab.ReadOnly = false;
            }
        }

        private void chkAbreDomingo_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkAbreDomingo.Checked)
            {
                edtAberturaDom.ReadOnly = true;
                edtFechamentoDom.ReadOnly = true;
            }
            else
            {
                edtAberturaDom.ReadOnly = false;
                edtFechamentoDom.ReadOnly = false;
            }
        }



        /// <summary>
        /// Writes to the entity only when the editor produced a DateTime. A null or differently
        /// typed value leaves the stored opening time as it was. The handlers below apply the same
        /// rule to each day's opening and closing time.
        /// </summary>
        private void edtAberturaSeg_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaSeg = (DateTime)e.Value;
        }

        private void edtFechamentoSeg_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoSeg = (DateTime)e.Value;
        }

        private void edtAberturaTer_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaTer = (DateTime)e.Value;
        }

        private void edtFechamentoTer_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoTer = (DateTime)e.Value;
        }

        private void edtAberturaQua_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaQua = (DateTime)e.Value;
        }

        private void edtFechamentoQua_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoQua = (DateTime)e.Value;
        }

        private void edtAberturaQui_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaQui = (DateTime)e.Value;
        }

        private void edtFechamentoQui_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoQui = (DateTime)e.Value;
        }

        private void edtAberturaSex_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaSex = (DateTime)e.Value;
        }

        private void edtFechamentoSex_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoSex = (DateTime)e.Value;
        }

        private void edtAberturaSab_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaSab = (DateTime)e.Value;
        }

        private void edtFechamentoSab_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoSab = (DateTime)e.Value;
        }

        private void edtAberturaDom_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioAberturaDom = (DateTime)e.Value;
        }

        private void edtFechamentoDom_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPedidoWhats.DataSource as SigFiliais).HorarioFechamentoDom = (DateTime)e.Value;
        }

        /// <summary>
        /// Loads the form's state once it is visible, so the base form's binding exists before the
        /// data arrives.
        /// </summary>
        private void FormManHorarioFuncionamento_Shown(object sender, EventArgs e)
        {
            // Fills the form-level integration record, which is read here and not passed to Save.
            integracao = managerBll.Consultar<Entity.Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // The branch is loaded by the handle of the user's default branch, using a load method
            // that aborts when the record does not exist.
            SigFiliais filial = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<SigFiliais>(GlobalUsuario.FilialPadraoUsuario.Handle);
            bsPedidoWhats.DataSource = filial;
            // GatewayPagamento is read as a numeric index string, e.g. "1" selects the second
            // combo item. Null or empty selects index 0, and non-numeric text would make
            // Convert.ToInt32 throw.
            cbbGatewayPagamento.SelectedIndex = !string.IsNullOrEmpty(filial.GatewayPagamento) ? Convert.ToInt32(filial.GatewayPagamento) : 0;
            // The key editors are filled directly from the entity, apart from the binding source.
            edtChavePublica.EditValue = filial.ChavePublica;
            edtChaveSecreta.EditValue = filial.ChaveSecreta;
            // The menu-table lookup shows the linked table's handle and description only when a
            // table is set; otherwise both editors keep their current values.
            if (filial.TabelaCardapio != null)
            {
                lkpTabela.Text = filial.TabelaCardapio.Handle.ToString();
                edtTabelaDesc.EditValue = filial.TabelaCardapio.Descricao;
            }

            // The online-ordering tabs follow the licence. The online payment tab depends on its
            // own flag, so it can be visible while the ordering tab is hidden.
            tabPedidoWhats.PageVisible = GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado;
            tabPagtoOnLinePedidoWhatsApp.PageVisible = GlobalConfig.ConfigLicenca.HabilitarPagtoOnLinePedidoWhatsapp;
            tabCardapio.PageVisible = GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado;
            tabGerarQrCode.PageVisible = GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado;
            // The QR codes are generated last, after the entity and editors are filled.
            GeraQrCodeCardapio();
            GerarQRWhats();
        }
    }
}
