/*
 * Brings the time-zone offset stored in NF-e, NFC-e and CT-e configuration records into line with
 * this machine's current UTC offset. Executar reads the offset once. It then asks each of the
 * three BLLs for the records whose stored offset differs, and rewrites and saves each differing
 * record one at a time. It returns true when at least one of the three lists had entries, and
 * false when all three were null or empty.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;

namespace Zalneren.BLL.DocumentoEletronico
{
    public class AtualizarFusoHorario
    {
        public AtualizarFusoHorario()
        {
        }

        public bool Executar()
        {
            var fusoHorarioMaquina = getFusoHorarioMaquina();
            // All three queries and the later per-item checks compare against this one string, so
            // stored values only match when they use the same "+HH:mm" or "-HH:mm" form.
            IList<ConfigNfe> lstConfigNfe = NFeBLL.ListConfigNFeComFusoHorarioDiferente(fusoHorarioMaquina);
            IList<ConfigNfce> lstConfigNfce = NFCeBLL.ListConfigNFCeComFusoHorarioDiferente(fusoHorarioMaquina);
            IList<ConfigCte> lstConfigCte = CTeBLL.ListConfigCTeComFusoHorarioDiferente(fusoHorarioMaquina);

            // True is returned whenever any list is non-empty, even if the per-item check below
            // finds nothing to change.
            if ((lstConfigNfe != null && lstConfigNfe.Count > 0) ||
                (lstConfigNfce != null && lstConfigNfce.Count > 0) ||
                (lstConfigCte != null && lstConfigCte.Count > 0))
            {
                if (lstConfigNfe != null)
                {
                    foreach (var item in lstConfigNfe)
                    {
                        if (item.FusoHorario != fusoHorarioMaquina)
                        {
                            item.FusoHorario = fusoHorarioMaquina;
                            // The entity manager is cleared before every save, so each record goes
                            // through its own auto-transaction call.
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().SaveAutoTransaction(item);
                        }
                    }
                }

                if (lstConfigNfce != null)
                {
                    foreach (var item in lstConfigNfce)
                    {
                        if (item.FusoHorario != fusoHorarioMaquina)
                        {
                            item.FusoHorario = fusoHorarioMaquina;
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().SaveAutoTransaction(item);
                        }
                    }
                }

                if (lstConfigCte != null)
                {
                    foreach (var item in lstConfigCte)
                    {
                        if (item.FusoHorario != fusoHorarioMaquina)
                        {
                            item.FusoHorario = fusoHorarioMaquina;
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().SaveAutoTransaction(item);
                        }
                    }
                }

                return true;

            }

            return false;
        }

        private string getFusoHorarioMaquina()
        {
            // Uses the offset in effect right now, so daylight saving time changes the result;
            // TimeSpan.ToString gives "-03:00:00" for a negative offset and "03:00:00" otherwise.
            var offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).ToString();
            if (!offset.StartsWith("-"))
                offset = "+" + offset;
            // After the sign is added, both forms start with a sign character, and the first six
            // characters keep the sign, hours and minutes: "03:00:00" becomes "+03:00:00" and then
            // "+03:00".
            return offset.Substring(0, 6);
        }
    }
}
