/*
 * Declares Entity Framework entity classes for a conceptual model in the "db" namespace, and
 * registers that model and five named relationships between the classes through assembly-level
 * attributes. Each class derives from EntityObject and keeps every mapped column in a private
 * field. Every setter wraps the write in ReportPropertyChanging and ReportPropertyChanged so a
 * context can track the edit, and passes the value through StructuralObject.SetValidValue, which
 * enforces the nullability flag. Navigation properties hold no data of their own: they ask the
 * RelationshipManager for the reference or collection named by a "db."-prefixed relationship
 * string and a role name, and both must match the attributes below. Some classes add a static
 * Create method that assigns every non-nullable property and leaves the nullable ones null.
 */
[assembly: System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("db", "FK_Products_Categories", "Categories", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(LinqToEmf.Category), "Products", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LinqToEmf.Product))]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("db", "FK_Products_Suppliers", "Suppliers", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(LinqToEmf.Supplier), "Products", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LinqToEmf.Product))]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("db", "FK_Order_Details_Products", "Products", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LinqToEmf.Product), "Order_Details", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LinqToEmf.Order_Detail))]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("db", "FK_Territories_Region", "Region", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LinqToEmf.Region), "Territories", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LinqToEmf.Territory))]
[assembly: System.Data.Objects.DataClasses.EdmRelationshipAttribute("db", "FK_Orders_Shippers", "Shippers", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(LinqToEmf.Shipper), "Orders", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LinqToEmf.Order))]

namespace LinqToEmf {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The key is CategoryID. Only the key is mapped here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Category : EntityObject {
        /// <summary>
        /// The field starts at 0, so a new Category carries key 0 until the setter assigns a
        /// different value.
        /// </summary>
        private int _CategoryID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int CategoryID {
            get {
                return _CategoryID;
            }
            set {
                // Key setters compare before writing, so assigning the value already held raises
                // no change notifications at all.
                if ((_CategoryID != value)) {
                    // Changing is reported before the field is written and Changed after it, so
                    // anything handling the first event can still read the old value.
                    this.ReportPropertyChanging("CategoryID");
                    // For a non-nullable int, SetValidValue returns the value unchanged and cannot
                    // reject it.
                    _CategoryID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CategoryID");
                }
            }
        }
    }
    
