/*
 * Brings items marked for synchronization in the central CalbeVo API into the local Itens table
 * and reports each local handle back. Before the loop it requires the CENTRAL_DISTRIBUICAO /
 * ITEM_PADRAO parameter, whose value is the handle of a template item. An item that matches
 * neither by web handle nor by description is created by duplicating that template and then
 * overwriting its fields. Each record is processed in its own transaction, and a failure on one is
 * logged and makes Executar return false without stopping the rest.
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
using Zalneren.Entity.Procedures;
#endregion

namespace Zalneren.BLL.PlubliDashSync
{
    public class SyncItem
    {
        string _login;
        string _senha;
        string _urlApi;
        EntityManagerBLL _managerBLL;
        public SyncItem(string login, string senha, string urlApi, EntityManagerBLL managerBLL)
        {
            this._login = login;
            this._senha = senha;
            this._urlApi = urlApi;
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
            var _configLicenca = this._managerBLL.Consultar<ConfigLicenca>(c => c.Handle > 0).FirstOrDefault();
            var _server = new { CNPJ = _configLicenca.CnpjCpfCliente.RemoverFormatacao() };
            // A failed fetch throws out of Executar; a null Data leaves an empty list and a true
            // result.
            _ret = _API.Obter("api/item/GetDadosSync", _server);
            if (!_ret.IsValid)
                throw new Exception(string.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", _ret.Message));
            var _sync = new List<Itens>();
            if (_ret.Data != null)
                _sync = JsonConvert.DeserializeObject<List<Itens>>(_ret.Data.ToString());
            // Read once for the whole run and checked even when the list is empty; the value must
            // convert to an integer, otherwise every record that needs a new item fails inside the
            // loop.
            var _itemControle = new ParametrosBLL().getValorParametro("CENTRAL_DISTRIBUICAO", "ITEM_PADRAO");
            if (string.IsNullOrEmpty(_itemControle))
                throw new Exception(string.Format("Não foi encontrado item padrão para ser utilizado na central de distriuição"));

            foreach (var item in _sync)
            {
                string _msgErro = "";
                try
                {
                    this._managerBLL.Clear();
                    this._managerBLL.BeginTransaction();
                    #region Item
                    var _modelo = this._managerBLL.Consultar<Itens>(c => c.HandleWeb == item.HandleWeb).FirstOrDefault();
                    if (_modelo == null)
                    {
                        _modelo = this._managerBLL.Consultar<Itens>(c => c.Descricao.ToLower().Equals(item.Descricao.ToLower())).FirstOrDefault();
                        if (_modelo == null)
                        {
                            IList<p_DuplicarItem> _listaduplicada = new List<p_DuplicarItem>();
                            // Duplication goes through ItensBLL with the current login, and the
                            // first returned row gives the handle of the copy. That copy is
                            // reloaded so the fields below overwrite the template's values. An
                            // empty result throws inside the try and fails only this record.
                            _listaduplicada = ItensBLL.DuplicarItem(Convert.ToInt32(_itemControle), this._login);

                            _modelo = this._managerBLL.Consultar<Itens>(c => c.Handle == _listaduplicada[0].HANDLE_ITEM).FirstOrDefault();

                            if (_modelo == null)
                                throw new Exception(string.Format("O item de controle {0} não foi encontrado.", _listaduplicada[0].HANDLE_ITEM));
                        }
                    }
                    _modelo.Codigo = item.Codigo;
                    _modelo.Barra = item.Barra;
                    _modelo.Inativo = item.Inativo;
                    _modelo.PdvExportar = item.PdvExportar;
                    _modelo.ComposicaoBarra = item.ComposicaoBarra;
                    _modelo.Descricao = item.Descricao;
                    _modelo.Complemento = item.Complemento;
                    _modelo.HandleWeb = item.HandleWeb;
                    // The unit is matched by lowercase acronym, while the three groups are matched
                    // by the handle as sent; an unmatched reference leaves whatever the row
                    // already had, which for a new item is what the duplicated row carried.
                    var _unidesiglahandle = this._managerBLL.Consultar<Unidades>(c => c.Sigla.ToLower().Equals(item.UniHandle.Sigla.ToLower())).FirstOrDefault();
                    if (_unidesiglahandle != null)
                        _modelo.UniHandle = _unidesiglahandle;
                    var _gr1handle = this._managerBLL.Consultar<Grupos1>(c => c.Handle == item.Gr1Handle.Handle).FirstOrDefault();
                    if (_gr1handle != null)
                        _modelo.Gr1Handle = _gr1handle;
                    var _gr2handle = this._managerBLL.Consultar<Grupos2>(c => c.Handle == item.Gr2Handle.Handle).FirstOrDefault();
                    if (_gr2handle != null)
                        _modelo.Gr2Handle = _gr2handle;
                    var _gr3handle = this._managerBLL.Consultar<Grupos3>(c => c.Handle == item.Gr3Handle.Handle).FirstOrDefault();
                    if (_gr3handle != null)
                        _modelo.Gr3Handle = _gr3handle;
                    _modelo.VendaValor = item.VendaValor;
                    _modelo.ClasFiscal = item.ClasFiscal;
                    _modelo.CodigoCest = item.CodigoCest;
                    _modelo.CodigoGtin = item.CodigoGtin;
                    _modelo.CodigoGtinTributavel = item.CodigoGtinTributavel;
                    // Saved and committed before the central update, so the acknowledgment always
                    // carries the handle of a row that is already stored.
                    this._managerBLL.Save(_modelo);
                    this._managerBLL.CommitTransaction();

                    #endregion Item
                    #region atualiza sincronizacao na base do cliente
                    // Example: web item HandleWeb 12 stored locally as handle 340 sends HandleItem
                    // 12, Sincronizar true and HandleItemLocal 340.
                    var _dados = new
                    {
                        HandleItem = item.HandleWeb,
                        Sincronizar = true,
                        HandleItemLocal = _modelo.Handle
                    };

                    _ret = _API.Obter("api/item/Update", _dados);
                    if (!_ret.IsValid)
                        throw new Exception(string.Format("Falha ao atualizar dados da sincronização na base central. Erro: {0}", _ret.Message));
                    #endregion atualiza sincronizacao na base do cliente
                }
                catch (Exception ex)
                {
                    // This also catches failures of the duplication and of the acknowledgment; the
                    // record is logged, rolled back and the run marked as failed.
                    _msgErro = string.Format("Falha ao atualizar dados (itens). Erro: {0}", Zalneren.Util.Funcoes.TratarException(ex, 999, 0).Message);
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
