using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    /// <summary>
    /// Slips of the filter screen (OrigemTelaBoletoEnum.Filtro) and of the bank return screen: the
    /// open receivables (account 'Receber', balance above zero) of one bank due in a period,
    /// narrowed by payers, bearers, issue period, document type and the remittance / e-mail
    /// situation. Each slip is built as for its payer (GerenciadorBoletoPessoas).
    /// </summary>
    public class GerenciadorBoletoFiltro : IGerenciadorBoleto
    {
        private EntityManagerBLL repositorio;
        private EntityManagerBLL Repositorio { get { if (repositorio == null) repositorio = new EntityManagerBLL(); return repositorio; } }

        public List<CedenteDTO> CarregarListaCedente()
        {
            return new BoletoBLL(GlobalUsuario.Usuario.Login).CarregarListaCedente();
        }

        /// <summary>This source has no origin; the screen loads it through the filter.</summary>
        public List<BoletoDTO> CarregarListaBoletos(string origemHandle)
        {
            return new List<BoletoDTO>();
        }

        /// <summary>
        /// handlePessoa and handlePortador are comma-separated handle lists (empty = all).
        /// impressao is the index of the screen's combo: 0 all, 1 without remittance, 2 with
        /// remittance (the receivable is in a remittance batch), 3 not sent by e-mail, 4 sent by
        /// e-mail (the slip was registered as issued); handleTipoDocto 0 = all types.
        /// </summary>
        public List<BoletoDTO> CarregarListaBoletos(int handleBanco, string handlePessoa, string handlePortador, DateTime pPeriodoInicial, DateTime pPeriodoFinal, int impressao,
                                                    DateTime? pPeriodoInicialEmissao, DateTime? pPeriodoFinalEmissao, int handleTipoDocto)
        {
            DateTime vencIni = pPeriodoInicial.Date, vencFim = pPeriodoFinal.Date.AddDays(1);
            IEnumerable<Recpag> lista = Repositorio.Consultar<Recpag>(c => c.BanHandle.Handle == handleBanco && c.Conta == "Receber" && c.Saldo > 0
                                                                         && c.DtVenc >= vencIni && c.DtVenc < vencFim)
                                                   .OrderBy(o => o.Handle).ToList();

            List<int> pessoas = ListaHandles(handlePessoa);
            if (pessoas.Count > 0)
                lista = lista.Where(w => w.PesHandle != null && pessoas.Contains(w.PesHandle.Handle));

            List<int> portadores = ListaHandles(handlePortador);
            if (portadores.Count > 0)
                lista = lista.Where(w => w.PorHandle != null && portadores.Contains(w.PorHandle.Handle));

            if (handleTipoDocto > 0)
                lista = lista.Where(w => w.TpdocHandle != null && w.TpdocHandle.Handle == handleTipoDocto);

            // The issue date of a slip falls back to the posting date, as when the slip is built.
            if (pPeriodoInicialEmissao.HasValue)
                lista = lista.Where(w => (w.DataEmissao ?? w.DataLanc) >= pPeriodoInicialEmissao.Value.Date);
            if (pPeriodoFinalEmissao.HasValue)
                lista = lista.Where(w => (w.DataEmissao ?? w.DataLanc) < pPeriodoFinalEmissao.Value.Date.AddDays(1));

            List<Recpag> recpags = lista.ToList();
            if (impressao == 1 || impressao == 2)
            {
                var handles = recpags.Select(s => s.Handle).ToList();
                var emLote = new HashSet<int>(Repositorio.Consultar<LoteRp>(c => handles.Contains(c.RPHandle.Handle)).Select(s => s.RPHandle.Handle).ToList());
                recpags = recpags.Where(w => emLote.Contains(w.Handle) == (impressao == 2)).ToList();
            }
            else if (impressao == 3 || impressao == 4)
                recpags = recpags.Where(w => (w.Impresso == 1) == (impressao == 4)).ToList();

            if (recpags.Count == 0)
                return new List<BoletoDTO>();

            var selecionados = new HashSet<int>(recpags.Select(s => s.Handle));
            string listaPessoas = string.Join(",", recpags.Select(s => s.PesHandle.Handle).Distinct());
            return new GerenciadorBoletoPessoas().CarregarListaBoletos(listaPessoas).Where(w => selecionados.Contains(w.Handle)).ToList();
        }

        public bool UtilizaCobreBem(string origemHandle)
        {
            return false;
        }

        private static List<int> ListaHandles(string lista)
        {
            var retorno = new List<int>();
            foreach (string parte in (lista ?? "").Split(','))
            {
                int handle;
                if (int.TryParse(parte.Trim(), out handle))
                    retorno.Add(handle);
            }
            return retorno;
        }
    }
}
