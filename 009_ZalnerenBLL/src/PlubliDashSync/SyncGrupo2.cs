/*
 * Synchronizes second-level groups from the central web API into local Grupos2 rows. Besides code,
 * name, short name and type, it carries the composition, zero-value item, exceptions screen,
 * production status and entry-screen visibility flags. Executar fetches the pending list once for
 * the client identified in the first ConfigLicenca row. For each item it runs lookup,
 * insert-or-update and commit in a separate transaction, then acknowledges the item to the API's
 * Update endpoint. Item failures are rolled back, logged and turn the result false without
 * stopping the loop.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Zalneren.BLL.PlubliDashSync
{
    public class SyncGrupo2
    {
        private string _login;
        private string _senha;
        private string _urlApi;
        private EntityManagerBLL _managerBLL;
        public SyncGrupo2(string login, string senha, string urlApi, EntityManagerBLL managerBLL)
        {
            _login = login;
            _senha = senha;
            _urlApi = urlApi;
            // The URL is required up front; login and password are passed unchecked to
            // CalbeVoWebApi.
            if (String.IsNullOrEmpty(_urlApi)) throw new Exception("Não foi definido a url para acesso ao CalbeVo.");
            _managerBLL = managerBLL;
        }

        public bool Executar()
        {
            CalbeVoWebApi apiManager = new CalbeVoWebApi(_urlApi, _login, _senha);
            RetornoApiCalbeVo result = new RetornoApiCalbeVo();
            bool success = true;
            ConfigLicenca config = _managerBLL.Consultar<ConfigLicenca>(c => c.Handle > 0).FirstOrDefault();

            var cnpjcpf = config.CnpjCpfCliente.RemoverFormatacao();
            result = apiManager.Obter("api/grupo2/GetDadosSync", new { codigoCliente = cnpjcpf });

            // Only this initial fetch throws; everything after it reports failure through the
            // return value.
            if (!result.IsValid) throw new Exception(String.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", result.Message));

            //Somente para formatar objeto
            List<Grupos2> list = new List<Grupos2>();
            // result.Data is turned back into JSON text and parsed as Grupos2, so the API objects
            // bind to Grupos2 properties by name.
            if (result.Data != null) list = JsonConvert.DeserializeObject<List<Grupos2>>(result.Data.ToString());

            foreach (var sync in list)
            {
                string error = "";
                try
                {
                    _managerBLL.Clear();
                    _managerBLL.BeginTransaction();

                    // An existing row with the same HandleWeb is updated in place; otherwise a new
                    // one gets the next handle for "Grupos2".
                    var grupoHandle = _managerBLL.Consultar<Grupos2>(c => c.HandleWeb == sync.HandleWeb).FirstOrDefault();
                    if(grupoHandle == null)
                    {
                        grupoHandle = new Grupos2();
                        grupoHandle.Handle = new HandleBLL().GeraHandle(typeof(Grupos2).Name);
                    }
                    grupoHandle.Codigo = sync.Codigo;
                    grupoHandle.Nome = sync.Nome;
                    grupoHandle.Reduzido = sync.Reduzido;
                    grupoHandle.HandleWeb = sync.HandleWeb;
                    grupoHandle.Tipo = sync.Tipo;

                    grupoHandle.PossuiComposicao = sync.PossuiComposicao;
                    grupoHandle.PermiteItemSemValor = sync.PermiteItemSemValor;
                    grupoHandle.AbrirTelaExcecoes = sync.AbrirTelaExcecoes;
                    grupoHandle.StatusProducao = sync.StatusProducao;
                    grupoHandle.VisivelTelaLancamento = sync.VisivelTelaLancamento;

                    _managerBLL.Save(grupoHandle);
                           
                    // The commit comes before the Update call; if that call fails, the local row
                    // is already saved even though the item is counted as failed.
                    _managerBLL.CommitTransaction();
                    var parametros = new { handleWeb = sync.HandleWeb, sincronizado = true, handleSync = grupoHandle.Handle };
                    result = apiManager.Obter("api/grupo2/Update", parametros);

                    if (!result.IsValid) throw new Exception(String.Format("Falha ao atualizar dados da sincronização na base central. Erro: {0}", result.Message));

                }
                catch (Exception ex)
                {
                    error = String.Format("Falha ao atualizar dados (grupo2). Erro: {0}", ex.TratarException(999).Message);
                    _managerBLL.RollBackTransaction();

                    //Envio para o Log
                    Logger.append(error, 90);
                    success = false;
                }
            }
            return success;
        }
    }
}
