/*
 * Customers keeps one customer's string values in private fields and returns each one unchanged,
 * with no validation or trimming. It also holds two related collections: its Orders and its
 * CustomerDemographics. The constructor fills both with empty HashSets, so a new instance can take
 * related objects at once. The setters can still replace either collection, including with null.
 */
namespace EFDataServices
{
    using System.Collections.Generic;
    
    public class Customers
    {
        private string CustomerID_Backing;
        private string CompanyName_Backing;
        private string ContactName_Backing;
        private string ContactTitle_Backing;
        private string Address_Backing;
        private string City_Backing;
        private string Region_Backing;
        private string PostalCode_Backing;
        private string Country_Backing;
        private string Phone_Backing;
        private string Fax_Backing;
        private ICollection<Orders> _Orders;
        private ICollection<CustomerDemographics> _CustomerDemographics;
    
        public Customers()
        {
            // HashSet compares by reference here, since the class declares no Equals override.
            // Adding the same Orders instance twice keeps one entry, while two distinct instances
            // with equal OrderID both stay.
            this.Orders = new HashSet<Orders>();
            this.CustomerDemographics = new HashSet<CustomerDemographics>();
        }
    
        public string CustomerID { get => CustomerID_Backing; set => CustomerID_Backing = value; }
        public string CompanyName { get => CompanyName_Backing; set => CompanyName_Backing = value; }
        public string ContactName { get => ContactName_Backing; set => ContactName_Backing = value; }
        public string ContactTitle { get => ContactTitle_Backing; set => ContactTitle_Backing = value; }
        public string Address { get => Address_Backing; set => Address_Backing = value; }
        public string City { get => City_Backing; set => City_Backing = value; }
        public string Region { get => Region_Backing; set => Region_Backing = value; }
        public string PostalCode { get => PostalCode_Backing; set => PostalCode_Backing = value; }
        public string Country { get => Country_Backing; set => Country_Backing = value; }
        public string Phone { get => Phone_Backing; set => Phone_Backing = value; }
        public string Fax { get => Fax_Backing; set => Fax_Backing = value; }
    
        public virtual ICollection<Orders> Orders { get => _Orders; set => _Orders = value; }
        public virtual ICollection<CustomerDemographics> CustomerDemographics { get => _CustomerDemographics; set => _CustomerDemographics = value; }
    }
}
