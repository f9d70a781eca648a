/*
 * Configures Entity Framework migrations for DataContext, with automatic migrations enabled and a
 * seed step that adds no data.
 */
namespace Zalneren.Bi.Persistencia.Migrations {
    using Contexto;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<Zalneren.Bi.Persistencia.Contexto.DataContext> {
        public Configuration() {
            // Lets model changes update the schema without a hand-written migration class.
            AutomaticMigrationsEnabled = true;
        }

        protected override void Seed(DataContext context) {

        }
    }
}
