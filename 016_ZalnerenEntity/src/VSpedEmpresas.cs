/*
 * Holds one row of company data as plain mutable properties: identifiers, names, registration
 * numbers, address, contact and type fields, each a virtual property over a private backing field.
 * Nothing is checked or computed when a value is assigned. The only derived member is Handle_Nome,
 * which builds a display string from Handle and Nome each time it is read. Instances are created
 * with the empty constructor and then filled property by property, so every field is null or 0
 * until it is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Zalneren.Component;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable covers the private backing fields. Handle_Nome has no field of its own, so it
    /// is rebuilt from Handle and Nome rather than stored.
    /// </summary>
    [Serializable()] 
    public class VSpedEmpresas
    {
        #region [ Propriedades ]
         /// <summary>
         /// Tipo and TipoEmpresa are separate strings, and setting one never changes the other.
         /// </summary>
         private string _tipo;
         public virtual string Tipo {
             get { return this._tipo; }
             set { this._tipo = value; }
         }
 
         /// <summary>
         /// HandleMatriz and Handle are independent ints that both start at 0, and the class keeps
         /// no link between them.
         /// </summary>
         private int _handle_matriz;
         public virtual int HandleMatriz {
             get { return this._handle_matriz; }
             set { this._handle_matriz = value; }
         }
 
         private int _handle;
         public virtual int Handle {
             get { return this._handle; }
             set { this._handle = value; }
         }
 
         private string _nome;
         public virtual string Nome {
             get { return this._nome; }
             set { this._nome = value; }
         }
 
         private string _razao;
         public virtual string Razao {
             get { return this._razao; }
             set { this._razao = value; }
         }
 
         private string _cnpj;
         public virtual string Cnpj {
             get { return this._cnpj; }
             set { this._cnpj = value; }
         }
 
         private string _inscricao_estadual;
         public virtual string InscricaoEstadual {
             get { return this._inscricao_estadual; }
             set { this._inscricao_estadual = value; }
         }
 
         private string _inscricao_municipal;
         public virtual string InscricaoMunicipal {
             get { return this._inscricao_municipal; }
             set { this._inscricao_municipal = value; }
         }
 
         private string _endereco;
         public virtual string Endereco {
             get { return this._endereco; }
             set { this._endereco = value; }
         }
 
         private string _complemento;
         public virtual string Complemento {
             get { return this._complemento; }
             set { this._complemento = value; }
         }
 
         /// <summary>
         /// Numero is an int, so a street number with letters or leading zeros cannot be held here,
         /// while Cep is a string and keeps its leading zeros.
         /// </summary>
         private int _numero;
         public virtual int Numero {
             get { return this._numero; }
             set { this._numero = value; }
         }
 
         private string _cep;
         public virtual string Cep {
             get { return this._cep; }
             set { this._cep = value; }
         }
 
         /// <summary>
         /// CidHandle, Estado and NomeCidade are stored side by side without being kept in step, so
         /// changing CidHandle leaves the city name and state as they were.
         /// </summary>
         private int _cid_handle;
         public virtual int CidHandle {
             get { return this._cid_handle; }
             set { this._cid_handle = value; }
         }
 
         private string _estado;
         public virtual string Estado {
             get { return this._estado; }
             set { this._estado = value; }
         }
 
         private string _nome_cidade;
         public virtual string NomeCidade {
             get { return this._nome_cidade; }
             set { this._nome_cidade = value; }
         }
 
         private string _ibge;
         public virtual string Ibge {
             get { return this._ibge; }
             set { this._ibge = value; }
         }

        private string _fone;
        public virtual string Fone {
            get { return this._fone; }
            set { this._fone = value; }
        }

        private string _fax;
        public virtual string Fax {
            get { return this._fax; }
            set { this._fax = value; }
        }
        
        private string _tipo_empresa;
        public virtual string TipoEmpresa {
            get { return this._tipo_empresa; }
            set { this._tipo_empresa = value; }
        }

        private string _email;
        public virtual string Email {
            get { return this._email; }
            set { this._email = value; }
        }

        /// <summary>
        /// Handle is turned into text by the string concatenation, and Nome is trimmed at both
        /// ends, e.g. Handle 12 and Nome "  Loja  " give "12 | Loja". Nome must be set before this
        /// is read, because Trim on a null Nome throws NullReferenceException.
        /// </summary>
        public virtual string Handle_Nome
        {
            get { return "" + this._handle + " | " + this._nome.Trim(); }
        }
         #endregion

         #region [ Construtoes/Destrutores ]
         /// <summary>
         /// Construtor da classe VSpedEmpresas
         /// </summary>
         public VSpedEmpresas()
         {
         }
     
         #endregion
    }
}
