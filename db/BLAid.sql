-- BLAid database (SQLite dialect). Each part adds the tables its adapters and SQL use.

-- 022 supplier details; 005 client anonymise and completion checks (ClientDetails, ClientClaims are shared with 008, 006, 019).
CREATE TABLE SupplierDetails (
  ContractNo TEXT NOT NULL PRIMARY KEY, SupplierNo TEXT, Name TEXT, Address TEXT, Town TEXT, County TEXT, Postcode TEXT,
  TelephoneNo TEXT, LondonRate BOOLEAN DEFAULT 0, DX TEXT, VatNumber TEXT, Email TEXT, Date DATETIME, SupplierDetailsLastUpdate DATETIME);
CREATE TABLE ClientDetails (
  ContractNo TEXT NOT NULL, UFN TEXT NOT NULL, UFNDate DATETIME, ClaimClass INTEGER DEFAULT 0, OfficeClientCode TEXT,
  Surname TEXT, FirstName TEXT, DateOfBirth DATETIME, NationalInsuranceNumber TEXT, EthnicOrigin TEXT, Gender TEXT,
  DisabilityStatus TEXT, CurrentAddress1 TEXT, CurrentAddress2 TEXT, Town TEXT, County TEXT, Postcode TEXT, Notes TEXT,
  CostFlagValue NUMERIC DEFAULT 0, CostLimit NUMERIC DEFAULT 0, CurrentCosts NUMERIC DEFAULT 0,
  ClientDetailsArchive BOOLEAN DEFAULT 0, Deleted BOOLEAN DEFAULT 0, ClientDetailsLastUpdate DATETIME, ClientDetailsLastEditor TEXT);
CREATE TABLE ClientClaims (
  UFN TEXT NOT NULL, ContractNo TEXT NOT NULL, ClaimClass INTEGER DEFAULT 0, ClaimCode TEXT, OutComeCode TEXT, OffenceCode TEXT,
  DateConcluded DATETIME, NumberOfSuspects INTEGER DEFAULT 0, NumberOfAttendances INTEGER DEFAULT 0, PoliceCourtID TEXT,
  DutySolicitor BOOLEAN DEFAULT 0, YouthCourt BOOLEAN DEFAULT 0, PreOrderWork BOOLEAN DEFAULT 0, PreOrderDate DATETIME,
  ProfitCosts NUMERIC DEFAULT 0, Disbursements NUMERIC DEFAULT 0, DisbVat NUMERIC DEFAULT 0, Travel NUMERIC DEFAULT 0,
  Waiting NUMERIC DEFAULT 0, StandardFee TEXT, TotalCoreCosts NUMERIC DEFAULT 0, Concluded BOOLEAN DEFAULT 0,
  Submitted DATETIME, CDS7Claim BOOLEAN DEFAULT 0, AwaitingPayment BOOLEAN DEFAULT 0, DSCC TEXT, MAAT TEXT, PA TEXT,
  CaseNumber TEXT, RepOrderDate DATETIME, LockClaim BOOLEAN DEFAULT 0, Notes TEXT, ClientClaimsLastUpdate DATETIME,
  ClientClaimsLastEditor TEXT, ClientClaimsCreatedBy TEXT, ClientClaimsCreationDate DATETIME, ClientClaimsDeleted BOOLEAN DEFAULT 0);

-- 012 AlbeZo / 011 DrataVo: fee earners (FeeEarnersSet).
CREATE TABLE FeeEarnerDetails (
    EarnerReference TEXT NOT NULL COLLATE NOCASE PRIMARY KEY,
    EarnerType SMALLINT,
    Surname TEXT,
    FirstName TEXT,
    CrownCourtGrade TEXT,
    Notes BLOB,
    PercentagePaid INTEGER,
    FeeEarnerDetailsLastUpdate DATETIME,
    Deleted BIT NOT NULL DEFAULT 0,
    FeeEarnerDetailsLastEditor TEXT,
    FeeEarnerDetailsCreatedBy TEXT,
    FeeEarnerDetailsCreationDate DATETIME
);

-- 027 OnlineCDS7: CRM7 summary of a claim (also reassigned and deleted with the client by 008); earner names from FeeEarnerDetails.
CREATE TABLE CDS7p1Output (
  ContractNo TEXT NOT NULL, UFN TEXT NOT NULL, DesignatedArea BOOLEAN DEFAULT 0, EarnerReference TEXT, MainOffence TEXT);

