/*
 * Drives the weighing form's calculations and field handling: turning initial and final scale
 * readings into net weight, cubic metres, tonnes and money totals, and keeping the
 * payment-instalment grid in step with the total. The form's Balanca entity, held in
 * bsBalanca.DataSource, is the shared state: every handler reads or writes it alongside the
 * matching editor. AtualizarTotais runs when the weight and price editors lose focus and only
 * recalculates when one of its cached inputs has changed; it hands off to setListaParcelas or
 * AtualizarParcela when the total moves. Scale readings come from hardware through CallGetPeso via
 * F6, and the chosen entrance and exit scales can be pinned to an XML file by FixarValorBalanca
 * and read back by RecuperaValorBalanca. Lookup editors follow one pattern: a search dialog puts a
 * handle into the text, and the Validated or Leave handler resolves that text into an entity.
 */
#region Usings

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManBalanca : FormMan
    {
        /// <summary>
        /// Recomputes every derived weight and value from the editors and writes each result to
        /// both the entity and its display editor. Every cast requires the editor to hold a boxed
        /// decimal, because a null or another boxed type throws. Worked example: final 32000 and
        /// initial 12000 give a total and net weight of 20000, which is 20.000 t. With a factor of
        /// 1.5 that is 13.333 m3. At 50 per tonne the total is 1000.00, the value per m3 is
        /// 1000/13.333 = 75.0019, and a freight of 10 leaves 40 per tonne for the product, so the
        /// product total is 800.00 and the freight total is 200.00.
        /// </summary>
        private void AtualizarTotais()
        {
            // The discount weight is forced to zero before the change check: its editor is hidden
            // and out of the tab order, so PesoLiquido always equals PesoTotal.
            edtPesoDesconto.EditValue = 0;
            // The density factor stays 0 unless the combo text is exactly "Seco" or "Molhado" and
            // the matching configured factor is positive, so the m3 figures are zeroed rather than
            // divided by zero.
            decimal _fator = 0;
            if (cbbDensidade.Text == "Seco" && _FatorDensidadeSeco > 0)
                _fator = _FatorDensidadeSeco;
            else if (cbbDensidade.Text == "Molhado" && _FatorDensidadeMolhado > 0)
                _fator = _FatorDensidadeMolhado;

            // The cached underscore fields hold the inputs of the last calculation, so leaving an
            // editor without changing anything does no work and does not rebuild the instalments.
            if (_FatorDensidade != _fator
                || _PesoInicial != (decimal)edtPesoInicial.EditValue
                || _PesoFinal != (decimal)edtPesoFinal.EditValue
                || _PesoDesconto != (decimal)edtPesoDesconto.EditValue
                || _ValorTonelada != (decimal)edtValorTon.EditValue)
            {

                Balanca entity = (Balanca)bsBalanca.DataSource;
                // Math.Abs lets the final reading be below the initial one, for example initial
                // 30000 and final 12000 give 18000. Until a final weight is entered, all totals
                // stay at 0.
                if ((decimal)edtPesoFinal.EditValue > 0)
                {
                    entity.PesoTotal = Math.Abs((decimal)edtPesoFinal.EditValue - (decimal)edtPesoInicial.EditValue);
                    entity.PesoLiquido = (entity.PesoTotal - (decimal)edtPesoDesconto.EditValue);
                }
                else
                {
                    entity.PesoTotal = 0;
                    entity.PesoLiquido = 0;
                }

                edtPesoTotal.EditValue = entity.PesoTotal;
                edtPesoLiquido.EditValue = entity.PesoLiquido;

                if (_fator > 0)
                    entity.PesoLiquidoM3 = Decimal.Round(((decimal)edtPesoLiquido.EditValue / _fator), 3, MidpointRounding.AwayFromZero);
                else
                    entity.PesoLiquidoM3 = 0;

                edtPesoLiquidoM3.EditValue = entity.PesoLiquidoM3;
                // Net weight is treated as kilograms: dividing by 1000 and rounding to 3 places
                // gives tonnes, so 20450 becomes 20.450.
                entity.PesoLiquidoTonelada = Decimal.Round(((decimal)edtPesoLiquido.EditValue) / 1000, 3, MidpointRounding.AwayFromZero);
                edtPesoLiquidoTon.EditValue = entity.PesoLiquidoTonelada;
                entity.FatorDensidade = _fator;
                edtFatorDensidade.EditValue = entity.FatorDensidade;

                // The total uses the rounded tonnes from the editor, not the raw kilograms, so it
                // matches what the user sees. 20.450 t at 48.5 gives 991.825, which rounds away
                // from zero to 991.83.
                decimal valorTotal = Decimal.Round(((decimal)edtPesoLiquidoTon.EditValue * (decimal)edtValorTon.EditValue), 2, MidpointRounding.AwayFromZero);
                // Instalments are touched only when the rounded total actually changes. An
                // existing list is adjusted in place, and if there is none, one is generated from
                // the payment condition.
                if (_ValorTotal != valorTotal)
                {
                    entity.ValorTotal = valorTotal;
                    edtValorTotal.EditValue = entity.ValorTotal;
                    if (_listaParcelas != null && _listaParcelas.Count > 0)
                        AtualizarParcela();
                    else
                        setListaParcelas();
                }


                // The value per m3 exists only when there is a positive volume, which means a
                // density factor was set.
                if ((decimal)edtPesoLiquidoM3.EditValue > 0)
                    entity.ValorM3 = Decimal.Round((decimal)edtValorTotal.EditValue / (decimal)edtPesoLiquidoM3.EditValue, 4, MidpointRounding.AwayFromZero);
                else
                    entity.ValorM3 = 0;
                edtValorM3.EditValue = entity.ValorM3;

                // The product price per tonne is the price per tonne minus the freight per tonne.
                // The freight total is then the remainder of the grand total, so product plus
                // freight always adds back to ValorTotal when freight is positive.
                if ((decimal)edtValorTon.EditValue > 0)
                    entity.ValorProdutoTonelada = Decimal.Round((decimal)edtValorTon.EditValue - (decimal)edtValorFrete.EditValue, 4, MidpointRounding.AwayFromZero);
                else
                    entity.ValorProdutoTonelada = 0;
                edtValorProduto.EditValue = entity.ValorProdutoTonelada;

                if ((decimal)edtValorProduto.EditValue > 0)
                    entity.ValorTotalProduto = Decimal.Round((decimal)edtValorProduto.EditValue * (decimal)edtPesoLiquidoTon.EditValue, 2, MidpointRounding.AwayFromZero);
                else entity.ValorTotalProduto = 0;
                edtTotalProd.EditValue = entity.ValorTotalProduto;

                if ((decimal)edtValorFrete.EditValue > 0)
                    entity.ValorTotalFrete = entity.ValorTotal - entity.ValorTotalProduto;
                else
                    entity.ValorTotalFrete = 0;
                edtTotalFrete.EditValue = entity.ValorTotalFrete;

                // The caches are refreshed from the editors only after everything is written, so
                // the next call compares against exactly what was computed here.
                _FatorDensidade = (decimal)edtFatorDensidade.EditValue;
                _PesoInicial = (decimal)edtPesoInicial.EditValue;
                _PesoFinal = (decimal)edtPesoFinal.EditValue;
                _PesoDesconto = (decimal)edtPesoDesconto.EditValue;
                _ValorTonelada = (decimal)edtValorTon.EditValue;
                _ValorTotal = (decimal)edtValorTotal.EditValue;

                // When the contracted-tonnage check fails, focus returns to the final weight so
                // the user can correct it.
                if (!ValidarLimiteToneladasContratadas())
                {
                    if (edtPesoFinal.CanFocus)
                        edtPesoFinal.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds the instalment list for the current total. It needs a payment condition, a
        /// total and a date. If any of these is missing, the list becomes null and the grid
        /// empties. The condition's EditValue must be an int handle for the cast to succeed.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicao.Text != string.Empty && edtValorTotal.EditValue != null && edtData.EditValue != null)
            {
                Balanca entity = new Balanca();
                entity.ValorTotal = (decimal)edtValorTotal.EditValue;
                entity.HandleCondicoes = Zalneren.BLL.CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue);
                // The time of day is stripped, so the instalment due dates are generated from the
                // calendar date only.
                entity.Data = DateTimeUtil.RemoveHoras(edtData.DateTime);
                _listaParcelas = p_Gera_ParcelasBLL.getParcelas(entity.HandleCondicoes.Handle, entity.ValorTotal, entity.Data, string.Empty, 0);
            }
            else
            {
                _listaParcelas = null;
            }

            // Setting the grid source to null first makes the grid rebind even when the assigned
            // list is unchanged.
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listaParcelas;
        }

        /// <summary>
        /// Applies a person picked for the client or driver role. Any other value of especPessoa
        /// changes nothing. A non-null pessoa is reloaded as a DTO by handle so the lookup can show
        /// its Codigo_Nome. Null clears both the entity reference and the editor text for that
        /// role.
        /// </summary>
        private void setLookupPessoa(string especPessoa, Pessoas pessoa)
        {
            Balanca balanca = (Balanca)bsBalanca.DataSource;

            if (pessoa != null)
            {
                Entity.PessoasDTO PessoaSelecionada = new PessoasBLL().getPessoaDtoPorHandle(pessoa.Handle);

                if (especPessoa == "CLIENTE")
                {
                    balanca.HandleCliente = PessoaSelecionada;
                    lkpCliente.EditValue = PessoaSelecionada.Codigo_Nome;
                }
                else if (especPessoa == "MOTORISTA")
                {
                    balanca.HandleMotorista = PessoaSelecionada;
                    lkpMotorista.EditValue = PessoaSelecionada.Codigo_Nome;
                }
            }
            else
            {
                if (especPessoa == "CLIENTE")
                {
                    balanca.HandleCliente = null;
                    lkpCliente.EditValue = "";
                }
                else if (especPessoa == "MOTORISTA")
                {
                    balanca.HandleMotorista = null;
                    lkpMotorista.EditValue = "";

                }
            }
        }

        /// <summary>
        /// Fills a new record with the current branch, today's date, the current time, status
        /// handle 1 and the "Seco" density. It also caches the BALANCA parameters that later
        /// handlers read.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsBalanca.DataSource as Balanca).HandleFiliais = GlobalConfig.Config.FilHandle;
            (bsBalanca.DataSource as Balanca).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsBalanca.DataSource as Balanca).Hora = DateTimeUtil.RemoveData(DateTime.Now);
            (bsBalanca.DataSource as Balanca).HandleBalancaStatus = BalancaBLL.GetBalancaStatusPorHandle(1);
            (bsBalanca.DataSource as Balanca).Densidade = "Seco";

            _paramTipoNotaPadrao = new BLL.ParametrosBLL().getValorParametro("BALANCA", "TIPO_NOTA_BALANCA");
            // This value is upper-cased so that the F11 handler's comparison with "NÃO" ignores
            // case.
            _paramUltimoPesoInicial = new BLL.ParametrosBLL().getValorParametro("BALANCA", "BUSCA_ULTIMO_PESOINI").ToUpper();
            _paramListaGrupos1Pedras = new BLL.ParametrosBLL().getValorParametro("BALANCA", "GRUPOS1_PEDRAS");
            _paramTransportadora = new BLL.ParametrosBLL().getValorParametro("BALANCA", "TRANS_HANDLE");

            // A default invoice type is applied only when the parameter has a value.
            if (!string.IsNullOrEmpty(_paramTipoNotaPadrao))
                (bsBalanca.DataSource as Balanca).HandleTipoNota = BalancaBLL.GetTipoNotaPorHandle(_paramTipoNotaPadrao);
        }

        private void lkpCondicao_EditValueChanged(object sender, EventArgs e)
        {
            setListaParcelas();
        }

        /// <summary>
        /// Returns the handle of the saved Balanca to the base form after persistence.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsBalanca.DataSource as Zalneren.Entity.Balanca).Handle;
        }

        private void edtPesoInicial_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        private void edtPesoFinal_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        private void edtPesoDesconto_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        /// <summary>
        /// Pushes the chosen density into the entity before repricing. The totals themselves are
        /// recalculated in AtualizarTotais, which reads the combo text directly.
        /// </summary>
        private void cbbDensidade_Validated(object sender, EventArgs e)
        {
            Balanca balanca = (Balanca)bsBalanca.DataSource;
            balanca.Densidade = cbbDensidade.Text;
            setAtualizaPrecoBalanca(balanca);
        }

        private void edtValorTonelada_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        /// <summary>
        /// Starts an external report run under the current login and company, with the record
        /// handle passed as a string.
        /// </summary>
        public void AbrirRelatorio(string pathRelatorio, int handle)
        {
            SistemasExternos sistemasExternos = new SistemasExternos();
            sistemasExternos.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", pathRelatorio, handle.ToString());
        }

        /// <summary>
        /// F6 reads the live weight from the exit scale, and only while an existing record is being
        /// updated. The entrance reading in edtPesoInicial_KeyDown is its counterpart, available
        /// only on insert.
        /// </summary>
        private void edtPesoFinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Operation == OperationForm.Update)
                if (e.KeyCode == Keys.F6)
                {
                    if (!string.IsNullOrEmpty(lkpBalSaida.Text))
                    {
                        // Scale lookup text has the form "handle | description". The part before
                        // the first '|' must parse as an int, otherwise Convert.ToInt32 throws.
                        var spl = lkpBalSaida.Text.Split('|');
                        BalancaEquipamento bal = new BLL.EntityManagerBLL().Load<BalancaEquipamento>(Convert.ToInt32(spl[0].Trim()));
                        // A failed reading returns 0, which fills the editor with 0.
                        // AtualizarTotais then zeroes the totals when the editor is left.
                        _PesoLeituraFinal = CallGetPeso(bal);
                        edtPesoFinal.EditValue = _PesoLeituraFinal;
                    }
                    else
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Balança Saída"));
                        if (lkpBalSaida.CanFocus)
                            lkpBalSaida.Focus();
                    }
                }
        }

        /// <summary>
        /// Enables the payment condition only when the invoice type allows one, and then
        /// pre-selects the type's default condition if it has one. In every other case the
        /// condition is cleared and the instalments are regenerated, which empties them.
        /// </summary>
        private void setCondicoesPorTipoNota()
        {
            if ((bsBalanca.DataSource as Balanca).HandleTipoNota != null)
            {
                Tiponota tipoNota = (bsBalanca.DataSource as Balanca).HandleTipoNota;
                // A read-only condition editor is also taken out of the tab order so keyboard
                // navigation skips it.
                lkpCondicao.Properties.ReadOnly = !Convert.ToBoolean(tipoNota.Condicao);
                lkpCondicao.TabStop = !(lkpCondicao.Properties.ReadOnly);
                (bsBalanca.DataSource as Balanca).HandleCondicoes = (Convert.ToBoolean(tipoNota.Condicao) && tipoNota.CndHandle != null ? tipoNota.CndHandle : null);
            }
            else
                (bsBalanca.DataSource as Balanca).HandleCondicoes = null;

            if ((bsBalanca.DataSource as Balanca).HandleCondicoes != null)
                lkpCondicao.EditValue = (bsBalanca.DataSource as Balanca).HandleCondicoes.Handle;
            else
                lkpCondicao.EditValue = null;

            setListaParcelas();
        }

        /// <summary>
        /// The delete button clears both the condition and the grid binding.
        /// </summary>
        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpCondicao.EditValue = null;
                grdParcelas.DataSource = null;
            }
        }

        /// <summary>
        /// Resolves the typed or picked text into a work-site entity. On a match, the text is
        /// normalised to Handle_Descricao and the price is refreshed. Text with no match leaves the
        /// entity as it was.
        /// </summary>
        private void lkpObra_Validated(object sender, EventArgs e)
        {
            var entity = new Zalneren.Forms.Util.LookupObra().LookupObraPorCodigoNome<Zalneren.Entity.Obra>(this.lkpObra, "Handle_Descricao");
            if (entity != null)
            {
                lkpObra.Text = entity.Handle_Descricao;
                Balanca balanca = (Balanca)bsBalanca.DataSource;
                balanca.HandleObra = entity;
                setAtualizaPrecoBalanca(balanca);
            }
        }

        private void lkpObra_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Standard search pattern: donotlookup set on the dialog means nothing was chosen.
            // Otherwise the selected row's "handle" column becomes the editor text, and the
            // Validated handler resolves it once focus leaves again.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesObra formPesqUF = new FormPesObra())
                {
                    formPesqUF.ShowDialog();
                    var obj = !formPesqUF.donotlookup
                        ? formPesqUF.GetValueSelectedByFieldName("handle")
                        : null;
                    if (obj != null)
                        lkpObra.Text = obj.ToString();
                }
                lkpObra.Focus();
            }
        }

        private void lkpObra_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpObra.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Obra"));
                if (lkpObra.CanFocus)
                    lkpObra.Focus();
            }
        }

        /// <summary>
        /// Only resolves while the entrance scale editor is editable, so a locked editor keeps the
        /// equipment already on the entity.
        /// </summary>
        private void lkpBalEntrada_Validated(object sender, EventArgs e)
        {
            if(lkpBalEntrada.Enabled && !lkpBalEntrada.Properties.ReadOnly)
            {
                var entity = new Zalneren.Forms.Util.LookupBalancaEquipamento().LookupBalancaEquipamentoporHandleDescricao<BalancaEquipamento>(this.lkpBalEntrada, "Handle_Descricao");
                if (entity != null)
                {
                    lkpBalEntrada.Text = entity.Handle_Descricao;
                    (bsBalanca.DataSource as Balanca).HandleBalancaEntrada = entity;
                }
            }
        }

        private void lkpBalEntrada_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesBalancaEquipamento formPesqUF = new FormPesBalancaEquipamento())
                {
                    formPesqUF.ShowDialog();
                    var obj = !formPesqUF.donotlookup
                        ? formPesqUF.GetValueSelectedByFieldName("handle")
                        : null;
                    if (obj != null)
                        lkpBalEntrada.Text = obj != null ? obj.ToString() : "";
                }
                lkpBalEntrada.Focus();
            }
        }

        /// <summary>
        /// GetPeso returns a pair of the reading and an error message. An empty message means the
        /// reading is valid. Both a reported error and a thrown exception are shown to the user and
        /// leave the result at 0. An inner exception's message is appended to the outer one.
        /// </summary>
        private decimal CallGetPeso(BalancaEquipamento equipamento)
        {
            decimal peso = 0;
            try
            {
                var ret = new BLL.BalancaBLL().GetPeso(equipamento);
                if (string.IsNullOrEmpty(ret.Item2))
                    peso = Convert.ToDecimal(ret.Item1);
                else
                    ControlMessage.ShowMessage(ret.Item2);
            }
            catch (Exception ex)
            {
                if(ex.InnerException != null)
                    ControlMessage.ShowMessage(ex.Message + ex.InnerException.Message);
                else
                    ControlMessage.ShowMessage(ex.Message);
            }
            return peso;
        }
        
        /// <summary>
        /// Shortcuts for the initial weight, available only when inserting. F3 takes the vehicle's
        /// registered tare, F6 reads the entrance scale, and F11 fetches the vehicle's last initial
        /// weight. F3 and F6 set only the editor, while F11 also writes the entity.
        /// </summary>
        private void edtPesoInicial_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                if (e.KeyCode == Keys.F3)
                {
                    Veiculos veiculo = (bsBalanca.DataSource as Balanca).HandleVeiculos;
                    if (veiculo != null)
                    {
                        _PesoLeituraInicial = veiculo.ValorTara;
                        edtPesoInicial.EditValue = _PesoLeituraInicial;
                    }
                    else
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Veículo"));
                        if (lkpPlacaVeiculo.CanFocus)
                            lkpPlacaVeiculo.Focus();
                    }
                }

                if (e.KeyCode == Keys.F6)
                {
                    if (!string.IsNullOrEmpty(lkpBalEntrada.Text))
                    {
                        var spl = lkpBalEntrada.Text.Split('|');
                        BalancaEquipamento bal = new BLL.EntityManagerBLL().Load<BalancaEquipamento>(Convert.ToInt32(spl[0].Trim()));
                        _PesoLeituraInicial = CallGetPeso(bal);
                        edtPesoInicial.EditValue = _PesoLeituraInicial;
                    }
                    else
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Balança Entrada"));
                        if (lkpBalEntrada.CanFocus)
                            lkpBalEntrada.Focus();
                    }
                }

                if (e.KeyCode == Keys.F11)
                {
                    // F11 is disabled only when the parameter reads "NÃO" after upper-casing. Any
                    // other value, including empty, allows it.
                    if (_paramUltimoPesoInicial != "NÃO")
                    {
                        // A vehicle must be bound. A null result means the vehicle has no earlier
                        // weighing, and the user is told to use the tare instead.
                        if (bsVeiculo.Count > 0)
                        {
                            Balanca balanca = new Balanca();

                            balanca = new BLL.BalancaBLL().GetUltimoPesoInicial((bsVeiculo.DataSource as Veiculos));
                            if (balanca != null)
                            {
                                (bsBalanca.DataSource as Balanca).PesoInicial = balanca.PesoInicial;
                                edtPesoInicial.EditValue = balanca.PesoInicial;
                            }
                            else
                            {
                                ControlMessage.ShowMessageInformation("Primeiro carregamento do cliente, por favor informe como peso inicial o valor da tara cadastrada para esse veículo.");
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Mirrors lkpBalEntrada_Validated for the exit scale, also only while the editor is
        /// editable.
        /// </summary>
        private void lkpBalSaida_Validated(object sender, EventArgs e)
        {
            if (lkpBalSaida.Enabled && !lkpBalSaida.Properties.ReadOnly)
            {
                var entity = new Zalneren.Forms.Util.LookupBalancaEquipamento().LookupBalancaEquipamentoporHandleDescricao<BalancaEquipamento>(this.lkpBalSaida, "Handle_Descricao");
                if (entity != null)
                {
                    lkpBalSaida.Text = entity.Handle_Descricao;
                    (bsBalanca.DataSource as Balanca).HandleBalancaSaida = entity;
                }
            }
        }

        private void lkpBalSaida_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesBalancaEquipamento formPesqUF = new FormPesBalancaEquipamento())
                {
                    formPesqUF.ShowDialog();
                    var obj = !formPesqUF.donotlookup
                        ? formPesqUF.GetValueSelectedByFieldName("handle")
                        : null;
                    if (obj != null)
                        lkpBalSaida.Text = obj != null ? obj.ToString() : "";
                }
                lkpBalSaida.Focus();
            }
        }

        /// <summary>
        /// Both context-menu items save the current editor text as the pinned scale for that side.
        /// </summary>
        private void cmsFixarBalEntrada_Click(object sender, EventArgs e) => FixarValorBalanca(lkpBalEntrada);

        private void cmsFixarBalSaida_Click(object sender, EventArgs e) => FixarValorBalanca(lkpBalSaida);

        /// <summary>
        /// Restores a pinned scale from the form's XML file. The editor's name decides the side: a
        /// name containing "ENTRADA" reads Root/Balanca/Entrada, and any other name reads
        /// Root/Balanca/Saida. A stored empty value keeps the current text.
        /// </summary>
        private void RecuperaValorBalanca(DevExpress.XtraEditors.ComboBoxEdit balanca)
        {
            if (File.Exists(pathConfigForm))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(pathConfigForm);

                XmlNodeList nodes = balanca.Name.ToUpper().Contains("ENTRADA") ? xmlDoc.SelectNodes("Root/Balanca/Entrada") 
                                                                               : xmlDoc.SelectNodes("Root/Balanca/Saida");

                if (nodes.Count > 0)
                {
                    if (!string.IsNullOrEmpty((nodes.Item(0) as XmlElement).InnerText))
                        balanca.Text = (nodes.Item(0) as XmlElement).InnerText;
                }

                // The equipment is loaded from whatever text the editor ends up with, stored or
                // existing. That text must start with a numeric handle before '|'.
                if (!string.IsNullOrEmpty(balanca.Text))
                {
                    var spl = balanca.Text.Split('|');
                    BalancaEquipamento bal = new BLL.EntityManagerBLL().Load<BalancaEquipamento>(Convert.ToInt32(spl[0].Trim()));
                    if (balanca.Name.ToUpper().Contains("ENTRADA"))
                        (bsBalanca.DataSource as Balanca).HandleBalancaEntrada = bal;
                    else
                        (bsBalanca.DataSource as Balanca).HandleBalancaSaida = bal;
                }
            }
        }

        /// <summary>
        /// Writes the editor's full "handle | description" text into the XML file under the same
        /// paths RecuperaValorBalanca reads, so the next form load can restore it. A missing file
        /// is first created with a Root element.
        /// </summary>
        private void FixarValorBalanca(DevExpress.XtraEditors.ComboBoxEdit balanca)
        {
            XmlDocument xmlDoc = new XmlDocument();

            if (!File.Exists(pathConfigForm))
            {
                XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigForm);
            }
            xmlDoc.Load(pathConfigForm);

            // The Entrada and Saida elements are fetched with Root/Balanca as their parent.
            XmlElement rootpasta = XmlUtil.GetNodo(xmlDoc, null, "Root/Balanca");

            XmlElement pastaEntrada = XmlUtil.GetNodo(xmlDoc, rootpasta, "Root/Balanca/Entrada");
            XmlElement pastaSaida = XmlUtil.GetNodo(xmlDoc, rootpasta, "Root/Balanca/Saida");

            if (balanca.Name.ToUpper().Contains("ENTRADA"))
                pastaEntrada.InnerText = balanca.Text;
            else
                pastaSaida.InnerText = balanca.Text;

            xmlDoc.Save(pathConfigForm);
        }

        /// <summary>
        /// The entrance scale is required only on insert and the exit scale only on update,
        /// matching the modes in which F6 reads each one.
        /// </summary>
        private void lkpBalEntrada_Leave(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
                if (string.IsNullOrEmpty(lkpBalEntrada.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Balanca Entrada"));
                    if (lkpBalEntrada.CanFocus)
                        lkpBalEntrada.Focus();
                }
        }

        private void lkpBalSaida_Leave(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Update)
                if (string.IsNullOrEmpty(lkpBalSaida.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Balanca Saída"));
                    if (lkpBalSaida.CanFocus)
                        lkpBalSaida.Focus();
                }
        }

        private void lkpPlacaVeiculo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpPlacaVeiculo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Placa"));
                if (lkpPlacaVeiculo.CanFocus)
                    lkpPlacaVeiculo.Focus();
            }
        }

        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota formPesqTipoNota = new FormPesTipoNota())
                {
                    // The search is opened with filtrarMostra set. A pick writes its handle into
                    // the text and zeroes _HandleTipoNota.
                    formPesqTipoNota.filtrarMostra = true;
                    formPesqTipoNota.ShowDialog();
                    var obj = !formPesqTipoNota.donotlookup
                        ? formPesqTipoNota.GetValueSelectedByFieldName("handle")
                        : null;
                    if (obj != null)
                    {
                        lkpTipoNota.Text = obj.ToString();
                        _HandleTipoNota = 0;
                    }
                }
                lkpTipoNota.Focus();
            }
        }

        /// <summary>
        /// Puts the caret at the end of the existing text without selecting it, so typing appends
        /// instead of replacing.
        /// </summary>
        private void edtObservacao_Enter(object sender, EventArgs e)
        {
            edtObservacao.Select(edtObservacao.Text.Length, 0);
        }

        /// <summary>
        /// The carrier is resolved when focus leaves, and only while the editor is editable. The
        /// entity is updated only when the resolved handle differs from _Handle_Transportadora, so
        /// leaving with the same carrier changes nothing.
        /// </summary>
        private void lkpTransportadora_Leave(object sender, EventArgs e)
        {
            if (lkpTransportadora.Enabled && !lkpTransportadora.Properties.ReadOnly)
            {
                Transportadoras entity = Zalneren.Forms.Util.LookupTransportadoras.Lookup<Transportadoras>(this.lkpTransportadora, "Handle_Nome");

                if (entity != null && _Handle_Transportadora != entity.Handle)
                {
                    (bsBalanca.DataSource as Balanca).TransHandle = entity;
                    lkpTransportadora.Text = entity != null ? entity.Handle_Nome : "";
                }
            }
        }

        /// <summary>
        /// Same dialog pattern as the other lookups. The picked handle becomes the text, and
        /// lkpTransportadora_Leave resolves it.
        /// </summary>
        private void lkpTransportadora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTransportadora formPesquisa = new FormPesTransportadora())
                {
                    formPesquisa.ShowDialog();
                    var obj = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (obj != null)
                        lkpTransportadora.Text = obj.ToString();
                }
                lkpTransportadora.Focus();
            }
        }

    }
}
