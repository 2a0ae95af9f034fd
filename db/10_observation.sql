-- Nursing observations and their companions: the observation table BQ_BRTZXX, the sheet types BQ_WSLBB0 and the
-- item categories BQ_TZLB00 of every sheet, the sheet-layout view VW_BQ_HLBLPZ, the operation log BQ_HLCZRZ and the
-- dialysis/blood-pressure sessions BQ_BRXTJL, as the observation services (stubs/AppServer/ObservationServices.cs)
-- and the code's own SQL read and write them. Loaded in Oracle mode (sql_mode='ORACLE,EMPTY_STRING_IS_NULL') after
-- db/00_core.sql, which holds the dictionaries the layout view joins (BQ_KJXMB0, BQ_WSXMLB, BQ_XMZYB0).
--
-- Item ids (TZLBID) follow the numbering the code relies on: sheet type (HLDLB0) h with one digit -> h*1000 + n,
-- with two digits -> h*100 + n, n counting from 0 in sheet order (PLXH00 = n). So the positional columns Clm0..ClmN
-- of OE_BACK_HLJLWH_00020 line up with "TZLBID - h*100" (CtrlClinicalNursingRecord_Extension) and "300j"
-- (CtrlBloodGlucoseMonitor).

-- ===================================================================================================================
-- Tables
-- ===================================================================================================================

-- sheet types (LBBM00 = HLDLB0; WSID00 = the sheet's id in BQ_WSXMLB, the same number)
CREATE TABLE BQ_WSLBB0 (
  LBBM00 VARCHAR(10) PRIMARY KEY,
  LBMC00 VARCHAR(100),
  JDMC00 VARCHAR(100),             -- form class name of a dynamic form
  WSID00 INT,
  SFQTXS VARCHAR(1)                -- '1' listed in the per-sheet settings
);

-- item categories of the sheets
CREATE TABLE BQ_TZLB00 (
  TZLBID INT PRIMARY KEY,
  TZLBMC VARCHAR(100),
  HLDLB0 VARCHAR(10),
  XMLBID INT,                      -- item group (BQ_WSXMLB)
  PLXH00 INT,                      -- order in the sheet
  PXXSXH INT,
  SFMRTZ VARCHAR(1),               -- '1' default vital sign of the temperature chart
  SFJBXM VARCHAR(1),               -- 'Y'/'N' base item
  LS0000 VARCHAR(5),               -- number of time-slot columns (pain sheets)
  DW0000 VARCHAR(20),              -- unit
  DYBZ00 VARCHAR(10),
  KJID00 INT                       -- control of an item without options (BQ_KJXMB0)
);
CREATE INDEX BQ_TZLB00_HLDLB0 ON BQ_TZLB00 (HLDLB0, PLXH00);

-- the patients' nursing observations: one row per item and record time
CREATE TABLE BQ_BRTZXX (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  TZLBID INT,
  JLRQ00 VARCHAR(8),               -- record date yyyyMMdd
  JLSJ00 VARCHAR(8),               -- record time HH:mm:ss (seconds = row index of a multi-row entry) or hour slot
  TZNR00 VARCHAR(4000),
  XMZYID VARCHAR(1000),            -- '#' list of BQ_XMZYB0 ids
  LRR000 BIGINT,                   -- recorder (BM_YGBM00)
  LRRQ00 VARCHAR(8),               -- entry date and time
  LRSJ00 VARCHAR(8),
  BZ0000 VARCHAR(200),
  SFBL00 VARCHAR(1),               -- late entry
  YEXM00 VARCHAR(100),             -- page header / newborn name; NULL = the mother's own sheet
  BLSJID BIGINT,                   -- session (BQ_BRXTJL.ID0000)
  HLJHID BIGINT                    -- nursing plan
);
CREATE INDEX BQ_BRTZXX_ZYID00_JLRQ00 ON BQ_BRTZXX (ZYID00, JLRQ00, JLSJ00);
CREATE INDEX BQ_BRTZXX_ZYID00_TZLBID ON BQ_BRTZXX (ZYID00, TZLBID);

-- nursing operation log (CZLX00 1 add, 2 edit, 3 delete)
CREATE TABLE BQ_HLCZRZ (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  HLDLB0 VARCHAR(10),
  TZLBID INT,
  JLRQ00 VARCHAR(8),
  JLSJ00 VARCHAR(8),
  CZLX00 VARCHAR(1),
  CZNR00 VARCHAR(500),
  BZ0000 VARCHAR(500),
  CZR000 BIGINT,
  CZRQ00 VARCHAR(8),
  CZSJ00 VARCHAR(8)
);

-- dialysis / blood-pressure sessions of a patient (SFYX00 '0' = cancelled)
CREATE TABLE BQ_BRXTJL (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  CZY000 BIGINT,
  XTBZ00 VARCHAR(10),
  SFYX00 VARCHAR(1) DEFAULT '1',
  CZRQ00 VARCHAR(8),
  CZSJ00 VARCHAR(8)
);

-- ===================================================================================================================
-- Views
-- ===================================================================================================================

-- layout of a sheet's entry form: one row per item option, or one row for an item without options
CREATE VIEW VW_BQ_HLBLPZ AS
SELECT t.HLDLB0, t.TZLBID, t.TZLBMC, t.SFMRTZ, t.SFJBXM, t.XMLBID, l.XMLBMC, x.XMZYID, x.NAME00, x.VALUE0,
       NVL(kx.KJBM00, kt.KJBM00) AS KJBM00, t.DW0000, l.PLXH00 AS XMLBPX, t.PLXH00 AS TZLBPX, x.PLXH00 AS XMZYPX
  FROM BQ_TZLB00 t
  LEFT JOIN BQ_WSXMLB l ON l.XMLBID = t.XMLBID
  LEFT JOIN BQ_XMZYB0 x ON x.TZLBID = t.TZLBID
  LEFT JOIN BQ_KJXMB0 kx ON kx.KJID00 = x.KJID00
  LEFT JOIN BQ_KJXMB0 kt ON kt.KJID00 = t.KJID00;
