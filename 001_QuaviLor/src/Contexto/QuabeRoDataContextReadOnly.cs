/*
 * A second Entity Framework 6 context over the same QuabeRoConectionString database, registered
 * per request beside the read-write context. It removes the same three conventions but skips the
 * decimal precision scan, so its decimal properties keep Entity Framework's default mapping. Its
 * sets differ from the other context: ConfigTrade, Transportadora and WebPedido appear only here,
 * while Cidade, Estado, Pessoa and PedidoPagtoInfo are absent. SaveChanges wraps validation errors
 * the same way.
 */
using QuaviLor.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;

namespace QuaviLor.Contexto
{
    public class QuabeRoDataContextReadOnly : DbContext
    {
        /// <summary>
        /// Because it is a separate instance, it has its own change tracker: entities loaded here
        /// are not the objects tracked by the read-write context in the same request, and unsaved
        /// changes there are not seen here.
        /// </summary>
        public QuabeRoDataContextReadOnly() : base("name=QuabeRoConectionString")
        {
            // With no initializer, this context also never creates or checks the schema.
            Database.SetInitializer<QuabeRoDataContextReadOnly>(null);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.Infrastructure.IncludeMetadataConvention>();
            base.OnModelCreating(modelBuilder);
        }

        public override int SaveChanges()
        {
            try
            {
                return base.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                var erros = ex.EntityValidationErrors
                                .SelectMany(x => x.ValidationErrors)
                                .Select(x => x.ErrorMessage);

                var fullErrorMessage = string.Join("; ", erros);

                // Same message format as the read-write context: the original message followed by
                // every validation message joined with "; ".
                throw new DbEntityValidationException(ex.Message + " Os erros de validação são: " + fullErrorMessage, ex.EntityValidationErrors);
            }
        }

        /// <summary>
        /// Only entities that have a set here, or are reachable from one through navigation
        /// properties, are in this context's model.
        /// </summary>
        public IDbSet<Cartao> Cartao { get; set; }
        public IDbSet<ComboItem> ComboItem { get; set; }
        public IDbSet<Condicao> Condicao { get; set; }
        public IDbSet<Config> Config { get; set; }
        public IDbSet<ConfigTrade> ConfigTrade { get; set; }
        public IDbSet<Direito> Direito { get; set; }
        public IDbSet<Entregador> Entregador { get; set; }
        public IDbSet<Entrega> Entrega { get; set; }
        public IDbSet<Excecao> Excecao { get; set; }
        public IDbSet<FoodsStatus> FoodsStatus { get; set; }
        public IDbSet<FoodsStatusEtq> FoodsStatusEtq { get; set; }
        public IDbSet<Garcom> Garcom { get; set; }
        public IDbSet<GrupoExcecao> GrupoExcecao { get; set; }
        public IDbSet<Grupo1> Grupo1 { get; set; }
        public IDbSet<Grupo2> Grupo2 { get; set; }
        public IDbSet<Grupo3> Grupo3 { get; set; }
        public IDbSet<ItensImpressoras> ItensImpressoras { get; set; }
        public IDbSet<Impressora> Impressora { get; set; }
        public IDbSet<ItemExcecaoAutomatica> ItemExcecaoAutomatica { get; set; }
        public IDbSet<Mesa> Mesa { get; set; }
        public IDbSet<Parametro> Parametro { get; set; }
        public IDbSet<Pedido> Pedido { get; set; }
        public IDbSet<PedidoItem> PedidoItem { get; set; }
        public IDbSet<PedidoParcela> PedidoParcela { get; set; }
        public IDbSet<PedidoPagto> PedidoPagto { get; set; }
        public IDbSet<PessoaComplemento> PessoaComplemento { get; set; }
        public IDbSet<Produto> Produto { get; set; }
        public IDbSet<TradeLista> TradeLista { get; set; }
        public IDbSet<TempPedidosPagto> TempPedidosPagto { get; set; }
        public IDbSet<Transportadora> Transportadora { get; set; }
        public IDbSet<TipoPedido> TipoPedido { get; set; }
        public IDbSet<Usuario> Usuario { get; set; }
        public IDbSet<WebPedido> WebPedido { get; set; }
    }
}
