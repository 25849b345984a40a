CREATE TABLE Categories (
  CategoryID int NOT NULL,
  CategoryName nvarchar,
  Description nvarchar,
  Picture blob,
  PRIMARY KEY (CategoryID)
);
CREATE TABLE CustomerDemographics (
  CustomerTypeID nvarchar NOT NULL,
  CustomerDesc nvarchar,
  PRIMARY KEY (CustomerTypeID)
);
CREATE TABLE Customers (
  CustomerID nvarchar NOT NULL,
  CompanyName nvarchar,
  ContactName nvarchar,
  ContactTitle nvarchar,
  Address nvarchar,
  City nvarchar,
  Region nvarchar,
  PostalCode nvarchar,
  Country nvarchar,
  Phone nvarchar,
  Fax nvarchar,
  PRIMARY KEY (CustomerID)
);
CREATE TABLE Employees (
  EmployeeID int NOT NULL,
  LastName nvarchar,
  FirstName nvarchar,
  Title nvarchar,
  TitleOfCourtesy nvarchar,
  BirthDate datetime,
  HireDate datetime,
  Address nvarchar,
  City nvarchar,
  Region nvarchar,
  PostalCode nvarchar,
  Country nvarchar,
  HomePhone nvarchar,
  Extension nvarchar,
  Photo blob,
  Notes nvarchar,
  ReportsTo int,
  PhotoPath nvarchar,
  PRIMARY KEY (EmployeeID)
);
CREATE TABLE Order_Details (
  OrderID int NOT NULL,
  ProductID int NOT NULL,
  UnitPrice decimal,
  Quantity smallint,
  Discount real,
  PRIMARY KEY (OrderID, ProductID)
);
CREATE TABLE Orders (
  OrderID int NOT NULL,
  CustomerID nvarchar,
  EmployeeID int,
  OrderDate datetime,
  RequiredDate datetime,
  ShippedDate datetime,
  ShipVia int,
  Freight decimal,
  ShipName nvarchar,
  ShipAddress nvarchar,
  ShipCity nvarchar,
  ShipRegion nvarchar,
  ShipPostalCode nvarchar,
  ShipCountry nvarchar,
  PRIMARY KEY (OrderID)
);
CREATE TABLE Products (
  ProductID int NOT NULL,
  ProductName nvarchar,
  SupplierID int,
  CategoryID int,
  QuantityPerUnit nvarchar,
  UnitPrice decimal,
  UnitsInStock smallint,
  UnitsOnOrder smallint,
  ReorderLevel smallint,
  Discontinued bit,
  PRIMARY KEY (ProductID)
);
CREATE TABLE Region (
  RegionID int NOT NULL,
  RegionDescription nvarchar,
  PRIMARY KEY (RegionID)
);
CREATE TABLE Shippers (
  ShipperID int NOT NULL,
  CompanyName nvarchar,
  Phone nvarchar,
  PRIMARY KEY (ShipperID)
);
CREATE TABLE Suppliers (
  SupplierID int NOT NULL,
  CompanyName nvarchar,
  ContactName nvarchar,
  ContactTitle nvarchar,
  Address nvarchar,
  City nvarchar,
  Region nvarchar,
  PostalCode nvarchar,
  Country nvarchar,
  Phone nvarchar,
  Fax nvarchar,
  HomePage nvarchar,
  PRIMARY KEY (SupplierID)
);
CREATE TABLE Territories (
  TerritoryID nvarchar NOT NULL,
  TerritoryDescription nvarchar,
  RegionID int,
  PRIMARY KEY (TerritoryID)
);
