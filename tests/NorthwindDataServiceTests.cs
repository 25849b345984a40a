/*
 * Checks NorthwindDataService end to end over HTTP against a fresh SQLite database. The
 * constructor makes a unique temporary folder, points the AppDomain's DataDirectory at it, runs
 * Northwind.sql there as one command, seeds one row in each set through NorthwindEntities, and
 * only then opens the service; Dispose closes the host before deleting the folder. xUnit builds a
 * new instance for each test, so every test gets its own database and port.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EFDataServices;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test gets a database made from Northwind.sql and filled through NorthwindEntities, a row in every set.
    /// </summary>
    public class NorthwindDataServiceTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly Service service;

        public NorthwindDataServiceTests()
        {
            Directory.CreateDirectory(folder);
            // Set before NorthwindEntities is first built, so a connection string using
            // |DataDirectory| resolves into this test's folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "Northwind.db")))
            using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Northwind.sql")), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            using (var context = new NorthwindEntities())
            {
                context.Categories.Add(new Categories { CategoryID = 1, CategoryName = "Beverages" });
                context.CustomerDemographics.Add(new CustomerDemographics { CustomerTypeID = "A", CustomerDesc = "Retail" });
                context.Customers.Add(new Customers { CustomerID = "ALFKI", CompanyName = "Alfreds Futterkiste" });
                context.Employees.Add(new Employees { EmployeeID = 1, LastName = "Davolio", BirthDate = new DateTime(1948, 12, 8) });
                // Both detail rows share OrderID 10248, so only a key with both parts picks out
                // one of them: ProductID=42 gives the row with Quantity 10, not the one with 12.
                context.Order_Details.Add(new Order_Details { OrderID = 10248, ProductID = 11, UnitPrice = 14m, Quantity = 12 });
                context.Order_Details.Add(new Order_Details { OrderID = 10248, ProductID = 42, UnitPrice = 9.8m, Quantity = 10 });
                context.Orders.Add(new Orders { OrderID = 10248, CustomerID = "ALFKI", Freight = 32.38m });
                context.Products.Add(new Products { ProductID = 1, ProductName = "Chai", Discontinued = true });
                context.Region.Add(new Region { RegionID = 1, RegionDescription = "Eastern" });
                context.Shippers.Add(new Shippers { ShipperID = 1, CompanyName = "Speedy Express" });
                context.Suppliers.Add(new Suppliers { SupplierID = 1, CompanyName = "Exotic Liquids" });
                context.Territories.Add(new Territories { TerritoryID = "01581", TerritoryDescription = "Westboro", RegionID = 1 });
                context.SaveChanges();
            }
            service = new Service(typeof(NorthwindDataService), "NorthwindDataService.svc");
        }

        public void Dispose()
        {
            service.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void EveryEntitySetOfTheServiceDocumentAnswersItsRow()
        {
            var document = service.Send("");
            Assert.Equal(200, document.Status);
            // The service document reads {"d":{"EntitySets":["Categories",...]}}; cutting at the
            // first '[' leaves only the array, so the regex collects just the set names.
            var sets = Regex.Matches(document.Body.Substring(document.Body.IndexOf('[')), "\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            // Eleven matches the eleven sets seeded in the constructor, from Categories to
            // Territories.
            Assert.Equal(11, sets.Count);
            foreach (var set in sets)
            {
                var answer = service.Send(set);
                Assert.Equal(200, answer.Status);
                // A body starting with {"d":[{ means at least one entry came back, which holds
                // only because the constructor seeded every set.
                Assert.StartsWith("{\"d\":[{", answer.Body);
            }
        }

        [Fact]
        public void EntryBySingleAndCompositeKey()
        {
            var customer = service.Send("Customers('ALFKI')");
            Assert.Equal(200, customer.Status);
            Assert.Contains("\"CompanyName\":\"Alfreds Futterkiste\"", customer.Body);
            var line = service.Send("Order_Details(OrderID=10248,ProductID=42)");
            Assert.Equal(200, line.Status);
            Assert.Contains("\"Quantity\":10", line.Body);
            // No product 2 is seeded, so the key query finds nothing and the host answers 404.
            Assert.Equal(404, service.Send("Products(2)").Status);
        }

        [Fact]
        public void WriteIsForbiddenAsTheServiceGrantsReadsOnly() => Assert.Equal(403, service.Send("Customers", "POST").Status);
    }
}
