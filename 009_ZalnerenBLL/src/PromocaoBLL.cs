/*
 * Loads promotions and their items, and copies a promotion's branch, date and time range, active
 * flag, weekday flags and channel flags onto each of its items before saving them with the user
 * and current date and time. Each method creates its own EntityManagerBLL, and ListItensDaPromocao
 * returns null instead of an empty list. It also checks whether an item already belongs to a
 * promotion while ignoring one record handle, so a record being edited is not counted against
 * itself.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    /// <summary>
    /// Classe para trabalhar as informações dos itens da promoção.
    /// </summary>
    public class PromocaoBLL
    {
        /// <summary>
        /// Obtém informações pelo handle da promoção.
        /// </summary>
        /// <param name="handlePromocao"></param>
        /// <returns></returns>
        public Promocoes getPromocao(int handlePromocao)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            List<Promocoes> itens = entityManagerBLL.Consultar<Promocoes>(x => x.Handle == handlePromocao).ToList<Promocoes>();
            // Returns null when no promotion has the handle.
            return itens.Count > 0 ? itens[0] : null;
        }

        /// <summary>
        /// Retornar uma lista de PromocoesItens.
        /// </summary>
        /// <param name="promocao"></param>
        /// <returns></returns>
        public IList<PromocoesItens> ListItensDaPromocao(Promocoes promocao)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Matches on the promotion entity itself rather than on its handle.
            List<PromocoesItens> itens = entityManagerBLL.Consultar<PromocoesItens>(x => x.PmoHandle == promocao).ToList<PromocoesItens>();

            // An empty result becomes null; salvarInformacoesItensDaPromocao checks for it.
            if (itens.Count > 0)
                return itens;
            else
                return null;
        }

        /// <summary>
        /// Salvar as informações dos itens da promoção.
        /// </summary>
        /// <param name="promocao"></param>
        public void salvarInformacoesItensDaPromocao(Promocoes promocao, string usuario)
        {
            IList<PromocoesItens> listadaPromocaoItens = ListItensDaPromocao(promocao);
            // With no items nothing is saved and no error is raised.
            if (listadaPromocaoItens != null && listadaPromocaoItens.Count > 0)
            {
                foreach (var promocaoItem in listadaPromocaoItens)
                {
                    // Copies every schedule and channel field from the promotion onto the item
                    // before the audit stamps are set.
                    atualizarInformacoesItemDaPromocao(promocao, promocaoItem);

                    //Obter informações da alteração do registro.
                    promocaoItem.AUsu = usuario;
                    // Date and hour are stored as separate fields, both taken from DateTimeUtil at
                    // save time.
                    promocaoItem.AData = DateTimeUtil.GetDataAtual();
                    promocaoItem.AHora = DateTimeUtil.GetHoraAtual();

                    //Trabalhar os plug///
                    promocaoItem.Balcao = promocao.Balcao;
                    promocaoItem.Delivery = promocao.Delivery;
                    promocaoItem.Mesa = promocao.Mesa;
                    promocaoItem.Cartao = promocao.Cartao;
                    promocaoItem.Plataforma = promocao.Plataforma;

                    // A fresh manager is cleared and another fresh manager saves, so each item is
                    // committed on its own; a failure part way leaves earlier items saved.
                    new EntityManagerBLL().Clear();

                    new EntityManagerBLL().SaveAutoTransaction(promocaoItem);
                }
            }
        }

        /// <summary>
        /// Atualizar as informações do registro da tabela PromocoesItens
        /// </summary>
        /// <param name="promocao"></param>
        /// <param name="promocaoItem"></param>
        public void atualizarInformacoesItemDaPromocao(Promocoes promocao, PromocoesItens promocaoItem)
        {
            // A null item is ignored; for a non-null item, promocao must not be null because its
            // properties are read.
            if (promocaoItem != null)
            {
                promocaoItem.PmoHandle = promocao;
                promocaoItem.FilHandle = promocao.FilHandle;
                promocaoItem.DataIni = promocao.DataIni;
                promocaoItem.DataFim = promocao.DataFim;
                promocaoItem.HoraIni = promocao.HoraIni;
                promocaoItem.HoraFim = promocao.HoraFim;
                promocaoItem.Ativo = promocao.Ativo;
                promocaoItem.Segunda = promocao.Segunda;
                promocaoItem.Terca = promocao.Terca;
                promocaoItem.Quarta = promocao.Quarta;
                promocaoItem.Quinta = promocao.Quinta;
                promocaoItem.Sexta = promocao.Sexta;
                promocaoItem.Sabado = promocao.Sabado;
                promocaoItem.Domingo = promocao.Domingo;
                promocaoItem.Balcao = promocao.Balcao;
                promocaoItem.Delivery = promocao.Delivery;
                promocaoItem.Mesa = promocao.Mesa;
                promocaoItem.Cartao = promocao.Cartao;
                promocaoItem.Plataforma = promocao.Plataforma;
            }
        }

        /// <summary>
        /// Verifica se o item já existe na promoção pelo item.
        /// </summary>
        /// <param name="promocao"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool getExisteItemNaPromocao(Promocoes promocao, Itens item, int handleDesconsiderar)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // handleDesconsiderar excludes one record: item A stored as record 7, checked with 7,
            // gives false; the same item checked with 9 finds record 7 and gives true.
            List<PromocoesItens> itens = entityManagerBLL.Consultar<PromocoesItens>(x => x.PmoHandle == promocao && x.IteHandle == item && x.Handle != handleDesconsiderar).ToList<PromocoesItens>();
            return itens.Count > 0;
        }
    }
}
