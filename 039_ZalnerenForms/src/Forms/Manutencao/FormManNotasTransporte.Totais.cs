/*
 * Keeps the transport-note maintenance form's bound Notas and NotaTransporte objects in step with
 * the screen. It shows or hides tabs by the selected CT-e type, recomputes note totals, taxes and
 * instalments, loads default parameters, inserts the Notas record before saving the transport
 * data, and rebinds each detail grid to its list. Most methods cast bsNotas.DataSource to Notas
 * and read or write it directly, so that binding must already hold a Notas. AtualizarTotais drives
 * the main chain: it fills the totals, has the BLL spread values over the items, regenerates or
 * adjusts instalments only when the note total changed, and ends with AtualizarTributacao, which
 * sums the item taxes into the note. ConfigParcelasFinanceiro fills the parc fields from existing
 * instalments, then from note-type and configuration defaults, and may ask the user to confirm
 * them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Atualizar o layout do formulário, conforme tipo de CTe selecionado
        /// </summary>
        private void AtualizarLayoutTipoCTe()
        {
            // Acts only when bsTransp holds a NotaTransporte, otherwise the form is left as it is.
            // The type is written back to the entity first, with 0 when the lookup text is empty,
            // so every visibility test below reads that single stored value.
            if (bsTransp.DataSource is Zalneren.Entity.NotaTransporte)
            {
                (bsTransp.DataSource as Zalneren.Entity.NotaTransporte).TpCTe = !string.IsNullOrEmpty(lkpTpCTe.Text) ? Convert.ToInt32(lkpTpCTe.EditValue) : 0;
                // Type 0 shows this tab and the six after it, which carry the full CT-e data. Any
                // other value hides all seven.
                tabCargas.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                tabDocumentos.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                tabSeguros.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                tabVeiculos.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                tabMotoristas.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                tabProdPerigoso.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                tabDocAnteriores.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 0;
                // tabCteOutros appears only for types 1 and 2. For any other nonzero value, such
                // as 3, every tab named in this block is hidden.
                tabCteOutros.PageVisible = ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 1 || ((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 2;

                //Outras Configurações de CTe
                if (((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 1)
                {
                    // Type 1 titles the tab for a complement, shows only the complement group and
                    // moves it to (10,10), so it takes the top-left spot whatever its designer
                    // position was.
                    tabCteOutros.Text = "CT-e de Complemento";
                    grpCTeAnulacao.Visible = false;
                    grpCTeComplemento.Visible = true;
                    grpCTeComplemento.Location = new System.Drawing.Point(10, 10);
                }
                else if (((Zalneren.Entity.NotaTransporte)bsTransp.DataSource).TpCTe == 2)
                {
                    // Type 2 mirrors the branch above for annulment. For any other type both
                    // groups keep their previous visibility and the tab keeps its previous title.
                    tabCteOutros.Text = "CT-e de Anulação";
                    grpCTeComplemento.Visible = false;
                    grpCTeAnulacao.Visible = true;
                    grpCTeAnulacao.Location = new System.Drawing.Point(10, 10);
                }
            }
        }

        /// <summary>
        /// Adjusts the current instalment list to the new note total rather than building a new
        /// one. When SubstTribSomarParcela1 is set, IcmsRetido is passed as the extra amount,
        /// otherwise 0. The cast requires edtTotalNota.EditValue to hold a boxed decimal.
        /// </summary>
        private void AtualizarParcela()
        {
            _listpGeraParcelas = new Zalneren.BLL.p_Gera_ParcelasBLL().setAtualizarListaParcelas
                        (_listpGeraParcelas, (decimal)edtTotalNota.EditValue,
                        ((Zalneren.Entity.Notas)bsNotas.DataSource).SubstTribSomarParcela1 ? ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsRetido : 0);

            // Clearing DataSource before assigning the list makes the grid rebind even when the
            // same list object is assigned again.
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;
        }

        private void AtualizarNotaImcs()
        {
            // Rebuilds _notaIcms from the bound Notas and the item list. AtualizarTributacao calls
            // it right after the item taxes are recalculated, so it sees current item values.
            _notaIcms = new Zalneren.BLL.NotasBLL().setGerar_Nota_Icms((Zalneren.Entity.Notas)bsNotas.DataSource, _itensNota);
        }

        /// <summary>
        /// Atualizar totais
        /// </summary>
        private void AtualizarTotais()
        {
            // Any exception below is caught and only shown as a message with its text, so callers
            // never see the failure and the note can be left with some fields updated and others
            // not.
            try
            {
                ((Zalneren.Entity.Notas)bsNotas.DataSource).AbtBase = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).AbtValor = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).AbtAliquota = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).Total = somaComponentes;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssTotalLiq = (decimal)edtItemValor.EditValue;
                // The editor takes _TotalNota only after Total and IssTotalLiq are assigned above.
                // The instalment check further down compares against this editor value, not
                // against the entity.
                edtTotalNota.EditValue = ((Zalneren.Entity.Notas)bsNotas.DataSource)._TotalNota;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).ItensQuant = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).ItensTotal = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).DescontoValor = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).DescontoPorc = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssQuant = new Zalneren.BLL.NotasBLL().getQuantidadeItens_Servicos(_itensNota);
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssTotal = (decimal)edtItemValor.EditValue;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssDescValor = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssDescPorc = 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).AcrescimoValor = somaComponentes;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IpiValor = 0;

                // Runs after the note-level values are set, so the spread over the items uses the
                // values just assigned.
                new Zalneren.BLL.NotasBLL().setRatearValoresItensNota(_itensNota);

                // _Total keeps the total last used for instalments, so instalments are touched
                // only on a real change. For example, 100 to 100 leaves the list alone, while 100
                // to 120 adjusts or rebuilds it.
                if (_Total != (decimal)edtTotalNota.EditValue)
                {
                    // Stored before the instalment update, so the next call with the same total
                    // skips this block.
                    _Total = (decimal)edtTotalNota.EditValue;
                    // A non-empty list is adjusted in place by AtualizarParcela. A null or empty
                    // list is built from the payment condition by setListaParcelas.
                    if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0) AtualizarParcela();
                    else setListaParcelas();
                }

                //Atualizar tributação
                AtualizarTributacao();
            }
            catch (Exception ex)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", "Ocorreu um erro ao atualizar os totais da Nota.", ex.Message));
            }
        }

        /// <summary>
        /// Without items nothing runs, so the note's tax totals keep whatever values they already
        /// had.
        /// </summary>
        private void AtualizarTributacao()
        {
            if (_itensNota != null && _itensNota.Count > 0)
            {
                // Item taxes are recalculated before anything is summed, so the sums below and
                // _notaIcms read the updated item values.
                setAtualizarImpostos(false);
                // After the ICMS data, each tax total is the plain sum of that field over the
                // items. The ISS rate is then IssValor*100/IssBase rounded to 2 places; for
                // example 5.00 over 100.00 gives 5.00, and a zero base gives 0 with no division.
                AtualizarNotaImcs();
                ((Zalneren.Entity.Notas)bsNotas.DataSource).CodFiscal = edtTribCfop.Text;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).CodFiscalDesc = edtTribCfopDesc.Text;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsBase = _itensNota != null ? _itensNota.Select(p => p.IcmsBase).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsValor = _itensNota != null ? _itensNota.Select(p => p.IcmsValor).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IpiValor = _itensNota != null ? _itensNota.Select(p => p.IpiValor).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsIsento = _itensNota != null ? _itensNota.Select(p => p.IcmsIsento).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsOutros = _itensNota != null ? _itensNota.Select(p => p.IcmsOutro).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PisValor = _itensNota != null ? _itensNota.Select(p => p.PisValor).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).CofinsValor = _itensNota != null ? _itensNota.Select(p => p.CofinsValor).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsBaseSubst = _itensNota != null ? _itensNota.Select(p => p.IcmsBaseSubst).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsRetido = _itensNota != null ? _itensNota.Select(p => p.IcmsRetido).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsSuframa = _itensNota != null ? _itensNota.Select(p => p.IcmsSuframa).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PisSuframa = _itensNota != null ? _itensNota.Select(p => p.PisSuframa).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).CofinsSuframa = _itensNota != null ? _itensNota.Select(p => p.CofinsSuframa).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssBase = _itensNota != null ? _itensNota.Select(p => p.IssBase).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssValor = _itensNota != null ? _itensNota.Select(p => p.IssValor).Sum() : 0;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).IssAliq = ((Zalneren.Entity.Notas)bsNotas.DataSource).IssBase > 0 ? Math.Round(((Zalneren.Entity.Notas)bsNotas.DataSource).IssValor * 100 / ((Zalneren.Entity.Notas)bsNotas.DataSource).IssBase, 2) : 0;
            }
        }

        /// <summary>
        /// The number is fetched only when the filial and note type are set and the type's NfOrigem
        /// is "P". In that case SnfHandle on the Notas must also be set.
        /// </summary>
        private void AtualizarNumeroNota()
        {
            // Nine zeros is the number kept whenever the conditions below are not met.
            string prox = "000000000";
            if (((Zalneren.Entity.Notas)bsNotas.DataSource).FilHandle != null && ((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle != null && ((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle.NfOrigem == "P")
                prox = new Zalneren.BLL.NotasBLL().getProximoNumeroNota(((Zalneren.Entity.Notas)bsNotas.DataSource).FilHandle.Handle, ((Zalneren.Entity.Notas)bsNotas.DataSource).SnfHandle.Handle);
            ((Zalneren.Entity.Notas)bsNotas.DataSource).Numero = prox;
            // Copies the stored number into the editor so screen and entity show the same value.
            edtNumero.Text = ((Zalneren.Entity.Notas)bsNotas.DataSource).Numero;
        }

        /// <summary>
        /// Atualizar grid de Parcelas
        /// </summary>
        private void setListaParcelas()
        {
            // Needs both a payment condition text and a total. Otherwise the list and grid keep
            // their previous content.
            if (lkpCondicao.Text != string.Empty && edtTotalNota.EditValue != null)
            {
                DateTime dataFinal = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(edtDtEmissao.DateTime);
                // Generates instalments from the condition's handle, the total and the emission
                // date with its time removed. The retained ICMS is passed as an extra amount only
                // when SubstTribSomarParcela1 is set.
                _listpGeraParcelas = Zalneren.BLL.p_Gera_ParcelasBLL.getParcelas
                                    (Zalneren.BLL.CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue).Handle, (decimal)edtTotalNota.EditValue,
                                    Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(edtDtEmissao.DateTime), string.Empty, ((Zalneren.Entity.Notas)bsNotas.DataSource).SubstTribSomarParcela1 ? ((Zalneren.Entity.Notas)bsNotas.DataSource).IcmsRetido : 0);
                // Clearing first forces the grid to pick up the new list.
                grdParcelas.DataSource = null;
                grdParcelas.DataSource = _listpGeraParcelas;
            }
        }

        /// <summary>
        /// Returns false only when the confirmation dialog is closed without OK. Every other path
        /// returns true after filling the parc fields.
        /// </summary>
        private bool ConfigParcelasFinanceiro()
        {
            System.Collections.Generic.IList<Zalneren.Entity.f_RetornarConfigGerarFinanceiro> config = new System.Collections.Generic.List<Zalneren.Entity.f_RetornarConfigGerarFinanceiro>();
            // Only the first configuration entry is used below. It must exist whenever one of the
            // fallbacks for acrescimo, banco or portador is reached.
            config = Zalneren.BLL.FinanceiroBLL.GetConfig(((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle.Handle, 0);

            // Document number is the note number left-padded with zeros to 10 characters, e.g.
            // "123" becomes "0000000123".
            parcDocumento = (edtNumero.Text.PadLeft(10, '0'));
            // The document type comes from the first generated instalment when there is one.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                parcTipoDocumento = _listpGeraParcelas[0].Tipo_de_Documento_Parcela;

            //Somente buscar por _notaParc na alteração.
            if (_notaParc != null && _notaParc.Count > 0 && !alterouTipoNota)
            {
                // Existing instalments are reused only when editing and the note type was not
                // changed, so a new type takes fresh defaults.
                parcAcrescimo = _notaParc[0].Acrescimos;
                parcBanco = _notaParc[0].Banco;
                parcPortador = _notaParc[0].Portador;
            }

            // A zero or empty value counts as unset. Each value is taken from the instalments
            // first, then from the note type or the configuration.
            if (parcTipoDocumento == 0)
                parcTipoDocumento = ((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle.TpdocHandle != null ? ((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle.TpdocHandle.Handle : 0;
            if (parcAcrescimo == 0)
                parcAcrescimo = config[0].HandleAcrescimo;
            if (parcBanco == 0)
                parcBanco = config[0].HandleBanco;
            // Portador is kept as a string and must be numeric, because it is converted to int for
            // the dialog.
            if (parcPortador == null || parcPortador == "")
                parcPortador = config[0].HandlePortador.ToString();

            // Confirmation is asked only when the note type has both RpGera and RpConfirma equal
            // to 1. Otherwise the values above are accepted silently.
            if (((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle.RpGera == 1 && ((Zalneren.Entity.Notas)bsNotas.DataSource).TnoHandle.RpConfirma == 1)
            {
                // The dialog is disposed when the using block ends, after its results are read.
                using (Zalneren.Forms.Forms.Util.FormConfigFinanceiroNota formConfig = new Forms.Util.FormConfigFinanceiroNota())
                {
                    formConfig._pessoa = lkpPessoa.Text;
                    formConfig._numeroNF = edtNumero.Text + " / " + edtSerie.Text;
                    formConfig._documento = parcDocumento;
                    formConfig._handleAcrescimo = parcAcrescimo;
                    formConfig._handleBanco = parcBanco;
                    // Convert.ToInt32 needs parcPortador to hold digits.
                    formConfig._handlePortador = Convert.ToInt32(parcPortador);
                    formConfig._handleTipoDocto = parcTipoDocumento;
                    formConfig.ShowDialog();
                    // On OK, document, acrescimo, banco and portador are copied back from the
                    // dialog. The document type is not copied back.
                    if (formConfig.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        parcDocumento = formConfig._documento;
                        parcAcrescimo = formConfig._handleAcrescimo;
                        parcBanco = formConfig._handleBanco;
                        parcPortador = formConfig._handlePortador.ToString();
                    }
                    else
                        return false;
                }
            }
            // Reached either without a dialog or after the dialog was confirmed.
            return true;
        }

        /// <summary>
        /// Returns true unless the form is updating a note and both types are given with different
        /// series.
        /// </summary>
        private bool getPermiteAlteracaoTipoNota(Zalneren.Entity.Tiponota tipoNotaAtual, Zalneren.Entity.Tiponota tipoNotaNovo)
        {
            // Only checked on update. On insert any change of type is allowed.
            if (this.Operation == Zalneren.Forms.OperationForm.Update) //Na alteração (não valida na inclusão)
            {
                // Series are compared by SnfHandle.Handle, so both types need a SnfHandle. A null
                // current or new type lets the change through.
                if (tipoNotaAtual != null && tipoNotaNovo != null && !(tipoNotaAtual.SnfHandle.Handle == tipoNotaNovo.SnfHandle.Handle))
                {
                    // The message names the note's movement and the series code the note must
                    // keep.
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format("A série da {0} não pode ser diferente de {1}.\n" +
                                                                   "Operação não será permitida.", ((Zalneren.Entity.Notas)bsNotas.DataSource)._Movimentacao, tipoNotaAtual.SnfHandle.Codigo));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each parameter is read from a section and key through a new ParametrosBLL. The values
        /// are kept in fields for later use on the form.
        /// </summary>
        private void setCarregarParametros()
        {
            paramModalidadeFrete = new Zalneren.BLL.ParametrosBLL().getValorParametro("FATURAMENTO", "MODALIDADE_FRETE_PADRAO");
            // Upper-cased so later comparisons ignore case, which requires the parameter to come
            // back non-null.
            paramValidaNotaEntrada = new Zalneren.BLL.ParametrosBLL().getValorParametro("FATURAMENTO", "VALIDA_NOTA_ENTRADA").ToUpper();
            paramCTeItemPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("CTE", "ITEM_PADRAO");
            paramCTeTipoNotaPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("CTE", "TIPO_NOTA_PADRAO");
            paramCTeDiasPrevEntrega = new Zalneren.BLL.ParametrosBLL().getValorParametro("CTE", "DIAS_PREVISAO_ENTREGA");
            // An empty or missing day count becomes "0" so later use of it always has a numeric
            // text.
            if (string.IsNullOrEmpty(paramCTeDiasPrevEntrega)) paramCTeDiasPrevEntrega = "0";
            paramCTeRntrcPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("CTE", "RNTRC_PADRAO");
        }

        /// <summary>
        /// A Handle of 0 means the Notas has not been inserted yet. In that case a handle is
        /// generated, insert user, date and time are stamped, and the record is inserted before the
        /// transport data is saved.
        /// </summary>
        private void setIncluirNota(bool inativo)
        {
            //Caso seja um inserir PAI, assumir como Notas
            if (((Zalneren.Entity.Notas)bsNotas.DataSource).Handle == 0)
            {
                // On failure the Handle goes back to 0 and the exception is rethrown. A retry then
                // generates a new handle and inserts again instead of treating the record as
                // saved.
                try
                {
                    ((Zalneren.Entity.Notas)bsNotas.DataSource).Handle = new Zalneren.BLL.HandleBLL().GeraHandle("Notas", 1);
                    ((Zalneren.Entity.Notas)bsNotas.DataSource).IUsu = GlobalUsuario.Usuario.Login;
                    ((Zalneren.Entity.Notas)bsNotas.DataSource).IData = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                    ((Zalneren.Entity.Notas)bsNotas.DataSource).IHora = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveData(DateTime.Now);
                    ((Zalneren.Entity.Notas)bsNotas.DataSource).Inativo = inativo;

                    // The insert runs in its own transaction, apart from the SaveNotaTransporte
                    // call below.
                    new Zalneren.BLL.EntityManagerBLL().InsertAutoTransaction((Zalneren.Entity.Notas)bsNotas.DataSource);
                }
                catch
                {
                    ((Zalneren.Entity.Notas)bsNotas.DataSource).Handle = 0;
                    throw;
                }
            }

            // Runs for both new and existing notes. For a new note it runs only after the insert
            // succeeded, because a failed insert rethrows above.
            SaveNotaTransporte();
        }

        /// <summary>
        /// Guardar os totais
        /// </summary>
        private void setGuardarTotais()
        {
            // Parses the value editor's text. Text that does not parse, such as an empty field, is
            // stored as 0 instead of raising an error.
            decimal valorConv = 0;
            bool valor = decimal.TryParse(edtItemValor.Text, out valorConv);
            bkpItemValor = valor ? valorConv : 0;
        }

        /// <summary>
        /// Codigo da conta financeira
        /// </summary>
        private void lkpPesConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // só aceita numero
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8);
        }

        /// <summary>
        /// Takes the part before the first '|' of the lookup text as the person code, e.g.
        /// "15|NAME" gives code 15, which is turned into a handle. Empty text or a non-integer code
        /// gives 0.
        /// </summary>
        private int getHandlePessoaLookup()
        {
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                string[] splitPessoa = new string[0];
                splitPessoa = lkpPessoa.Text.Split('|');
                if (Zalneren.Component.Infra.Util.Validacao.IsInteger(splitPessoa[0]))
                    return Convert.ToInt32(new Zalneren.BLL.PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(splitPessoa[0].Trim())));
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Only digits and backspace (char 8) reach the field. Every other key is marked handled
        /// and dropped.
        /// </summary>
        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // só aceita numero
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8))
                e.Handled = true;
        }

        /// <summary>
        /// Puts the caret at the end of the text with nothing selected, so typing on entry appends
        /// instead of replacing.
        /// </summary>
        private void edtObservacao_Enter(object sender, EventArgs e)
        {
            edtObservacao.Select(edtObservacao.Text.Length, 0);
        }

        /// <summary>
        /// Preenche as informações complementares da pessoa do enredeço escolhido.
        /// </summary>
        private void setInformacoesPessoaEndereco(Zalneren.Entity.PessoasComplemento endereco)
        {
            // A non-null address fills every person field on the note. Null clears the same
            // fields, so nothing from a previous address is left behind.
            if (endereco != null)
            {
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaEnderecoCompleto = endereco._EnderecoCompleto;
                // Only full address, city and UF are also pushed to editors here. The other fields
                // go only into the entity.
                edtPesEnderecoCompleto.Text = ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaEnderecoCompleto;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCidade = endereco.CidHandle != null ? endereco.CidHandle.Nome : "";
                edtPesCidade.Text = ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCidade;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaUf = endereco.CidHandle != null && endereco.CidHandle.UfHandle != null ? endereco.CidHandle.UfHandle.Sigla : "";
                edtPesUF.Text = ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaUf;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PecHandle = endereco;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCep = endereco.Cep;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaEndereco = endereco.Endereco;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaNumeroEndereco = endereco.Numero;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaComplemento = endereco.Complemento;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaBairro = endereco.Bairro;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaNome = endereco.Descricao;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCgcCpf = endereco.CgcCpf;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaInsc = endereco.Insc;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaRg = endereco.Rg;

                // The first phone of the address is used, or an empty string when it has none.
                System.Collections.Generic.IList<Zalneren.Entity.PessoasFone> listaTelefones = new Zalneren.BLL.PessoasBLL().ListTelefonesDoEndereco(endereco);
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaFone = listaTelefones.Count > 0 ? listaTelefones[0].Numero : "";
            }
            else
            {
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaEnderecoCompleto = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCidade = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaUf = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PecHandle = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCep = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaEndereco = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaNumeroEndereco = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaComplemento = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaBairro = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaNome = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaCgcCpf = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaInsc = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaRg = null;
                ((Zalneren.Entity.Notas)bsNotas.DataSource).PessoaFone = null;
            }
        }

        /// <summary>
        /// Configura a máscara da quantidade em itens.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            //Aplicar máscaras itens
            edtItemQuantidade.Properties.EditMask = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraQuantidade();
            // The edit mask, display format and edit format all use "N0" plus the configured
            // suffix, so the typed, shown and edited forms of the value agree.
            edtItemQuantidade.Properties.DisplayFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraQuantidade();
            edtItemQuantidade.Properties.EditFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraQuantidade();
            edtItemValor.Properties.EditMask = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + Zalneren.Forms.Util.GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// Each grid refresh below follows one pattern: clear and reset the binding source to its
        /// list, then clear and reset the grid to that source. This makes the grid show the current
        /// list even when the same instance was modified.
        /// </summary>
        private void AtualizarGridCargas()
        {
            bsCarga.DataSource = null;
            bsCarga.DataSource = _notaTransporteCarga;

            grdCarga.DataSource = null;
            grdCarga.DataSource = bsCarga;
        }

        private void AtualizarGridComponentes()
        {
            // Same rebind pattern, for the components list.
            bsComponente.DataSource = null;
            bsComponente.DataSource = _notaTransporteComponente;

            grdComponente.DataSource = null;
            grdComponente.DataSource = bsComponente;
        }

        private void AtualizarGridDocNF()
        {
            // Same rebind pattern, for the document list behind grdDocNF.
            bsDocNF.DataSource = null;
            bsDocNF.DataSource = _notaTransporteDocNf;

            grdDocNF.DataSource = null;
            grdDocNF.DataSource = bsDocNF;
        }

        private void AtualizarGridDocNFe()
        {
            // Same rebind pattern, for the document list behind grdDocNFe.
            bsDocNFe.DataSource = null;
            bsDocNFe.DataSource = _notaTransporteDocNfe;

            grdDocNFe.DataSource = null;
            grdDocNFe.DataSource = bsDocNFe;
        }

        private void AtualizarGridSeguro()
        {
            // Same rebind pattern, for the insurance list shown on tabSeguros.
            bsSeguro.DataSource = null;
            bsSeguro.DataSource = _notaTransporteSeguro;

            grdSeguro.DataSource = null;
            grdSeguro.DataSource = bsSeguro;
        }

        private void AtualizarGridMotorista()
        {
            // Same rebind pattern, for the driver list shown on tabMotoristas.
            bsMotorista.DataSource = null;
            bsMotorista.DataSource = _notaTransporteMotorista;

            grdMotorista.DataSource = null;
            grdMotorista.DataSource = bsMotorista;
        }

        private void AtualizarGridVeiculo()
        {
            // Same rebind pattern, for the vehicle list shown on tabVeiculos.
            bsVeiculo.DataSource = null;
            bsVeiculo.DataSource = _notaTransporteVeiculos;

            grdVeiculo.DataSource = null;
            grdVeiculo.DataSource = bsVeiculo;
        }

        private void AtualizarGridDocOutros()
        {
            // Same rebind pattern, for the other-documents list.
            bsDocOutros.DataSource = null;
            bsDocOutros.DataSource = _notaTransporteDocOutros;

            grdDocOutros.DataSource = null;
            grdDocOutros.DataSource = bsDocOutros;
        }

        private void AtualizarGridProdPerigoso()
        {
            // Same rebind pattern, for the list shown on tabProdPerigoso.
            bsProdPerigoso.DataSource = null;
            bsProdPerigoso.DataSource = _notaTransporteProdperigoso;

            grdProdPerigoso.DataSource = null;
            grdProdPerigoso.DataSource = bsProdPerigoso;
        }

        private void AtualizarGridDocAnteriores()
        {
            // Same rebind pattern, for the previous-documents list shown on tabDocAnteriores.
            bsNotaTransporteDocAnt.DataSource = null;
            bsNotaTransporteDocAnt.DataSource = _notaTransporteDocAnt;

            grdDocAnteriores.DataSource = null;
            grdDocAnteriores.DataSource = bsNotaTransporteDocAnt;
        }
    }
}
