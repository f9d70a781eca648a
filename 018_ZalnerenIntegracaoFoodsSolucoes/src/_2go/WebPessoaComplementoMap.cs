/*
 * Maps an order's customer and parsed address onto a WebPessoaComplemento linked to the given
 * WebPessoa. The city code is taken from the postal-code lookup rather than from the order. One
 * overload creates a new record; the other loads an existing one by handle and overwrites the same
 * fields, so both paths leave identical values.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Linq;
using dto = Zalneren.Integracao.Foods.Solucoes._2go.Dto;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    public class WebPessoaComplementoMap
    {
        /// <summary>
        /// Creates a new record; Numero keeps only digits and Complemento only letters, so "12A"
        /// gives 12 and "A"; a number without digits gives 0.
        /// </summary>
        public WebPessoaComplemento Converter(dto.Pedido pedidoWeb, WebPessoa webPessoa, CepDTO cep)
        {
            var repo = new EntityManagerBLL();
            IWebPessoaComplemento WebPessoaConverter;
            WebPessoaConverter = new WebPessoaComplemento()
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.CodigoCliente),
                Bairro = pedidoWeb.LogradouroBairro,
                Cep = pedidoWeb.LogradouroCep,
                Complemento = pedidoWeb.LogradouroNumero.RetornaSomenteLetras(),
                Logradouro = pedidoWeb.Logradouro.Copiar(50),
                Numero = pedidoWeb.LogradouroNumero.RetornaSomenteNumeros().ConverterInt32(),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                Cpfcnpj = pedidoWeb.CpfCliente,
                InscricaoEstadual = String.Empty,
                Nome = pedidoWeb.NomeCliente,
                PesHandle = webPessoa
            };
            return (WebPessoaComplemento)WebPessoaConverter;
        }

        /// <summary>
        /// Updates in place the record with this handle. The handle must exist, because
        /// FirstOrDefault otherwise yields null and the first assignment throws. Sincronizado is
        /// reset to 0 on every update.
        /// </summary>
        public WebPessoaComplemento Converter(dto.Pedido pedidoWeb, WebPessoa webPessoa, int handleWebPessoaComplemento, CepDTO cep)
        {
            var repo = new EntityManagerBLL();
            var webPessoaComplemento = repo.Consultar<WebPessoaComplemento>(c => c.Handle == handleWebPessoaComplemento).FirstOrDefault();

            // The customer code goes through Convert.ToInt32, so a non-numeric string throws.
            webPessoaComplemento.HandleWeb = Convert.ToInt32(pedidoWeb.CodigoCliente);
            webPessoaComplemento.Bairro = pedidoWeb.LogradouroBairro;
            webPessoaComplemento.Cep = pedidoWeb.LogradouroCep;
            webPessoaComplemento.Complemento = pedidoWeb.LogradouroNumero.RetornaSomenteLetras();
            webPessoaComplemento.Logradouro = pedidoWeb.Logradouro.Copiar(50);
            webPessoaComplemento.Numero = pedidoWeb.LogradouroNumero.RetornaSomenteNumeros().ConverterInt32();
            // The city code comes from the lookup result, so cep must not be null.
            webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoaComplemento.Sincronizado = 0;
            webPessoaComplemento.Cpfcnpj = pedidoWeb.CpfCliente;
            webPessoaComplemento.InscricaoEstadual = String.Empty;
            webPessoaComplemento.Nome = pedidoWeb.NomeCliente;
            webPessoaComplemento.PesHandle = webPessoa;

            return webPessoaComplemento;
        }
    }
}
