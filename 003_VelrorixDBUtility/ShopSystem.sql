-- ShopSystem database: created in an empty or missing database file on first use.
CREATE TABLE SM_User (UserId INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT, Sex TEXT, Tel TEXT, PYCode TEXT,
  CardCode TEXT, Card TEXT, Address TEXT, Qq TEXT, Remark TEXT, UserLevel INTEGER DEFAULT 0, UserDay INTEGER DEFAULT 1,
  UserMonth INTEGER DEFAULT 1, UserYear INTEGER DEFAULT 2000, MoneyCurr INTEGER DEFAULT 0, ScoreCurr INTEGER DEFAULT 0,
  AddDate DATETIME, LastLoginTime DATETIME);
CREATE TABLE SM_UserMoney (Id INTEGER PRIMARY KEY AUTOINCREMENT, UserId INTEGER, AddDate DATETIME, MoneyBrief TEXT,
  MoneyChang INTEGER DEFAULT 0, IsAdd INTEGER DEFAULT 0, MoneyValue INTEGER DEFAULT 0);
CREATE TABLE SM_UserScores (Id INTEGER PRIMARY KEY AUTOINCREMENT, UserId INTEGER, AddDate DATETIME, MoneyBrief TEXT,
  MoneyChang INTEGER DEFAULT 0, IsAdd INTEGER DEFAULT 0, MoneyValue INTEGER DEFAULT 0);
CREATE TABLE SM_ConfigHelp (Id INTEGER PRIMARY KEY, HelpValue TEXT);
CREATE TABLE SM_ProductClass (Id INTEGER PRIMARY KEY AUTOINCREMENT, ClassName TEXT, RootId INTEGER DEFAULT 0,
  DataOrder INTEGER DEFAULT 0);
CREATE TABLE SM_Services (Id INTEGER PRIMARY KEY AUTOINCREMENT, ProductName TEXT, ProductJM TEXT, ProductCode TEXT,
  ProductPrice INTEGER DEFAULT 0, ProductBrief TEXT, RootId INTEGER DEFAULT 0, DataOrder INTEGER DEFAULT 0,
  AddDate DATETIME, UpdateTime DATETIME);
CREATE TABLE SM_ScoreProduct (Id INTEGER PRIMARY KEY AUTOINCREMENT, ProductName TEXT, ProductJM TEXT, ProductCode TEXT,
  ProductPrice INTEGER DEFAULT 0, ProductBrief TEXT, RootId INTEGER DEFAULT 0, DataOrder INTEGER DEFAULT 0,
  AddDate DATETIME, UpdateTime DATETIME);
CREATE TABLE SM_SellMark (Id INTEGER PRIMARY KEY AUTOINCREMENT, UserId INTEGER, UserName TEXT, UserSex TEXT,
  UserTel TEXT, UserAge INTEGER DEFAULT 0, UserLevel INTEGER DEFAULT 0, ProductId INTEGER, ProductClassId INTEGER,
  ProductName TEXT, ProductPrice INTEGER DEFAULT 0, ProductBrief TEXT, SellMark TEXT, AddDate DATETIME);
CREATE TABLE SM_AdminMark (Id INTEGER PRIMARY KEY AUTOINCREMENT, MarkContent TEXT, ImportantLevel INTEGER DEFAULT 0,
  TypeId INTEGER DEFAULT 0, AddDate DATETIME);
-- 1 registration value, 2 finance password, 3 unlock password, 4 lock state (Open/Close),
-- 21..24 member discount percent for levels 0..3 (普通, VIP, 钻石, 皇冠)
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (1, '123');
-- rows 2 and 3 hold Utils.Encrypt("123")
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (2, 'EFC313C333E99701');
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (3, 'EFC313C333E99701');
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (4, 'Open');
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (21, '100');
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (22, '95');
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (23, '90');
INSERT INTO SM_ConfigHelp (Id, HelpValue) VALUES (24, '85');
