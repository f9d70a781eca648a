/*
 * Carries one invoice being saved, with its related records and a few payment fields, as the
 * single object passed to NotasController.Salvar. Several related record types come in pairs: one
 * list suffixed Tela and one suffixed BancoDados. Of all these members, NotasController reads only
 * Nota and Usuario.
 */
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.BLL.Controllers
{
    public class NotaControllerDto
    {
        public Notas Nota { get; set; }
        public IList<ItensNota> ItensNota { get; set; }
        public IList<NotaVendedor> NotaVendedorTela { get; set; }
        public IList<NotaVendedor> NotaVendedorBancoDados { get; set; }
        /// <summary>
        /// Unlike the other Tela/BancoDados pairs, the two installment lists hold different types:
        /// p_Gera_Parcelas here and NotaParc in NotaParcelaBancoDados.
        /// </summary>
        public IList<p_Gera_Parcelas> NotaParcelaTele { get; set; }
        public IList<NotaParc> NotaParcelaBancoDados { get; set; }
        public string Documento { get; set; }
        public string Acrescimo { get; set; }
        public int Banco { get; set; }
        public string Portador { get; set; }
        public IList<NotaAbatimento> NotaAbatimentoTela { get; set; }
        public IList<NotaAbatimento> NotaAbatimentoBancoDados { get; set; }
        public IList<NotaIcms> NotaIcmsTela { get; set; }
        public IList<NotaIcms> NotaIcmsBancoDados { get; set; }
        public NotasComplemento NotasComplemento { get; set; }
        public NotaCte NotaCte { get; set; }
        public NotaTransporte NotaTransporte { get; set; }
        public NotaNfe NotaNfe { get; set; }
        public IList<NotaPedido> NotaPedido { get; set; }
        /// <summary>
        /// Usuario.Login becomes the insert user stamped on the invoice by
        /// NotasController.IncluirNota.
        /// </summary>
        public Usuario Usuario { get; set; }
    }
}
