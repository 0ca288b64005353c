-- SQLite stand-in for the Northwind database's Employees table, with some of its employees.
CREATE TABLE Employees (
    EmployeeID INTEGER PRIMARY KEY,
    LastName TEXT NOT NULL,
    FirstName TEXT NOT NULL
);
INSERT INTO Employees (EmployeeID, LastName, FirstName) VALUES
    (1, 'Davolio', 'Nancy'),
    (2, 'Fuller', 'Andrew'),
    (3, 'Leverling', 'Janet'),
    (4, 'Peacock', 'Margaret'),
    (5, 'Buchanan', 'Steven');
