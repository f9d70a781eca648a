/*
 * Runs purchase-quotation maintenance: each quotation has up to six supplier slots, and for each
 * slot N every quotation item carries a main price set PrecoN and an alternative set Preco1N.
 * Prices, conditions and discounts are written into a slot through the entity manager, each change
 * in its own transaction. Items are imported from purchase orders, and orders are generated or
 * items updated through named database procedures that run on the shared session. A configured
 * autonomy limit is compared with a supplier's item total to decide whether a release password is
 * needed. Links between order items and quotation items (GipCtoi) answer whether a quotation
 * already produced an order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Entity;
using Zalneren.DAL;
using System.Data;
using Zalneren.Component.Infra.Extensions;
using System.Linq.Expressions;
using Zalneren.Entity.Procedures;
using Zalneren.Util;
using Zalneren.Componentes.eDoc;
using NHibernate.Transform;
using Zalneren.Component.Infra.Util;

namespace Zalneren.BLL {
  public class CotacoesBLL {
    /// <summary>
    /// Each access asks the singleton session manager for its session, so the named-query methods
    /// run on that manager's session rather than on the entity managers created inside each method.
    /// </summary>
    private static ISession NHibernateSession {
      get {
        return NHibernateSessionManager.Instance.GetSession();
      }
    }
    /// <summary>
    /// ListItensCotacoes
    /// </summary>
    public IList<CotacoesItens> ListItensCotacoes(Cotacoes cotacoes) {
      // Returns null instead of an empty list when the quotation has no items, so callers must
      // null-check before iterating.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      var list = emBLL.Consultar<CotacoesItens>(x => x.CtoHandle == cotacoes).ToList();
      return list.Any() ? list : null;
    }
    /// <summary>
    /// SetCotacaoPreco
    /// </summary>
    /// <param name="cotacoesItens"></param>
    /// <param name="preco1"></param>
    /// <param name="preco2"></param>
    /// <param name="preco3"></param>
    /// <param name="preco4"></param>
    /// <param name="preco5"></param>
    /// <param name="preco6"></param>
    public void SetCotacaoPreco(CotacoesItens cotacoesItens, decimal preco1, decimal preco2, decimal preco3, decimal preco4, decimal preco5, decimal preco6, decimal preco11, decimal preco12, decimal preco13, decimal preco14, decimal preco15, decimal preco16, decimal quantidade) {
      // Writes only the slots whose price is above zero; a zero or negative price leaves that
      // slot's stored values untouched instead of clearing them. For each written slot the
      // discount is reset to zero, so subtotal and total are both price × quantity; for example
      // preco1 = 2.50 and quantidade = 4 give Preco01Subtotal = Preco01Total = 10.00 and
      // Preco01Vlrunit = 2.50.
      IEntityManager em = new EntityManagerNHibernate();
      try {
        em.BeginTransaction();

        if (preco1 > 0) {
          cotacoesItens.Preco01 = preco1;
          cotacoesItens.Preco01Subtotal = preco1 * quantidade;
          cotacoesItens.Preco01Vlrdesc = 0;
          cotacoesItens.Preco01Percdesc = 0;
          cotacoesItens.Preco01Total = preco1 * quantidade;
          cotacoesItens.Preco01Vlrunit = preco1;
        }
        if (preco2 > 0) {
          cotacoesItens.Preco02 = preco2;
          cotacoesItens.Preco02Subtotal = preco2 * quantidade;
          cotacoesItens.Preco02Vlrdesc = 0;
          cotacoesItens.Preco02Percdesc = 0;
          cotacoesItens.Preco02Total = preco2 * quantidade;
          cotacoesItens.Preco02Vlrunit = preco2;
        }
        if (preco3 > 0) {
          cotacoesItens.Preco03 = preco3;
          cotacoesItens.Preco03Subtotal = preco3 * quantidade;
          cotacoesItens.Preco03Vlrdesc = 0;
          cotacoesItens.Preco03Percdesc = 0;
          cotacoesItens.Preco03Total = preco3 * quantidade;
          cotacoesItens.Preco03Vlrunit = preco3;
        }
        if (preco4 > 0) {
          cotacoesItens.Preco04 = preco4;
          cotacoesItens.Preco04Subtotal = preco4 * quantidade;
          cotacoesItens.Preco04Vlrdesc = 0;
          cotacoesItens.Preco04Percdesc = 0;
          cotacoesItens.Preco04Total = preco4 * quantidade;
          cotacoesItens.Preco04Vlrunit = preco4;
        }
        if (preco5 > 0) {
          cotacoesItens.Preco05 = preco5;
          cotacoesItens.Preco05Subtotal = preco5 * quantidade;
          cotacoesItens.Preco05Vlrdesc = 0;
          cotacoesItens.Preco05Percdesc = 0;
          cotacoesItens.Preco05Total = preco5 * quantidade;
          cotacoesItens.Preco05Vlrunit = preco5;
        }
        if (preco6 > 0) {
          cotacoesItens.Preco06 = preco6;
          cotacoesItens.Preco06Subtotal = preco6 * quantidade;
          cotacoesItens.Preco06Vlrdesc = 0;
          cotacoesItens.Preco06Percdesc = 0;
          cotacoesItens.Preco06Total = preco6 * quantidade;
          cotacoesItens.Preco06Vlrunit = preco6;
        }
        if (preco11 > 0) {
          cotacoesItens.Preco11 = preco11;
          cotacoesItens.Preco11Subtotal = preco11 * quantidade;
          cotacoesItens.Preco11Vlrdesc = 0;
          cotacoesItens.Preco11Percdesc = 0;
          cotacoesItens.Preco11Total = preco11 * quantidade;
          cotacoesItens.Preco11Vlrunit = preco11;
        }
        if (preco12 > 0) {
          cotacoesItens.Preco12 = preco12;
          cotacoesItens.Preco12Subtotal = preco12 * quantidade;
          cotacoesItens.Preco12Vlrdesc = 0;
          cotacoesItens.Preco12Percdesc = 0;
          cotacoesItens.Preco12Total = preco12 * quantidade;
          cotacoesItens.Preco12Vlrunit = preco12;
        }
        if (preco13 > 0) {
          cotacoesItens.Preco13 = preco13;
          cotacoesItens.Preco13Subtotal = preco13 * quantidade;
          cotacoesItens.Preco13Vlrdesc = 0;
          cotacoesItens.Preco13Percdesc = 0;
          cotacoesItens.Preco13Total = preco13 * quantidade;
          cotacoesItens.Preco13Vlrunit = preco13;
        }
        if (preco14 > 0) {
          cotacoesItens.Preco14 = preco14;
          cotacoesItens.Preco14Subtotal = preco14 * quantidade;
          cotacoesItens.Preco14Vlrdesc = 0;
          cotacoesItens.Preco14Percdesc = 0;
          cotacoesItens.Preco14Total = preco14 * quantidade;
          cotacoesItens.Preco14Vlrunit = preco14;
        }
        if (preco15 > 0) {
          cotacoesItens.Preco15 = preco15;
          cotacoesItens.Preco15Subtotal = preco15 * quantidade;
          cotacoesItens.Preco15Vlrdesc = 0;
          cotacoesItens.Preco15Percdesc = 0;
          cotacoesItens.Preco15Total = preco15 * quantidade;
          cotacoesItens.Preco15Vlrunit = preco15;
        }
        if (preco16 > 0) {
          cotacoesItens.Preco16 = preco16;
          cotacoesItens.Preco16Subtotal = preco16 * quantidade;
          cotacoesItens.Preco16Vlrdesc = 0;
          cotacoesItens.Preco16Percdesc = 0;
          cotacoesItens.Preco16Total = preco16 * quantidade;
          cotacoesItens.Preco16Vlrunit = preco16;
        }
        // One update persists every slot changed above, so all of them commit or roll back
        // together.
        em.Update(cotacoesItens, cotacoesItens.Handle);
        em.CommitTransaction();
        // Only a new price in slot 1 triggers discount redistribution, for supplier sequence 1.
        // The call comes after the commit and opens its own transaction, so the new prices are
        // already stored when the procedure reads them.
        if (preco1 > 0)
          new CotacoesBLL().Cotacao_RatearDesconto(cotacoesItens.CtoHandle.Handle, 1);
      }
      catch (Exception ex) {
        em.RollBackTransaction();
        throw ex;
      }
    }

    /// <summary>
    /// setInfoCotacao
    /// </summary>
    public void setInfoCotacao(Cotacoes cotacoes, CotacoesItens cotacoesItens, int tipoFornecedor, int condicao, int condicao2,
                               decimal frete, string prazoEntrega,
                               decimal preco1Ini, decimal subtotalPreco1, decimal vlrdescPreco1, decimal percdescPreco1, decimal totalPreco1, decimal vlrunitPreco1,
                               decimal vlrCotDesc1, decimal vlrCotSubtotalPreco01, decimal totalCotPreco01,
                               decimal preco2Ini, decimal subtotalPreco2, decimal vlrdescPreco2, decimal percdescPreco2, decimal totalPreco2, decimal vlrunitPreco2,
                               decimal vlrCotDesc2, decimal vlrCotSubtotalPreco02, decimal totalCotPreco02) {
      // Copies precomputed values into one supplier slot: tipoFornecedor N (1–6) writes slot N on
      // the quotation and item for the main price and slot 1N for the alternative price. Nothing
      // is recalculated here, so the caller must pass consistent subtotal, discount and total
      // values. Any other tipoFornecedor changes nothing, but both entities are still updated.
      IEntityManager em = new EntityManagerNHibernate();
      try {
        // Clearing the manager first drops entities it already tracks, so the two passed objects
        // can be updated by handle without clashing with copies loaded earlier.
        em.Clear();
        em.BeginTransaction();
        switch (tipoFornecedor) {
          case 1:
            cotacoes.CndHandle01 = condicao;
            cotacoes.PrazoEntrega01 = prazoEntrega;
            cotacoes.Frete01 = frete;
            cotacoes.CndHandle11 = condicao2;
            cotacoes.Subtotal01 = vlrCotSubtotalPreco01;
            cotacoes.Total01 = totalCotPreco01;
            cotacoes.Subtotal11 = vlrCotSubtotalPreco02;
            cotacoes.Total11 = totalCotPreco02;
            cotacoesItens.Preco01 = preco1Ini;
            cotacoesItens.Preco01Subtotal = subtotalPreco1;
            cotacoesItens.Preco01Vlrdesc = vlrdescPreco1;
            cotacoesItens.Preco01Total = totalPreco1;
            cotacoesItens.Preco01Vlrunit = vlrunitPreco1;
            cotacoesItens.Preco01Percdesc = percdescPreco1;
            // The discount goes to the quotation reached through the item's CtoHandle, not
            // directly to the cotacoes argument.
            cotacoesItens.CtoHandle.Desconto01 = vlrCotDesc1;
            cotacoesItens.Preco11 = preco2Ini;
            cotacoesItens.Preco11Subtotal = subtotalPreco2;
            cotacoesItens.Preco11Vlrdesc = vlrdescPreco2;
            cotacoesItens.Preco11Total = totalPreco2;
            cotacoesItens.Preco11Vlrunit = vlrunitPreco2;
            cotacoesItens.Preco11Percdesc = percdescPreco2;
            cotacoesItens.CtoHandle.Desconto11 = vlrCotDesc2;
            break;
          case 2:
            // In slots 2, 5 and 6 the condition property takes the condition's string form, while
            // slots 1, 3 and 4 take the integer.
            cotacoes.CndHandle02 = condicao.ToString();
            cotacoes.PrazoEntrega02 = prazoEntrega;
            cotacoes.Frete02 = frete;
            cotacoes.CndHandle12 = condicao2;
            cotacoes.Subtotal02 = vlrCotSubtotalPreco01;
            cotacoes.Total02 = totalCotPreco01;
            cotacoes.Subtotal12 = vlrCotSubtotalPreco02;
            cotacoes.Total12 = totalCotPreco02;
            cotacoesItens.Preco02 = preco1Ini;
            cotacoesItens.Preco02Subtotal = subtotalPreco1;
            cotacoesItens.Preco02Vlrdesc = vlrdescPreco1;
            cotacoesItens.Preco02Total = totalPreco1;
            cotacoesItens.Preco02Vlrunit = vlrunitPreco1;
            cotacoesItens.Preco02Percdesc = percdescPreco1;
            cotacoesItens.CtoHandle.Desconto02 = vlrCotDesc1;
            cotacoesItens.Preco12 = preco2Ini;
            cotacoesItens.Preco12Subtotal = subtotalPreco2;
            cotacoesItens.Preco12Vlrdesc = vlrdescPreco2;
            cotacoesItens.Preco12Total = totalPreco2;
            cotacoesItens.Preco12Vlrunit = vlrunitPreco2;
            cotacoesItens.Preco12Percdesc = percdescPreco2;
            cotacoesItens.CtoHandle.Desconto12 = vlrCotDesc2;
            break;
          case 3:
            cotacoes.CndHandle03 = condicao;
            cotacoes.PrazoEntrega03 = prazoEntrega;
            cotacoes.Frete03 = frete;
            cotacoes.CndHandle13 = condicao2;
            cotacoes.Subtotal03 = vlrCotSubtotalPreco01;
            cotacoes.Total03 = totalCotPreco01;
            cotacoes.Subtotal13 = vlrCotSubtotalPreco02;
            cotacoes.Total13 = totalCotPreco02;
            cotacoesItens.Preco03 = preco1Ini;
            cotacoesItens.Preco03Subtotal = subtotalPreco1;
            cotacoesItens.Preco03Vlrdesc = vlrdescPreco1;
            cotacoesItens.Preco03Total = totalPreco1;
            cotacoesItens.Preco03Vlrunit = vlrunitPreco1;
            cotacoesItens.Preco03Percdesc = percdescPreco1;
            cotacoesItens.CtoHandle.Desconto03 = vlrCotDesc1;
            cotacoesItens.Preco13 = preco2Ini;
            cotacoesItens.Preco13Subtotal = subtotalPreco2;
            cotacoesItens.Preco13Vlrdesc = vlrdescPreco2;
            cotacoesItens.Preco13Total = totalPreco2;
            cotacoesItens.Preco13Vlrunit = vlrunitPreco2;
            cotacoesItens.Preco13Percdesc = percdescPreco2;
            cotacoesItens.CtoHandle.Desconto13 = vlrCotDesc2;
            break;
          case 4:
            cotacoes.CndHandle04 = condicao;
            cotacoes.PrazoEntrega04 = prazoEntrega;
            cotacoes.Frete04 = frete;
            cotacoes.CndHandle14 = condicao2;
            cotacoes.Subtotal04 = vlrCotSubtotalPreco01;
            cotacoes.Total04 = totalCotPreco01;
            cotacoes.Subtotal14 = vlrCotSubtotalPreco02;
            cotacoes.Total14 = totalCotPreco02;
            cotacoesItens.Preco04 = preco1Ini;
            cotacoesItens.Preco04Subtotal = subtotalPreco1;
            cotacoesItens.Preco04Vlrdesc = vlrdescPreco1;
            cotacoesItens.Preco04Total = totalPreco1;
            cotacoesItens.Preco04Vlrunit = vlrunitPreco1;
            cotacoesItens.Preco04Percdesc = percdescPreco1;
            cotacoesItens.CtoHandle.Desconto04 = vlrCotDesc1;
            cotacoesItens.Preco14 = preco2Ini;
            cotacoesItens.Preco14Subtotal = subtotalPreco2;
            cotacoesItens.Preco14Vlrdesc = vlrdescPreco2;
            cotacoesItens.Preco14Total = totalPreco2;
            cotacoesItens.Preco14Vlrunit = vlrunitPreco2;
            cotacoesItens.Preco14Percdesc = percdescPreco2;
            cotacoesItens.CtoHandle.Desconto14 = vlrCotDesc2;
            break;
          case 5:
            cotacoes.CndHandle05 = condicao.ToString();
            cotacoes.PrazoEntrega05 = prazoEntrega;
            cotacoes.Frete05 = frete;
            cotacoes.CndHandle15 = condicao2;
            cotacoes.Subtotal05 = vlrCotSubtotalPreco01;
            cotacoes.Total05 = totalCotPreco01;
            cotacoes.Subtotal15 = vlrCotSubtotalPreco02;
            cotacoes.Total15 = totalCotPreco02;
            cotacoesItens.Preco05 = preco1Ini;
            cotacoesItens.Preco05Subtotal = subtotalPreco1;
            cotacoesItens.Preco05Vlrdesc = vlrdescPreco1;
            cotacoesItens.Preco05Total = totalPreco1;
            cotacoesItens.Preco05Vlrunit = vlrunitPreco1;
            cotacoesItens.Preco05Percdesc = percdescPreco1;
            cotacoesItens.CtoHandle.Desconto05 = vlrCotDesc1;
            cotacoesItens.Preco15 = preco2Ini;
            cotacoesItens.Preco15Subtotal = subtotalPreco2;
            cotacoesItens.Preco15Vlrdesc = vlrdescPreco2;
            cotacoesItens.Preco15Total = totalPreco2;
            cotacoesItens.Preco15Vlrunit = vlrunitPreco2;
            cotacoesItens.Preco15Percdesc = percdescPreco2;
            cotacoesItens.CtoHandle.Desconto15 = vlrCotDesc2;
            break;
          case 6:
            cotacoes.CndHandle06 = condicao.ToString();
            cotacoes.PrazoEntrega06 = prazoEntrega;
            cotacoes.Frete06 = frete;
            cotacoes.CndHandle16 = condicao2;
            cotacoes.Subtotal06 = vlrCotSubtotalPreco01;
            cotacoes.Total06 = totalCotPreco01;
            cotacoes.Subtotal16 = vlrCotSubtotalPreco02;
            cotacoes.Total16 = totalCotPreco02;
            cotacoesItens.Preco06 = preco1Ini;
            cotacoesItens.Preco06Subtotal = subtotalPreco1;
            cotacoesItens.Preco06Vlrdesc = vlrdescPreco1;
            cotacoesItens.Preco06Total = totalPreco1;
            cotacoesItens.Preco06Vlrunit = vlrunitPreco1;
            cotacoesItens.Preco06Percdesc = percdescPreco1;
            cotacoesItens.CtoHandle.Desconto06 = vlrCotDesc1;
            cotacoesItens.Preco16 = preco2Ini;
            cotacoesItens.Preco16Subtotal = subtotalPreco2;
            cotacoesItens.Preco16Vlrdesc = vlrdescPreco2;
            cotacoesItens.Preco16Total = totalPreco2;
            cotacoesItens.Preco16Vlrunit = vlrunitPreco2;
            cotacoesItens.Preco16Percdesc = percdescPreco2;
            cotacoesItens.CtoHandle.Desconto16 = vlrCotDesc2;
            break;
        }

        // The quotation is updated before the item, and both happen in the same transaction.
        em.Update(cotacoes, cotacoes.Handle);
        em.Update(cotacoesItens, cotacoesItens.Handle);
        em.CommitTransaction();
      }
      catch (Exception ex) {
        em.RollBackTransaction();
        throw ex;
      }
    }
    /// <summary>
    /// setInfoAutorizacao
    /// </summary>
    public void setInfoAutorizacao(Cotacoes cotacao, string nomeAutorizacao, DateTime dataAutorizacao) {
      // Sets the authorizer name and date and saves the quotation through a second manager
      // instance; no transaction is begun or committed here. The date goes through
      // DateTimeUtil.RemoveHoras before it is stored.
      IEntityManager em = new EntityManagerNHibernate();
      em.Clear();
      cotacao.NomeAutorizacao = nomeAutorizacao;
      cotacao.DataAutorizacao = DateTimeUtil.RemoveHoras((DateTime?)dataAutorizacao);
      new EntityManagerNHibernate().Save(cotacao);
    }

    /// <summary>
    /// ExcluirCotacoes
    /// </summary>
    public bool ExcluirCotacoes(int handleCotacao) {
      // Returns true on success and never returns false: any failure rolls back and is rethrown,
      // using the inner exception when there is one.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      try {
        // The entity is loaded by a separate manager instance and then deleted through emBLL
        // inside emBLL's transaction.
        Cotacoes cotacoes = new EntityManagerBLL().Load<Cotacoes>(handleCotacao);
        emBLL.BeginTransaction();
        emBLL.Delete(cotacoes);
        emBLL.CommitTransaction();
      }
      catch (Exception ex) {
        emBLL.RollBackTransaction();
        if (ex.InnerException != null) throw ex.InnerException;
        else throw;
      }

      return true;
    }

    /// <summary>
    /// ExcluirItensCotacoes
    /// </summary>
    public bool ExcluirItensCotacoes(int handleIteCotacao) {
      // Same pattern as ExcluirCotacoes, applied to a single quotation item by its handle.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      try {
        CotacoesItens cotacoesItens = new EntityManagerBLL().Load<CotacoesItens>(handleIteCotacao);
        emBLL.BeginTransaction();
        emBLL.Delete(cotacoesItens);
        emBLL.CommitTransaction();
      }
      catch (Exception ex) {
        emBLL.RollBackTransaction();
        if (ex.InnerException != null) throw ex.InnerException;
        else throw;
      }

      return true;
    }
    /// <summary>
    /// Marks the quotation type as "Compra" in its own transaction after clearing the manager's
    /// tracked entities.
    /// </summary>
    public void AtualizarTipoCotacao(Cotacoes cotacoes) {
      IEntityManager em = new EntityManagerNHibernate();
      try {
        em.Clear();
        em.BeginTransaction();
        cotacoes.TipoCotacao = "Compra";
        em.Update(cotacoes, cotacoes.Handle);
        em.CommitTransaction();
      }
      catch (Exception ex) {
        em.RollBackTransaction();
        throw ex;
      }
    }
    /// <summary>
    /// GerarPedidoCompra
    /// </summary>
    /// <param name="cotacao"></param>
    /// <param name="filial"></param>
    /// <param name="tipoPedido"></param>
    /// <param name="data"></param>
    /// <param name="fornecedor"></param>
    /// <param name="listaCotacaoItem"></param>
    /// <param name="usuario"></param>
    /// <returns></returns>
    public static List<pCotacao_Gerar_Pedido> GerarPedidoCompra(Cotacoes cotacao, int filial, int tipoPedido, DateTime data, int fornecedor, string listaCotacaoItem, string usuario, byte usarPreco2) {
      // Runs the named procedure that builds a purchase order from the selected quotation items
      // for one supplier. listaCotacaoItem is passed through as text to the procedure. The byte
      // usarPreco2 is widened to Int32 for the parameter and presumably selects the alternative
      // price set, as it does in getTotalItensPorFornecedorPreco.
      try {
        IQuery q = NHibernateSession.GetNamedQuery("pCotacao_Gerar_Pedido");
        q.SetInt32("p_HandleCotacao", cotacao.Handle);
        q.SetInt32("p_HandleFilial", filial);
        q.SetInt32("p_HandleTipoPedido", tipoPedido);
        q.SetDateTime("p_Data", data);
        q.SetInt32("p_HandleFornecedor", fornecedor);
        q.SetString("p_LHandleCotacaoItem", listaCotacaoItem);
        q.SetString("p_Usuario", usuario);
        q.SetInt32("p_LUsarPreco2", usarPreco2);
        // Each result row is turned into a pCotacao_Gerar_Pedido by calling the first constructor
        // that reflection reports, passing the columns as arguments, so the procedure's columns
        // must match that constructor's parameters.
        q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pCotacao_Gerar_Pedido).GetConstructors()[0]));
        // The 'as' cast yields null, not an exception, if the returned list is not a List<T>.
        return q.List<pCotacao_Gerar_Pedido>() as List<pCotacao_Gerar_Pedido>;
      }
      catch (Exception ex) {
        if (ex.InnerException != null) throw ex.InnerException;
        else throw ex;
      }
    }
    /// <summary>
    /// ListItensCotacaoIn
    /// </summary>
    public IList<CotacoesItens> ListItensCotacaoIn(Cotacoes cotacao, string listaHandle) {
      // listaHandle is a comma-separated list of item handles. For example, "12,15" becomes the
      // strings "12" and "15" used in an IN restriction on Handle. An empty string selects every
      // item of the quotation instead, while null is not treated as empty and makes Split throw.
      IList<CotacoesItens> li;

      if (listaHandle != "") {
        string[] list = listaHandle.Split(',');
        li = new EntityManagerNHibernate().List<CotacoesItens>(Restrictions.In("Handle", list));
      }
      else {
        li = new EntityManagerNHibernate().List<CotacoesItens>(
              Restrictions.Eq("CtoHandle", cotacao));
      }

      // As in ListItensCotacoes, an empty result is returned as null.
      if (li.Count > 0)
        return li;
      return null;
    }
    /// <summary>
    /// getCotacaoItemPorItem
    /// </summary>
    public CotacoesItens getCotacaoItemPorItem(Cotacoes cotacao, Itens item) {
      // Finds the quotation item for a given item within a quotation; if several match, only the
      // first one returned is used, and null means none.
      EntityManagerNHibernate emNH = new EntityManagerNHibernate();
      IList<CotacoesItens> lista = emNH.List<CotacoesItens>(Restrictions.Eq("CtoHandle", cotacao),
                                                            Restrictions.Eq("IteHandle", item));
      if (lista == null || lista.Count <= 0)
        return null;
      return lista[0];
    }

    /// <summary>
    /// ImportarItensPedido
    /// </summary>
    public void ImportarItensPedido(Cotacoes cotacao, IList<GItensPed> itensPed) {
      // Merges order items into the quotation: an item already present gets its quantity
      // increased, and a new one is created with a generated handle. Each insert or update uses
      // its own automatic transaction, so a failure partway leaves the earlier items already
      // written. For example, an existing quantity of 3 plus an order quantity of 2 gives 5. A
      // null or empty list does nothing.
      try {
        if (itensPed != null && itensPed.Count > 0) {
          foreach (GItensPed item in itensPed) {
            CotacoesItens cotacoesItens = new CotacoesBLL().getCotacaoItemPorItem(cotacao, item.IteHandle);
            if (cotacoesItens == null) {
              cotacoesItens = new CotacoesItens();
              // The handle is generated for the "Cotacoes_Itens" table before the insert, so the
              // entity is inserted with an explicit key.
              cotacoesItens.Handle = new HandleBLL().GeraHandle("Cotacoes_Itens", 1);
              cotacoesItens.CtoHandle = cotacao;
              cotacoesItens.IteHandle = item.IteHandle;
              // The description is passed through RetornarSubstring(50) before it is stored.
              cotacoesItens.IteDescricao = item.ItemDescricao.RetornarSubstring(50);
              cotacoesItens.IteComplemento = item.ItemComplemento;
              cotacoesItens.DescLonga = item.DescLonga;
              cotacoesItens.Quantidade = item.ItemQuant;
              // Only the six main prices are zeroed on a new item; the alternative prices
              // Preco11–Preco16 are left at the entity's defaults.
              cotacoesItens.Preco01 = 0;
              cotacoesItens.Preco02 = 0;
              cotacoesItens.Preco03 = 0;
              cotacoesItens.Preco04 = 0;
              cotacoesItens.Preco05 = 0;
              cotacoesItens.Preco06 = 0;
              new EntityManagerBLL().InsertAutoTransaction(cotacoesItens);
            }
            else {
              cotacoesItens.Quantidade = cotacoesItens.Quantidade + item.ItemQuant;
              new EntityManagerBLL().UpdateAutoTransaction(cotacoesItens, cotacoesItens.Handle);
            }
          }
        }
      }
      catch (Exception ex) {
        throw ex;
      }
    }
    /// <summary>
    /// getPosicaoFornecedorCotacao
    /// </summary>
    private static int getPosicaoFornecedorCotacao(Cotacoes cotacao, int fornecedor) {
      // Returns the first slot, 1 to 6, whose supplier handle equals fornecedor, or 0 if none
      // does. Slots are checked in order and .Handle is read on each, so an empty slot before the
      // match throws a NullReferenceException.
      if (fornecedor == cotacao.Fornecedor01.Handle)
        return 1;
      else if (fornecedor == cotacao.Fornecedor02.Handle)
        return 2;
      else if (fornecedor == cotacao.Fornecedor03.Handle)
        return 3;
      else if (fornecedor == cotacao.Fornecedor04.Handle)
        return 4;
      else if (fornecedor == cotacao.Fornecedor05.Handle)
        return 5;
      else if (fornecedor == cotacao.Fornecedor06.Handle)
        return 6;
      return 0;
    }
    /// <summary>
    /// getTotalItensPorFornecedorPreco
    /// </summary>
    private static decimal getTotalItensPorFornecedorPreco(Cotacoes cotacao, int fornecedor, string listaCotacaoItem, byte usarPreco2) {
      // Sums quantity × price over the selected items for the supplier's slot, using PrecoN when
      // usarPreco2 is 0 and Preco1N when it is 1. For example, items with quantity 2 at 10.00 and
      // quantity 1 at 5.00 give 25.00. Slot 0, any other usarPreco2 value, or no items give 0.
      decimal total;
      total = 0;
      int posicao = getPosicaoFornecedorCotacao(cotacao, fornecedor);
      IList<CotacoesItens> liCotacaoItem = new CotacoesBLL().ListItensCotacaoIn(cotacao, listaCotacaoItem);
      if (liCotacaoItem == null)
        return total;
      if (posicao == 1 && usarPreco2 == 0)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco01).Sum();
      else if (posicao == 1 && usarPreco2 == 1)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco11).Sum();
      else if (posicao == 2 && usarPreco2 == 0)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco02).Sum();
      else if (posicao == 2 && usarPreco2 == 1)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco12).Sum();
      else if (posicao == 3 && usarPreco2 == 0)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco03).Sum();
      else if (posicao == 3 && usarPreco2 == 1)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco13).Sum();
      else if (posicao == 4 && usarPreco2 == 0)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco04).Sum();
      else if (posicao == 4 && usarPreco2 == 1)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco14).Sum();
      else if (posicao == 5 && usarPreco2 == 0)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco05).Sum();
      else if (posicao == 5 && usarPreco2 == 1)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco15).Sum();
      else if (posicao == 6 && usarPreco2 == 0)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco06).Sum();
      else if (posicao == 6 && usarPreco2 == 1)
        total = liCotacaoItem.Select(p => p.Quantidade * p.Preco16).Sum();
      return total;
    }
    /// <summary>
    /// SolicitarSenhaLiberacao
    /// </summary>
    public static bool SolicitarSenhaLiberacao(Cotacoes cotacao, int fornecedor, string listaCotacaoItem, string usuario, byte usarPreco2) {
      // Returns true only when the FATURAMENTO/COTACAO_AUTONOMIA parameter is non-empty and
      // positive, the user is not a manager, and the supplier's total is strictly above the limit.
      // For example, with a limit of 1000 a non-manager's total of 1200 gives true and a total of
      // exactly 1000 gives false. A non-numeric parameter value makes Convert.ToDecimal throw.
      string cotacaoautonomia = new ParametrosBLL().getValorParametro("FATURAMENTO", "COTACAO_AUTONOMIA");
      // The && operators short-circuit, so the total is queried only after the limit is known to
      // be positive and the user is known not to be a manager.
      if (cotacaoautonomia != "" && Convert.ToDecimal(cotacaoautonomia) > 0 &&
          (!new UsuarioBLL().LoginIsGerente(usuario) && getTotalItensPorFornecedorPreco(cotacao, fornecedor, listaCotacaoItem, usarPreco2) > Convert.ToDecimal(cotacaoautonomia)))
        return true;
      return false;
    }
    /// <summary>
    /// getCotacaoPorPedido
    /// </summary>
    public Cotacoes getCotacaoPorPedido(int handlePedido) {
      // Goes from an order to a quotation through the link table: order item handles, then the
      // links to quotation items, then the first link's item's quotation. Returns null when no
      // item of the order is linked. If the links point to several quotations, only the first one
      // returned is used.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      List<int> listItensPed = emBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == handlePedido).Select(s => s.Handle).ToList();
      List<GipCtoi> listGipCtoi = emBLL.Consultar<GipCtoi>(c => listItensPed.Contains(c.GipHandle.Handle)).ToList();
      return (listGipCtoi != null && listGipCtoi.Count > 0) ? listGipCtoi[0].CtoiHandle.CtoHandle : null;
    }
    /// <summary>
    /// getPedidoGeradoPorCotacao
    /// </summary>
    public bool getPedidoGeradoPorCotacao(int handlePedido) {
      // Counts the items of the order given by handlePedido that have a link to a quotation item,
      // and returns true when the count is above zero. The unboxing cast requires the driver to
      // return the count as an Int32.
      System.Data.DataTable dtcotacao = new EntityManagerNHibernate().NativeQuery("SELECT COUNT(GIP.HANDLE) AS Registros FROM G_ITENS_PED GIP INNER JOIN GIP_CTOI GCT ON GCT.GIP_HANDLE = GIP.HANDLE WHERE GIP.GPE_HANDLE = " + handlePedido.ToString());
      return (Int32)dtcotacao.Rows[0]["Registros"] > 0;
    }
    /// <summary>
    /// getCotacaoGerouPedido
    /// </summary>
    public bool getCotacaoGerouPedido(int handleCotacao) {
      // The reverse of the check above: collects the quotation's item handles and returns true if
      // any of them appears in an order-item link.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      List<int> listCotacoesItens = emBLL.Consultar<CotacoesItens>(c => c.CtoHandle.Handle == handleCotacao).Select(s => s.Handle).ToList();
      List<GipCtoi> listGipCtoi = emBLL.Consultar<GipCtoi>(c => listCotacoesItens.Contains(c.CtoiHandle.Handle)).ToList();
      return (listGipCtoi != null && listGipCtoi.Count > 0);
    }

    /// <summary>
    /// Cotacao_RatearDesconto
    /// </summary>
    public bool Cotacao_RatearDesconto(int handleCotacao, int seqfornecedor) {
      // Runs the discount redistribution procedure for one quotation and supplier sequence inside
      // a transaction. The rows it returns are read only to execute it and are then discarded, so
      // the method returns true or throws after rolling back.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      emBLL.Clear();
      emBLL.BeginTransaction();
      try {
        IQuery q = NHibernateSession.GetNamedQuery("pCotacao_RatearDesconto");
        q.SetInt32("Handle_Cotacoes", handleCotacao);
        q.SetInt32("SeqFornecedor", seqfornecedor);
        q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pCotacao_RatearDesconto).GetConstructors()[0]));
        List<pCotacao_RatearDesconto> list = q.List<pCotacao_RatearDesconto>() as List<pCotacao_RatearDesconto>;
        emBLL.CommitTransaction();
      }
      catch (Exception ex) {
        emBLL.RollBackTransaction();
        if (ex.InnerException != null) throw ex.InnerException;
        else throw;
      }

      return true;
    }
    /// <summary>
    /// SetarDataHoraEnvioEmail
    /// </summary>
    public void SetarDataHoraEnvioEmail(int cotacao, int tipofornecedor) {
      // Stamps the current local time as the send time of one supplier slot, 1 to 6. Any other
      // value saves the quotation unchanged. The quotation is loaded before the try block, so a
      // load failure is not followed by a rollback.
      IEntityManager em = new EntityManagerNHibernate();
      Cotacoes cotacoes = em.Load<Cotacoes>(cotacao);
      try {
        em.BeginTransaction();
        if (tipofornecedor == 1)
          cotacoes.DataHoraEnvio01 = DateTime.Now;
        else if (tipofornecedor == 2)
          cotacoes.DataHoraEnvio02 = DateTime.Now;
        else if (tipofornecedor == 3)
          cotacoes.DataHoraEnvio03 = DateTime.Now;
        else if (tipofornecedor == 4)
          cotacoes.DataHoraEnvio04 = DateTime.Now;
        else if (tipofornecedor == 5)
          cotacoes.DataHoraEnvio05 = DateTime.Now;
        else if (tipofornecedor == 6)
          cotacoes.DataHoraEnvio06 = DateTime.Now;

        em.Update(cotacoes, cotacoes.Handle);
        em.CommitTransaction();
      }
      catch (Exception ex) {
        em.RollBackTransaction();
        throw ex;
      }
    }

    /// <summary>
    /// AtualizarCotacaoStatus
    /// </summary>
    public void AtualizarCotacaoStatus(Cotacoes cotacoes) {
      // Sets the quotation status to "Aberta" in its own transaction, after clearing the manager's
      // tracked entities.
      IEntityManager em = new EntityManagerNHibernate();
      try {
        em.Clear();
        em.BeginTransaction();
        cotacoes.CotacaoStatus = "Aberta";
        em.Update(cotacoes, cotacoes.Handle);
        em.CommitTransaction();
      }
      catch (Exception ex) {
        em.RollBackTransaction();
        throw ex;
      }
    }

    /// <summary>
    /// Cotacao_AtualizarItens
    /// </summary>
    public static List<pCotacao_AtualizarItens> Cotacao_AtualizarItens(int handleCotacao, DateTime data, int handleFornecedor, string listaitens, string usuario, bool usarpreco2) {
      // Runs the named procedure that updates the listed quotation items for one supplier and
      // returns its rows, built through the first constructor of pCotacao_AtualizarItens. The
      // price-set flag is passed here as a boolean, whereas GerarPedidoCompra passes it as an
      // integer. Exceptions are rethrown using the inner exception when there is one.
      EntityManagerBLL emBLL = new EntityManagerBLL();
      emBLL.Clear();
      try {
        IQuery q = NHibernateSession.GetNamedQuery("pCotacao_AtualizarItens");
        q.SetInt32("p_HandleCotacao", handleCotacao);
        q.SetDateTime("p_Data", data);
        q.SetInt32("p_HandleFornecedor", handleFornecedor);
        q.SetString("p_Usuario", usuario);
        q.SetString("p_LHandleCotacaoItem", listaitens);
        q.SetBoolean("p_LUsarPreco2", usarpreco2);
        q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pCotacao_AtualizarItens).GetConstructors()[0]));
        List<pCotacao_AtualizarItens> list = q.List<pCotacao_AtualizarItens>() as List<pCotacao_AtualizarItens>;
        emBLL.CommitTransaction();
        return list;
      }
      catch (Exception ex) {
        if (ex.InnerException != null) throw ex.InnerException;
        else throw;
      }
    }
  }
}
