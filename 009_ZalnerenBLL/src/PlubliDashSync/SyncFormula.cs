/*
 * Pulls the formulas that the central CalbeVo API marks for synchronization for this client's
 * CNPJ, writes each into the local Formulas table, and reports the local handle back to the
 * central base. Executar fetches the whole list once, then handles each record in its own
 * transaction. For each record it finds or creates the local row, copies every field, commits, and
 * only then calls the update endpoint. A failure on one record is logged and makes the result
 * false, but the loop goes on with the next record.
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
    public class SyncFormula
    {
        /// <summary>
        /// Login and password are passed unchanged to the API client built on each call of
        /// Executar; the manager carries all local queries, saves and transactions.
        /// </summary>
        string _login;
        string _senha;
        string _urlApi;
        EntityManagerBLL _managerBLL;
        public SyncFormula(string login, string senha, string urlApi, EntityManagerBLL managerBLL)
        {
            this._login = login;
            this._senha = senha;
            this._urlApi = urlApi;
            // Only the URL is checked here, so a missing address fails at construction while empty
            // credentials are accepted.
            if (string.IsNullOrEmpty(this._urlApi))
                throw new Exception("Não foi definido a url para acesso ao CalbeVo.");
            this._managerBLL = managerBLL;
        }
        /// <summary>
        /// Returns true when every record was stored and acknowledged, including when there are no
        /// records at all; a failed initial fetch throws instead of returning false.
        /// </summary>
        public bool Executar()
        {
            var _API = new CalbeVoWebApi(this._urlApi, this._login, this._senha);
            var _ret = new RetornoApiCalbeVo();
            bool _retorno = true;
            #region obtem dados
            var _configLicenca = this._managerBLL.Consultar<ConfigLicenca>(c => c.Handle > 0).FirstOrDefault();
            var _server = new { CNPJ = _configLicenca.CnpjCpfCliente.RemoverFormatacao() };
            _ret = _API.Obter("api/formula/GetDadosSync", _server);
            if (!_ret.IsValid)
                throw new Exception(string.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", _ret.Message));
            var _sync = new List<Formulas>();
            if (_ret.Data != null)
                _sync = JsonConvert.DeserializeObject<List<Formulas>>(_ret.Data.ToString());
            foreach (var item in _sync)
            {
                string _msgErro = "";
                try
                {
                    // Each record gets its own transaction, so the rollback in the catch covers
                    // only that record's work.
                    this._managerBLL.Clear();
                    this._managerBLL.BeginTransaction();
                    #region Formula
                    // Example: a web formula with HandleWeb 7 and description 'Base' finds no row
                    // with HandleWeb 7, then matches a local row 'BASE' by lowercase description;
                    // that row is updated and gets HandleWeb 7. The description match ignores
                    // HandleWeb, so a row already linked to another web record can be taken over,
                    // and with duplicate descriptions the first row returned wins.
                    var _modelo = this._managerBLL.Consultar<Formulas>(c => c.HandleWeb == item.HandleWeb).FirstOrDefault();
                    if (_modelo == null)
                    {
                        _modelo = this._managerBLL.Consultar<Formulas>(c => c.Descricao.ToLower().Equals(item.Descricao.ToLower())).FirstOrDefault();
                        // A new row receives its key from HandleBLL before saving, and that key is
                        // what is sent back to the central base as the local handle.
                        if (_modelo == null)
                            _modelo = new Entity.Formulas { Handle = new HandleBLL().GeraHandle("Formulas", 1) };
                    }

                    _modelo.Arredonda = item.Arredonda;
                    _modelo.Desc11 = item.Desc11;
                    _modelo.Desc12 = item.Desc12;
                    _modelo.Desc13 = item.Desc13;
                    _modelo.Desc21 = item.Desc21;
                    _modelo.Desc22 = item.Desc22;
                    _modelo.Desc23 = item.Desc23;
                    _modelo.Desc31 = item.Desc31;
                    _modelo.Desc32 = item.Desc32;
                    _modelo.Desc33 = item.Desc33;
                    _modelo.Descricao = item.Descricao;
                    _modelo.Fator11 = item.Fator11;
                    _modelo.Fator12 = item.Fator12;
                    _modelo.Fator13 = item.Fator13;
                    _modelo.Fator21 = item.Fator21;
                    _modelo.Fator22 = item.Fator22;
                    _modelo.Fator23 = item.Fator23;
                    _modelo.Fator31 = item.Fator31;
                    _modelo.Fator32 = item.Fator32;
                    _modelo.Fator33 = item.Fator33;
                    _modelo.HandleWeb = item.HandleWeb;
                    _modelo.Utiliza1 = item.Utiliza1;
                    _modelo.Utiliza2 = item.Utiliza2;
                    _modelo.Utiliza3 = item.Utiliza3;
                    
                    this._managerBLL.Save(_modelo);
                    this._managerBLL.CommitTransaction();
                    #endregion Formula
                    #region atualiza sincronizacao na base do cliente
                    // Sent only after the local commit succeeds, so the central base never
                    // receives the handle of an unsaved row; in the example above it gets
                    // HandleFormula 7 and the local row's handle.
                    var _dados = new
                    {
                        HandleFormula = item.HandleWeb,
                        Sincronizar = true,
                        HandleFormulaLocal = _modelo.Handle
                    };

                    _ret = _API.Obter("api/formula/Update", _dados);
                    if (!_ret.IsValid)
                        throw new Exception(string.Format("Falha ao atualizar dados da sincronização na base central. Erro: {0}", _ret.Message));
                    #endregion atualiza sincronizacao na base do cliente
                }
                catch (Exception ex)
                {
                    // Any failure from lookup to acknowledgment for this record is logged and
                    // clears the success flag; the loop then continues with the next record.
                    _msgErro = string.Format("Falha ao atualizar dados (formulas). Erro: {0}", Zalneren.Util.Funcoes.TratarException(ex, 999, 0).Message);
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
