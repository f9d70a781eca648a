/*
 * Declares a contract that loads CedenteDTO lists and BoletoDTO lists, the latter either by
 * origemHandle or by filter values, and answers UtilizaCobreBem for an origemHandle.
 */
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using System;
using System.Collections.Generic;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    public interface IGerenciadorBoleto
    {
        List<CedenteDTO> CarregarListaCedente();
        List<BoletoDTO> CarregarListaBoletos(string origemHandle);
        /// <summary>
        /// Both emission-date bounds are nullable, unlike the two required period dates.
        /// </summary>
        List<BoletoDTO> CarregarListaBoletos(int handleBanco, string handlePessoa, string handlePortador, DateTime pPeriodoInicial, DateTime pPeriodofinal, int impressao, DateTime? pPeriodoInicialEmissao, DateTime? pPeriodoFinalEmissao, int handleTipoDocto);
        bool UtilizaCobreBem(string origemHandle);
    }
}
