/*
 * A person's handle, code, name, CgcCpf document, address and phone; the street number is
 * nullable, so it can be absent, and Ativo is a byte, not a bool.
 */
namespace QuaviLor.Models.Dto
{
    public class PessoaDto
    {
        public int Handle { get; set; }

        public int Codigo { get; set; }

        public string Nome { get; set; }

        public string CgcCpf { get; set; }

        public string Cep { get; set; }

        public string Endereco { get; set; }

        public int? Numero { get; set; }

        public string Complemento { get; set; }

        public string CidNome { get; set; }

        public string Bairro { get; set; }

        public string Telefone { get; set; }

        public byte Ativo { get; set; }        
    }
}
