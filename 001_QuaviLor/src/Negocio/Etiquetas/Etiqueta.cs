/*
 * Builds one label record from an order item, strips special characters and accents from its text
 * fields, and passes it as a one-item list to EtiquetaFoods.Gerar. The template directory comes
 * from app settings and the print path from the status object. The output file path is derived
 * from the printer's path. Each Gerar call replaces all three fields, so nothing carries over
 * between calls.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using Zalneren.Component.Foods.Impressao;
using QuaviLor.Models;
using QuaviLor.Infra;
using Zalneren.Component.Foods.Impressao.Model;
using Zalneren.Component.Infra.Extensions;

namespace QuaviLor.Negocio.Etiquetas
{
    class Etiqueta
    {
        private EtiquetaFoodsDto _etiquetaFoodsDto;
        private EtiquetaFoods _etiquetaFoods;
        private List<EtiquetaFoodsDto> _listaEtiquetaFoodsDto;
    
        public virtual void Gerar(PedidoItem pedidoItem, Impressora impressora, FoodsStatusEtq foodsStatusEtq)
        {
            // A new list and generator on each call keep earlier labels out of this print.
            _listaEtiquetaFoodsDto = new List<EtiquetaFoodsDto>();
            _etiquetaFoods = new EtiquetaFoods();

            _etiquetaFoodsDto = new EtiquetaFoodsDto
            {
                CodigoBarraEtiqueta = pedidoItem.Handle.ToString(),
                NumeroPedido = (pedidoItem.Pedido.Numero != null ? pedidoItem.Pedido.Numero.GetValueOrDefault() : pedidoItem.Pedido.Handle).ToString(),
                PessoaBairro = pedidoItem.Pedido.PessoaBairro.RemoverCaracteresEspeciais().RemoverAcentos(),
                PessoaCep = pedidoItem.Pedido.PessoaCep,
                PessoaCidadeEstado = string.Format("{0} {1}", pedidoItem.Pedido.PessoaCidade, pedidoItem.Pedido.PessoaEstado).RemoverCaracteresEspeciais().RemoverAcentos(),
                PessoaEndereco = pedidoItem.Pedido.PessoaEndereco.RemoverCaracteresEspeciais().RemoverAcentos(),
                PessoaNome = pedidoItem.Pedido.PessoaNome.RemoverCaracteresEspeciais().RemoverAcentos(),
                ProdutoComplemento = pedidoItem.Produto.Complemento.RemoverCaracteresEspeciais().RemoverAcentos(),
                ProdutoDescricao = pedidoItem.Produto.Descricao.RemoverCaracteresEspeciais().RemoverAcentos(),
                ProdutoExcecao = string.Format("{0} {1}", pedidoItem.ListaDescricaoExcecoes, pedidoItem.Observacao).Trim().RemoverCaracteresEspeciais().RemoverAcentos()
            };

            _listaEtiquetaFoodsDto.Add(_etiquetaFoodsDto);

            string[] impressoraSplit = impressora.Caminho.Split('\\');

            // A last segment with a dot after its first character counts as a file name and is
            // removed, e.g. "C:\imp\fila.txt" becomes "C:\imp\", while "C:\imp" stays as is.
            string local = impressoraSplit[impressoraSplit.Length - 1].IndexOf('.') > 0 
                ? impressora.Caminho.Replace(impressoraSplit[impressoraSplit.Length - 1], "")
                : impressora.Caminho;

            // Order 57 gives "EtiquetaFoods_0057_<ticks>.txt". The zero-padding gives at least
            // four digits, and the current ticks make each file name distinct.
            local += string.Format(@"\EtiquetaFoods_{0:0000}_{1}.txt", Convert.ToInt32(_etiquetaFoodsDto.NumeroPedido),DateTime.Now.Ticks);


            _etiquetaFoods.Gerar(ConfigurationManager.AppSettings["dirModeloImpFoods"], foodsStatusEtq.CaminhoImpressao, local,_listaEtiquetaFoodsDto);
        }
    }
}
