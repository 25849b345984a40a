/*
 * Employees keeps one employee's values in private fields behind pass-through properties and links
 * to other Employees, Orders and Territories. The class refers to itself twice: as the Employees1
 * collection and as the single Employees2 reference, so an object graph of employees can contain
 * cycles. The constructor creates the three collections empty, while Employees2 starts null until
 * it is set or loaded. Nullable fields use null for a missing value rather than a default.
 */
namespace EFDataServices
{
    using System;
    using System.Collections.Generic;
    
    public class Employees
    {
        private int EmployeeID_Backing;
        private string LastName_Backing;
        private string FirstName_Backing;
        private string Title_Backing;
        private string TitleOfCourtesy_Backing;
        /// <summary>
        /// Null means no date is recorded; a non-nullable DateTime would instead default to
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> BirthDate_Backing;
        private Nullable<System.DateTime> HireDate_Backing;
        private string Address_Backing;
        private string City_Backing;
        private string Region_Backing;
        private string PostalCode_Backing;
        private string Country_Backing;
        private string HomePhone_Backing;
        private string Extension_Backing;
        /// <summary>
        /// The getter hands out the stored array itself, so changing its bytes in place changes
        /// this employee's photo too.
        /// </summary>
        private byte[] Photo_Backing;
        private string Notes_Backing;
        /// <summary>
        /// Defaults to null rather than 0, so an employee can carry no ReportsTo value at all.
        /// </summary>
        private Nullable<int> ReportsTo_Backing;
        private string PhotoPath_Backing;
        private ICollection<Employees> _Employees1;
        private Employees _Employees2;
        private ICollection<Orders> _Orders;
        private ICollection<Territories> _Territories;
    
        public Employees()
        {
            this.Employees1 = new HashSet<Employees>();
            this.Orders = new HashSet<Orders>();
            this.Territories = new HashSet<Territories>();
        }
    
        public int EmployeeID { get => EmployeeID_Backing; set => EmployeeID_Backing = value; }
        public string LastName { get => LastName_Backing; set => LastName_Backing = value; }
        public string FirstName { get => FirstName_Backing; set => FirstName_Backing = value; }
        public string Title { get => Title_Backing; set => Title_Backing = value; }
        public string TitleOfCourtesy { get => TitleOfCourtesy_Backing; set => TitleOfCourtesy_Backing = value; }
        public Nullable<System.DateTime> BirthDate { get => BirthDate_Backing; set => BirthDate_Backing = value; }
        public Nullable<System.DateTime> HireDate { get => HireDate_Backing; set => HireDate_Backing = value; }
        public string Address { get => Address_Backing; set => Address_Backing = value; }
        public string City { get => City_Backing; set => City_Backing = value; }
        public string Region { get => Region_Backing; set => Region_Backing = value; }
        public string PostalCode { get => PostalCode_Backing; set => PostalCode_Backing = value; }
        public string Country { get => Country_Backing; set => Country_Backing = value; }
        public string HomePhone { get => HomePhone_Backing; set => HomePhone_Backing = value; }
        public string Extension { get => Extension_Backing; set => Extension_Backing = value; }
        public byte[] Photo { get => Photo_Backing; set => Photo_Backing = value; }
        public string Notes { get => Notes_Backing; set => Notes_Backing = value; }
        public Nullable<int> ReportsTo { get => ReportsTo_Backing; set => ReportsTo_Backing = value; }
        public string PhotoPath { get => PhotoPath_Backing; set => PhotoPath_Backing = value; }
    
        public virtual ICollection<Employees> Employees1 { get => _Employees1; set => _Employees1 = value; }
        /// <summary>
        /// A single reference, unlike the Employees1 collection; the constructor leaves it null, so
        /// read it with a null check.
        /// </summary>
        public virtual Employees Employees2 { get => _Employees2; set => _Employees2 = value; }
        public virtual ICollection<Orders> Orders { get => _Orders; set => _Orders = value; }
        public virtual ICollection<Territories> Territories { get => _Territories; set => _Territories = value; }
    }
}
