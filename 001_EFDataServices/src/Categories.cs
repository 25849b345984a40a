/*
 * Categories holds one category row in private fields behind pass-through properties. Its
 * constructor starts the Products collection as an empty set, so related products can be added to
 * a new instance without a null check.
 */
namespace EFDataServices
{
    using System.Collections.Generic;
    
    public class Categories
    {
        private int CategoryID_Backing;
        private string CategoryName_Backing;
        private string Description_Backing;
        private byte[] Picture_Backing;
        private ICollection<Products> _Products;
    
        public Categories()
        {
            this.Products = new HashSet<Products>();
        }
    
        public int CategoryID { get => CategoryID_Backing; set => CategoryID_Backing = value; }
        public string CategoryName { get => CategoryName_Backing; set => CategoryName_Backing = value; }
        public string Description { get => Description_Backing; set => Description_Backing = value; }
        public byte[] Picture { get => Picture_Backing; set => Picture_Backing = value; }
    
        /// <summary>
        /// Virtual so Entity Framework proxies can override it and load the category's products
        /// lazily.
        /// </summary>
        public virtual ICollection<Products> Products { get => _Products; set => _Products = value; }
    }
}
