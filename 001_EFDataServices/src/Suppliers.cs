/*
 * Carries one supplier row: each of its twelve properties reads and writes its own private backing
 * field and nothing else, so values are stored exactly as given, null strings included, and no
 * property depends on another.
 */
namespace EFDataServices
{
    /// <summary>
    /// Supplier entity; products refer to it through Products.SupplierID.
    /// </summary>
    public class Suppliers
    {
        /// <summary>
        /// SupplierID is the only field that is not a string, so an instance built without setting
        /// it holds 0, while every string field starts as null.
        /// </summary>
        private int SupplierID_Backing;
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
        private string HomePage_Backing;
    
        /// <summary>
        /// No accessor validates, trims, converts or limits length, so any rule on these values has
        /// to be kept by whatever fills them.
        /// </summary>
        public int SupplierID { get => SupplierID_Backing; set => SupplierID_Backing = value; }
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
        public string HomePage { get => HomePage_Backing; set => HomePage_Backing = value; }
    }
}
