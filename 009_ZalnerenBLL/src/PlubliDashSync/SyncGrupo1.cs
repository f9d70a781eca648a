/*
 * Copies group records from the central web API into the local Grupos1 table and tells the API
 * which ones were stored. Executar reads the client's document number from the first ConfigLicenca
 * row and fetches the pending list. It then upserts each item in its own transaction on the shared
 * EntityManagerBLL and calls the Update endpoint with the local handle. A failing item is logged
 * and marks the run as failed, but the loop goes on with the next one.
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
    public class SyncGrupo1
    {
        private string _login;
        private string _senha;
        private string _urlApi;
        private EntityManagerBLL _managerBLL;
        public SyncGrupo1(string login, string senha, string urlApi, EntityManagerBLL managerBLL)
        {
            _login = login;
            _senha = senha;
            _urlApi = urlApi;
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
            result = apiManager.Obter("api/grupo1/GetDadosSync", new { codigoCliente = cnpjcpf });

            // A failed fetch throws out of Executar before any local change, unlike item failures,
            // which only make it return false.
            if (!result.IsValid) throw new Exception(String.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", result.Message));

            //Somente para formatar objeto
            List<Grupos1> list = new List<Grupos1>();
            // With no Data the list stays empty, so the loop is skipped and Executar returns true.
            if (result.Data != null) list = JsonConvert.DeserializeObject<List<Grupos1>>(result.Data.ToString());

            foreach (var sync in list)
            {
                string error = "";
                try
                {
                    // Clearing first drops entities cached by the previous item.
                    _managerBLL.Clear();
                    _managerBLL.BeginTransaction();

                    // Records are matched on HandleWeb, the central key; a miss creates a new row
                    // whose local handle comes from HandleBLL keyed by the type name.
                    var grupoHandle = _managerBLL.Consultar<Grupos1>(c => c.HandleWeb == sync.HandleWeb).FirstOrDefault();
                    if(grupoHandle == null)
                    {
                        grupoHandle = new Grupos1();
                        grupoHandle.Handle = new HandleBLL().GeraHandle(typeof(Grupos1).Name);
                    }
                    grupoHandle.Codigo = sync.Codigo;
                    grupoHandle.Nome = sync.Nome;
                    grupoHandle.Reduzido = sync.Reduzido;
                    grupoHandle.HandleWeb = sync.HandleWeb;
                    grupoHandle.Tipo = sync.Tipo;                    
                    _managerBLL.Save(grupoHandle);

                    // The local commit comes before the Update call, so an API failure after it
                    // leaves the saved row in the database.
                    _managerBLL.CommitTransaction();
                    var parametros = new { handleWeb = sync.HandleWeb, sincronizado = true, handleSync = grupoHandle.Handle };
                    result = apiManager.Obter("api/grupo1/Update", parametros);

                    if (!result.IsValid) throw new Exception(String.Format("Falha ao atualizar dados da sincronização na base central. Erro: {0}", result.Message));

                }
                catch (Exception ex)
                {
                    error = String.Format("Falha ao atualizar dados (grupo1). Erro: {0}", ex.TratarException(999).Message);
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
