/*
 * Maps an order's customer fields onto a WebPessoa for a branch, either as a new record or by
 * overwriting an existing one loaded by handle. Both overloads set the same fields. The customer
 * name feeds Contato, NomeFantasia and RazaoSocial, the letters of the number go to Complemento,
 * and the city code comes from the postal-code lookup.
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
    public class WebPessoaMap
    {
        /// <summary>
        /// Repository held per instance and used only by the update overload.
        /// </summary>
        protected EntityManagerBLL _repositorio = new EntityManagerBLL();

        /// <summary>
        /// Creates a new customer; Contato is cut to 30 characters and Logradouro to 50, and a
        /// number without digits gives 0.
        /// </summary>
        public WebPessoa Converter(dto.Pedido pedidoWeb, CepDTO cep, SigFiliais filial)
        {
            IWebPessoa WebPessoaConverter;
            // Email and Telefone are copied exactly as given, with no length cut.
            WebPessoaConverter = new WebPessoa()
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.CodigoCliente),
                Bairro = pedidoWeb.LogradouroBairro,
                Cep = pedidoWeb.LogradouroCep,
                Complemento = pedidoWeb.LogradouroNumero.RetornaSomenteLetras(),
                Contato = pedidoWeb.NomeCliente.Copiar(30),
                Email = pedidoWeb.EmailCliente,
                Logradouro = pedidoWeb.Logradouro.Copiar(50),
                NomeFantasia = pedidoWeb.NomeCliente,
                Numero = pedidoWeb.LogradouroNumero.RetornaSomenteNumeros().ConverterInt32(),
                RazaoSocial = pedidoWeb.NomeCliente,
                Telefone = pedidoWeb.TelefoneCliente,
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                Cpfcnpj = pedidoWeb.CpfCliente
            };
            return (WebPessoa)WebPessoaConverter;
        }

        /// <summary>
        /// The handle must match an existing record, because FirstOrDefault otherwise returns null
        /// and the first assignment throws. Sincronizado is reset to 0 on each update.
        /// </summary>
        public WebPessoa Converter(dto.Pedido pedidoWeb, int handleWebPessoa, CepDTO cep, SigFiliais filial)
        {
            var webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == handleWebPessoa).FirstOrDefault();

            // CodigoCliente and IbgeCidade go through Convert.ToInt32, so a non-numeric value
            // throws instead of falling back to a default.
            webPessoa.HandleWeb = Convert.ToInt32(pedidoWeb.CodigoCliente);
            webPessoa.Bairro = pedidoWeb.LogradouroBairro;
            webPessoa.Cep = pedidoWeb.LogradouroCep;
            webPessoa.Complemento = pedidoWeb.LogradouroNumero.RetornaSomenteLetras();
            webPessoa.Contato = pedidoWeb.NomeCliente.Copiar(30);
            webPessoa.Email = pedidoWeb.EmailCliente;
            webPessoa.Logradouro = pedidoWeb.Logradouro.Copiar(50);
            webPessoa.NomeFantasia = pedidoWeb.NomeCliente;
            webPessoa.Numero = pedidoWeb.LogradouroNumero.RetornaSomenteNumeros().ConverterInt32();
            webPessoa.RazaoSocial = pedidoWeb.NomeCliente;
            webPessoa.Telefone = pedidoWeb.TelefoneCliente;
            webPessoa.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoa.Sincronizado = 0;
            webPessoa.FilCnpj = filial.CgcCpf;
            webPessoa.FilHandle = filial.Handle;
            webPessoa.Cpfcnpj = pedidoWeb.CpfCliente;

            return webPessoa;
        }
    }
}
