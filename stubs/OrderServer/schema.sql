-- Database of the server stand-in (stubs/OrderServer), which stands in for the company's
-- database: the tables the running code reads and writes, with the columns it names, and the
-- reference rows a start needs. Dates are kept as text.

-- Users: sign-in and the BaseOp user fields
CREATE TABLE Users (Userid INTEGER PRIMARY KEY, Userno TEXT UNIQUE, Username TEXT, Password TEXT, Orgid INTEGER, UserTel TEXT);
-- The signed-in user's scope (GetBaseData): visible users, warehouses, ports and storage types
CREATE TABLE UserCs (LoginUserid INTEGER, Userid INTEGER);
CREATE TABLE UserWhs (LoginUserid INTEGER, Storeid TEXT);
CREATE TABLE UserPort (LoginUserid INTEGER, Portid TEXT, CompanyID TEXT);
CREATE TABLE UserStoretype (LoginUserid INTEGER, Storetypeid TEXT);
-- Button roles (BaseOp.ButtonRole): Allow 0 hides and disables the button, 1 shows and enables it
CREATE TABLE ButtonRole (Userid INTEGER, FormName TEXT, ButtonName TEXT, Allow INTEGER);
-- Code lists (BaseOp.CodeView)
CREATE TABLE CodeList (Code TEXT, CodeName TEXT, CodeType TEXT, SortNo INTEGER);
-- Report templates (BaseOp.BillReport): the four list forms name their columns differently
CREATE TABLE BillReport (Billreportid INTEGER PRIMARY KEY, Reportid INTEGER, Billid INTEGER, Jobtype TEXT, Billtype TEXT,
  BillReportName TEXT, Reportname TEXT, ReportSource TEXT, Description TEXT, Reportpath TEXT, Reporttitle TEXT,
  Printcom TEXT, Printnum INTEGER);
-- Table ids (GetTableId)
CREATE TABLE SysTableId (TableName TEXT PRIMARY KEY, MaxId INTEGER);
-- Orders and MES jobs: header, goods lines, merged products
CREATE TABLE SFVJOB (Jobid INTEGER PRIMARY KEY, Refid INTEGER, Deltag INTEGER DEFAULT 0, Jobtype TEXT, INS_JobType TEXT,
  Jobstatus TEXT, Dopstatus TEXT, Dopstatusname TEXT, Createday TEXT, Dopday INTEGER, Storeid TEXT, Opuserid INTEGER,
  Opusername TEXT, Orgid INTEGER, OrderNum TEXT, jobno TEXT, jobdate TEXT, creater TEXT, storetype TEXT, instoreno TEXT,
  whsname TEXT, indate TEXT, declaredate TEXT, contractdate TEXT, palletqty NUMERIC, truckcount INTEGER, intcustoms INTEGER,
  intcarriage INTEGER, intstore INTEGER, packweight NUMERIC, sumvol NUMERIC, Sumcost NUMERIC, sumfeeqty NUMERIC,
  sumqty NUMERIC, sumnetweight NUMERIC, sumgrossweight NUMERIC, arrive TEXT, conveyancetype TEXT, conveyance TEXT,
  driver TEXT, bookingno TEXT, sundryfee NUMERIC, glbgd TEXT, unloadport TEXT, scottare TEXT, carryfee NUMERIC,
  protectfee NUMERIC, assistbill TEXT, assistno TEXT, payment TEXT, supervisetype TEXT, TradeCountry TEXT, kind TEXT,
  carryno TEXT, shipComnany TEXT, shipport TEXT, handno TEXT, taxrefund TEXT, consignerno TEXT, consignee TEXT,
  consigneeno TEXT, tradeunit TEXT, tradeunitno TEXT, consigner TEXT, Sealno TEXT, aimport TEXT, invoiceno TEXT,
  feepacktype TEXT, shipname TEXT, voyage TEXT, storememo TEXT, truckno TEXT, drivertel TEXT, carno TEXT, tanktype TEXT,
  contractno TEXT, bargaintype TEXT, cur TEXT, port TEXT);
CREATE TABLE SFVJOBITEM (Jobitemid INTEGER PRIMARY KEY, JobID INTEGER, ITEMROWNO INTEGER, ModifyLogic INTEGER,
  opmodifylogic INTEGER, Refjobitemid INTEGER, drawtableid INTEGER, Childjobitemid INTEGER, Parentjobitemid INTEGER,
  Placeno TEXT, quantity NUMERIC, weight NUMERIC, LengthM NUMERIC, WeightKg NUMERIC, pdno TEXT, pdname TEXT, spec TEXT,
  cspdno TEXT, lotno TEXT, LCL INTEGER DEFAULT 0, addon INTEGER DEFAULT 0, sortno TEXT, enterno TEXT, packtqty NUMERIC,
  qty2 NUMERIC, lawqty NUMERIC, prc NUMERIC, amt NUMERIC, vol NUMERIC, qty NUMERIC, netweight NUMERIC,
  grossweight NUMERIC, pdtruckno TEXT, pdtrucktype TEXT, impose TEXT, pdpacktype TEXT, packspec TEXT, lawpacktype TEXT,
  editionno TEXT, DestinationCountry TEXT, shoppingmark TEXT, barcode TEXT, remark TEXT, packtype2 TEXT, country TEXT,
  packtype TEXT, cur TEXT, ciqno TEXT);
