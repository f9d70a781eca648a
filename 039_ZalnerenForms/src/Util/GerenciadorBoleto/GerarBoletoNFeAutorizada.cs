/*
 * Opens the boleto manager form for a note's receivable once automatic boleto generation is
 * switched on. Gerar checks, in order, the SISTEMA/GERAR_BOLETO_AUTOMATICO parameter, that the
 * note is ModeloDocto 0 or an authorised NFe, and that its first receivable has a bank with a
 * printer and a client code or convênio. Any failed check returns silently.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Util;
using System;
using System.Linq;
using Zalneren.Component.Infra;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    public class GerarBoletoNFeAutorizada
    {
        EntityManagerBLL repositorio;
        private string destinoImpressora;

        public GerarBoletoNFeAutorizada()
        {
            this.repositorio = new EntityManagerBLL();
        }

        public GerarBoletoNFeAutorizada(EntityManagerBLL repositorio)
        {
            this.repositorio = repositorio;
        }

        public void Gerar(int handleNota)
        {
            // Passes an empty destination, so the bank printer's Destino is used, and
            // UsarDevExpress false, unlike the true default of the longer overload.
            Gerar(handleNota, "", false);
        }

        public void Gerar(int handleNota, string destinoImpressora, bool UsarDevExpress = true)
        {
            // Compared after ToLower, so "Sim" and "SIM" both enable generation.
            bool geraBoletoAutomatico = new ParametrosBLL().getValorParametro("SISTEMA", "GERAR_BOLETO_AUTOMATICO").ToLower() == "sim";

            //Caso esteja parametrizado para nao gerar boleto continua o fluxo normalmente
            if (!geraBoletoAutomatico)
                return;

            bool consultarNota = repositorio.Consultar<Notas>(c => c.Handle == handleNota && (c.ModeloDocto == 0 || c.NfeStatus == "AUTORIZADA")).Select(s => s.Handle).Any();
            if (!consultarNota) return;

            Recpag recpag = repositorio.Consultar<Recpag>(c => c.NtaHandle == handleNota).FirstOrDefault();
            if (recpag != null && recpag.BanHandle != null && recpag.BanHandle.ImpHandle != null && (!string.IsNullOrEmpty(recpag.BanHandle.CodCliente) || recpag.BanHandle.CodConvenio > 0))
            {              
                var gerenciadorBoleto = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, handleNota.ToString())
                {
                    ForcarImpressao = true,
                    DestinoImpressao = destinoImpressora == "" ? recpag.BanHandle.ImpHandle.Destino == null ? "" : recpag.BanHandle.ImpHandle.Destino : destinoImpressora,
                    UsarDevExpress = UsarDevExpress
                };
                // ShowDialog blocks until the form closes, and Dispose then releases it.
                gerenciadorBoleto.ShowDialog();
                gerenciadorBoleto.Dispose();
            }
        }
    }
}
