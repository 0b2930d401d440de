/*
 * EF6 context created from a connection string or name. When the model is built, it registers the
 * entity and complex type configuration classes found in its own assembly, so the mappings live in
 * separate classes rather than here.
 */
using System.Data.Entity;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork
{
    public class BoundedContextUnitOfWork : DbContext
    {
        public BoundedContextUnitOfWork(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.AddFromAssembly(typeof(BoundedContextUnitOfWork).Assembly);
        }
    }
}