CREATE TABLE SFVJOBPD (Jobpdid INTEGER PRIMARY KEY, JobID INTEGER, Pdno TEXT, pdname TEXT, spec TEXT, quantity NUMERIC,
  weight NUMERIC, Itemcount INTEGER);
-- Bill status log (PublicClass.BillStatus)
CREATE TABLE SST_ModuleRefStatus (statusid INTEGER PRIMARY KEY, refid INTEGER, newid INTEGER, storeid TEXT, moduleid TEXT,
  opdatetime TEXT, opstatus TEXT, computercode TEXT, machineid TEXT, userid TEXT, username TEXT, memo TEXT, telep TEXT);

-- Reference rows: one user, who sees his own orders and may use every button
INSERT INTO Users VALUES (1, 'admin', '管理员', 'admin', 1, '0000-0000000');
INSERT INTO UserCs VALUES (1, 1);
INSERT INTO ButtonRole VALUES (1, 'FrmEnclosure', 'Btn_New', 1);
INSERT INTO ButtonRole VALUES (1, 'FrmEnclosure', 'Btn_Del', 1);
INSERT INTO CodeList VALUES ('20GP', '20尺普通箱', 'TANKTYPE', 1);
INSERT INTO CodeList VALUES ('40GP', '40尺普通箱', 'TANKTYPE', 2);
INSERT INTO CodeList VALUES ('40HC', '40尺高箱', 'TANKTYPE', 3);
INSERT INTO CodeList VALUES ('001', '发票', 'assitno', 1);
INSERT INTO CodeList VALUES ('002', '装箱单', 'assitno', 2);
-- One print template per list form; BillPrint runs Printcom with xjobid replaced
INSERT INTO BillReport VALUES (1, 1, 1, '270', 'ImOrder', '进口订单', '进口订单', 'ImOrder', 'ImOrder', 'ImOrder', 'ImOrder',
  'select ITEMROWNO as RowNo, * from SFVJOBITEM where JobID=xjobid order by ITEMROWNO @ select * from SFVJOB where Jobid=xjobid @', 10);
INSERT INTO BillReport VALUES (2, 2, 2, 'TD', 'INORDER', '进口委托单', '进口委托单', 'InOrder', 'InOrder', 'InOrder', 'InOrder',
  'select ITEMROWNO as RowNo, * from SFVJOBITEM where JobID=xjobid order by ITEMROWNO @ select * from SFVJOB where Jobid=xjobid @', 10);
INSERT INTO BillReport VALUES (3, 3, 3, 'IN', 'Jobbill', '指令单', '指令单', 'OutOrder', 'OutOrder', 'OutOrder', 'OutOrder',
  'select ITEMROWNO as RowNo, * from SFVJOBITEM where JobID=xjobid order by ITEMROWNO @ select * from SFVJOB where Jobid=xjobid @', 10);
INSERT INTO BillReport VALUES (4, 4, 4, 'OM01041', 'OM01041', '出口预报单', '出口预报单', 'OmOrder', 'OmOrder', 'OmOrder', 'OmOrder',
  'select ITEMROWNO as RowNo, * from SFVJOBITEM where JobID=xjobid order by ITEMROWNO @ select * from SFVJOB where Jobid=xjobid @', 10);

-- Ledger of the report service (ReportService.cs). Subjects: Kind is assets, owes, equity, income or cost;
-- Direction is the side of its balance (1 debit, -1 credit). Vouchers: one line per subject, date as yyyy-MM-dd,
-- Csno (customer), Carno (truck), Maker and Auditing (1 audited) as Account_Log filters them
CREATE TABLE Subjects (Subjectcode TEXT PRIMARY KEY, Subjectname TEXT, Kind TEXT, Direction INTEGER);
CREATE TABLE Vouchers (Voucherid INTEGER PRIMARY KEY, Voucherdate TEXT, Subjectcode TEXT, Dept TEXT, Csno TEXT,
  Feetype TEXT, Carno TEXT, Debit NUMERIC DEFAULT 0, Credit NUMERIC DEFAULT 0, Summary TEXT, Maker TEXT,
  Auditing INTEGER DEFAULT 0);
-- A small chart of accounts (no vouchers: runs and tests post their own)
INSERT INTO Subjects VALUES ('1001', '库存现金', 'assets', 1);
INSERT INTO Subjects VALUES ('1122', '应收账款', 'assets', 1);
INSERT INTO Subjects VALUES ('2202', '应付账款', 'owes', -1);
INSERT INTO Subjects VALUES ('4001', '实收资本', 'equity', -1);
INSERT INTO Subjects VALUES ('6001', '主营业务收入', 'income', -1);
INSERT INTO Subjects VALUES ('6401', '主营业务成本', 'cost', 1);
