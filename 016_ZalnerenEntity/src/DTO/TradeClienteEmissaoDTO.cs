/*
 * Holds Autorizadas, Canceladas, Denegadas and EntradaTerceiros counts for a Cnpj and a
 * Referencia, with version and user data. Every property except HandleUsuario is virtual, so a
 * subclass can override them.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class TradeClienteEmissaoDTO
    {
        public virtual string Cnpj { get; set; }

        public virtual string CnpjLicenca { get; set; }

        public virtual string Tipo { get; set; }

        public virtual string Referencia { get; set; }

        public virtual int Autorizadas { get; set; }

        public virtual int Canceladas { get; set; }

        public virtual int Denegadas { get; set; }

        public virtual int EntradaTerceiros { get; set; }

        public virtual string Versao { get; set; }

        public virtual string Usuario { get; set; }

        public virtual DateTime DataAtualizacao { get; set; }

        public int HandleUsuario { get; set; }
    }
}
