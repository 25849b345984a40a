/*
 * Orders holds one order's values and ties it to a customer, an employee, a shipper and a set of
 * Order_Details lines. Only the Order_Details collection is created by the constructor. The three
 * single references start null until they are set or loaded by Entity Framework. Every scalar
 * value except OrderID is nullable or a string, so a new order can leave it empty, and no setter
 * checks its input.
 */
namespace EFDataServices
{
    using System;
    using System.Collections.Generic;
    
    public class Orders
    {
        private int OrderID_Backing;
        /// <summary>
        /// CustomerID, EmployeeID and ShipVia are kept in fields separate from the Customers,
        /// Employees and Shippers references, and nothing in this class keeps the two in step.
        /// </summary>
        private string CustomerID_Backing;
        private Nullable<int> EmployeeID_Backing;
        private Nullable<System.DateTime> OrderDate_Backing;
        private Nullable<System.DateTime> RequiredDate_Backing;
        private Nullable<System.DateTime> ShippedDate_Backing;
        private Nullable<int> ShipVia_Backing;
        /// <summary>
        /// Freight is decimal?, so a missing charge is null and stays distinct from a charge of 0.
        /// </summary>
        private Nullable<decimal> Freight_Backing;
        private string ShipName_Backing;
        private string ShipAddress_Backing;
        private string ShipCity_Backing;
        private string ShipRegion_Backing;
        private string ShipPostalCode_Backing;
        private string ShipCountry_Backing;
        private Customers _Customers;
        private Employees _Employees;
        private ICollection<Order_Details> _Order_Details;
        private Shippers _Shippers;
    
        public Orders()
        {
            // Created here so lines can be added to a new order straight away.
            this.Order_Details = new HashSet<Order_Details>();
        }
    
        public int OrderID { get => OrderID_Backing; set => OrderID_Backing = value; }
        public string CustomerID { get => CustomerID_Backing; set => CustomerID_Backing = value; }
        public Nullable<int> EmployeeID { get => EmployeeID_Backing; set => EmployeeID_Backing = value; }
        public Nullable<System.DateTime> OrderDate { get => OrderDate_Backing; set => OrderDate_Backing = value; }
        public Nullable<System.DateTime> RequiredDate { get => RequiredDate_Backing; set => RequiredDate_Backing = value; }
        public Nullable<System.DateTime> ShippedDate { get => ShippedDate_Backing; set => ShippedDate_Backing = value; }
        public Nullable<int> ShipVia { get => ShipVia_Backing; set => ShipVia_Backing = value; }
        public Nullable<decimal> Freight { get => Freight_Backing; set => Freight_Backing = value; }
        public string ShipName { get => ShipName_Backing; set => ShipName_Backing = value; }
        public string ShipAddress { get => ShipAddress_Backing; set => ShipAddress_Backing = value; }
        public string ShipCity { get => ShipCity_Backing; set => ShipCity_Backing = value; }
        public string ShipRegion { get => ShipRegion_Backing; set => ShipRegion_Backing = value; }
        public string ShipPostalCode { get => ShipPostalCode_Backing; set => ShipPostalCode_Backing = value; }
        public string ShipCountry { get => ShipCountry_Backing; set => ShipCountry_Backing = value; }
    
        public virtual Customers Customers { get => _Customers; set => _Customers = value; }
        public virtual Employees Employees { get => _Employees; set => _Employees = value; }
        public virtual ICollection<Order_Details> Order_Details { get => _Order_Details; set => _Order_Details = value; }
        public virtual Shippers Shippers { get => _Shippers; set => _Shippers = value; }
    }
}
