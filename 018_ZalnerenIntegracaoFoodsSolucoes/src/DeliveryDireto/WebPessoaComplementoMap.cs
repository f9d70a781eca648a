/*
 * Maps an order's delivery address and customer identity onto a WebPessoaComplemento, linked to
 * the given WebPessoa. One overload builds a new entity. The other loads an existing one by handle
 * and overwrites the same fields with the order's current values. The municipality code comes from
 * the CEP lookup rather than the order itself.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Linq;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    public class WebPessoaComplementoMap
    {

        /// <summary>
        /// Builds a new address record with HandleWeb and Sincronizado both at 0, and the same
        /// field set the update overload writes.
        /// </summary>
        public WebPessoaComplemento Converter(PedidoDto pedidoWeb, WebPessoa webPessoa, CepDTO cep)
        {
            EntityManagerBLL _manager = new EntityManagerBLL();
            var webPessoaComplemento = new WebPessoaComplemento
            {
                HandleWeb = 0,
                Bairro = pedidoWeb.Bairro,
                Cep = pedidoWeb.Cep.RemoverFormatacao(),
                Complemento = pedidoWeb.Complemento.Copiar(50),
                Logradouro = pedidoWeb.Logradouro.Copiar(50),
                Numero = pedidoWeb.LogradouroNum,
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                Cpfcnpj = pedidoWeb.CpfCliente,
                InscricaoEstadual = string.Empty,
                Nome = pedidoWeb.Nome,
                PesHandle = webPessoa
            };

            return webPessoaComplemento;
        }

        /// <summary>
        /// Expects handleWebPessoaComplemento to match a stored record; FirstOrDefault returns null
        /// otherwise, and the first assignment would then throw.
        /// </summary>
        public WebPessoaComplemento Converter(PedidoDto pedidoWeb, WebPessoa webPessoa, int handleWebPessoaComplemento, CepDTO cep)
        {
            EntityManagerBLL _manager = new EntityManagerBLL();
            var webPessoaComplemento = _manager.Consultar<WebPessoaComplemento>(c => c.Handle == handleWebPessoaComplemento).FirstOrDefault();

            // Resetting Sincronizado to 0 on every update marks the changed record as not yet
            // synchronized, the same as a newly built one.
            webPessoaComplemento.HandleWeb = 0;
            webPessoaComplemento.Bairro = pedidoWeb.Bairro;
            webPessoaComplemento.Cep = pedidoWeb.Cep.RemoverFormatacao();
            webPessoaComplemento.Complemento = pedidoWeb.Complemento.Copiar(50);
            webPessoaComplemento.Logradouro = pedidoWeb.Logradouro.Copiar(50);
            webPessoaComplemento.Numero = pedidoWeb.LogradouroNum;
            webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoaComplemento.Sincronizado = 0;
            webPessoaComplemento.Cpfcnpj = pedidoWeb.CpfCliente;
            webPessoaComplemento.InscricaoEstadual = string.Empty;
            webPessoaComplemento.Nome = pedidoWeb.Nome;
            webPessoaComplemento.PesHandle = webPessoa;

            return webPessoaComplemento;
        }

    }
}
