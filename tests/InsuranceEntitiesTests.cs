using System;
using System.IO;
using System.Linq;
using DeskTabMobile.EntFramework;
using Xunit;

namespace DeskTabMobile.Tests
{
    /// <summary>
    /// Each test opens InsuranceEntities1 on a new database made from the shipped schema.
    /// </summary>
    public class InsuranceEntitiesTests
    {
        public InsuranceEntitiesTests()
        {
            // xUnit builds a new instance for each test, so every test gets its own empty folder
            // and database.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // The connection string's |DataDirectory| resolves to this folder, so it must be set
            // before the first context opens.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (var db = new InsuranceEntities1())
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Insurance.sql")));
        }

        private static void AddSales(params InsuranceSale[] sales)
        {
            using (var db = new InsuranceEntities1())
            {
                db.InsuranceSales.AddRange(sales);
                db.SaveChanges();
            }
        }

        private static InsuranceSale Sale(string product, string country, string paymentType = null)
        {
            return new InsuranceSale { Product = product, Country = country, Payment_Type = paymentType };
        }

        [Fact]
        public void AgentsAndSalesAreReadBackWithTheirNavigations()
        {
            var sold = Sale("Home", "France");
            sold.Agent = new Agent { Name = "Ann Lee", Active = true };
            sold.Transaction_date = new DateTime(2024, 3, 1);
            AddSales(sold, Sale("Car", "Spain"));
            using (var db = new InsuranceEntities1())
            {
                // Only the Home sale carries an agent, saved along with it through the navigation,
                // so Single holds.
                var sale = db.Agents.Single().InsuranceSales.Single();
                Assert.Equal(new DateTime(2024, 3, 1), sale.Transaction_date);
                Assert.Equal("Ann Lee", sale.Agent.Name);
                Assert.Null(db.InsuranceSales.Single(s => s.Product == "Car").Agent);
            }
        }

        [Fact]
        public void GetPercentageProductsSharesTheSalesOfOneCountryOrOfAll()
        {
            AddSales(Sale("Home", "France"), Sale("Home", "France"), Sale("Car", "France"), Sale("Car", "Spain"));
            using (var db = new InsuranceEntities1())
            {
                // France has three sales: Home 2 of 3 rounds to 66.67 and Car 1 of 3 to 33.33.
                var france = db.GetPercentageProducts("France").ToDictionary(r => r.Product, r => Math.Round(r.Column1.Value, 2));
                Assert.Equal(66.67m, france["Home"]);
                Assert.Equal(33.33m, france["Car"]);
                // A null country shares out all four sales: Home and Car are each 2 of 4, so 50.
                Assert.All(db.GetPercentageProducts(null), r => Assert.Equal(50m, r.Column1));
            }
        }

        [Fact]
        public void SelectPercentageCreditCardsSharesAllSales()
        {
            AddSales(Sale("Home", "France", "Visa"), Sale("Car", "France", "Visa"), Sale("Car", "Spain", "Visa"), Sale("Car", "Spain", "Amex"));
            using (var db = new InsuranceEntities1())
            {
                // Shares span both countries: Visa is 3 of 4, so 75, and Amex 1 of 4, so 25.
                var shares = db.SelectPercentageCreditCards().ToDictionary(r => r.Payment_Type, r => r.Column1);
                Assert.Equal(75m, shares["Visa"]);
                Assert.Equal(25m, shares["Amex"]);
            }
        }
    }
}
