/*
 * NorthwindEntities is the Entity Framework 6 context exposing eleven DbSet properties for
 * querying and saving these classes. It takes its connection from the configuration entry named
 * NorthwindEntities and refuses to build its model by Code First. The model must therefore come
 * from the mapping metadata that the connection string points to.
 */
namespace EFDataServices
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class NorthwindEntities : DbContext
    {
        private DbSet<Categories> _Categories;
        private DbSet<CustomerDemographics> _CustomerDemographics;
        private DbSet<Customers> _Customers;
        private DbSet<Employees> _Employees;
        private DbSet<Order_Details> _Order_Details;
        private DbSet<Orders> _Orders;
        private DbSet<Products> _Products;
        private DbSet<Region> _Region;
        private DbSet<Shippers> _Shippers;
        private DbSet<Suppliers> _Suppliers;
        private DbSet<Territories> _Territories;
    
        /// <summary>
        /// With the "name=" prefix EF looks the string up only among configured connection strings
        /// and fails if it is missing, instead of treating it as a database name.
        /// </summary>
        public NorthwindEntities()
            : base("name=NorthwindEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when building the model by Code First; throwing makes that path
            // fail loudly, so the mapping stays in the database-first metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Categories> Categories { get => _Categories; set => _Categories = value; }
        public DbSet<CustomerDemographics> CustomerDemographics { get => _CustomerDemographics; set => _CustomerDemographics = value; }
        public DbSet<Customers> Customers { get => _Customers; set => _Customers = value; }
        public DbSet<Employees> Employees { get => _Employees; set => _Employees = value; }
        public DbSet<Order_Details> Order_Details { get => _Order_Details; set => _Order_Details = value; }
        public DbSet<Orders> Orders { get => _Orders; set => _Orders = value; }
        public DbSet<Products> Products { get => _Products; set => _Products = value; }
        public DbSet<Region> Region { get => _Region; set => _Region = value; }
        public DbSet<Shippers> Shippers { get => _Shippers; set => _Shippers = value; }
        public DbSet<Suppliers> Suppliers { get => _Suppliers; set => _Suppliers = value; }
        public DbSet<Territories> Territories { get => _Territories; set => _Territories = value; }
    }
}
