/*
 * Region holds an int key, a description and a Territories collection that the constructor starts
 * empty, so territories can be added to a new region at once.
 */
namespace EFDataServices
{
    using System.Collections.Generic;
    
    public class Region
    {
        private int RegionID_Backing;
        private string RegionDescription_Backing;
        private ICollection<Territories> _Territories;
    
        public Region()
        {
            this.Territories = new HashSet<Territories>();
        }
    
        public int RegionID { get => RegionID_Backing; set => RegionID_Backing = value; }
        public string RegionDescription { get => RegionDescription_Backing; set => RegionDescription_Backing = value; }
    
        public virtual ICollection<Territories> Territories { get => _Territories; set => _Territories = value; }
    }
}
