/*
 * CustomerDemographics holds a string key, a description and a Customers collection that the
 * constructor creates empty. Customers holds a matching collection of CustomerDemographics, so
 * each side can list the other.
 */
namespace EFDataServices
{
    using System.Collections.Generic;
    
    public class CustomerDemographics
    {
        private string CustomerTypeID_Backing;
        private string CustomerDesc_Backing;
        private ICollection<Customers> _Customers;
    
        public CustomerDemographics()
        {
            this.Customers = new HashSet<Customers>();
        }
    
        public string CustomerTypeID { get => CustomerTypeID_Backing; set => CustomerTypeID_Backing = value; }
        public string CustomerDesc { get => CustomerDesc_Backing; set => CustomerDesc_Backing = value; }
    
        public virtual ICollection<Customers> Customers { get => _Customers; set => _Customers = value; }
    }
}
