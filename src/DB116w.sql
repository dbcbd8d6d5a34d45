CREATE TABLE tbl_Active (
  Active int NOT NULL PRIMARY KEY,
  titleAc nvarchar
);

CREATE TABLE tbl_Type (
  IDty INTEGER PRIMARY KEY AUTOINCREMENT,
  titleTy nvarchar
);

CREATE TABLE tbl_TypeNews (
  IDty INTEGER PRIMARY KEY AUTOINCREMENT,
  titleTy nvarchar,
  descTy nvarchar
);

CREATE TABLE tbl_users (
  IDus INTEGER PRIMARY KEY AUTOINCREMENT,
  username nvarchar NOT NULL UNIQUE,
  passwords nvarchar,
  fName nvarchar,
  lName nvarchar,
  Aliasname nvarchar,
  gender nvarchar,
  email nvarchar,
  active int,
  dateUs datetime,
  phone nvarchar,
  address nvarchar
);

CREATE TABLE tbl_Page (
  IDpg INTEGER PRIMARY KEY AUTOINCREMENT,
  titlePg nvarchar,
  contentPg nvarchar,
  descPg nvarchar
);

CREATE TABLE tbl_Product (
  IDpr INTEGER PRIMARY KEY AUTOINCREMENT,
  titlePr nvarchar,
  detailPr nvarchar,
  fullPr nvarchar,
  pricePr decimal,
  countPr int,
  datePr datetime,
  hitsPr int,
  imgPr nvarchar,
  publish int
);

CREATE TABLE tbl_news (
  IDnw INTEGER PRIMARY KEY AUTOINCREMENT,
  username nvarchar REFERENCES tbl_users (username),
  titlenw nvarchar,
  detailnw nvarchar,
  fullnw nvarchar,
  tagDesc nvarchar,
  tagKey nvarchar,
  hits int,
  imagenw nvarchar,
  datenw datetime,
  IDty int REFERENCES tbl_TypeNews (IDty),
  publish int
);

CREATE TABLE tbl_Sabad (
  IDsa INTEGER PRIMARY KEY AUTOINCREMENT,
  IDpr int REFERENCES tbl_Product (IDpr),
  username nvarchar REFERENCES tbl_users (username),
  countSa int,
  priceSa decimal,
  DateSa datetime
);
