/*
 * Maps an order's customer data onto a WebPessoa for a branch, either as a new entity or by
 * overwriting an existing one loaded by handle. The customer's single Nome fills NomeFantasia and
 * RazaoSocial in full, and Contato through Copiar(30). The phone is built from area code and
 * number, and the municipality comes from the CEP lookup. Both paths write the same fields, so a
 * change to one should be mirrored in the other.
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
    public class WebPessoaMap
    {

        /// <summary>
        /// One repository per map instance; only the update overload uses it.
        /// </summary>
        protected EntityManagerBLL _repositorio = new EntityManagerBLL();

        public WebPessoa Converter(PedidoDto pedidoWeb, CepDTO cep, SigFiliais filial)
        {
            var webPessoa = new WebPessoa
            {
                HandleWeb = 0,
                Bairro = pedidoWeb.Bairro,
                Cep = pedidoWeb.Cep.RemoverFormatacao(),
                Complemento = pedidoWeb.Complemento.Copiar(50),
                Contato = pedidoWeb.Nome.Copiar(30),
                Email = pedidoWeb.Email,
                Logradouro = pedidoWeb.Logradouro.Copiar(50),
                NomeFantasia = pedidoWeb.Nome,
                Numero = pedidoWeb.LogradouroNum,
                RazaoSocial = pedidoWeb.Nome,
                Telefone = string.Format("{0}{1}", pedidoWeb.DddTelefone, pedidoWeb.NumTelefone).RemoverFormatacao(),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                Cpfcnpj = pedidoWeb.CpfCliente,
                ClienteNovo = pedidoWeb.ClienteNovo
            };

            return webPessoa;
        }

        /// <summary>
        /// Expects handleWebPessoa to match a stored record; FirstOrDefault returns null otherwise,
        /// and the next line would then throw.
        /// </summary>
        public WebPessoa Converter(PedidoDto pedidoWeb, int handleWebPessoa, CepDTO cep, SigFiliais filial)
        {

            var webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == handleWebPessoa).FirstOrDefault();

            webPessoa.HandleWeb = 0;
            webPessoa.Bairro = pedidoWeb.Bairro;
            webPessoa.Cep = pedidoWeb.Cep.RemoverFormatacao();
            webPessoa.Complemento = pedidoWeb.Complemento.Copiar(50);
            webPessoa.Contato = pedidoWeb.Nome.Copiar(30);
            webPessoa.Email = pedidoWeb.Email;
            webPessoa.Logradouro = pedidoWeb.Logradouro.Copiar(50);
            webPessoa.NomeFantasia = pedidoWeb.Nome;
            webPessoa.Numero = pedidoWeb.LogradouroNum;
            webPessoa.RazaoSocial = pedidoWeb.Nome;
            webPessoa.Telefone = string.Format("{0}{1}", pedidoWeb.DddTelefone, pedidoWeb.NumTelefone).RemoverFormatacao();
            webPessoa.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            // Sincronizado is reset to 0 on update as well, so a reused record is treated like a
            // new one for synchronization.
            webPessoa.Sincronizado = 0;
            webPessoa.FilCnpj = filial.CgcCpf;
            webPessoa.FilHandle = filial.Handle;
            webPessoa.Cpfcnpj = pedidoWeb.CpfCliente;
            // ClienteNovo is copied from the order even for an existing record, so the stored flag
            // follows whatever the latest order says.
            webPessoa.ClienteNovo = pedidoWeb.ClienteNovo;

            return webPessoa;
        }




    }
}
