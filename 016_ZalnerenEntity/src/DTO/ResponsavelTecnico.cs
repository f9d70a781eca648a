/*
 * Exposes six string properties read from a list of TradeListas entries that is given to the
 * constructor, each looked up by an exact Descricao key. Each getter scans the list twice, first
 * with Any and then with FirstOrDefault. It returns the Valor of the first match, or an empty
 * string when no entry has that key.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Entity.DTO
{
    public class ResponsavelTecnico
    {
        /// <summary>
        /// Holds the caller's list by reference, so the getters see entries that are added or
        /// changed later; a null list makes every getter throw.
        /// </summary>
        private List<TradeListas> infResponsavelTecnico;

        public ResponsavelTecnico(List<TradeListas> infResponsavelTecnico)
        {
            this.infResponsavelTecnico = infResponsavelTecnico;
        }


        public string Cnpj
        {
            get
            {
                // string.Equals here is ordinal and case-sensitive, so only a Descricao of "CNPJ"
                // matches and "cnpj" does not. Every entry's Descricao must be non-null, or Equals
                // throws. With duplicate keys the first entry in list order wins, and a matched
                // Valor is returned as it is, even when it is null. For example, for a list
                // holding only {Descricao "fone", Valor "123"}, Fone returns "123" and Email
                // returns "".
                if (this.infResponsavelTecnico.Where(w => w.Descricao.Equals("CNPJ")).Any())
                    return this.infResponsavelTecnico.Where(w => w.Descricao.Equals("CNPJ")).FirstOrDefault().Valor;
                else
                    return "";
            }
        }

        public string Contato
        {
            get
            {
                if (this.infResponsavelTecnico.Where(w => w.Descricao.Equals("xContato")).Any())
                    return this.infResponsavelTecnico.Where(w => w.Descricao.Equals("xContato")).FirstOrDefault().Valor;
                else
                    return "";
            }
        }

        public string Email
        {
            get
            {
                if (this.infResponsavelTecnico.Where(w => w.Descricao.Equals("email")).Any())
                    return this.infResponsavelTecnico.Where(w => w.Descricao.Equals("email")).FirstOrDefault().Valor;
                else
                    return "";
            }
        }

        public string Fone
        {
            get
            {
                if (this.infResponsavelTecnico.Where(w => w.Descricao.Equals("fone")).Any())
                    return this.infResponsavelTecnico.Where(w => w.Descricao.Equals("fone")).FirstOrDefault().Valor;
                else
                    return "";
            }
        }

        public string IdCSRT
        {
            get
            {
                if (this.infResponsavelTecnico.Where(w => w.Descricao.Equals("idCSRT")).Any())
                    return this.infResponsavelTecnico.Where(w => w.Descricao.Equals("idCSRT")).FirstOrDefault().Valor;
                else
                    return "";
            }
        }


        public string CSRT
        {
            get
            {
                if (this.infResponsavelTecnico.Where(w => w.Descricao.Equals("CSRT")).Any())
                    return infResponsavelTecnico.Where(w => w.Descricao.Equals("CSRT")).FirstOrDefault().Valor;
                else
                    return "";
            }
        }
    }
}
