/*
 * Looks up branches (Filial) through an injected repository by CNPJ/CPF, site name, franchise
 * handle, or all rows with a positive handle, and wraps inserts in a RetornoApi result. The
 * site-name lookup also shapes the returned entity for display. It then sets EstaAberto by
 * checking the repository's current date and time against that branch's active opening-hour rows,
 * read from the second repository.
 */
using System;
using Zalneren.PedidoWhatsapp.Api.Infra;
using System.Collections.Generic;
using System.Linq;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

namespace Zalneren.PedidoWhatsapp.Api.Negocio
{
    public class FilialBo : IFilialBo
    {
        private readonly IRepository<Models.Filial> _repositoryFilial;
        private readonly IRepository<HorarioFuncionamento> _repositoryHorarioFuncionamento;
       
        public FilialBo(IRepository<Models.Filial> repositoryFilial, IRepository<HorarioFuncionamento> repositoryHorarioFuncionamento)
        {
            _repositoryFilial = repositoryFilial;
            _repositoryHorarioFuncionamento = repositoryHorarioFuncionamento;
        }

        public Models.Filial Get(string cnpj)
        {
            // Returns the first match, or null when no branch has that document number.
            var entity = _repositoryFilial.Consultar(c => c.CnpjCpf == cnpj).FirstOrDefault();
            return entity;
        }

        public Models.Filial GetBySiteName(string nameSite)
        {
            var entity = _repositoryFilial.Consultar(c => c.NomeSite == nameSite).FirstOrDefault();
            if (entity == null)
            {
                return null;
            }
            // Keeps names at 39 characters at most: a 45-character name becomes its first 36
            // characters plus "...", which is 39.
            if (entity.NomeSite.Length > 39)
            {
                entity.NomeSite = entity.NomeSite.Substring(0, 36) + "...";
            }

            // A missing flag is treated as address validation switched on.
            if (!entity.PossuiValidacaoEndereco.HasValue)
            {
                entity.PossuiValidacaoEndereco = true;
            }

            // The current time comes from the repository, not the local clock.
            var dataAtual = _repositoryFilial.GetDataHora();
            // Only hour and minute are kept, on a fixed 1900-01-01 date, so the comparison with
            // Abre and Fecha is by time of day only when those carry the same date.
            var horaBase = new DateTime(1900, 1, 1, dataAtual.Hour, dataAtual.Minute, 0);
            // DayOfWeek counts from Sunday as 0, so DiaSemana must use that numbering.
            var diaSemana = (int) dataAtual.DayOfWeek;
            // Both bounds are inclusive, so a branch counts as open at exactly its opening and
            // closing minute.
            var isAberto = _repositoryHorarioFuncionamento.Consultar(c =>
                c.HandleFilial == entity.Handle && c.DiaSemana == diaSemana && horaBase >= c.Abre && horaBase <= c.Fecha && c.Ativo == true).Select(s => s.Handle).ToList();
            entity.EstaAberto = isAberto != null && isAberto.Any();
            return entity;
        }

        public List<Models.Filial> GetAll()
        {
            // Rows with a handle of zero or below are left out.
            var list = _repositoryFilial.Consultar(c => c.Handle > 0).ToList();
            return list;
        }

        public RetornoApi Incluir(Models.Filial entity)
        {
            var retorno = new RetornoApi(true);
            try
            {
                _repositoryFilial.Insert(entity);
            }
            catch (Exception e)
            {
                // Failures are reported through the result instead of being thrown to the caller.
                retorno.IsValid = false;
                retorno.Message = "Erro ao incluir Filial. Erro: " + e.Message;
            }
            return retorno;
        }
        public RetornoApi Atualizar(Models.Filial entity)
        {
            var retorno = new RetornoApi(true);

            return retorno;
        }

        public List<Models.Filial> GetFilialFranquia(long? handleFranquia)
        {
            var list = _repositoryFilial.Consultar(c => c.HandleFranquia == handleFranquia).ToList();
            return list;
        }
    }
}
