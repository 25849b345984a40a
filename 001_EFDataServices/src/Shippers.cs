/*
 * Shippers holds a shipper's id, company name and phone, plus an Orders collection the constructor
 * creates empty. The collection is virtual, so Entity Framework proxies can load it lazily.
 */
namespace EFDataServices
{
    using System.Collections.Generic;
    
    public class Shippers
    {
        private int ShipperID_Backing;
        private string CompanyName_Backing;
        private string Phone_Backing;
        private ICollection<Orders> _Orders;
    
        public Shippers()
        {
            this.Orders = new HashSet<Orders>();
        }
    
        public int ShipperID { get => ShipperID_Backing; set => ShipperID_Backing = value; }
        public string CompanyName { get => CompanyName_Backing; set => CompanyName_Backing = value; }
        public string Phone { get => Phone_Backing; set => Phone_Backing = value; }
    
        public virtual ICollection<Orders> Orders { get => _Orders; set => _Orders = value; }
    }
}
