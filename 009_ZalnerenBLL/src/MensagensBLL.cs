/*
 * Reads the unread messages that are due for a user and marks a message as read. Once
 * SalvarDataLeitura has stamped a message's DataLeitura, the read query no longer returns it,
 * because that query takes only rows where DataLeitura is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Linq.Expressions;

namespace Zalneren.BLL
{
    public class MensagensBLL
    {
        /// <summary>
        /// Returns an empty list when handleUsuario is null or empty, when no unread messages
        /// exist, or when any exception is raised during the lookup.
        /// </summary>
        public IList<Mensagens> GetMensagensAExibirDoUsuario(string handleUsuario)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            List<Mensagens> mensagensAExibir = new List<Mensagens>();

            try
            {
                if (!string.IsNullOrEmpty(handleUsuario))
                {
                    List<Mensagens> listaMensagens = entityManagerBLL.Consultar<Mensagens>(x => x.HandleUsuarioDestino.ToString() == handleUsuario && x.DataLeitura == null).ToList();
                    if (listaMensagens.Any())
                    {
                        // This filter runs in memory. It keeps only messages whose DataExibicao is
                        // strictly earlier than the current local time, so a message scheduled for
                        // later stays hidden until that moment.
                        mensagensAExibir = listaMensagens.Where(x => DateTime.Compare(x.DataExibicao, DateTime.Now) < 0).ToList();
                    }
                }
            }
            catch
            {
            }

            return mensagensAExibir;
        }

        public void SalvarDataLeitura(Mensagens mensagem)
        {
            IEntityManager session = new EntityManagerNHibernate();
            try
            {
                session.BeginTransaction();
                mensagem.DataLeitura = DateTime.Now;
                session.Update(mensagem, mensagem.Handle);
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                throw ex;
            }
        }
    }
}
