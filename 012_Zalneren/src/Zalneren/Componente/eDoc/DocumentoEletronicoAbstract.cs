/*
 * Base for electronic document handlers. The virtual Enviar, Imprimir and Exportar report success
 * unless a subclass overrides them. DefineStatus turns an authority return code and message into a
 * status text, keeping the current status when nothing matches.
 */
using System.Linq;
using Zalneren.Componente.eDoc.Dto;

namespace Zalneren.Componente.eDoc
{
    public abstract class DocumentoEletronicoAbstract
    {
        public virtual Retorno Enviar(Nota nota)
        {
            return new Retorno(true);
        }

        public virtual Retorno Imprimir(Nota nota)
        {
            return new Retorno(true);
        }

        public virtual Retorno Exportar(Nota nota)
        {
            return new Retorno(true);
        }

        /// <summary>
        /// Checks run in order and the first match wins, so a message containing "ENVIADA" beats
        /// every code list. A registered event then overrides that result: CANCELADA when xEvento
        /// contains "CANC", AUTORIZADA otherwise. xMotivo must not be null.
        /// </summary>
        public string DefineStatus(int cStat, string xMotivo, string xEvento, string statusAtual)
        {
            string status = statusAtual;
            if (xMotivo.ToUpper().Contains("ENVIADA"))
            {
                status = "ENVIADA";
            }
            else if (Constantes._cStatNFeAutorizada.Contains(cStat))
            {
                status = "AUTORIZADA";
            }
            else if (Constantes._cStatNFeCancelada.Contains(cStat))
            {
                status = "CANCELADA";
            }
            else if (xMotivo.ToUpper().Contains("DENEGAD"))
            {
                status = "DENEGADA";
            }
            else if (Constantes._cStatNFeDenegada.Contains(cStat))
            {
                status = "DENEGADA";
            }
            else if (xMotivo.ToUpper().StartsWith("REJEI"))
            {
                status = "REJEITADA";
            }
            else if (cStat > 200 && cStat < 300 || cStat > 303)
            {
                status = "REJEITADA";
            }
            else if (Constantes._cStatNFeLoteRecebido.Contains(cStat))
            {
                status = "ENVIADA";
            }
            else if (Constantes._cStatNFeLoteEmProcessamento.Contains(cStat))
            {
                status = "ENVIADA";
            }

            if (Constantes._cStatNFeEventoRegistrado.Contains(cStat))
            {
                if (xEvento.ToUpper().Contains("CANC"))
                {
                    status = "CANCELADA";
                }
                else
                {
                    status = "AUTORIZADA";
                }
            }

            return status;
        }
    }
}
