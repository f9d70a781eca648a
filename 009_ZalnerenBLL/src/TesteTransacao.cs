/*
 * Runs a transaction test from start to finish: calls the pTesteTransacao procedure, inserts one
 * Uf and renames another through one EntityManagerBLL, and commits or rolls back all of it
 * together unless transactions are switched off. Failures are caught and reported in the returned
 * RetornoDto instead of being thrown.
 */
using NHibernate;
using Zalneren.DAL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace Zalneren.BLL
{
    public class TesteTransacao
    {
        private EntityManagerBLL managerBll;
        private bool comTransacao;
        public TesteTransacao()
        {
            comTransacao = true;
            managerBll = new EntityManagerBLL();
            managerBll.Clear();
        }
        /// <summary>
        /// Lets a caller supply the manager to use; it is cleared here just as the default one is.
        /// </summary>
        public TesteTransacao(EntityManagerBLL entityManagerBLL)
        {
            comTransacao = true;
            managerBll = entityManagerBLL;
            managerBll.Clear();
        }
        public RetornoDto Executar(bool? comTransacao = true)
        {
            RetornoDto retornoDto = new RetornoDto(true);
            // A null argument keeps the flag from a previous call; true or false replaces it for
            // this and later calls.
            if (comTransacao != null)
                this.comTransacao = (bool)comTransacao;
            
            IQuery q = null;
            
            //Teste de transacao...
            try
            {
                if (this.comTransacao)
                    managerBll.BeginTransaction();

                q = managerBll.GetSession().GetNamedQuery("pTesteTransacao");
                q.SetString("p_Estado", "ZZ");
                q.SetInt32("p_Error", 0);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pTesteTransacao).GetConstructors()[0]));
                List<pTesteTransacao> resultado = q.List<pTesteTransacao>() as List<pTesteTransacao>;

                Uf uf = new Uf();
                uf.Handle = 13;
                uf.Sigla = "Z1";
                uf.Nome = "ZZ";
                managerBll.Save(uf);
                
                // If no Uf has that handle, FirstOrDefault returns null and the next line throws;
                // the catch below then rolls back the insert and the procedure call when a
                // transaction is open.
                Uf uf1 = managerBll.Consultar<Uf>(c => c.Handle == 12).FirstOrDefault();
                uf1.Nome = "ZZZ12";
                managerBll.Update(uf1, uf1.Handle);

                if(this.comTransacao)
                    managerBll.CommitTransaction();
            } 
            catch (Exception ex)
            {
                // Rollback is attempted only when this call began a transaction; the error message
                // and the exception itself are returned instead of rethrown.
                if (this.comTransacao)
                    managerBll.RollBackTransaction();
                retornoDto.IsValid = false;
                retornoDto.Message = ex.TratarException().Message;
                retornoDto.Data = ex;
            }

            return retornoDto;
        }
    }   
}
