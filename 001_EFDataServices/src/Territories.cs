namespace EFDataServices
{
    /// <summary>
    /// Territory entity keyed by a string identifier; RegionID names its region.
    /// </summary>
    public class Territories
    {
        private string TerritoryID_Backing;
        private string TerritoryDescription_Backing;
        private int RegionID_Backing;
    
        public string TerritoryID { get => TerritoryID_Backing; set => TerritoryID_Backing = value; }
        public string TerritoryDescription { get => TerritoryDescription_Backing; set => TerritoryDescription_Backing = value; }
        public int RegionID { get => RegionID_Backing; set => RegionID_Backing = value; }
    }
}
