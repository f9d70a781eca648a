/*
 * Holds a city with its state and country references, postal, tax, area and IBGE codes, and audit
 * data, plus read-only labels built from them. The labels read the state through uf_handle and
 * fall back to an empty string when it is null, so a city without a state still formats. Every
 * field here is named without a leading underscore except the country link.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Cidades
    {
        private int handle;
        private string nome;
        private Uf uf_handle;
        private string cep;
        private int cod_receita;
        /// <summary>
        /// Nullable, so an unknown population stays null instead of reading as zero.
        /// </summary>
        private int? populacao;
        private int codigo;
        private string ddd;
        /// <summary>
        /// Nullable, unlike Codigo and CodReceita, which read as zero when not set.
        /// </summary>
        private DateTime? ddtcad;
        private string cnmusuario;
        private string ibge;
        private Pais _pai_handle;

        public virtual int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public virtual string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public virtual Uf UfHandle
        {
            get { return uf_handle; }
            set { uf_handle = value; }
        }
        public virtual string Cep
        {
            get { return cep; }
            set { cep = value; }
        }
        public virtual int CodReceita
        {
            get { return cod_receita; }
            set { cod_receita = value; }
        }
        public virtual int? Populacao
        {
            get { return populacao; }
            set { populacao = value; }
        }
        public virtual int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public virtual string Ddd
        {
            get { return ddd; }
            set { ddd = value; }
        }
        public virtual DateTime? DdtCad
        {
            get { return ddtcad; }
            set { ddtcad = value; }
        }
        public virtual string CnmUsuario
        {
            get { return cnmusuario; }
            set { cnmusuario = value; }
        }
        public virtual string Ibge
        {
            get { return ibge; }
            set { ibge = value; }
        }
        public virtual Pais PaiHandle
        {
            get { return _pai_handle; }
            set { _pai_handle = value; }
        }
        public virtual string Plataforma { get; set; }

        /// <summary>
        /// Joins the name, " | ", and the trimmed state abbreviation. For example, "Lapa" with
        /// state "PR " gives "Lapa | PR", and with no state gives "Lapa | ". The name itself is not
        /// trimmed, and a state whose Sigla is null throws.
        /// </summary>
        public virtual string Cidade_Uf
        {
            get { return string.Format("{0} | {1}", this.nome, this.uf_handle != null ? this.uf_handle.Sigla.Trim() : ""); }
        }

        /// <summary>
        /// The state's abbreviation ("PR"), as its callers read it (UfBLL.GetUfPorSigla, the NFS-e
        /// provider's state, "Lapa | PR" lookup texts); empty with no state.
        /// </summary>
        public virtual string Sigla_Uf
        {
            get { return this.uf_handle != null ? this.uf_handle.Sigla.Trim() : ""; }
        }

        /// <summary>
        /// Adds the trimmed IBGE code as a third part, for example "Lapa | PR | 1234567". A null or
        /// empty code gives "Lapa | PR | " instead of throwing.
        /// </summary>
        public virtual string Cidade_Uf_Ibge
        {
            get { return string.Format("{0} | {1} | {2}", this.nome, this.uf_handle != null ? this.uf_handle.Sigla.Trim() : "", !string.IsNullOrEmpty(this.ibge) ? this.ibge.Trim() : ""); }
        }
    }
}
