/*
 * Builds a small in-memory graph in which two products share one category, and only the first has
 * a supplier and an order line. It changes one price while a handler is attached, prints a summary
 * line per product, and then writes the same list as indented data-contract XML to the console.
 */
namespace LinqToEmf.Example {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;

    /// <summary>
    /// Creates a few entities through their factories, links them, changes a price with a handler
    /// attached, and prints the products, then the same graph as data-contract XML.
    /// </summary>
    public static class Program {
        public static void Main() {
            Category beverages = new Category { CategoryID = 1 };
            Supplier exotic = new Supplier { SupplierID = 1 };
            Product chai = Product.CreateProduct(1, "Chai", false);
            Product chang = Product.CreateProduct(2, "Chang", false);
            chai.Category = beverages;
            chai.Supplier = exotic;
            chang.Category = beverages;
            chai.Order_Details.Add(new Order_Detail { OrderID = 10248, ProductID = 1 });

            // The handler reads chai.UnitPrice through the closure rather than from e, so it
            // prints whatever the property holds when PropertyChanged fires, which is 18 here.
            chai.PropertyChanged += (sender, e) => Console.WriteLine("Changed: {0} is now {1}", e.PropertyName, chai.UnitPrice);
            chai.UnitPrice = 18m;

            List<Product> products = new List<Product> { chai, chang };
            foreach (Product product in products) {
                // Only chai has a supplier, so the null check prints "none" for chang. Category is
                // dereferenced without a check, so every product in the list needs one.
                Console.WriteLine("Product {0} \"{1}\": category {2}, supplier {3}, {4} order line(s)",
                    product.ProductID, product.ProductName, product.Category.CategoryID,
                    product.Supplier == null ? "none" : product.Supplier.SupplierID.ToString(),
                    product.Order_Details.Count);
            }

            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            // Disposing the writer at the end of the using block flushes the XML. Because
            // CloseOutput defaults to false, Console.Out stays open for the final WriteLine that
            // ends the last line.
            using (XmlWriter writer = XmlWriter.Create(Console.Out, settings)) {
                new DataContractSerializer(typeof(List<Product>)).WriteObject(writer, products);
            }
            Console.WriteLine();
        }
    }
}
