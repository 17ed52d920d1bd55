-- The employee database that modules dataManager and employeeData use (Initial Catalog IronPython).
CREATE DATABASE IF NOT EXISTS IronPython;
USE IronPython;

-- employeeData inserts (1, @name, @birthDate, @hireDate), the dates as strings.
CREATE TABLE IF NOT EXISTS Employee (
    employeeID INT NOT NULL,
    name VARCHAR(100) NOT NULL,
    birthDate VARCHAR(50),
    hireDate VARCHAR(50)
);

CREATE OR REPLACE PROCEDURE GetEmployeeNameByID(IN employeeID INT)
    SELECT name FROM Employee WHERE Employee.employeeID = employeeID;
