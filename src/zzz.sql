-- zzz.db, a SQLite file, stands in for the LocalDB file zzz.mdf.
CREATE TABLE Book (IDBook INT PRIMARY KEY, Name NVARCHAR(50), Amount INT, Price DECIMAL(10, 2));
