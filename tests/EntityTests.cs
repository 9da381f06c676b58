/*
 * Unit tests that pin down the entities' scalar behaviour: which members each factory sets and
 * which it leaves null, which members throw ConstraintException on null, and when and in what
 * order PropertyChanging and PropertyChanged fire. The Record helper logs both events into a list
 * that tests compare against exact expected sequences.
 */
namespace LinqToEmf.Tests {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Xunit;

    public class EntityTests {
        /// <summary>
        /// Returns the list that the two handlers append to, so later assignments to product keep
        /// filling it after this call returns. It starts empty, so anything raised before Record is
        /// called is not counted.
        /// </summary>
        private static List<string> Record(Product product) {
            List<string> reports = new List<string>();
            product.PropertyChanging += (sender, e) => reports.Add("Changing " + e.PropertyName);
            product.PropertyChanged += (sender, e) => reports.Add("Changed " + e.PropertyName);
            return reports;
        }

        [Fact]
        public void FactoriesSetRequiredMembersAndLeaveNullableOnesNull() {
            // The factory takes only the required members. The asserts check that those are stored
            // and that every nullable member is still null.
            Product product = Product.CreateProduct(7, "Chai", true);
            Assert.Equal(7, product.ProductID);
            Assert.Equal("Chai", product.ProductName);
            Assert.True(product.Discontinued);
            Assert.Null(product.SupplierID);
            Assert.Null(product.CategoryID);
            Assert.Null(product.QuantityPerUnit);
            Assert.Null(product.UnitPrice);
            Assert.Null(product.UnitsInStock);

            // The same pattern holds for the view-shaped types: each factory takes its non-null
            // members, and the remaining members start as null.
            Product_Sales_for_1997 sales1997 = Product_Sales_for_1997.CreateProduct_Sales_for_1997("Beverages", "Chai");
            Assert.Equal("Beverages", sales1997.CategoryName);
            Assert.Equal("Chai", sales1997.ProductName);
            Assert.Null(sales1997.ProductSales);

            Products_Above_Average_Price aboveAverage = Products_Above_Average_Price.CreateProducts_Above_Average_Price("Chai");
            Assert.Equal("Chai", aboveAverage.ProductName);
            Assert.Null(aboveAverage.UnitPrice);

            Products_by_Category byCategory = Products_by_Category.CreateProducts_by_Category("Beverages", "Chai", true);
            Assert.Equal("Beverages", byCategory.CategoryName);
            Assert.Equal("Chai", byCategory.ProductName);
            Assert.True(byCategory.Discontinued);
            Assert.Null(byCategory.QuantityPerUnit);
            Assert.Null(byCategory.UnitsInStock);

            Region region = Region.CreateRegion(2, "Western");
            Assert.Equal(2, region.RegionID);
            Assert.Equal("Western", region.RegionDescription);

            Sales_by_Category salesByCategory = Sales_by_Category.CreateSales_by_Category(1, "Beverages", "Chai");
            Assert.Equal(1, salesByCategory.CategoryID);
            Assert.Equal("Beverages", salesByCategory.CategoryName);
            Assert.Equal("Chai", salesByCategory.ProductName);
            Assert.Null(salesByCategory.ProductSales);

            Sales_Totals_by_Amount totals = Sales_Totals_by_Amount.CreateSales_Totals_by_Amount(10248, "Vins et alcools");
            Assert.Equal(10248, totals.OrderID);
            Assert.Equal("Vins et alcools", totals.CompanyName);
            Assert.Null(totals.SaleAmount);
            Assert.Null(totals.ShippedDate);

            Shipper shipper = Shipper.CreateShipper(3, "Federal Shipping");
            Assert.Equal(3, shipper.ShipperID);
            Assert.Equal("Federal Shipping", shipper.CompanyName);
            Assert.Null(shipper.Phone);

            Summary_of_Sales_by_Quarter summary = Summary_of_Sales_by_Quarter.CreateSummary_of_Sales_by_Quarter(10249);
            Assert.Equal(10249, summary.OrderID);
            Assert.Null(summary.ShippedDate);
            Assert.Null(summary.Subtotal);
        }

        [Fact]
        public void FactoriesRefuseANullRequiredName() {
            // Each factory here receives null for its required string and is expected to throw
            // ConstraintException rather than return an entity.
            Assert.Throws<ConstraintException>(() => Product.CreateProduct(1, null, false));
            Assert.Throws<ConstraintException>(() => Region.CreateRegion(1, null));
            Assert.Throws<ConstraintException>(() => Shipper.CreateShipper(1, null));
        }

        [Fact]
        public void EachChangeIsReportedBeforeAndAfterTheWrite() {
            Product product = Product.CreateProduct(1, "Chai", false);
            List<string> reports = Record(product);
            decimal? seen = null;
            // This handler is attached after the ones in Record, so it runs second on
            // PropertyChanging. Since seen stays null, UnitPrice still holds its old value during
            // PropertyChanging, so the write happens between the two events.
            product.PropertyChanging += (sender, e) => seen = product.UnitPrice;

            product.UnitPrice = 18m;

            Assert.Equal(new[] { "Changing UnitPrice", "Changed UnitPrice" }, reports);
            Assert.Null(seen);
            Assert.Equal(18m, product.UnitPrice);
        }

        [Fact]
        public void KeySettersAreSilentOnTheSameValueAndOtherSettersReportEveryAssignment() {
            Product product = Product.CreateProduct(1, "Chai", false);
            List<string> reports = Record(product);

            // Assigning the key its current value, 1, raises no events at all.
            product.ProductID = 1;
            Assert.Empty(reports);

            // ProductName and Discontinued receive their current values, "Chai" and false, yet
            // each still reports both events, giving four entries in order.
            product.ProductName = "Chai";
            product.Discontinued = false;
            Assert.Equal(new[] { "Changing ProductName", "Changed ProductName", "Changing Discontinued", "Changed Discontinued" }, reports);

            reports.Clear();
            // A different key value, 2, does report the change, so the key setters stay silent
            // only when the value is unchanged.
            product.ProductID = 2;
            Assert.Equal(new[] { "Changing ProductID", "Changed ProductID" }, reports);
        }

        [Fact]
        public void NonNullMembersRefuseNullAndNullableOnesTakeIt() {
            Product product = Product.CreateProduct(1, "Chai", false);
            product.QuantityPerUnit = "10 boxes x 20 bags";

            // After the throw, ProductName still reads "Chai", so the null check runs before
            // anything is stored. QuantityPerUnit, which is nullable, accepts null.
            Assert.Throws<ConstraintException>(() => product.ProductName = null);
            Assert.Equal("Chai", product.ProductName);
            product.QuantityPerUnit = null;
            Assert.Null(product.QuantityPerUnit);

            Products_by_Category byCategory = Products_by_Category.CreateProducts_by_Category("Beverages", "Chai", false);
            // The view type enforces its non-null members in the setter too, not only in its
            // factory.
            Assert.Throws<ConstraintException>(() => byCategory.CategoryName = null);
            Assert.Equal("Beverages", byCategory.CategoryName);
        }
    }
}
