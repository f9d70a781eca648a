/*
 * Brings third-level groups from the central web API into local Grupos3 rows, including the number
 * of composition items, and acknowledges each one back. Executar reads the client key from the
 * first ConfigLicenca row and fetches the pending records once. For each record it then clears the
 * session, opens a transaction, upserts by HandleWeb, commits and calls the Update endpoint. Each
 * record succeeds or fails on its own, and the method returns true only if every record got
 * through.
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
    public class SyncGrupo3
    {
        private string _login;
        private string _senha;
        private string _urlApi;
        private EntityManagerBLL _managerBLL;
        public SyncGrupo3(string login, string senha, string urlApi, EntityManagerBLL managerBLL)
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
            result = apiManager.Obter("api/grupo3/GetDadosSync", new { codigoCliente = cnpjcpf });

            // A rejected fetch aborts the whole run with an exception before any record is
            // touched.
            if (!result.IsValid) throw new Exception(String.Format("Falha ao buscar dados para serem atualizados. Erro: {0}", result.Message));

            //Somente para formatar objeto
            List<Grupos3> list = new List<Grupos3>();
            // A null Data payload means nothing to sync, and the method returns true.
            if (result.Data != null) list = JsonConvert.DeserializeObject<List<Grupos3>>(result.Data.ToString());

            foreach (var sync in list)
            {
                string error = "";
                try
                {
                    _managerBLL.Clear();
                    _managerBLL.BeginTransaction();

                    var grupoHandle = _managerBLL.Consultar<Grupos3>(c => c.HandleWeb == sync.HandleWeb).FirstOrDefault();
                    if(grupoHandle == null)
                    {
                        grupoHandle = new Grupos3();
                        // New rows take their local handle from HandleBLL under the name
                        // "Grupos3"; existing rows keep theirs.
                        grupoHandle.Handle = new HandleBLL().GeraHandle(typeof(Grupos3).Name);
                    }
                    grupoHandle.Codigo = sync.Codigo;
                    grupoHandle.Nome = sync.Nome;
                    grupoHandle.Reduzido = sync.Reduzido;
                    grupoHandle.HandleWeb = sync.HandleWeb;
                    grupoHandle.Tipo = sync.Tipo;

                    grupoHandle.QuantidadeItensComposicao = sync.QuantidadeItensComposicao;

                    _managerBLL.Save(grupoHandle);

                    // The row is committed before the API is told, so a failed Update call still
                    // leaves it stored locally.
                    _managerBLL.CommitTransaction();
                    // handleSync carries the local handle so the central base can link it to
                    // handleWeb.
                    var parametros = new { handleWeb = sync.HandleWeb, sincronizado = true, handleSync = grupoHandle.Handle };
                    result = apiManager.Obter("api/grupo3/Update", parametros);

                    if (!result.IsValid) throw new Exception(String.Format("Falha ao atualizar dados da sincronização na base central. Erro: {0}", result.Message));

                }
                catch (Exception ex)
                {
                    // TratarException(999) supplies the message text that goes into the log entry.
                    error = String.Format("Falha ao atualizar dados (grupo3). Erro: {0}", ex.TratarException(999).Message);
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