    /// <summary>
    /// The key is OrderID. Only the key is mapped here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Order")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Order : EntityObject {
        /// <summary>
        /// Only the key is mapped here, yet Shipper.Orders collects instances of this class through
        /// FK_Orders_Shippers.
        /// </summary>
        private int _OrderID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int OrderID {
            get {
                return _OrderID;
            }
            set {
                if ((_OrderID != value)) {
                    this.ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OrderID");
                }
            }
        }
    }
    
    /// <summary>
    /// The key is OrderID plus ProductID. Only the key is mapped here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Order_Detail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Order_Detail : EntityObject {
        /// <summary>
        /// Together these two fields form the composite key, so two details with the same OrderID
        /// but different ProductID are distinct entities.
        /// </summary>
        private int _OrderID;
        private int _ProductID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int OrderID {
            get {
                return _OrderID;
            }
            set {
                if ((_OrderID != value)) {
                    this.ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OrderID");
                }
            }
        }
        /// <summary>
        /// Either key part left at its default still forms a key: OrderID 10248 with ProductID
        /// never set gives the key (10248, 0).
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ProductID {
            get {
                return _ProductID;
            }
            set {
                if ((_ProductID != value)) {
                    this.ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ProductID");
                }
            }
        }
    }
    
    /// <summary>
    /// Product maps every column and links to three other classes through navigation properties: at
    /// most one Category, at most one Supplier, and any number of Order_Detail rows.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product : EntityObject {
        /// <summary>
        /// Ten fields back the ten scalar properties; the nullable columns use Nullable&lt;T&gt;,
        /// so a missing value stays distinct from 0.
        /// </summary>
        private int _ProductID;
        private string _ProductName;
        private Nullable<int> _SupplierID;
        private Nullable<int> _CategoryID;
        private string _QuantityPerUnit;
        private Nullable<decimal> _UnitPrice;
        private Nullable<short> _UnitsInStock;
        private Nullable<short> _UnitsOnOrder;
        private Nullable<short> _ReorderLevel;
        private bool _Discontinued;
        /// <summary>
        /// ProductName has no equality guard in its setter, so CreateProduct(1, null, false) throws
        /// from SetValidValue. CreateProduct(1, "Tea", false) returns a product whose price, stock
        /// figures and foreign-key ids are all null.
        /// </summary>
        public static Product CreateProduct(int productID, string productName, bool discontinued) {
            Product product = new Product();
            product.ProductID = productID;
            product.ProductName = productName;
            product.Discontinued = discontinued;
            return product;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ProductID {
            get {
                return _ProductID;
            }
            set {
                if ((_ProductID != value)) {
                    this.ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ProductID");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ProductName {
            get {
                return _ProductName;
            }
            set {
                // Non-key setters skip the equality check, so even reassigning the same name
                // reports a change to listeners.
                this.ReportPropertyChanging("ProductName");
                // The false argument marks the column non-nullable, so SetValidValue throws on
                // null. ProductName is therefore null only on an instance whose name was never
                // set.
                _ProductName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ProductName");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> SupplierID {
            get {
                return _SupplierID;
            }
            set {
                this.ReportPropertyChanging("SupplierID");
                // The Nullable<int> overload passes null through, so clearing the supplier id is
                // accepted.
                _SupplierID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SupplierID");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> CategoryID {
            get {
                return _CategoryID;
            }
            set {
                this.ReportPropertyChanging("CategoryID");
                _CategoryID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CategoryID");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string QuantityPerUnit {
            get {
                return _QuantityPerUnit;
            }
            set {
                this.ReportPropertyChanging("QuantityPerUnit");
                // Passing true accepts null, which matches IsNullable=true on the attribute above.
                _QuantityPerUnit = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuantityPerUnit");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> UnitPrice {
            get {
                return _UnitPrice;
            }
            set {
                this.ReportPropertyChanging("UnitPrice");
                // A null price is stored as null rather than 0, so callers summing prices must
                // decide how to treat it.
                _UnitPrice = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitPrice");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> UnitsInStock {
            get {
                return _UnitsInStock;
            }
            set {
                this.ReportPropertyChanging("UnitsInStock");
                // The column is a short, so callers holding an int must cast it. In an unchecked
                // context (short)40000 wraps to -25536 and would be stored as that value.
                _UnitsInStock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitsInStock");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> UnitsOnOrder {
            get {
                return _UnitsOnOrder;
            }
            set {
                this.ReportPropertyChanging("UnitsOnOrder");
                _UnitsOnOrder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitsOnOrder");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> ReorderLevel {
            get {
                return _ReorderLevel;
            }
            set {
                this.ReportPropertyChanging("ReorderLevel");
                _ReorderLevel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReorderLevel");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Discontinued {
            get {
                return _Discontinued;
            }
            set {
                this.ReportPropertyChanging("Discontinued");
                // As a non-nullable bool, Discontinued reads false on a new instance until it is
                // set; CreateProduct always assigns it.
                _Discontinued = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Discontinued");
            }
        }


        /// <summary>
        /// XmlIgnore and SoapIgnore keep this property out of XML and SOAP output, but DataMember
        /// keeps it in DataContract serialization. There, IsReference=true on the classes preserves
        /// shared and cyclic references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("db", "FK_Products_Categories", "Categories")]
        public Category Category {
            get {
                // The getter reads Value from the EntityReference for role "Categories" of
                // "db.FK_Products_Categories". Value is null when no category is related or the
                // related one has not been loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Category>("db.FK_Products_Categories", "Categories").Value;
            }
            // Assigning Value lets the relationship manager add or replace the relationship, and
            // assigning null removes it.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Category>("db.FK_Products_Categories", "Categories").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this property from designers. It exposes the EntityReference
        /// itself, so callers can call Load or read its EntityKey without going through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<Category> CategoryReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Category>("db.FK_Products_Categories", "Categories");
            }
            set {
                // A null assignment is ignored instead of clearing anything. A non-null reference
                // is handed to InitializeRelatedReference for this relationship and role.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Category>("db.FK_Products_Categories", "Categories", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("db", "FK_Order_Details_Products", "Order_Details")]
        public EntityCollection<Order_Detail> Order_Details {
            get {
                // The getter asks the relationship manager on each read. Adding an Order_Detail to
                // or removing one from the returned collection changes the relationship itself.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Order_Detail>("db.FK_Order_Details_Products", "Order_Details");
            }
            set {
                // As with CategoryReference, a null collection is ignored and a non-null one is
                // passed to InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Order_Detail>("db.FK_Order_Details_Products", "Order_Details", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("db", "FK_Products_Suppliers", "Suppliers")]
        public Supplier Supplier {
            get {
                // This works like Category, but through "db.FK_Products_Suppliers" and role
                // "Suppliers". Because that end is ZeroOrOne, a null result can simply mean the
                // product has no supplier.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Supplier>("db.FK_Products_Suppliers", "Suppliers").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Supplier>("db.FK_Products_Suppliers", "Suppliers").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<Supplier> SupplierReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Supplier>("db.FK_Products_Suppliers", "Suppliers");
            }
            set {
                // A null value is ignored here too, so assigning null never detaches the supplier
                // reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Supplier>("db.FK_Products_Suppliers", "Suppliers", value);
                }
            }
        }
    }
    
    /// <summary>
    /// The key is the pair CategoryName and ProductName with no integer id, so two rows carrying
    /// the same two names are the same entity to a context.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Product_Sales_for_1997")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product_Sales_for_1997 : EntityObject {
        private string _CategoryName;
        private string _ProductName;
        private Nullable<decimal> _ProductSales;
        /// <summary>
        /// Both names go through key setters whose equality guard runs first. A field still null
        /// compared with a null argument skips SetValidValue, so CreateProduct_Sales_for_1997(null,
        /// null) returns without throwing.
        /// </summary>
        public static Product_Sales_for_1997 CreateProduct_Sales_for_1997(string categoryName, string productName) {
            Product_Sales_for_1997 product_Sales_for_1997 = new Product_Sales_for_1997();
            product_Sales_for_1997.CategoryName = categoryName;
            product_Sales_for_1997.ProductName = productName;
            return product_Sales_for_1997;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CategoryName {
            get {
                return _CategoryName;
            }
            set {
                // In C#, != on strings compares contents, so an equal but separate string instance
                // counts as no change and raises no notifications.
                if ((_CategoryName != value)) {
                    this.ReportPropertyChanging("CategoryName");
                    _CategoryName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CategoryName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ProductName {
            get {
                return _ProductName;
            }
            set {
                if ((_ProductName != value)) {
                    this.ReportPropertyChanging("ProductName");
                    _ProductName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ProductName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> ProductSales {
            get {
                return _ProductSales;
            }
            set {
                this.ReportPropertyChanging("ProductSales");
                // ProductSales is not part of the key, so it accepts null and reports a change on
                // every assignment.
                _ProductSales = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductSales");
            }
        }
    }
    
    /// <summary>
    /// ProductName alone is the key, so two rows with the same name cannot both be tracked as
    /// separate entities.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Products_Above_Average_Price")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Products_Above_Average_Price : EntityObject {
        private string _ProductName;
        private Nullable<decimal> _UnitPrice;
        /// <summary>
        /// CreateProducts_Above_Average_Price(null) does not throw, because the key setter's guard
        /// sees null equal to the unset field. UnitPrice is left null.
        /// </summary>
        public static Products_Above_Average_Price CreateProducts_Above_Average_Price(string productName) {
            Products_Above_Average_Price products_Above_Average_Price = new Products_Above_Average_Price();
            products_Above_Average_Price.ProductName = productName;
            return products_Above_Average_Price;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ProductName {
            get {
                return _ProductName;
            }
            set {
                if ((_ProductName != value)) {
                    this.ReportPropertyChanging("ProductName");
                    _ProductName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ProductName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> UnitPrice {
            get {
                return _UnitPrice;
            }
            set {
                this.ReportPropertyChanging("UnitPrice");
                _UnitPrice = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitPrice");
            }
        }
    }
    
    /// <summary>
    /// The key has three parts: CategoryName, ProductName and Discontinued. The same product name
    /// can therefore appear twice under one category, once with Discontinued true and once false.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Products_by_Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Products_by_Category : EntityObject {
        private string _CategoryName;
        private string _ProductName;
        private string _QuantityPerUnit;
        private Nullable<short> _UnitsInStock;
        private bool _Discontinued;
        /// <summary>
        /// This factory assigns all three key parts. QuantityPerUnit and UnitsInStock stay null.
        /// </summary>
        public static Products_by_Category CreateProducts_by_Category(string categoryName, string productName, bool discontinued) {
            Products_by_Category products_by_Category = new Products_by_Category();
            products_by_Category.CategoryName = categoryName;
            products_by_Category.ProductName = productName;
            products_by_Category.Discontinued = discontinued;
            return products_by_Category;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CategoryName {
            get {
                return _CategoryName;
            }
            set {
                if ((_CategoryName != value)) {
                    this.ReportPropertyChanging("CategoryName");
                    _CategoryName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CategoryName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ProductName {
            get {
                return _ProductName;
            }
            set {
                if ((_ProductName != value)) {
                    this.ReportPropertyChanging("ProductName");
                    _ProductName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ProductName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string QuantityPerUnit {
            get {
                return _QuantityPerUnit;
            }
            set {
                this.ReportPropertyChanging("QuantityPerUnit");
                // Passing true accepts null, which matches the nullable attribute above.
                _QuantityPerUnit = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuantityPerUnit");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> UnitsInStock {
            get {
                return _UnitsInStock;
            }
            set {
                this.ReportPropertyChanging("UnitsInStock");
                _UnitsInStock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitsInStock");
            }
        }
        /// <summary>
        /// Discontinued is part of the key here, unlike in Product, so its setter carries the same
        /// equality guard as the other key setters.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool Discontinued {
            get {
                return _Discontinued;
            }
            set {
                if ((_Discontinued != value)) {
                    this.ReportPropertyChanging("Discontinued");
                    _Discontinued = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Discontinued");
                }
            }
        }
    }
    
    /// <summary>
    /// Region holds an id and a required description, and sits on the One end of
    /// FK_Territories_Region, which Territories exposes.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Region")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Region : EntityObject {
        private int _RegionID;
        private string _RegionDescription;
        /// <summary>
        /// RegionDescription has no equality guard, so CreateRegion(1, null) throws from
        /// SetValidValue, while a non-null description yields a fully set Region.
        /// </summary>
        public static Region CreateRegion(int regionID, string regionDescription) {
            Region region = new Region();
            region.RegionID = regionID;
            region.RegionDescription = regionDescription;
            return region;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int RegionID {
            get {
                return _RegionID;
            }
            set {
                if ((_RegionID != value)) {
                    this.ReportPropertyChanging("RegionID");
                    _RegionID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RegionID");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string RegionDescription {
            get {
                return _RegionDescription;
            }
            set {
                this.ReportPropertyChanging("RegionDescription");
                // The false argument makes null an error on every assignment, including the first.
                _RegionDescription = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RegionDescription");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("db", "FK_Territories_Region", "Territories")]
        public EntityCollection<Territory> Territories {
            get {
                // The getter reads the collection for role "Territories" of
                // "db.FK_Territories_Region". Each Territory added to it belongs to this Region
                // alone, given the One multiplicity on the Region end.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Territory>("db.FK_Territories_Region", "Territories");
            }
            set {
                // A null assignment leaves the existing collection in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Territory>("db.FK_Territories_Region", "Territories", value);
                }
            }
        }
    }
    
    /// <summary>
    /// The key has three parts: CategoryID, CategoryName and ProductName. Only ProductSales is
    /// nullable and outside the key.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Sales_by_Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Sales_by_Category : EntityObject {
        private int _CategoryID;
        private string _CategoryName;
        private string _ProductName;
        private Nullable<decimal> _ProductSales;
        /// <summary>
        /// The factory assigns every key part. The int id always passes, but null names pass only
        /// because the unset fields already hold null.
        /// </summary>
        public static Sales_by_Category CreateSales_by_Category(int categoryID, string categoryName, string productName) {
            Sales_by_Category sales_by_Category = new Sales_by_Category();
            sales_by_Category.CategoryID = categoryID;
            sales_by_Category.CategoryName = categoryName;
            sales_by_Category.ProductName = productName;
            return sales_by_Category;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int CategoryID {
            get {
                return _CategoryID;
            }
            set {
                if ((_CategoryID != value)) {
                    this.ReportPropertyChanging("CategoryID");
                    _CategoryID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CategoryID");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CategoryName {
            get {
                return _CategoryName;
            }
            set {
                if ((_CategoryName != value)) {
                    this.ReportPropertyChanging("CategoryName");
                    _CategoryName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CategoryName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ProductName {
            get {
                return _ProductName;
            }
            set {
                if ((_ProductName != value)) {
                    this.ReportPropertyChanging("ProductName");
                    _ProductName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ProductName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> ProductSales {
            get {
                return _ProductSales;
            }
            set {
                // ProductSales is outside the key, so it reports a change even when the same
                // amount is reassigned.
                this.ReportPropertyChanging("ProductSales");
                _ProductSales = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductSales");
            }
        }
    }
    
    /// <summary>
    /// The key is OrderID plus CompanyName. SaleAmount and ShippedDate are nullable and lie outside
    /// the key, although SaleAmount is declared first.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Sales_Totals_by_Amount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Sales_Totals_by_Amount : EntityObject {
        private Nullable<decimal> _SaleAmount;
        private int _OrderID;
        private string _CompanyName;
        private Nullable<System.DateTime> _ShippedDate;
        /// <summary>
        /// CompanyName is a key with an equality guard, so CreateSales_Totals_by_Amount(1, null)
        /// returns without throwing and leaves both optional fields null.
        /// </summary>
        public static Sales_Totals_by_Amount CreateSales_Totals_by_Amount(int orderID, string companyName) {
            Sales_Totals_by_Amount sales_Totals_by_Amount = new Sales_Totals_by_Amount();
            sales_Totals_by_Amount.OrderID = orderID;
            sales_Totals_by_Amount.CompanyName = companyName;
            return sales_Totals_by_Amount;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> SaleAmount {
            get {
                return _SaleAmount;
            }
            set {
                this.ReportPropertyChanging("SaleAmount");
                _SaleAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SaleAmount");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int OrderID {
            get {
                return _OrderID;
            }
            set {
                if ((_OrderID != value)) {
                    this.ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OrderID");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CompanyName {
            get {
                return _CompanyName;
            }
            set {
                if ((_CompanyName != value)) {
                    this.ReportPropertyChanging("CompanyName");
                    _CompanyName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CompanyName");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> ShippedDate {
            get {
                return _ShippedDate;
            }
            set {
                this.ReportPropertyChanging("ShippedDate");
                // Nullable<DateTime> lets an unshipped order keep null instead of
                // DateTime.MinValue.
                _ShippedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShippedDate");
            }
        }
    }
    
    /// <summary>
    /// Shipper sits on the ZeroOrOne end of FK_Orders_Shippers and reaches its orders through
    /// Orders; CompanyName is required and Phone is optional.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Shipper")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shipper : EntityObject {
        private int _ShipperID;
        private string _CompanyName;
        private string _Phone;
        /// <summary>
        /// CompanyName is not a key and has no guard, so CreateShipper(1, null) throws. Phone is
        /// left null.
        /// </summary>
        public static Shipper CreateShipper(int shipperID, string companyName) {
            Shipper shipper = new Shipper();
            shipper.ShipperID = shipperID;
            shipper.CompanyName = companyName;
            return shipper;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ShipperID {
            get {
                return _ShipperID;
            }
            set {
                if ((_ShipperID != value)) {
                    this.ReportPropertyChanging("ShipperID");
                    _ShipperID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShipperID");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string CompanyName {
            get {
                return _CompanyName;
            }
            set {
                this.ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CompanyName");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Phone {
            get {
                return _Phone;
            }
            set {
                this.ReportPropertyChanging("Phone");
                // Passing true accepts null, so a shipper can exist without a phone number.
                _Phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("db", "FK_Orders_Shippers", "Orders")]
        public EntityCollection<Order> Orders {
            get {
                // The getter reads the collection for role "Orders" of "db.FK_Orders_Shippers".
                // Removing an Order from it leaves that order without a shipper, which the
                // ZeroOrOne end permits.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Order>("db.FK_Orders_Shippers", "Orders");
            }
            set {
                // A null assignment is ignored, matching the other navigation setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Order>("db.FK_Orders_Shippers", "Orders", value);
                }
            }
        }
    }
    
    /// <summary>
    /// OrderID alone is the key, so a single tracked row exists per order. ShippedDate and Subtotal
    /// may both be null.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Summary_of_Sales_by_Quarter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Summary_of_Sales_by_Quarter : EntityObject {
        private Nullable<System.DateTime> _ShippedDate;
        private int _OrderID;
        private Nullable<decimal> _Subtotal;
        /// <summary>
        /// The factory sets only the int key, which cannot fail; both nullable fields start null.
        /// </summary>
        public static Summary_of_Sales_by_Quarter CreateSummary_of_Sales_by_Quarter(int orderID) {
            Summary_of_Sales_by_Quarter summary_of_Sales_by_Quarter = new Summary_of_Sales_by_Quarter();
            summary_of_Sales_by_Quarter.OrderID = orderID;
            return summary_of_Sales_by_Quarter;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> ShippedDate {
            get {
                return _ShippedDate;
            }
            set {
                this.ReportPropertyChanging("ShippedDate");
                _ShippedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShippedDate");
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int OrderID {
            get {
                return _OrderID;
            }
            set {
                if ((_OrderID != value)) {
                    this.ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OrderID");
                }
            }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> Subtotal {
            get {
                return _Subtotal;
            }
            set {
                this.ReportPropertyChanging("Subtotal");
                // Subtotal is outside the key, so it reports a change even when the same amount is
                // reassigned.
                _Subtotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Subtotal");
            }
        }
    }
    
    /// <summary>
    /// The key is SupplierID. Only the key is mapped here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Supplier")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Supplier : EntityObject {
        /// <summary>
        /// Supplier sits on the ZeroOrOne end of FK_Products_Suppliers and is what Product.Supplier
        /// returns.
        /// </summary>
        private int _SupplierID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int SupplierID {
            get {
                return _SupplierID;
            }
            set {
                if ((_SupplierID != value)) {
                    this.ReportPropertyChanging("SupplierID");
                    _SupplierID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SupplierID");
                }
            }
        }
    }
    
    /// <summary>
    /// The key is TerritoryID, which rejects null. Only the key is mapped here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="db", Name="Territory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Territory : EntityObject {
        /// <summary>
        /// Territory is the Many end of FK_Territories_Region and the element type of
        /// Region.Territories. Its string key compares by content.
        /// </summary>
        private string _TerritoryID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TerritoryID {
            get {
                return _TerritoryID;
            }
            set {
                // The guard runs before SetValidValue, so assigning null to a fresh instance is
                // silently skipped. Assigning null to an instance that already holds an id reaches
                // SetValidValue and throws.
                if ((_TerritoryID != value)) {
                    this.ReportPropertyChanging("TerritoryID");
                    _TerritoryID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TerritoryID");
                }
            }
        }
    }
}
