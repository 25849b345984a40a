/*
 * Order_Details holds one order line's values plus references to its Orders and Products objects.
 */
namespace EFDataServices
{
    public class Order_Details
    {
        /// <summary>
        /// The ids default to 0, and since there is no constructor both navigation references start
        /// null until assigned or loaded.
        /// </summary>
        private int OrderID_Backing;
        private int ProductID_Backing;
        private decimal UnitPrice_Backing;
        /// <summary>
        /// Quantity is a short, so it runs from -32768 to 32767; Discount is a float and is not
        /// exact like the decimal UnitPrice.
        /// </summary>
        private short Quantity_Backing;
        private float Discount_Backing;
        private Orders _Orders;
        private Products _Products;
    
        public int OrderID { get => OrderID_Backing; set => OrderID_Backing = value; }
        public int ProductID { get => ProductID_Backing; set => ProductID_Backing = value; }
        public decimal UnitPrice { get => UnitPrice_Backing; set => UnitPrice_Backing = value; }
        public short Quantity { get => Quantity_Backing; set => Quantity_Backing = value; }
        public float Discount { get => Discount_Backing; set => Discount_Backing = value; }
    
        public virtual Orders Orders { get => _Orders; set => _Orders = value; }
        public virtual Products Products { get => _Products; set => _Products = value; }
    }
}
