-- The blog's SQLite database: App_Data/Blog.db is made from this file by start.sh.
CREATE TABLE Post (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    Content TEXT,
    CreatedDate DATETIME,
    ModifyDate DATETIME
);
CREATE TABLE Comment (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PostId INTEGER REFERENCES Post (Id),
    Content TEXT,
    Email TEXT,
    FirstName TEXT,
    LastName TEXT,
    CreatedDate DATETIME,
    ModifyDate DATETIME
);
CREATE TABLE [User] (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName TEXT,
    Password TEXT,
    CreatedDate DATETIME,
    ModifyDate DATETIME
);
INSERT INTO [User] (UserName, Password, CreatedDate) VALUES ('admin', 'admin', datetime('now'));
