/*
 * Fills a WebPessoa customer record from the iFood order's customer and delivery address, for the
 * given branch. One overload creates a new customer with ClienteNovo true. The other loads an
 * existing customer by handle, overwrites every mapped field and sets ClienteNovo false. Both use
 * the customer name as trade name and legal name, cut the contact to 30 characters and the
 * complement and street to 50, and blank the e-mail.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using DTO = Zalneren.Entity.DTO;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    public class WebPessoaMap
    {
        /// <summary>
        /// One repository per mapper instance, used only by the update overload.
        /// </summary>
        protected EntityManagerBLL _repositorio = new EntityManagerBLL();

        /// <summary>
        /// Like the address mapper, this reads Delivery.DeliveryAddress and cep.IbgeCidade
        /// directly, so the order needs a delivery address and the CEP lookup needs a numeric city
        /// code.
        /// </summary>
        public WebPessoa Converter(DTO.iFoodMerchant.RetornoOrder pedidoWeb, DTO.CepDTO cep, SigFiliais filial)
        {
            var WebPessoa = new WebPessoa()
            {
                CodigoIntegracao = pedidoWeb.Customer.Id,
                Bairro = pedidoWeb.Delivery.DeliveryAddress.Neighborhood,
                Cep = pedidoWeb.Delivery.DeliveryAddress.PostalCode.RemoverFormatacao(),
                Complemento = $"{pedidoWeb.Delivery.DeliveryAddress.Complement} {pedidoWeb.Delivery.DeliveryAddress.Reference}".Copiar(50),
                Contato = pedidoWeb.Customer.Name.Copiar(30),
                Email = "",
                Logradouro = pedidoWeb.Delivery.DeliveryAddress.StreetName.Copiar(50),
                NomeFantasia = pedidoWeb.Customer.Name,
                Numero = pedidoWeb.Delivery.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32(),
                RazaoSocial = pedidoWeb.Customer.Name,
                Telefone = pedidoWeb.Customer.Phone.Complete,
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                Cpfcnpj = pedidoWeb.Customer.DocumentNumber,
                ClienteNovo = true
            };

            return WebPessoa;
        }

        /// <summary>
        /// The handle must name an existing WebPessoa; a missing one leaves webPessoa null and the
        /// first assignment throws.
        /// </summary>
        public WebPessoa Converter(DTO.iFoodMerchant.RetornoOrder pedidoWeb, Int32 handleWebPessoa, DTO.CepDTO cep, SigFiliais filial)
        {
            WebPessoa webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == handleWebPessoa).FirstOrDefault(); //pega o existente

            webPessoa.CodigoIntegracao = pedidoWeb.Customer.Id;
            webPessoa.Bairro = pedidoWeb.Delivery.DeliveryAddress.Neighborhood;
            webPessoa.Cep = pedidoWeb.Delivery.DeliveryAddress.PostalCode.RemoverFormatacao();
            webPessoa.Complemento = $"{pedidoWeb.Delivery.DeliveryAddress.Complement} {pedidoWeb.Delivery.DeliveryAddress.Reference}".Copiar(50);
            webPessoa.Contato = pedidoWeb.Customer.Name.Copiar(30);
            // The stored e-mail is cleared on every update.
            webPessoa.Email = "";
            webPessoa.Logradouro = pedidoWeb.Delivery.DeliveryAddress.StreetName.Copiar(50);
            webPessoa.NomeFantasia = pedidoWeb.Customer.Name;
            webPessoa.Numero = pedidoWeb.Delivery.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
            webPessoa.RazaoSocial = pedidoWeb.Customer.Name;
            webPessoa.Telefone = pedidoWeb.Customer.Phone.Complete;
            webPessoa.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoa.Sincronizado = 0;
            webPessoa.FilCnpj = filial.CgcCpf;
            webPessoa.FilHandle = filial.Handle;
            webPessoa.Cpfcnpj = pedidoWeb.Customer.DocumentNumber;
            // ClienteNovo false marks the record as a returning customer; only the create overload
            // sets it to true.
            webPessoa.ClienteNovo = false;
            return webPessoa;
        }
    }
}
