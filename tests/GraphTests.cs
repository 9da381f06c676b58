/*
 * Tests for links between entities and for serializing them. They check that setting a reference
 * or adding to a collection updates the opposite end as seen through the RelationshipManager, and
 * that null assignments to reference and collection properties are ignored. They also check that
 * DataContractSerializer round-trips a shared Category as one object and that XmlSerializer writes
 * scalar members but no Category element.
 */
namespace LinqToEmf.Tests {
    using System;
    using System.Collections.Generic;
    using System.Data.Objects.DataClasses;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Xunit;

    public class GraphTests {
        /// <summary>
        /// Reads the Products end of the db.FK_Products_Categories relationship from the category's
        /// side, so the tests can check the inverse end of a link made through Product.Category.
        /// </summary>
        private static EntityCollection<Product> ProductsOf(Category category) {
            return ((IEntityWithRelationships)(category)).RelationshipManager.GetRelatedCollection<Product>("db.FK_Products_Categories", "Products");
        }

        [Fact]
        public void AssigningACategoryLinksBothEndsAndMovesOrRemovesTheLink() {
            Product product = Product.CreateProduct(1, "Chai", false);
            Category beverages = new Category { CategoryID = 1 };
            Category condiments = new Category { CategoryID = 2 };

            product.Category = beverages;
            Assert.Same(beverages, product.Category);
            // Category and CategoryReference.Value both return the same object.
            Assert.Same(beverages, product.CategoryReference.Value);
            Assert.Equal(new[] { product }, ProductsOf(beverages));

            // Moving the product to condiments also removes it from the beverages collection, so a
            // product is never listed under two categories.
            product.Category = condiments;
            Assert.Empty(ProductsOf(beverages));
            Assert.Equal(new[] { product }, ProductsOf(condiments));

            // Assigning null to Category clears the link and empties the category's collection.
            product.Category = null;
            Assert.Null(product.Category);
            Assert.Empty(ProductsOf(condiments));
        }

        [Fact]
        public void AssigningASupplierLinksBothEnds() {
            Product product = Product.CreateProduct(1, "Chai", false);
            Supplier supplier = new Supplier { SupplierID = 1 };

            product.Supplier = supplier;

            Assert.Same(supplier, product.SupplierReference.Value);
            Assert.Equal(new[] { product }, ((IEntityWithRelationships)(supplier)).RelationshipManager.GetRelatedCollection<Product>("db.FK_Products_Suppliers", "Products"));
        }

        [Fact]
        public void AddingToACollectionLinksTheItemBack() {
            Product product = Product.CreateProduct(1, "Chai", false);
            Order_Detail detail = new Order_Detail { OrderID = 10248, ProductID = 1 };
            Region region = Region.CreateRegion(1, "Eastern");
            Territory territory = new Territory { TerritoryID = "01581" };
            Shipper shipper = Shipper.CreateShipper(1, "Speedy Express");
            Order order = new Order { OrderID = 10248 };

            // Each add is made on the collection side only. The asserts below check that the
            // item's reference end, looked up by relationship and role name, points back to its
            // owner.
            product.Order_Details.Add(detail);
            region.Territories.Add(territory);
            shipper.Orders.Add(order);

            Assert.Same(product, ((IEntityWithRelationships)(detail)).RelationshipManager.GetRelatedReference<Product>("db.FK_Order_Details_Products", "Products").Value);
            Assert.Same(region, ((IEntityWithRelationships)(territory)).RelationshipManager.GetRelatedReference<Region>("db.FK_Territories_Region", "Region").Value);
            Assert.Same(shipper, ((IEntityWithRelationships)(order)).RelationshipManager.GetRelatedReference<Shipper>("db.FK_Orders_Shippers", "Shippers").Value);
        }

        [Fact]
        public void NullLeavesTheCurrentReferenceOrCollectionInPlace() {
            Product product = Product.CreateProduct(1, "Chai", false);
            Category category = new Category { CategoryID = 1 };
            product.Category = category;
            Order_Detail detail = new Order_Detail { OrderID = 10248, ProductID = 1 };
            product.Order_Details.Add(detail);
            Region region = Region.CreateRegion(1, "Eastern");
            // The collection instances are captured before the null assignments, so Assert.Same
            // can show that the same objects are still in place afterwards.
            EntityCollection<Territory> territories = region.Territories;
            Shipper shipper = Shipper.CreateShipper(1, "Speedy Express");
            EntityCollection<Order> orders = shipper.Orders;

            // Unlike assigning null to Category, null assignments to the reference and collection
            // properties are expected to be ignored, so the existing link and its contents remain.
            product.CategoryReference = null;
            product.Order_Details = null;
            region.Territories = null;
            shipper.Orders = null;

            Assert.Same(category, product.Category);
            Assert.Equal(new[] { detail }, product.Order_Details);
            Assert.Same(territories, region.Territories);
            Assert.Same(orders, shipper.Orders);
        }

        [Fact]
        public void DataContractsKeepOneSharedCategory() {
            Category category = new Category { CategoryID = 1 };
            Product chai = Product.CreateProduct(1, "Chai", false);
            Product chang = Product.CreateProduct(2, "Chang", false);
            chai.Category = category;
            chang.Category = category;
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<Product>));
            // The stream is rewound before reading because WriteObject leaves its position at the
            // end.
            MemoryStream stream = new MemoryStream();

            serializer.WriteObject(stream, new List<Product> { chai, chang });
            stream.Position = 0;
            List<Product> read = (List<Product>)(serializer.ReadObject(stream));

            Assert.Equal(new[] { "Chai", "Chang" }, read.Select(p => p.ProductName));
            Assert.Equal(1, read[0].Category.CategoryID);
            // Assert.Same shows the reader rebuilt one Category shared by both products rather
            // than two separate copies.
            Assert.Same(read[0].Category, read[1].Category);
        }

        [Fact]
        public void XmlWritesScalarMembersAndLeavesTheCategoryOut() {
            Product product = Product.CreateProduct(1, "Chai", false);
            product.UnitPrice = 18m;
            product.Category = new Category { CategoryID = 1 };
            StringWriter writer = new StringWriter();

            new XmlSerializer(typeof(Product)).Serialize(writer, product);

            string xml = writer.ToString();
            Assert.Contains("<ProductName>Chai</ProductName>", xml);
            // The decimal literal 18m has no fractional digits, so it is written as "18".
            Assert.Contains("<UnitPrice>18</UnitPrice>", xml);
            // The product has a Category assigned, yet the XML is expected to contain no Category
            // element, so only scalar members are written.
            Assert.DoesNotContain("<Category>", xml);
        }
    }
}
