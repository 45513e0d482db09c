/*
 * Entity Framework database-first context that exposes the Agents and InsuranceSales sets, plus
 * two stored-procedure wrappers that map results onto the _Result row types.
 */
namespace DeskTabMobile.EntFramework
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class InsuranceEntities1 : DbContext
    {
        /// <summary>
        /// The name= form requires a connection string with this name in config; without it, EF
        /// fails rather than creating a database by convention.
        /// </summary>
        public InsuranceEntities1()
            : base("name=InsuranceEntities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops EF from building the model from the classes, so the model must
            // come from the mapping metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Agent> Agents { get; set; }
        public DbSet<InsuranceSale> InsuranceSales { get; set; }
    
        public virtual ObjectResult<GetPercentageProducts_Result> GetPercentageProducts(string filterBy)
        {
            // A null filterBy still needs a string-typed parameter, so the procedure receives a
            // database null.
            var filterByParameter = filterBy != null ?
                new ObjectParameter("FilterBy", filterBy) :
                new ObjectParameter("FilterBy", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPercentageProducts_Result>("GetPercentageProducts", filterByParameter);
        }
    
        public virtual ObjectResult<SelectPercentageCreditCards_Result> SelectPercentageCreditCards()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SelectPercentageCreditCards_Result>("SelectPercentageCreditCards");
        }
    }
}
