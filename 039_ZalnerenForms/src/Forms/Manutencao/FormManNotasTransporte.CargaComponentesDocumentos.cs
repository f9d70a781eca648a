using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        #region Valores padrões e gravação

        /// <summary>
        /// Defaults for a new CT-e: the configured table and today's date for the note, issue and
        /// entry/exit dates, with the current time for the time fields.
        /// </summary>
        private void setValoresPadroes()
        {
            if (GlobalConfig.Config.TabHandle > 0)
                (bsNotas.DataSource as Notas).TabHandle = new TabelasBLL().GetTabelaPorHandle(GlobalConfig.Config.TabHandle);

            (bsNotas.DataSource as Notas).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).DataDigitacao = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).DataEmissao = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsNotas.DataSource as Notas).HoraEmissao = DateTimeUtil.RemoveData(DateTime.Now);
            (bsNotas.DataSource as Notas).DataSaida = (bsNotas.DataSource as Notas).DataEmissao;
            (bsNotas.DataSource as Notas).HoraSaida = (bsNotas.DataSource as Notas).HoraEmissao;
            (bsNotas.DataSource as Notas).DataEntrada = (bsNotas.DataSource as Notas).DataSaida;
            (bsNotas.DataSource as Notas).HoraEntrada = (bsNotas.DataSource as Notas).HoraSaida;
        }

        /// <summary>
        /// Uses the configuration's branch when no default branch was given and applies it as
        /// lkpFilial_Leave does: number, taxation and issuer follow the branch.
        /// </summary>
        private void setFilialPadrao()
        {
            if (_handleFilialPadrao == 0)
                _handleFilialPadrao = GlobalConfig.Config.FilHandle.Handle;

            SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(_handleFilialPadrao);
            (bsNotas.DataSource as Notas).FilHandle = filial;
            lkpFilial.Text = filial != null ? filial.HandleNome : "";

            if (filial != null)
            {
                AtualizarNumeroNota();
                AtualizarTributacao();
                setPessoaEmitenteFilial(filial);
                _HandleFilial = filial.Handle;
            }
        }

        /// <summary>
        /// Saves the note's complement record, creating an empty one when none is bound.
        /// </summary>
        private void SaveNotasComplemento()
        {
            new EntityManagerBLL().Clear();
            if (bsComplemento.Current == null)
                bsComplemento.DataSource = new NotasComplemento();

            if ((bsComplemento.Current as NotasComplemento).NtaHandle == 0)
            {
                (bsComplemento.Current as NotasComplemento).NtaHandle = (bsNotas.DataSource as Notas).Handle;
                new EntityManagerBLL().InsertAutoTransaction(bsComplemento.Current as NotasComplemento);
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComplemento.Current as NotasComplemento, (bsComplemento.Current as NotasComplemento).NtaHandle);
        }

        /// <summary>
        /// Saves the transport record of the note: inserted with a new handle the first time, so
        /// the cargo, document and insurance lists have a parent, and updated afterwards.
        /// </summary>
        private void SaveNotaTransporte()
        {
            NotaTransporte transporte = bsTransp.DataSource as NotaTransporte;
            if (transporte == null)
                bsTransp.DataSource = transporte = new NotaTransporte();

            new EntityManagerBLL().Clear();
            if (transporte.Handle == 0)
            {
                transporte.Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE", 1);
                transporte.NtaHandle = bsNotas.DataSource as Notas;
                try
                {
                    new EntityManagerBLL().InsertAutoTransaction(transporte);
                }
                catch
                {
                    transporte.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(transporte, transporte.Handle);

            _notaTransporte = transporte;
        }

        /// <summary>
        /// Creates the financial entries when RpGera is 1 and the accounting entries otherwise,
        /// inside one transaction that is rolled back and reported if it fails.
        /// </summary>
        private void GerarMovimentacao()
        {
            EntityManagerBLL ctx = new EntityManagerBLL();
            ctx.BeginTransaction();

            try
            {
                if ((bsNotas.DataSource as Notas).RpGera == 1)
                    FinanceiroBLL.Gerar_Financeiro_Nota((bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login);
                else
                    NotasBLL.Gerar_Contabilizacao_Nota((bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login, (bsNotas.DataSource as Notas).Modelo.Handle == 51 ? 1 : 0);

                ctx.CommitTransaction();
            }
            catch (Exception ex)
            {
                ctx.RollBackTransaction();
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelGerarFinanceiro, ex.Message));
            }
        }

        #endregion

        #region Botões de pesquisa

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (FormPesFiliais formPesquisa = new FormPesFiliais())
                {
                    formPesquisa.ShowDialog();
                    object i = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpFilial.Text = i.ToString();
                }
                lkpFilial.Focus();
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                ExecutarButtonClickLookupPessoa(lkpPessoa);
                // Zeroing the cached handle makes lkpPessoa_Leave apply the chosen person.
                _HandlePessoa = 0;
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
                lkpPessoa.EditValue = null;
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos formPesquisa = new FormPesLgCentroCustos())
                {
                    formPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    formPesquisa.ShowDialog();
                    object i = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;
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

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTabelas formPesquisa = new FormPesTabelas())
                {
                    formPesquisa.ShowDialog();
                    object i = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpTabela.Text = i.ToString();
                }
                lkpTabela.Focus();
            }
        }

        #endregion

        #region Nota Transporte Carga

        private DialogResult ExecutarManutencaoTransporteCarga(OperationForm op = OperationForm.None)
        {
            DialogResult resultado = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);
                NotaTransporteCarga registro = op == OperationForm.Insert ? new NotaTransporteCarga() : (NotaTransporteCarga)grdvwCarga.GetFocusedRow();
                using (FormManNotasTransporteCarga form = new FormManNotasTransporteCarga
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (registro.Handle > 0 ? (object)registro.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == DialogResult.OK)
                    {
                        var anteriores = _notaTransporteCarga;
                        _notaTransporteCarga = new NotasBLL().ListNotaTransporteCarga(bsTransp.DataSource as NotaTransporte);
                        if (op == OperationForm.Insert && _notaTransporteCarga != null)
                            registro = _notaTransporteCarga.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? registro;
                        AtualizarGridCargas();
                        grid_setPosicionarRegistroNoGrid(grdvwCarga, 0, "Handle", registro.Handle);
                    }
                }
            }
            return resultado;
        }

        private void btnIncluirCarga_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoTransporteCarga(OperationForm.Insert);
        }

        private void btnAlterarCarga_Click(object sender, EventArgs e)
        {
            if (_notaTransporteCarga != null && _notaTransporteCarga.Count > 0 && grdvwCarga.GetFocusedRow() != null)
                ExecutarManutencaoTransporteCarga(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirCarga_Click(object sender, EventArgs e)
        {
            ExcluirRegistroTransporte(bsCarga, grdvwCarga, _notaTransporteCarga != null && _notaTransporteCarga.Count > 0, bsCarga.Current is NotaTransporteCarga ? (bsCarga.Current as NotaTransporteCarga).Handle : 0, AtualizarGridCargas);
        }

        #endregion

        #region Nota Transporte Componente

        private DialogResult ExecutarManutencaoTransporteComponente(OperationForm op = OperationForm.None)
        {
            DialogResult resultado = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);
                NotaTransporteComponente registro = op == OperationForm.Insert ? new NotaTransporteComponente() : (NotaTransporteComponente)grdvwComponente.GetFocusedRow();
                using (FormManNotasTransporteComponente form = new FormManNotasTransporteComponente
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (registro.Handle > 0 ? (object)registro.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == DialogResult.OK)
                    {
                        var anteriores = _notaTransporteComponente;
                        _notaTransporteComponente = new NotasBLL().ListNotaTransporteComponente(bsTransp.DataSource as NotaTransporte);
                        if (op == OperationForm.Insert && _notaTransporteComponente != null)
                            registro = _notaTransporteComponente.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? registro;
                        AtualizarGridComponentes();
                        AtualizarSomaComponentes();
                        grid_setPosicionarRegistroNoGrid(grdvwComponente, 0, "Handle", registro.Handle);
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// The components make up the service total: the sum is taken again after each change and
        /// the total recalculated from it, as LoadKey does on loading.
        /// </summary>
        private void AtualizarSomaComponentes()
        {
            somaComponentes = _notaTransporteComponente != null ? new CTeBLL().SomaValorNotaTransporteComponentes(_notaTransporteComponente) : 0;
            AtualizarTotalServico();
            AtualizarTotais();
        }

        private void btnIncluirComponente_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoTransporteComponente(OperationForm.Insert);
        }

        private void btnAlterarComponente_Click(object sender, EventArgs e)
        {
            if (_notaTransporteComponente != null && _notaTransporteComponente.Count > 0 && grdvwComponente.GetFocusedRow() != null)
                ExecutarManutencaoTransporteComponente(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirComponente_Click(object sender, EventArgs e)
        {
            ExcluirRegistroTransporte(bsComponente, grdvwComponente, _notaTransporteComponente != null && _notaTransporteComponente.Count > 0, bsComponente.Current is NotaTransporteComponente ? (bsComponente.Current as NotaTransporteComponente).Handle : 0, () => { AtualizarGridComponentes(); AtualizarSomaComponentes(); });
        }

        #endregion

        #region Nota Transporte Documentos

        private DialogResult ExecutarManutencaoTransporteDocNF(OperationForm op = OperationForm.None)
        {
            DialogResult resultado = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);
                NotaTransporteDocNf registro = op == OperationForm.Insert ? new NotaTransporteDocNf() : (NotaTransporteDocNf)grdvwDocNF.GetFocusedRow();
                using (FormManNotasTransporteDocNf form = new FormManNotasTransporteDocNf
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (registro.Handle > 0 ? (object)registro.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == DialogResult.OK)
                    {
                        var anteriores = _notaTransporteDocNf;
                        _notaTransporteDocNf = new NotasBLL().ListNotaTransporteDocNF(bsTransp.DataSource as NotaTransporte);
                        if (op == OperationForm.Insert && _notaTransporteDocNf != null)
                            registro = _notaTransporteDocNf.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? registro;
                        AtualizarGridDocNF();
                        grid_setPosicionarRegistroNoGrid(grdvwDocNF, 0, "Handle", registro.Handle);
                    }
                }
            }
            return resultado;
        }

        private void btnIncluirDocNF_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoTransporteDocNF(OperationForm.Insert);
        }

        private void btnAlterarDocNF_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocNf != null && _notaTransporteDocNf.Count > 0 && grdvwDocNF.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocNF(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirDocNF_Click(object sender, EventArgs e)
        {
            ExcluirRegistroTransporte(bsDocNF, grdvwDocNF, _notaTransporteDocNf != null && _notaTransporteDocNf.Count > 0, bsDocNF.Current is NotaTransporteDocNf ? (bsDocNF.Current as NotaTransporteDocNf).Handle : 0, AtualizarGridDocNF);
        }

        private DialogResult ExecutarManutencaoTransporteDocNFe(OperationForm op = OperationForm.None)
        {
            DialogResult resultado = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);
                NotaTransporteDocNfe registro = op == OperationForm.Insert ? new NotaTransporteDocNfe() : (NotaTransporteDocNfe)grdvwDocNFe.GetFocusedRow();
                using (FormManNotasTransporteDocNfe form = new FormManNotasTransporteDocNfe
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (registro.Handle > 0 ? (object)registro.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == DialogResult.OK)
                    {
                        var anteriores = _notaTransporteDocNfe;
                        _notaTransporteDocNfe = new NotasBLL().ListNotaTransporteDocNFe(bsTransp.DataSource as NotaTransporte);
                        if (op == OperationForm.Insert && _notaTransporteDocNfe != null)
                            registro = _notaTransporteDocNfe.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? registro;
                        AtualizarGridDocNFe();
                        grid_setPosicionarRegistroNoGrid(grdvwDocNFe, 0, "Handle", registro.Handle);
                    }
                }
            }
            return resultado;
        }

        private void btnIncluirDocNFe_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoTransporteDocNFe(OperationForm.Insert);
        }

        private void btnAlterarDocNFe_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocNfe != null && _notaTransporteDocNfe.Count > 0 && grdvwDocNFe.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocNFe(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirDocNFe_Click(object sender, EventArgs e)
        {
            ExcluirRegistroTransporte(bsDocNFe, grdvwDocNFe, _notaTransporteDocNfe != null && _notaTransporteDocNfe.Count > 0, bsDocNFe.Current is NotaTransporteDocNfe ? (bsDocNFe.Current as NotaTransporteDocNfe).Handle : 0, AtualizarGridDocNFe);
        }

        private DialogResult ExecutarManutencaoTransporteDocOutros(OperationForm op = OperationForm.None)
        {
            DialogResult resultado = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    setIncluirNota(true);
                NotaTransporteDocOutros registro = op == OperationForm.Insert ? new NotaTransporteDocOutros() : (NotaTransporteDocOutros)grdvwDocOutros.GetFocusedRow();
                using (FormManNotasTransporteDocOutros form = new FormManNotasTransporteDocOutros
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (registro.Handle > 0 ? (object)registro.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == DialogResult.OK)
                    {
                        var anteriores = _notaTransporteDocOutros;
                        _notaTransporteDocOutros = new NotasBLL().ListNotaTransporteDocOutros(bsTransp.DataSource as NotaTransporte);
                        if (op == OperationForm.Insert && _notaTransporteDocOutros != null)
                            registro = _notaTransporteDocOutros.FirstOrDefault(r => anteriores == null || !anteriores.Any(a => a.Handle == r.Handle)) ?? registro;
                        AtualizarGridDocOutros();
                        grid_setPosicionarRegistroNoGrid(grdvwDocOutros, 0, "Handle", registro.Handle);
                    }
                }
            }
            return resultado;
        }

        private void btnIncluirDocOutros_Click(object sender, EventArgs e)
        {
            ExecutarManutencaoTransporteDocOutros(OperationForm.Insert);
        }

        private void btnAlterarDocOutros_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocOutros != null && _notaTransporteDocOutros.Count > 0 && grdvwDocOutros.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocOutros(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirDocOutros_Click(object sender, EventArgs e)
        {
            ExcluirRegistroTransporte(bsDocOutros, grdvwDocOutros, _notaTransporteDocOutros != null && _notaTransporteDocOutros.Count > 0, bsDocOutros.Current is NotaTransporteDocOutros ? (bsDocOutros.Current as NotaTransporteDocOutros).Handle : 0, AtualizarGridDocOutros);
        }

        /// <summary>
        /// Deletes the current row of a transport list after confirmation, as the insurance,
        /// driver and vehicle lists do: a saved row (Handle &gt; 0) is deleted in the database,
        /// the row leaves the binding source, the grid is refreshed and focus stays near the
        /// deleted row.
        /// </summary>
        private void ExcluirRegistroTransporte(BindingSource bs, DevExpress.XtraGrid.Views.Grid.GridView grdvw, bool possuiRegistros, int handleAtual, Action atualizarGrid)
        {
            if (!possuiRegistros || bs.Current == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                return;

            int posicaoAtual = grdvw.FocusedRowHandle;
            if (handleAtual > 0)
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction(bs.Current);
            }
            bs.RemoveCurrent();
            atualizarGrid();

            if (grdvw.DataRowCount > posicaoAtual)
                grid_setPosicionarRegistroNoGrid(grdvw, posicaoAtual, "", 0);
            else
                grid_setPosicionarRegistroNoGrid(grdvw, posicaoAtual - 1, "", 0);
        }

        #endregion
    }
}
