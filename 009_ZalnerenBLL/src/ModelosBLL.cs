/*
 * Classifies document model handles into ranges and fixed codes, and loads Modelos rows for the
 * note range 1 to 99 and the order range 101 to 199. The static predicates split each range into
 * entry (lower half) and exit (upper half). They also single out service, complementary,
 * adjustment, transport and return codes, where each exit code is its entry code plus 50. The two
 * string builders combine a range query with these predicates to produce a comma-separated list of
 * entry or exit handles.
 */
using System;
using System.Collections.Generic;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.DAL;
using NHibernate.Criterion;

namespace Zalneren.BLL
{
    public class ModelosBLL
    {
        public IList<Modelos> ListModelosRefNotas()
        {
            // Ge and Le are both inclusive, so handles 1 and 99 are included, and null is returned
            // instead of an empty list.
            IList<Modelos> lista = new EntityManagerNHibernate().List<Modelos>(Restrictions.Ge("Handle", 1), Restrictions.Le("Handle", 99));
            if (lista.Count > 0)
                return lista;
            else
                return null;
        }

        public IList<Modelos> ListModelosRefPedidos()
        {
            // Handles 101 to 199 inclusive, so handle 100 falls in neither list.
            IList<Modelos> lista = new EntityManagerNHibernate().List<Modelos>(Restrictions.Ge("Handle", 101), Restrictions.Le("Handle", 199));
            if (lista.Count > 0)
                return lista;
            else
                return null;
        }

        public Modelos LoadModelo(int handle)
        {
            return new EntityManagerNHibernate().Load<Modelos>(handle);
        }

