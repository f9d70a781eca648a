/*
 * Applies settlements and cancellations made on the web to local Recpag documents, then marks each
 * web maintenance entry as handled in the central base. Unlike the other syncs, the CNPJ comes
 * from the constructor, and no transaction is opened here. Each entry looks up the Recpag whose
 * handle equals the web record's HandleWeb, then either skips it, settles it through a generated
 * batch, or cancels it via FinanceiroBLL. Every entry that reaches the end, changed or not, is
 * acknowledged; a failure is logged and makes the result false.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component;
using Zalneren.Util.Api;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.DTO.TeltevoDash;
using Newtonsoft.Json;
using Zalneren.Component.Infra.Extensions;
#endregion

namespace Zalneren.BLL.PlubliDashSync
{
    public class SyncRecPag
    {
        string _login;
        string _senha;
        string _urlApi;
        EntityManagerBLL _managerBLL;
        /// <summary>
        /// License CNPJ, stripped of formatting before being sent to select this client's
        /// maintenance entries.
        /// </summary>
        string _cnpjLicenca;
        public SyncRecPag(string login, string senha, string urlApi, string cnpjLicenca, EntityManagerBLL managerBLL)
        {
            this._login = login;
            this._senha = senha;
            this._urlApi = urlApi;
            this._cnpjLicenca = cnpjLicenca;
            if (string.IsNullOrEmpty(this._urlApi))
                throw new Exception("Não foi definido a url para acesso ao CalbeVo.");
            this._managerBLL = managerBLL;
        }
        public bool Executar()
        {
            var _API = new CalbeVoWebApi(this._urlApi, this._login, this._senha);
            var _ret = new RetornoApiCalbeVo();
            bool _retorno = true;
            #region obtem dados
            var _server = new { CNPJ = _cnpjLicenca.RemoverFormatacao() };
            _ret = _API.Obter("api/recpag/GetDadosSync", _server);
            if (!_ret.IsValid)
                throw new Exception(string.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", _ret.Message));
            var _sync = new List<RecPagManutencao>();
            if (_ret.Data != null)
                _sync = JsonConvert.DeserializeObject<List<RecPagManutencao>>(_ret.Data.ToString());
            List<RecpagLote> _lstBaixa = new List<RecpagLote>();
            foreach (var item in _sync)
            {
                string _msgErro = "";
                try
                {
                    this._managerBLL.Clear();
                    // The web record's HandleWeb is compared with Recpag.Handle, so the web side
                    // carries the local document handle.
                    Recpag _recpag = this._managerBLL.Consultar<Recpag>(c => c.Handle == item.HandleWeb).FirstOrDefault();
                    #region Valida manutencoes da web, poderar ter feito manutencoes antes e por isso sao invalidas...
                    // Missing documents, and documents already 'BxT' or 'Canc' while the web Tipo
                    // is 'Baixado' or 'Cancelado', are only logged; these branches still fall
                    // through to the acknowledgment below, so they are reported as handled.
                    if (_recpag == null)
                    {
                        _msgErro = string.Format("O documento {0} não foi encontrado na base do Trade.", item.HandleWeb);
                        Logger.append(_msgErro, 90);
                    }
                    else if (_recpag.Situacao == "BxT" && item.Tipo == "Baixado")
                    {
                        _msgErro = string.Format("O documento {0} estava Baixado na WEB e Baixado no Trade, sendo assim não será feita nenhuma alteração!", item.HandleWeb);
                        Logger.append(_msgErro, 90);
                    }
                    else if (_recpag.Situacao == "Canc" && item.Tipo == "Cancelado")
                    {
                        _msgErro = string.Format("O documento {0} estava Cancelado na WEB e Cancelado no Trade, sendo assim não será feita nenhuma alteração!", item.HandleWeb);
                        Logger.append(_msgErro, 90);
                    }
                    else if (_recpag.Situacao == "Canc" && item.Tipo == "Baixado")
                    {
                        _msgErro = string.Format("O documento {0} estava Baixado na WEB e Cancelado no Trade, sendo assim não será feita nenhuma alteração!", item.HandleWeb);
                        Logger.append(_msgErro, 90);
                    }
                    else if (_recpag.Situacao == "BxT" && item.Tipo == "Cancelado")
                    {
                        _msgErro = string.Format("O documento {0} estava Cancelado na WEB e Baixado no Trade, sendo assim não será feita nenhuma alteração!", item.HandleWeb);
                        Logger.append(_msgErro, 90);
                    }
                    #endregion Valida manutencoes da web
                    else if (item.Tipo == "Baixado" && _recpag.Situacao == "Norm" && _recpag.Saldo > 0)
                    {
                        // Settlement applies only to a 'Norm' document with positive Saldo, and
                        // BaixaData must have a value or the entry fails. For example, a document
                        // with Saldo 150 and BaixaValor 100 gets one new batch built with
                        // BaixaValor 100 and BaixaData as both dates.
                        int _handleRecpagLote = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                        FinanceiroBLL.RecPagLote_Gerar(_handleRecpagLote, item.HandleWeb, item.Conta, item.BaixaData.Value, item.BaixaData.Value, item.BanHandle, item.BaixaFormaPagto, item.BaixaValor, 0, 0, 0, 0, item.BaixaValor, 11, "Baixado pelo site", this._login);
                        // The list holds exactly one batch for each call and is cleared before
                        // and after, so settlements from different records are never mixed.
                        _lstBaixa.Clear();
                        _lstBaixa.Add(_managerBLL.Load<RecpagLote>(_handleRecpagLote));

                        // The batch is loaded back by its generated handle and settled with
                        // today's date, not with BaixaData.
                        var _retornoBaixa = new FinanceiroBLL().BaixarRecpagLote(_lstBaixa, DateTime.Now.Date, this._login);
                        _lstBaixa.Clear();
                    }
                    else if (item.Tipo == "Cancelado" && _recpag.Situacao == "Norm")
                    {
                        // Cancellation also requires 'Norm', and CancData must have a value. Any
                        // other combination, such as 'Baixado' on a 'Norm' document with zero
                        // Saldo or an unknown Tipo, changes nothing locally.
                        new FinanceiroBLL().CancelarMovimentos(item.HandleWeb, item.CancData.Value, item.CancValor, 11, item.CancMotivo, this._login);
                    }
                    // Sent for every entry that does not throw, including skipped and not-found
                    // documents, so the central base learns that each maintenance entry was
                    // processed.
                    var _dadosRecPagManu = new
                    {
                        HANDLE_RECPAG_MANUTENCAO = item.HandleManutencao
                    };

                    _ret = _API.Obter("api/recpag/UpdateRecPagManutencao", _dadosRecPagManu);
                    if (!_ret.IsValid)
                        throw new Exception(string.Format("Falha ao atualizar dados (recpag) da sincronização na base central. Erro: {0}", _ret.Message));
                }
                catch (Exception ex)
                {
                    // No transaction is opened in this class, so nothing is rolled back here; the
                    // entry is logged, left unacknowledged, and the result turns false.
                    _msgErro = string.Format("Falha ao atualizar dados (recpag). Erro: {0}", Zalneren.Util.Funcoes.TratarException(ex, 999, 0).Message);
                    Logger.append(_msgErro, 90);
                    _retorno = false;
                }
            }
            #endregion obtem dados

            return _retorno;
        }
    }
}
