using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Editor events of the substitution header (missing from the first commit): each lookup turns
    /// its typed text into the entity of the TempFinanceiro header when left, as the financial
    /// entry screen (FormManFinanceiroInc) does; the header choices are kept per user between
    /// runs.
    /// </summary>
    public partial class FormRotFinSubstituirDoctos : FormBase
    {
        private TempFinanceiro TempFin { get { return bsTempFin.DataSource as TempFinanceiro; } }

        #region Grid Recpag

        private void chkAuxProc_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarTotaisRecpagSelecionados();
        }

        private void chkAuxProc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                GridColumn colAuxProc = grdvwRecpag.Columns.ColumnByFieldName("AuxProc");
                int focusRow = grdvwRecpag.FocusedRowHandle;
                object valueAuxProc = grdvwRecpag.GetRowCellValue(focusRow, colAuxProc);

                grdvwRecpag.SetRowCellValue(focusRow, colAuxProc, (string)valueAuxProc == "SIM" ? "NÃO" : "SIM");
                AtualizarTotaisRecpagSelecionados();
            }
        }

        private void edtSaldoSubstituir_Click(object sender, EventArgs e)
        {
            (sender as BaseEdit)?.SelectAll();
        }

        private void edtSaldoSubstituir_Enter(object sender, EventArgs e)
        {
            (sender as BaseEdit)?.SelectAll();
        }

        /// <summary>The amount typed to replace counts in the totals as soon as the cell is left.</summary>
        private void edtSaldoSubstituir_Leave(object sender, EventArgs e)
        {
            AtualizarTotaisRecpagSelecionados();
        }

        #endregion Grid Recpag

        #region Parcelas

        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwTempFinParcela.RowCount <= 0)
                return;

            p_Gera_Parcelas parcela = (p_Gera_Parcelas)grdvwTempFinParcela.GetFocusedRow();
            int rowHandle = grdvwTempFinParcela.FocusedRowHandle;
            bool cheque = TempFin.TpDocHandle != null && Convert.ToBoolean(TempFin.TpDocHandle.Cheque);

            using (FormManParcelas_Financeiro frmParcela = new FormManParcelas_Financeiro() { _cheque = cheque, _parcela = parcela, KeyValue = rowHandle, Operation = OperationForm.Update })
            {
                if (frmParcela.ShowDialog() == DialogResult.OK)
                {
                    if (cheque)
                        FinanceiroUtil.AplicarChequeDemaisParcelas(_listpGeraParcelas, parcela);

                    if (frmParcela._alterado)
                        AtualizarParcelas();

                    grid_setPosicionarRegistroNoGrid(grdvwTempFinParcela, rowHandle, "", 0);
                }
            }
        }

        /// <summary>
        /// A new informed total goes to the header and rebuilds the instalments, as on the move to
        /// the configuration tab.
        /// </summary>
        private void edtTotalInformado_Leave(object sender, EventArgs e)
        {
            decimal total = Convert.ToDecimal(edtTotalInformado.EditValue);
            TempFin.Total = total;

            if (total != _Total && !string.IsNullOrEmpty(lkpCondicao.Text))
            {
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                    AtualizarParcelas();
                else
                    setListaParcelas();

                _Total = total;
            }
        }

        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            Condicoes condicao = lkpCondicao.GetSelectedObject<Condicoes>();
            TempFin.CndHandle = condicao;

            // Instalments are rebuilt only when the condition actually changes.
            if (condicao != null && _HandleCondicao != condicao.Handle)
            {
                setListaParcelas();
                _HandleCondicao = condicao.Handle;
                _Total = Convert.ToDecimal(edtTotalInformado.EditValue);
            }
        }

        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                TempFin.Data = (DateTime)e.Value;
        }

        /// <summary>A new date asks whether the existing instalments are generated again from it.</summary>
        private void edtData_Leave(object sender, EventArgs e)
        {
            DateTime data = DateTimeUtil.RemoveHoras(edtData.DateTime);
            if (_Data != data)
            {
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0 && ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas ?"))
                {
                    TempFin.Data = data;
                    setListaParcelas();
                }
                _Data = data;
            }
        }

        #endregion Parcelas

        #region ExpressLookup Leave

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            TempFin.FilHandle = filial;
            lkpFilial.Text = filial != null ? filial.HandleNome : "";
        }

        /// <summary>The document type brings its bank, surcharge and bearer, as on the entry screen.</summary>
        private void lkpTipoDocto_Leave(object sender, EventArgs e)
        {
            TipoDocumento tipoDocumento = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDocto, "Handle_Descricao");
            if (tipoDocumento != null)
            {
                lkpTipoDocto.Text = tipoDocumento.Handle_Descricao;
                TempFin.TpDocHandle = tipoDocumento;

                lkpBanco.Text = tipoDocumento.BanHandle != null ? tipoDocumento.BanHandle.Handle_Nome : "";
                lkpBanco_Leave(sender, e);

                lkpAcrescimo.Text = tipoDocumento.AcrHandle != null ? tipoDocumento.AcrHandle.Handle_Descricao : "";
                lkpAcrescimo_Leave(sender, e);

                lkpPortador.Text = tipoDocumento.PorHandle != null ? tipoDocumento.PorHandle.Handle_Nome : "";
                lkpPortador_Leave(sender, e);
            }
        }

        /// <summary>The document type of the movements, which the substitution is generated with.</summary>
        private void lkpTipoDoctoMov_Leave(object sender, EventArgs e)
        {
            _TipoDoctoMov = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoctoMov, "Handle_Descricao");
            lkpTipoDoctoMov.Text = _TipoDoctoMov != null ? _TipoDoctoMov.Handle_Descricao : "";
        }

        /// <summary>
        /// The person's account of the account side (CLIENTE to receive, FORNECEDOR to pay) and
        /// default condition are suggested once per chosen person.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
            int handlePessoa = pessoa != null ? pessoa.Handle : 0;

            if (pessoa != null && _HandlePessoa != handlePessoa)
            {
                if (pessoa.Bloqueado)
                    ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                if (!pessoa.Ativo)
                    ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);

                TempFin.PesHandle = pessoa;
                lkpPessoa.Text = pessoa.Codigo_Nome;

                PessoasLgPlanoctas pplanoCtas = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, _Conta == "Pagar" ? "FORNECEDOR" : "CLIENTE");
                if (pplanoCtas != null && pplanoCtas.LgPctaHandle != null)
                {
                    TempFin.LgPctaHandlePessoa = pplanoCtas.LgPctaHandle;
                    lkpPesConta.EditValue = pplanoCtas.LgPctaHandle.Handle;
                    lkpPesConta.Text = pplanoCtas.LgPctaHandle.Handle.ToString();
                }

                if (pessoa.CndHandle != null)
                {
                    lkpCondicao.EditValue = pessoa.CndHandle.Handle;
                    lkpCondicao_Leave(sender, e);
                }
            }
            _HandlePessoa = handlePessoa;
        }

        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            if (lkpPesConta.Text != "" && lkpPesConta.Text != "0")
            {
                LgPlanoctas planoCtas = new LookupPlanoCtas().LookupContasPessoa<LgPlanoctas>(lkpPesConta, "Handle", getHandlePessoaLookup());
                if (planoCtas != null)
                {
                    lkpPesConta.EditValue = planoCtas.Handle;
                    TempFin.LgPctaHandlePessoa = planoCtas;
                }
            }
            else
                TempFin.LgPctaHandlePessoa = null;
        }

        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            Acrescimos acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");
            TempFin.AcrHandle = acrescimo;
            lkpAcrescimo.Text = acrescimo != null ? acrescimo.Handle_Descricao : "";
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            TempFin.BanHandle = banco;
            lkpBanco.Text = banco != null ? banco.Handle_Nome : "";
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
            TempFin.PorHandle = portador;
            lkpPortador.Text = portador != null ? portador.Handle_Nome : "";
        }

        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (descricao != null)
                        lkpHistorico.Text = descricao.ToString();
                }
                lkpHistorico.Focus();
            }
        }

        /// <summary>The history's complement is built from the header once per chosen history.</summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

            if (historico != null && _HandleHistorico != historico.Handle)
            {
                TempFin.HisHandle = historico;
                lkpHistorico.Text = historico.Historico_Descricao;

                Pessoas pessoa = TempFin.PesHandle;
                string apelidoFantasia = pessoa != null ? (pessoa.Tipo == "F" ? pessoa.Apelido : pessoa.Fantasia) : "";
                string tipoDoc = TempFin.TpDocHandle != null ? TempFin.TpDocHandle.Descricao : "";
                string banco = TempFin.BanHandle != null ? TempFin.BanHandle.Nome : "";
                string mesAno = edtData.Text.Length > 3 ? edtData.Text.Substring(3) : edtData.Text;

                memHistorico.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico, pessoa != null ? pessoa.Nome : "", apelidoFantasia, edtNotaNumero.Text, "", tipoDoc, "", edtDocumento.Text, "", "", mesAno, banco, "", "");
                TempFin.HisComplemento = memHistorico.Text;

                _HandleHistorico = historico.Handle;
            }
        }

        private void lkpCarga_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
                new LookupCarga().abrirLookupCargas(lkpCarga, "handle");
        }

        /// <summary>The load the new documents and their movements are linked to on confirmation.</summary>
        private void lkpCarga_Leave(object sender, EventArgs e)
        {
            Cargas carga = new LookupCarga().LookupCargas<Cargas>(lkpCarga, "Handle");
            lkpCarga.EditValue = carga != null ? (object)carga.Handle : null;
            lkpCarga.Text = carga != null ? carga.Handle.ToString() : "";
        }

        #endregion ExpressLookup Leave

        #region Configurações

        /// <summary>
        /// Starts the header from the selected document with the latest due date: its person,
        /// branch, document type, bank, bearer, surcharge, person account and condition, each
        /// resolved through its lookup. Fields the user already filled are kept.
        /// </summary>
        private void CarregarInfoUltimoDoctoVencido()
        {
            Recpag ultimo = _listRecpag.Where(w => w.AuxProc == "SIM").OrderByDescending(o => o.DtVenc).FirstOrDefault();
            if (ultimo == null)
                return;

            if (string.IsNullOrEmpty(lkpPessoa.Text) && ultimo.PesHandle != null)
            {
                lkpPessoa.Text = ultimo.PesHandle.Codigo_Nome;
                lkpPessoa_Leave(null, null);
            }
            if (ultimo.FilHandle != null && TempFin.FilHandle == null)
            {
                lkpFilial.Text = ultimo.FilHandle.HandleNome;
                lkpFilial_Leave(null, null);
            }
            if (string.IsNullOrEmpty(lkpTipoDocto.Text) && ultimo.TpdocHandle != null)
            {
                lkpTipoDocto.Text = ultimo.TpdocHandle.Handle_Descricao;
                lkpTipoDocto_Leave(null, null);
            }
            if (string.IsNullOrEmpty(lkpBanco.Text) && ultimo.BanHandle != null)
            {
                lkpBanco.Text = ultimo.BanHandle.Handle_Nome;
                lkpBanco_Leave(null, null);
            }
            if (string.IsNullOrEmpty(lkpPortador.Text) && ultimo.PorHandle != null)
            {
                lkpPortador.Text = ultimo.PorHandle.Handle_Nome;
                lkpPortador_Leave(null, null);
            }
            if (string.IsNullOrEmpty(lkpAcrescimo.Text) && ultimo.AcrHandle != null)
            {
                lkpAcrescimo.Text = ultimo.AcrHandle.Handle_Descricao;
                lkpAcrescimo_Leave(null, null);
            }
            if (TempFin.LgPctaHandlePessoa == null && ultimo.LgPctaHandlePessoa != null)
            {
                TempFin.LgPctaHandlePessoa = ultimo.LgPctaHandlePessoa;
                lkpPesConta.EditValue = ultimo.LgPctaHandlePessoa.Handle;
                lkpPesConta.Text = ultimo.LgPctaHandlePessoa.Handle.ToString();
            }
            if (string.IsNullOrEmpty(lkpCondicao.Text) && ultimo.CndHandle != null)
            {
                lkpCondicao.EditValue = ultimo.CndHandle.Handle;
                lkpCondicao_Leave(null, null);
            }
        }

        private string PathConfiguracoesLancto
        {
            get { return string.Format("{0}{1}_Lancto.xml", GlobalUsuario.PathConfig, Name); }
        }

        /// <summary>
        /// Applies the header choices saved by the last confirmed substitution (movement document
        /// type, history and condition) to the fields still empty, through their Leave handlers.
        /// </summary>
        private void CarregarConfiguracoesLancto()
        {
            if (!System.IO.File.Exists(PathConfiguracoesLancto))
                return;

            XmlDocument conteudo = new XmlDocument();
            conteudo.Load(PathConfiguracoesLancto);

            string tipoDoctoMov = LerConfiguracao(conteudo, "TipoDoctoMov");
            if (string.IsNullOrEmpty(lkpTipoDoctoMov.Text) && !string.IsNullOrEmpty(tipoDoctoMov))
            {
                lkpTipoDoctoMov.Text = tipoDoctoMov;
                lkpTipoDoctoMov.CancelPopup();
                lkpTipoDoctoMov_Leave(null, null);
            }

            string historico = LerConfiguracao(conteudo, "Historico");
            if (string.IsNullOrEmpty(lkpHistorico.Text) && !string.IsNullOrEmpty(historico))
            {
                lkpHistorico.Text = historico;
                lkpHistorico.CancelPopup();
                lkpHistorico_Leave(null, null);
            }

            string condicao = LerConfiguracao(conteudo, "Condicao");
            int handleCondicao;
            if (string.IsNullOrEmpty(lkpCondicao.Text) && int.TryParse(condicao, out handleCondicao))
            {
                lkpCondicao.EditValue = handleCondicao;
                lkpCondicao_Leave(null, null);
            }
        }

        private static string LerConfiguracao(XmlDocument conteudo, string nome)
        {
            XmlNodeList lista = conteudo.SelectNodes("Root/Configuracoes/" + nome);
            return lista.Count > 0 ? (lista.Item(0) as XmlElement).InnerText : string.Empty;
        }

        /// <summary>Stores the header choices of a confirmed substitution as display texts.</summary>
        private void SalvarConfiguracoesLancto()
        {
            XmlDocument conteudo = new XmlDocument();
            if (!System.IO.File.Exists(PathConfiguracoesLancto))
                XmlUtil.CreateXmlDoc(conteudo, "Root", PathConfiguracoesLancto);
            conteudo.Load(PathConfiguracoesLancto);

            XmlElement parentNoConf = XmlUtil.GetNodo(conteudo, null, "Root/Configuracoes");
            XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/TipoDoctoMov").InnerText = lkpTipoDoctoMov.Text;
            XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/Historico").InnerText = lkpHistorico.Text;
            XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/Condicao").InnerText = Convert.ToString(lkpCondicao.EditValue);

            conteudo.Save(PathConfiguracoesLancto);
        }

        /// <summary>
        /// When more is informed than the selected balance, the excess (informado - selecionado)
        /// becomes a new temporary document with the header's data, for the entry screen that the
        /// closing opens; returns its handle, or 0 when there is no excess.
        /// </summary>
        private int prepararTempFinanceiroDiferenca()
        {
            decimal diferenca = Convert.ToDecimal(edtTotalInformado.EditValue) - Convert.ToDecimal(edtTotalSelecionado.EditValue);
            if (diferenca <= 0)
                return 0;

            TempFinanceiro cabecalho = TempFin;
            TempFinanceiro tempFin = new TempFinanceiro()
            {
                Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1),
                Origem = "Financeiro",
                Conta = cabecalho.Conta,
                Data = cabecalho.Data,
                DataEmissao = cabecalho.Data,
                DataLanc = cabecalho.Data,
                FilHandle = cabecalho.FilHandle,
                TpDocHandle = cabecalho.TpDocHandle,
                PesHandle = cabecalho.PesHandle,
                LgPctaHandlePessoa = cabecalho.LgPctaHandlePessoa,
                AcrHandle = cabecalho.AcrHandle,
                BanHandle = cabecalho.BanHandle,
                PorHandle = cabecalho.PorHandle,
                HisHandle = cabecalho.HisHandle,
                HisComplemento = cabecalho.HisComplemento,
                CndHandle = cabecalho.CndHandle,
                Documento = cabecalho.Documento,
                NotaNumero = cabecalho.NotaNumero,
                Total = diferenca
            };
            new EntityManagerBLL().InsertAutoTransaction(tempFin);
            return tempFin.Handle;
        }

        #endregion Configurações
    }
}
