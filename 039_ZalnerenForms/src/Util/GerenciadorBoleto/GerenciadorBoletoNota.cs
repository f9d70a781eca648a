using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    /// <summary>
    /// Slips for the open receivables (account 'Receber', balance above zero) of one note. Each
    /// slip is built as for its payer (GerenciadorBoletoPessoas: billing address, overdue data).
    /// </summary>
    public class GerenciadorBoletoNota : IGerenciadorBoleto
    {
        private EntityManagerBLL repositorio;
        protected EntityManagerBLL Repositorio { get { if (repositorio == null) repositorio = new EntityManagerBLL(); return repositorio; } }

        /// <summary>The open receivables of the origin (here the note's handle).</summary>
        protected virtual IList<Recpag> MontarListaRecPag(string origemHandle)
        {
            int? handleNota = Convert.ToInt32(origemHandle);
            return Repositorio.Consultar<Recpag>(c => c.NtaHandle == handleNota && c.Conta == "Receber" && c.Saldo > 0)
                              .OrderBy(o => o.Handle).ToList();
        }

        public List<CedenteDTO> CarregarListaCedente()
        {
            return new BoletoBLL(GlobalUsuario.Usuario.Login).CarregarListaCedente();
        }

        public List<BoletoDTO> CarregarListaBoletos(string origemHandle)
        {
            IList<Recpag> lista = MontarListaRecPag(origemHandle);
            var handles = new HashSet<int>(lista.Select(s => s.Handle));
            string pessoas = string.Join(",", lista.Select(s => s.PesHandle.Handle).Distinct());
            if (handles.Count == 0)
                return new List<BoletoDTO>();
            return new GerenciadorBoletoPessoas().CarregarListaBoletos(pessoas).Where(w => handles.Contains(w.Handle)).ToList();
        }

        /// <summary>This source has no search by bank or period, so the call returns an empty list.</summary>
        public List<BoletoDTO> CarregarListaBoletos(int handleBanco, string handlePessoa, string handlePortador, DateTime pPeriodoInicial, DateTime pPeriodoFinal, int impressao,
                                                    DateTime? pPeriodoInicialEmissao, DateTime? pPeriodoFinalEmissao, int handleTipoDocto)
        {
            return new List<BoletoDTO>();
        }

        /// <summary>Decided from the first open receivable, as for service orders.</summary>
        public bool UtilizaCobreBem(string origemHandle)
        {
            return new BancosBLL().UtilizaCobreBem(MontarListaRecPag(origemHandle).FirstOrDefault());
        }
    }
}
