/*
 * Builds the technical-responsible data for electronic documents. The base fields come from the
 * TradeListas rows of type infRespTec. The CSRT pair comes from system parameters, chosen by
 * environment. Having no such rows raises an exception.
 */
using Zalneren.Componentes.eDoc.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.BLL.DocumentoEletronico
{
    public class PrepararResponsavelTecnico : IDisposable
    {
        private EntityManagerBLL managerBll;
        private ParametrosBLL parametrosBLL;
        public PrepararResponsavelTecnico()
        {
            this.managerBll = new EntityManagerBLL();
            parametrosBLL = new ParametrosBLL();
        }
        public void Dispose()
        {
            managerBll = null;
        }
        public ResponsavelTecnico Executar(string ambiente)
        {
            try
            {
                // The Tipo match is an exact comparison with "infRespTec". All matching rows are
                // passed to the entity DTO's constructor.
                List<Zalneren.Entity.TradeListas> tradeLista = managerBll.Consultar<Zalneren.Entity.TradeListas>(c => c.Tipo.Equals("infRespTec")).ToList();

                if (!tradeLista.Any())
                    throw new Exception("Informações sobre o responsável técnico não foram encontradas.");

                Zalneren.Entity.DTO.ResponsavelTecnico responsavelTecnico = new Entity.DTO.ResponsavelTecnico(tradeLista);
                ResponsavelTecnico r = new ResponsavelTecnico();
                // The entity DTO and the eDoc ResponsavelTecnico are different types, so the
                // fields are moved across with Ferramenta.CopiaPropriedades.
                r = (ResponsavelTecnico)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(responsavelTecnico, r);
                // Only the exact text "PRODUÇÃO" selects the production keys. Any other value,
                // including "producao" or null, reads the homologation keys.
                if (ambiente == "PRODUÇÃO")
                {
                    r.CSRT = parametrosBLL.getValorParametro("NFE", "RespTec_CSRT_Producao");
                    r.IdCSRT = parametrosBLL.getValorParametro("NFE", "RespTec_idCSRT_Producao");
                }
                else
                {
                    r.CSRT = parametrosBLL.getValorParametro("NFE", "RespTec_CSRT_Homolocacao");
                    r.IdCSRT = parametrosBLL.getValorParametro("NFE", "RespTec_idCSRT_Homolocacao");
                }
                return r;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
