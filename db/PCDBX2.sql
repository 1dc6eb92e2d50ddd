-- Police station database PCDBX2.mdb (SQLite dialect): duty schemes (police station schemes or courts) and their
-- police stations/courts per contract period (PoliceContractPeriod as an int: 3 Pre2010, 4 Early2010, 5 Late2010, 7 March2014, 8 July2015),
-- and the VAT rates read when the BLAid database has none (Rate in integer %).
CREATE TABLE SchemeHier (
  SchemeCode INTEGER NOT NULL, Period INTEGER NOT NULL DEFAULT 0, SchemeName TEXT, PoliceStation BOOLEAN DEFAULT 1,
  FixedFee NUMERIC DEFAULT 0, [Escape] NUMERIC DEFAULT 0, PRIMARY KEY (SchemeCode, Period));
CREATE TABLE PoliceStationHier (
  PoliceStationID TEXT NOT NULL, Period INTEGER NOT NULL DEFAULT 0, PoliceStationName TEXT, SchemeCode INTEGER,
  PRIMARY KEY (PoliceStationID, Period));
CREATE TABLE Rate ([Start] DATETIME NOT NULL PRIMARY KEY, [End] DATETIME, [Rate] INTEGER DEFAULT 0);
