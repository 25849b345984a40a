/*
 * Products holds one product's values and links it to a category, a supplier and the Order_Details
 * lines that use it. The constructor creates only the Order_Details collection, so Categories and
 * Suppliers start null. Each nullable field keeps an unknown value apart from zero, and
 * Discontinued is a plain bool that defaults to false.
 */
namespace EFDataServices {
    using System;
    using System.Collections.Generic;
    
    public class Products
    {
        private int ProductID_Backing;
        private string ProductName_Backing;
        /// <summary>
        /// SupplierID and CategoryID are stored apart from the Suppliers and Categories references,
        /// so setting one in this class does not change the other.
        /// </summary>
        private Nullable<int> SupplierID_Backing;
        private Nullable<int> CategoryID_Backing;
        private string QuantityPerUnit_Backing;
        private Nullable<decimal> UnitPrice_Backing;
        /// <summary>
        /// The stock counts are short?, so each fits -32768 to 32767; for example, (short)(32000 +
        /// 1000) wraps to -32536 in an unchecked context.
        /// </summary>
        private Nullable<short> UnitsInStock_Backing;
        private Nullable<short> UnitsOnOrder_Backing;
        private Nullable<short> ReorderLevel_Backing;
        private bool Discontinued_Backing;
        private Categories _Categories;
        private ICollection<Order_Details> _Order_Details;
        private Suppliers _Suppliers;
    
        public Products()
        {
            this.Order_Details = new HashSet<Order_Details>();
        }
    
        public int ProductID { get => ProductID_Backing; set => ProductID_Backing = value; }
        public string ProductName { get => ProductName_Backing; set => ProductName_Backing = value; }
        public Nullable<int> SupplierID { get => SupplierID_Backing; set => SupplierID_Backing = value; }
        public Nullable<int> CategoryID { get => CategoryID_Backing; set => CategoryID_Backing = value; }
        public string QuantityPerUnit { get => QuantityPerUnit_Backing; set => QuantityPerUnit_Backing = value; }
        public Nullable<decimal> UnitPrice { get => UnitPrice_Backing; set => UnitPrice_Backing = value; }
        public Nullable<short> UnitsInStock { get => UnitsInStock_Backing; set => UnitsInStock_Backing = value; }
        public Nullable<short> UnitsOnOrder { get => UnitsOnOrder_Backing; set => UnitsOnOrder_Backing = value; }
        public Nullable<short> ReorderLevel { get => ReorderLevel_Backing; set => ReorderLevel_Backing = value; }
        public bool Discontinued { get => Discontinued_Backing; set => Discontinued_Backing = value; }
    
        public virtual Categories Categories { get => _Categories; set => _Categories = value; }
        public virtual ICollection<Order_Details> Order_Details { get => _Order_Details; set => _Order_Details = value; }
        public virtual Suppliers Suppliers { get => _Suppliers; set => _Suppliers = value; }
    }
}
