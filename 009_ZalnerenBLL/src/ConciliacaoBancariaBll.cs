/*
 * Matches one bank statement entry from an OFX file to bank movements, then stamps them as
 * reconciled with the entry's date, the user and the OFX transaction id. MovBanco checks a chosen
 * set of movements inside one transaction and rolls back if any check fails. RecPag reaches a
 * single movement through a financial entry and its latest movement record, then saves it on its
 * own. Both methods report a failure through the returned RetornoDto, with IsValid false and the
 * exception text as Message, and do not throw.
 */
using Zalneren.Component.Ofx.Dto;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    public class ConciliacaoBancariaBll
    {
        private EntityManagerBLL entityManagerBLL;
        public ConciliacaoBancariaBll(EntityManagerBLL entityManagerBLL)
        {
            this.entityManagerBLL = entityManagerBLL;
        }

        public RetornoDto MovBanco(Extrato extrato, List<int> handleMovBanco, string usuario)
        {
            var retorno = new RetornoDto(true);

            // Clearing the session first makes the queries below read current rows rather than
            // entities cached by earlier calls on the same manager.
            entityManagerBLL.Clear();
            using (var trans = entityManagerBLL.GetSession().BeginTransaction())
            {
                try
                {
                    trans.Begin();

                    var movBanco = entityManagerBLL.Consultar<MovBanco>(c => handleMovBanco.Contains(c.Handle)).ToList();

                    // Every requested handle must exist. Duplicates are ignored by Distinct, so
                    // [5, 5, 7] needs two rows, and an empty list always fails.
                    if (movBanco.Count == 0 || movBanco.Count != handleMovBanco.Distinct().Count())
                        throw new Exception(string.Format("Movimento [{0}] não foi encontrado.", string.Join(", ", handleMovBanco)));

                    // A negative statement value may only pair with exit ("S") movements and a
                    // positive one only with entry ("E") movements. A zero value passes both
                    // checks.
                    if (extrato.Valor < 0 && movBanco.Where(w => w.ES == "E").Any())
                        throw new Exception(string.Format("Conciliação só pode ser finalizada selecionando um movimento de saída. Verifique."));

                    if (extrato.Valor > 0 && movBanco.Where(w => w.ES == "S").Any())
                        throw new Exception(string.Format("Conciliação só pode ser finalizada selecionando um movimento de entrada. Verifique."));

                    // The sign of the statement value is dropped before comparing it with the
                    // plain sum of movement values, so -150.00 matches two exit movements of
                    // 100.00 and 50.00.
                    if (Math.Abs(extrato.Valor) != movBanco.Sum(s => s.Valor))
                        throw new Exception(string.Format("Conciliação não pode ser efetuada pois os valores do arquivo ofx e movimento estão diferentes. Verifique."));

                    foreach(var mov in movBanco)
                    {
                        mov.DataConciliacao = extrato.Data;
                        mov.ConfUsuario = usuario;
                        mov.OfxId = extrato.IdTransacao;

                        entityManagerBLL.Save(movBanco);
                    }

                    trans.Commit();
                }
                catch (Exception e)
                {
                    // Any failure, including the validation messages above, becomes the returned
                    // message, and every change made in this transaction is undone.
                    retorno.IsValid = false;
                    retorno.Message = e.Message;
                    trans.Rollback();
                }
            }
            return retorno;
        }

        public RetornoDto RecPag(Extrato extrato, int handleRecPag, int handleBanco, string usuario)
        {
            var retorno = new RetornoDto(true);

            entityManagerBLL.Clear();
            try
            {
                var recPag = entityManagerBLL.Consultar<Recpag>(c => c.Handle == handleRecPag).FirstOrDefault();

                if (recPag == null)
                    throw new Exception(string.Format("Lançamento [{0}] do financeiro não foi encontrado.", handleRecPag));

                // Among this entry's movements with operation code 2 or 3, the one with the
                // highest handle counts as the latest. Its bank movement link is the row that gets
                // reconciled.
                var movimento = entityManagerBLL.Consultar<Movimentos>(c => c.RPHandle.Handle == recPag.Handle && (c.Operacao.Codigo == 2 || c.Operacao.Codigo == 3)).OrderByDescending(o => o.Handle).FirstOrDefault();

                if (movimento == null || movimento.MbaHandle == null)
                    throw new Exception(string.Format("Movimento bancário do lançamento [{0}] não foi encontrado.", handleRecPag));

                var movBanco = entityManagerBLL.Consultar<MovBanco>(c => c.Handle == movimento.MbaHandle.Handle).FirstOrDefault();

                if (movBanco == null)
                    throw new Exception(string.Format("Movimento bancário do lançamento [{0}] não foi encontrado.", handleRecPag));

                movBanco.DataConciliacao = extrato.Data;
                movBanco.ConfUsuario = usuario;
                movBanco.OfxId = extrato.IdTransacao;

                // There is no surrounding transaction here, so this single save is the only write
                // the method makes.
                entityManagerBLL.SaveAutoTransaction(movBanco);
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }

            return retorno;
        }
    }
}
