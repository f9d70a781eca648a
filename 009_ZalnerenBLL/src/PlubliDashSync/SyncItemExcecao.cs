/*
 * Synchronizes item-level exceptions from the central CalbeVo itemexcecao endpoints into local
 * Grupos2Excecoes rows tied to an item through HandleItem. The records arrive as Grupos2Excecoes
 * objects. Each is matched, updated with its item references and values, committed in its own
 * transaction, and then acknowledged with its local handle. Failures are logged per record, turn
 * the result false, and the loop continues.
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
    public class SyncItemExcecao
    {
        string _login;
        string _senha;
        string _urlApi;
        EntityManagerBLL _managerBLL;
        public SyncItemExcecao(string login, string senha, string urlApi, EntityManagerBLL managerBLL)
        {
            this._login = login;
            this._senha = senha;
            this._urlApi = urlApi;
            if (string.IsNullOrEmpty(this._urlApi))
                throw new Exception("Não foi definido a url para acesso ao CalbeVo.");
            this._managerBLL = managerBLL;
        }
        /// <summary>
        /// Returns true only if every fetched record was saved and acknowledged; a null or empty
        /// list yields true, and a failed fetch throws.
        /// </summary>
        public bool Executar()
        {
            var _API = new CalbeVoWebApi(this._urlApi, this._login, this._senha);
            var _ret = new RetornoApiCalbeVo();
            bool _retorno = true;
            #region obtem dados
            // The first ConfigLicenca with a positive handle gives the CNPJ, unformatted, that
            // selects this client's records.
            var _configLicenca = this._managerBLL.Consultar<ConfigLicenca>(c => c.Handle > 0).FirstOrDefault();
            var _server = new { CNPJ = _configLicenca.CnpjCpfCliente.RemoverFormatacao() };
            _ret = _API.Obter("api/itemexcecao/GetDadosSync", _server);
            if (!_ret.IsValid)
                throw new Exception(string.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", _ret.Message));
            var _sync = new List<Grupos2Excecoes>();
            if (_ret.Data != null)
                _sync = JsonConvert.DeserializeObject<List<Grupos2Excecoes>>(_ret.Data.ToString());
            foreach (var item in _sync)
            {
                string _msgErro = "";
                try
                {
                    this._managerBLL.Clear();
                    this._managerBLL.BeginTransaction();
                    #region Excecao
                    // The record is matched by web handle first, then by a case-insensitive match
                    // on the exception text among unlinked rows of the same item, and otherwise
                    // created. This lets a record that was
                    // created locally be linked to its web record instead of being duplicated.
                    var _modelo = this._managerBLL.Consultar<Grupos2Excecoes>(c => c.HandleWeb == item.HandleWeb).FirstOrDefault();
                    if (_modelo == null)
                    {
                        // Example: web exception HandleWeb 5 for item 20 with text 'Sem sal'
                        // reuses a local row for item 20 whose HandleWeb is null or 0 and whose
                        // text is 'SEM SAL'; a row for item 21, or one already linked to another
                        // web record, is not taken.
                        _modelo = this._managerBLL.Consultar<Grupos2Excecoes>(c => (c.HandleWeb == null || c.HandleWeb == 0) && c.HandleItem.Handle == item.HandleItem.Handle && c.Excecao.ToLower().Equals(item.Excecao.ToLower())).FirstOrDefault();
                        if (_modelo == null)
                            _modelo = new Entity.Grupos2Excecoes();
                    }
                    _modelo.HandleWeb = item.HandleWeb;
                    // HandleItem and IteHandle both resolve against Itens by the handle sent; a
                    // missing local item leaves the current reference, so a new row stays without
                    // it.
                    var _handleItem = this._managerBLL.Consultar<Itens>(c => c.Handle == item.HandleItem.Handle).FirstOrDefault();
                    if (_handleItem != null)
                        _modelo.HandleItem = _handleItem;
                    _modelo.Excecao = item.Excecao;
                    _modelo.Valor = item.Valor;
                    _modelo.Ativa = item.Ativa;
                    _modelo.Ordem = item.Ordem;
                    var _iteHandle = this._managerBLL.Consultar<Itens>(c => c.Handle == item.IteHandle.Handle).FirstOrDefault();
                    if (_iteHandle != null)
                        _modelo.IteHandle = _iteHandle;
                    _modelo.IteQuantidade = item.IteQuantidade;
                    _modelo.IteTipoValor = item.IteTipoValor;
                    _modelo.IteValorInformado = item.IteValorInformado;
                    _modelo.UtilizarFichaItemPa = item.UtilizarFichaItemPa;
                    // The acknowledgment below runs only after this commit and reports the handle
                    // the row holds after Save; in the example above it sends HandleExcecao 5.
                    this._managerBLL.Save(_modelo);
                    this._managerBLL.CommitTransaction();

                    #endregion Excecao
                    #region atualiza sincronizacao na base do cliente
                    var _dadosRecPagManu = new
                    {
                        HandleExcecao = item.HandleWeb,
                        Sincronizar = true,
                        HandleExcecaoLocal = _modelo.Handle
                    };

                    _ret = _API.Obter("api/itemexcecao/Update", _dadosRecPagManu);
                    if (!_ret.IsValid)
                        throw new Exception(string.Format("Falha ao atualizar dados da sincronização na base central. Erro: {0}", _ret.Message));
                    #endregion atualiza sincronizacao na base do cliente
                }
                catch (Exception ex)
                {
                    // The record is logged and rolled back, and the run is marked as failed; the
                    // loop moves on to the next record.
                    _msgErro = string.Format("Falha ao atualizar dados (ItemExcecao). Erro: {0}", Zalneren.Util.Funcoes.TratarException(ex, 999, 0).Message);
                    this._managerBLL.RollBackTransaction();
                    Logger.append(_msgErro, 90);
                    _retorno = false;
                }
            }
            #endregion obtem dados

            return _retorno;
        }
    }
}