-- 021 ValreRo: users (SecuritySet; name, uid, password and privileges encrypted) and the global extended settings (SettingsExtender).
CREATE TABLE Security (
    Name BLOB NOT NULL PRIMARY KEY,
    UID BLOB,
    Password BLOB,
    Privileges BLOB,
    SecurityLastUpdate DATETIME,
    SecurityLastEditor TEXT,
    SecurityCreationDate DATETIME,
    SecurityCreatedBy TEXT
);
CREATE TABLE SettingsExtender (
    [Key] TEXT NOT NULL COLLATE NOCASE PRIMARY KEY,
    [Value] TEXT,
    LastUpdate DATETIME,
    LastEditor TEXT
);

-- 018 TorviRen / 019 BrabeVex: people, their addresses, client connections, e-mails, telephone nos. and info; UDCC coded records (id 2: person info template).
CREATE TABLE Person (
  PersonId GUID NOT NULL PRIMARY KEY, Salutation TEXT, Surname TEXT, FirstName TEXT, PersonCode TEXT, Notes TEXT, DateOfBirth DATETIME,
  NationalInsuranceNumber TEXT, PassportNumber TEXT, EthnicOrigin INTEGER DEFAULT 0, Nationality TEXT, DisabilityStatus INTEGER DEFAULT 2,
  Gender INTEGER DEFAULT 2, PersonArchived BOOLEAN DEFAULT 0, PersonLastUpdate DATETIME, PersonLastEditor TEXT, PersonCreationDate DATETIME, PersonCreatedBy TEXT);
CREATE TABLE Address (
  AddressId GUID NOT NULL PRIMARY KEY, PersonId GUID NOT NULL, AddressType TEXT, DefaultAddress BOOLEAN DEFAULT 0, Address1 TEXT, Address2 TEXT,
  Town TEXT, County TEXT, Postcode TEXT, AddressArchived BOOLEAN DEFAULT 0, AddressLastUpdate DATETIME, AddressLastEditor TEXT,
  AddressCreationDate DATETIME, AddressCreatedBy TEXT);
CREATE TABLE ClientConnection (
  PersonId GUID NOT NULL, UFN TEXT NOT NULL, ContractNo TEXT NOT NULL, ConnectionType TEXT, Comment TEXT, ClientConnectionArchived BOOLEAN DEFAULT 0,
  ClientConnectionLastUpdate DATETIME, ClientConnectionLastEditor TEXT, ClientConnectionCreationDate DATETIME, ClientConnectionCreatedBy TEXT,
  PRIMARY KEY (PersonId, UFN, ContractNo));
CREATE TABLE Email (
  EmailId GUID NOT NULL PRIMARY KEY, PersonId GUID NOT NULL, EmailType TEXT, DefaultEmail BOOLEAN DEFAULT 0, EmailAddress TEXT,
  EmailArchived BOOLEAN DEFAULT 0, EmailLastUpdate DATETIME, EmailLastEditor TEXT, EmailCreationDate DATETIME, EmailCreatedBy TEXT);
CREATE TABLE TelephoneNo (
  TelephoneNoId GUID NOT NULL PRIMARY KEY, PersonId GUID NOT NULL, TelephoneNoType TEXT, DefaultTelephoneNo BOOLEAN DEFAULT 0, TelephoneNo TEXT,
  TelephoneNoArchived BOOLEAN DEFAULT 0, TelephoneNoLastUpdate DATETIME, TelephoneNoLastEditor TEXT, TelephoneNoCreationDate DATETIME, TelephoneNoCreatedBy TEXT);
CREATE TABLE PersonInfo (
  PersonId GUID NOT NULL, PersonInfoKey TEXT NOT NULL, PersonInfoValue TEXT, PersonInfoArchived BOOLEAN DEFAULT 0, PersonInfoLastUpdate DATETIME,
  PersonInfoLastEditor TEXT, PersonInfoCreationDate DATETIME, PersonInfoCreatedBy TEXT, PRIMARY KEY (PersonId, PersonInfoKey));
CREATE TABLE UDCC (UDCCId INTEGER NOT NULL PRIMARY KEY, Codes TEXT, UDCCLastUpdate DATETIME);

