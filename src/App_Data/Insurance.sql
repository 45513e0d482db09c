CREATE TABLE Agents (
    ID integer PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(50),
    Gender nvarchar(10),
    Active bit
);
CREATE TABLE InsuranceSales (
    ID integer PRIMARY KEY AUTOINCREMENT,
    Transaction_date datetime,
    Product nvarchar(50),
    Price float,
    Payment_Type nvarchar(50),
    Name nvarchar(50),
    City nvarchar(50),
    State nvarchar(50),
    Country nvarchar(50),
    Account_Created datetime,
    Last_Login datetime,
    Active nvarchar(10),
    AgentId integer REFERENCES Agents (ID)
);
