using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class v_PessoasParaAnonimarInformacao
    {
        public virtual string Selecionado { get; set; }
        public virtual int Codigo { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Fantasia { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string Email { get; set; }
        public virtual DateTime? UltimaVenda { get; set; }
        public virtual decimal ValorUltimaVenda { get; set; }
        public virtual int QtdTotalVenda { get; set; }
        public virtual int QtdDiasInclusaoUsu { get; set; }

        /// <summary>
        /// A row of v_PessoasParaAnonimarInformacao, its columns in this order; the screen's grid
        /// reads the person's handle as Codigo.
        /// </summary>
        public v_PessoasParaAnonimarInformacao(string selecionado, int codigo, string nome, string fantasia, string cnpjCpf, string telefone, string email,
            DateTime? ultimaVenda, decimal valorUltimaVenda, int qtdTotalVenda, int qtdDiasInclusaoUsu)
        {
            Selecionado = selecionado;
            Codigo = codigo;
            Nome = nome;
            Fantasia = fantasia;
            CnpjCpf = cnpjCpf;
            Telefone = telefone;
            Email = email;
            UltimaVenda = ultimaVenda;
            ValorUltimaVenda = valorUltimaVenda;
            QtdTotalVenda = qtdTotalVenda;
            QtdDiasInclusaoUsu = qtdDiasInclusaoUsu;
        }
    }
}