        public static Boolean getIsModeloEntradaNota(int modelo)
        {
            // Entry notes span 1 to 49; 50 is neither entry nor exit.
            if (modelo >= 1 && modelo <= 49)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNota(int modelo)
        {
            if (modelo >= 51 && modelo <= 99)
                return true;
            return false;
        }

        public static Boolean getIsModeloEntradaPedido(int modelo)
        {
            // Entry orders span 101 to 149 with 106 excluded, and 106 also fails
            // getIsModeloSaidaPedido, so it counts as neither.
            if (modelo >= 101 && modelo <= 149 && modelo != 106)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaPedido(int modelo)
        {
            // Exit orders span 151 to 199; 150 belongs to neither side.
            if (modelo >= 151 && modelo <= 199)
                return true;
            return false;
        }

        public static Boolean getIsModeloEntrada(int modelo)
        {
            // True for 1 to 49 or 101 to 149 except 106: for example, 30 and 120 pass, while 50
            // and 106 do not.
            if (getIsModeloEntradaNota(modelo) || getIsModeloEntradaPedido(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloSaida(int modelo)
        {
            if (getIsModeloSaidaNota(modelo) || getIsModeloSaidaPedido(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloEntradaNotaServico(int modelo)
        {
            // Single entry code, whose exit counterpart 70 is 50 higher. The same offset links the
            // complementary (7/57), adjustment (8/58), transport (30/80) and return (2/52) pairs.
            if (modelo == 20)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNotaServico(int modelo)
        {
            if (modelo == 70)
                return true;
            return false;
        }

        public static Boolean getIsModeloNotaServico(int modelo)
        {
            if (getIsModeloEntradaNotaServico(modelo) || getIsModeloSaidaNotaServico(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloEntradaNotaComplementar(int modelo)
        {
            if (modelo == 7)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNotaComplementar(int modelo)
        {
            if (modelo == 57)
                return true;
            return false;
        }

        public static Boolean getIsModeloEntradaNotadeAjuste(int modelo)
        {
            if (modelo == 8)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNotadeAjuste(int modelo)
        {
            if (modelo == 58)
                return true;
            return false;
        }

        public static Boolean getIsModeloNotaComplementar(int modelo)
        {
            if (getIsModeloEntradaNotaComplementar(modelo) || getIsModeloSaidaNotaComplementar(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloNotadeAjuste(int modelo)
        {
            if (getIsModeloEntradaNotadeAjuste(modelo) || getIsModeloSaidaNotadeAjuste(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloEntradaNotaTransporte(int modelo)
        {
            if (modelo == 30)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNotaTransporte(int modelo)
        {
            if (modelo == 80)
                return true;
            return false;
        }

        public static Boolean getIsModeloNotaTransporte(int modelo)
        {
            if (getIsModeloEntradaNotaTransporte(modelo) || getIsModeloSaidaNotaTransporte(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloEntradaNotaDevolucaoVenda(int modelo)
        {
            // Pairs with exit code 52 in getIsModeloNotaDevolucao, which is true only for these
            // two handles.
            if (modelo == 2)
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNotaDevolucaoCompra(int modelo)
        {
            if (modelo == 52)
                return true;
            return false;
        }

        public static Boolean getIsModeloNotaDevolucao(int modelo)
        {
            if (getIsModeloEntradaNotaDevolucaoVenda(modelo) || getIsModeloSaidaNotaDevolucaoCompra(modelo))
                return true;
            return false;
        } 

        public String getListaStringModelosRefNotas(String entSai)
        {
            String listaModelos = "";
            IList<Modelos> lista = ListModelosRefNotas();
            // ListModelosRefNotas returns null when no models exist, so an empty list is used then.
            foreach (Modelos item in lista ?? new List<Modelos>())
            {
                // Because && binds tighter than ||, the two lines form separate E and S branches.
                // Service models 20 and 70 are left out, while transport, complementary and the
                // other fixed codes stay in. Any entSai other than "E" or "S" yields an empty
                // string.
                if ((entSai == "E" && getIsModeloEntradaNota(item.Handle) && !getIsModeloEntradaNotaServico(item.Handle)) ||
                   entSai == "S" && getIsModeloSaidaNota(item.Handle) && !getIsModeloSaidaNotaServico(item.Handle))
                {
                    // A comma is added only before the second and later handles: handles 1, 2 and
                    // 20 with "E" give "1,2".
                    if (!String.IsNullOrEmpty(listaModelos))
                        listaModelos += ",";
                    listaModelos += item.Handle.ToString();
                }
            }
            return listaModelos;
        }

        public String getListaStringModelosRefPedidos(String entSai)
        {
            String listaModelos = "";
            IList<Modelos> lista = ListModelosRefPedidos();
            // Null from ListModelosRefPedidos is replaced by an empty list, giving an empty string
            // when no order models exist.
            foreach (Modelos item in lista ?? new List<Modelos>())
            {
                // No service exclusion applies here; with "E", handles 101, 106 and 120 give
                // "101,120", since 106 fails the entry check.
                if ((entSai == "E" && getIsModeloEntradaPedido(item.Handle)) || (entSai == "S" && getIsModeloSaidaPedido(item.Handle)))
                {
                    if (!String.IsNullOrEmpty(listaModelos))
                        listaModelos += ",";
                    listaModelos += item.Handle.ToString();
                }
            }
            return listaModelos;
        }

        public static Boolean getIsModeloEntradaNotaServicoTransporte(int modelo)
        {
            if (getIsModeloEntradaNotaServico(modelo) || getIsModeloEntradaNotaTransporte(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloSaidaNotaServicoTransporte(int modelo)
        {
            if (getIsModeloSaidaNotaServico(modelo) || getIsModeloSaidaNotaTransporte(modelo))
                return true;
            return false;
        }

        public static Boolean getIsModeloNotaServicoTransporte(int modelo)
        {
            // True for the four codes 20, 30, 70 and 80, combining entry and exit service and
            // transport models.
            if (getIsModeloEntradaNotaServicoTransporte(modelo) || getIsModeloSaidaNotaServicoTransporte(modelo))
                return true;
            return false;
        } 
    }
}