-- 020 MelbeNor reports: time records (Claims, as 008's ClaimsTableAdapter names them) and cost codes (CostCodes, as 008 reads them); a time record's CostID is its cost code.
CREATE TABLE Claims (
  RecordID INTEGER NOT NULL, WorkStationID INTEGER NOT NULL, UFN TEXT, EarnerReference TEXT, CostID INTEGER, [Date] DATETIME,
  TimeTakenHr INTEGER DEFAULT 0, TimeTakenMin INTEGER DEFAULT 0, Mileage INTEGER DEFAULT 0, Rate DOUBLE DEFAULT 0, Cost DOUBLE DEFAULT 0, Comment TEXT,
  HearingType TEXT, IndividualCode TEXT, Synchronized BOOLEAN DEFAULT 0, ClaimsLastUpdate DATETIME, ClaimsArchive BOOLEAN DEFAULT 0, ContractNo TEXT,
  Enhanced BOOLEAN DEFAULT 0, EnhancedPercentage INTEGER DEFAULT 0, LetterType INTEGER, Letter BLOB, Printed BOOLEAN DEFAULT 0, ClaimsLastEditor TEXT,
  ClaimsCreationDate DATETIME, ClaimsCreatedBy TEXT, PRIMARY KEY (RecordID, WorkStationID));
CREATE TABLE CostCodes (
  CostID INTEGER NOT NULL PRIMARY KEY, SubID INTEGER DEFAULT 0, CostType INTEGER DEFAULT 0, ClaimClass INTEGER DEFAULT 0, CostDescription TEXT,
  NationalCost DOUBLE DEFAULT 0, LondonCost DOUBLE DEFAULT 0, ExtraDescription TEXT, Visible BOOLEAN DEFAULT 1, FixedFee INTEGER DEFAULT 0);
-- Columns of the shared client tables that the reports read (client's assigned fee earner, conflict check, claim archive flag).
ALTER TABLE ClientDetails ADD COLUMN EarnerReference TEXT;
ALTER TABLE ClientDetails ADD COLUMN ConflictChecked BOOLEAN DEFAULT 0;
ALTER TABLE ClientClaims ADD COLUMN ClientClaimsArchive BOOLEAN DEFAULT 0;

-- 024 ZalraTro: VAT rates by period (Rate in integer %), as 008's VAT control keeps them; letters take the rate in force on a date.
CREATE TABLE Rate ([Start] DATETIME NOT NULL PRIMARY KEY, [End] DATETIME, [Rate] INTEGER DEFAULT 0);

-- 007 MelveTra / 006 LorsaTia: client documents; the case stamp (ClientDocs) and each document's details (ClientDocsCache, by its path under the saved letters folder). Time records (Claims) and clients (ClientDetails) as above.
CREATE TABLE ClientDocs (
  UFN TEXT NOT NULL, ContractNo TEXT NOT NULL, ClientDocsCreationDate DATETIME, ClientDocsCreatedBy TEXT, ClientDocsLastUpdate DATETIME,
  ClientDocsLastEditor TEXT, PRIMARY KEY (UFN, ContractNo));
CREATE TABLE ClientDocsCache (
  Path TEXT NOT NULL COLLATE NOCASE PRIMARY KEY, UFN TEXT, ContractNo TEXT, Type TEXT, Name TEXT, FileDate DATETIME,
  ClientDocsCacheCreationDate DATETIME, ClientDocsCacheCreatedBy TEXT, ClientDocsCacheLastUpdate DATETIME, ClientDocsCacheLastEditor TEXT,
  ClientDocsCacheArchived BOOLEAN DEFAULT 0, Printed BOOLEAN DEFAULT 0, Category TEXT, Comment TEXT);

-- 008 BrivaDex: cost code rates by contract period, the claim's UFN date, client audit columns, and the cost codes of time records (id: class, section, sub).
ALTER TABLE CostCodes ADD COLUMN N2014MARCH DOUBLE;
ALTER TABLE CostCodes ADD COLUMN L2014MARCH DOUBLE;
ALTER TABLE CostCodes ADD COLUMN N2015JULY DOUBLE;
ALTER TABLE CostCodes ADD COLUMN L2015JULY DOUBLE;
ALTER TABLE ClientClaims ADD COLUMN UFNDate DATETIME;
ALTER TABLE ClientDetails ADD COLUMN ClientDetailsCreatedBy TEXT;
ALTER TABLE ClientDetails ADD COLUMN ClientDetailsCreationDate DATETIME;
INSERT INTO CostCodes (CostID, SubID, CostType, ClaimClass, CostDescription, NationalCost, LondonCost, Visible, FixedFee, N2014MARCH, L2014MARCH, N2015JULY, L2015JULY) VALUES
  (101010, 10, 1, 1, 'Attendance', 49.7, 52.26, 1, 0, 45.35, 47.68, 43.43, 45.66),
  (102010, 10, 1, 1, 'Preparation', 49.7, 52.26, 1, 0, 45.35, 47.68, 43.43, 45.66),
  (103010, 10, 1, 1, 'Letters and telephone calls', 3.87, 4.06, 1, 0, 3.53, 3.7, 3.38, 3.55),
  (104010, 10, 3, 1, 'Travel', 26.42, 26.42, 1, 0, 24.11, 24.11, 23.09, 23.09),
  (105010, 10, 4, 1, 'Waiting', 26.42, 26.42, 1, 0, 24.11, 24.11, 23.09, 23.09),
  (106010, 10, 2, 1, 'Disbursement', 0, 0, 1, 0, 0, 0, 0, 0),
  (109030, 30, 2, 1, 'Mileage', 0.45, 0.45, 1, 0, 0.45, 0.45, 0.45, 0.45);

-- 004 JalvaVo: client actions (ClientActionsViewSet, ClientActionsEditSet); the list takes the client's names from ClientDetails.
CREATE TABLE ClientActions (
  Id GUID NOT NULL PRIMARY KEY, Creator TEXT, UFN TEXT, ContractNo TEXT, Agent TEXT, ActionDate DATETIME, Objective TEXT,
  Completed BOOLEAN DEFAULT 0, ClientActionsArchived BOOLEAN DEFAULT 0, ClientActionsLastUpdate DATETIME, Title TEXT, ActionEndDate DATETIME,
  CreationDate DATETIME, ClientActionsLastEditor TEXT, ClientActionsCreatedBy TEXT, Location TEXT, Category TEXT);

-- 008 BrivaDex client details dialog (CDS1Form): marital status, capital and income, and the last conflict check.
ALTER TABLE ClientDetails ADD COLUMN MaritalStatus INTEGER;
ALTER TABLE ClientDetails ADD COLUMN IncomeSupport1 BOOLEAN DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN IncomeSupport2 BOOLEAN DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN IncludePartner BOOLEAN DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN NumberDependents INTEGER DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN Dependents15OrUnder INTEGER DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN Dependents16OrOver INTEGER DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN ClientSavings DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN PartnerSavings DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN ClientIncome DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN IncomeTax DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN NationalInsurance DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN PartnerIncome DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN PartnerIncomeTax DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN PartnerNationalInsurance DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN AttendenceAllowance DOUBLE DEFAULT 0;
ALTER TABLE ClientDetails ADD COLUMN ConflictInput TEXT;
ALTER TABLE ClientDetails ADD COLUMN ConflictOutput TEXT;

-- 008 BrivaDex claims screens: police station standby (hours on duty) and file reviews, one row per record (RecordID, WorkStationID).
CREATE TABLE PoliceStationStandby (
  RecordID INTEGER NOT NULL, WorkStationID INTEGER NOT NULL, EarnerReference TEXT, [Date] DATETIME, PoliceCourtID TEXT,
  TimeTakenHr INTEGER DEFAULT 0, TimeTakenMin INTEGER DEFAULT 0, HotelExpenses DOUBLE DEFAULT 0, Comment TEXT,
  PoliceStationStandbyLastUpdate DATETIME, PoliceStationStandbyArchive BOOLEAN DEFAULT 0, ContractNo TEXT, Submitted DATETIME,
  PageNo INTEGER DEFAULT 0, Cost DOUBLE DEFAULT 0, Synchronized BOOLEAN DEFAULT 0, AddToCDS6 BOOLEAN DEFAULT 0, Print BOOLEAN DEFAULT 0,
  Value DOUBLE DEFAULT 0, PRIMARY KEY (RecordID, WorkStationID));
CREATE TABLE FileReview (
  RecordID INTEGER NOT NULL, WorkStationID INTEGER NOT NULL, EarnerReference TEXT, [Date] DATETIME, FaceToFace BOOLEAN DEFAULT 0,
  Comment TEXT, FileReviewLastUpdate DATETIME, FileReviewArchive BOOLEAN DEFAULT 0, ContractNo TEXT, Submitted DATETIME,
  Supervisor TEXT, PageNo INTEGER DEFAULT 0, Value DOUBLE DEFAULT 0, Synchronized BOOLEAN DEFAULT 0, AddToCDS6 BOOLEAN DEFAULT 0,
  Print BOOLEAN DEFAULT 0, PRIMARY KEY (RecordID, WorkStationID));
