/*
 * Entity Framework context bound to the GalvoVanTest01Entities connection string, exposing the
 * userTests set.
 */
namespace JaldeVex.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class GalvoVanTest01Entities : DbContext
    {
        public GalvoVanTest01Entities()
            : base("name=GalvoVanTest01Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Building the model from code is refused, so the mapping must come from the
            // connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<userTest> userTests { get; set; }
    }
}
