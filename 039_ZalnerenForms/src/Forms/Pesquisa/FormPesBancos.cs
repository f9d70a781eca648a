/*
 * Lists bank records in a grid built on the FormPes search base and sends the focused bank's
 * cedentes to a web API. The constructor sets the key column, search key and maintenance form, and
 * shows the send button only when the GERAL/CLIENTE parameter is "zalneren" in any letter case.
 * BeforeLoadData rebuilds Filter from the inactive check box, _handleFilial and _tipo. The send
 * button loads the cedentes for the focused row's handle and posts each one to api/cedente/Save.
 * It stops at the first invalid response and then reports success or the error.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Util.Api;
using Zalneren.Forms.Properties;
using Zalneren.Entity.DTO.ImpBoleto;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesBancos : FormPes
    {
        public FormPesBancos()
        {
            // InitializeComponent must run first so that btnEnviarInfNet exists before its
            // visibility is set below.
            InitializeComponent();
            // "handle" is also the field that getHandlePosicionadoNoGrid reads from the focused
            // row.
            Key = "handle";
            Chave = "pesBancos";
            ClassForm = typeof(Manutencao.FormManBancos);
            var isZalneren = new ParametrosBLL().getValorParametro("GERAL", "CLIENTE").ToLower() == "zalneren";
            btnEnviarInfNet.Visible = isZalneren;
        }
        /// <summary>
        /// Public so a caller can set it before the grid loads; zero or a negative value adds no
        /// branch condition.
        /// </summary>
        public int _handleFilial = 0;
        /// <summary>
        /// Appended verbatim after "=", so any SQL quoting must already be part of the value; empty
        /// adds no type condition.
        /// </summary>
        public string _tipo = "";

        protected override void Delete(object value)
        {
            try
            {
                // Value arrives as an object and is cast to int, so a non-int key throws here.
                new EntityManagerBLL().DeleteAutoTransaction<Bancos>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void BeforeLoadData()
        {
            // Reset on every load so conditions from a previous load do not pile up.
            Filter = "";

            // COALESCE makes a NULL INATIVO count as active, so such rows stay visible.
            if (!chkInativos.Checked)
                Filter = "COALESCE(b.INATIVO,0) = 0";

            if (_handleFilial > 0)
            {
                // Example: box unchecked, _handleFilial 3, _tipo "'C'" gives
                // "COALESCE(b.INATIVO,0) = 0 AND COALESCE(b.FIL_HANDLE,0) = 3 AND
                // COALESCE(b.TIPO,'') = 'C'".
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                Filter = Filter + "COALESCE(b.FIL_HANDLE,0) = " + _handleFilial.ToString();
            }

            if (!string.IsNullOrEmpty(_tipo))
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                Filter = Filter + "COALESCE(b.TIPO,'') = " + _tipo;
            }
        }

        private int getHandlePosicionadoNoGrid()
        {
            var handle = 0;

            try
            {
                // A missing focused row, a null cell or a non-int value lands in the empty catch
                // and leaves 0.
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
            }
            catch (Exception)
            {
            }

            return handle;
        }

        private void btnEnviarInfNet_Click(object sender, EventArgs e)
        {
            try
            {
                // carrega a tela de aguarde

                ControlMessage.ShowMessageWait("Enviando informação do banco selecionado para NET...");

                // carrega o paramentro de API de boletos
                string urlApiBoleto = new ParametrosBLL().getValorParametro("WEB", "API_BOLETO");
                // carrega os cedentes do banco selecionado

                try
                {
                    // With no focused row, handle 0 is passed to CarregarListaCedente.
                    var lstCedente = new BoletoBLL(GlobalUsuario.Usuario.Login).CarregarListaCedente(getHandlePosicionadoNoGrid());
                    // Cedentes are posted one at a time; when one fails, those before it stay sent
                    // and the rest are skipped.
                    foreach (var cedente in lstCedente)
                    {
                        //cria o novo modelo para envio
                        var paramCedente = new
                        {
                            BancoCodigo = cedente.BancoCodigo.Trim(),
                            cedente.Carteira,
                            cedente.Codigo,
                            cedente.Convenio,
                            cedente.CpfCnpj,
                            digito = Convert.ToInt32((cedente.Codigo.Digito().Length == 0 ? "0" : cedente.Codigo.Digito())),
                            cedente.End,
                            cedente.Numero,
                            cedente.Complemento,
                            cedente.Bairro,
                            cedente.Cidade,
                            cedente.Uf,
                            cedente.Cep,
                            cedente.Email,
                            Agencia = cedente.Agencia.TrimEnd().Numero(),
                            DigitoAgencia = cedente.Agencia.TrimEnd().Digito(),
                            Conta = cedente.Conta.TrimEnd().Numero(),
                            DigitoConta = cedente.Conta.TrimEnd().Digito(),
                            cedente.Instrucoes,
                            cedente.Nome,
                            cedente.TipoArquivoRemessa,
                            cedente.TipoArquivoRetorno,
                            cedente.DiretorioPadraoArquivoRemessa,
                            ObsRpInstrucaoBoleto = cedente.ObsRpInstrucaoBoleto,
                            cedente.PercJurosDiaAtraso,
                            cedente.PercMultaAtraso,
                            cedente.Especie,
                            cedente.MostrarComprovanteEntrega,
                            FormatoCarne = cedente.FormatoCarne,
                            cedente.GerarRemessa
                        };

                        // instancia a API do Calbevo
                        var apiPublimanage = new CalbeVoWebApi(urlApiBoleto);
                        // Envia o objeto via API
                        RetornoApiCalbeVo retEnvio = apiPublimanage.Enviar("api/cedente/Save", paramCedente);
                        // Checa se conseguiu obter retorno da requisição,
                        // Se não foi enviado returna erro
                        if (!retEnvio.IsValid)
                            throw new Exception(retEnvio.Message);
                    }
                }
                catch (Exception ex)
                {
                    // Rethrown to the outer catch; the finally block closes the wait screen first.
                    throw ex;
                }
                finally
                {
                    // Runs on both success and failure, so the wait screen is gone before any
                    // message box opens.
                    ControlMessage.CloseMessageWait();
                }
                // Reached only when every cedente saved or the list was empty.
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
            }
            catch (Exception ex)
            {
                // Joins a fixed text with the result of MessageException.Tratar on a second line.
                ControlMessage.ShowMessageError($"{ "Não foi possível enviar informação do banco."}\n{ MessageException.Tratar(ex)}");
            }
        }
    }
}
