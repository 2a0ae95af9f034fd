-- Master data, orders, movements, headers/periods of the sheets, templates, head-nurse groups and the other clinical
-- tables and views that the configuration/maintenance services (stubs/AppServer/OtherServices.cs) and the code's
-- own SQL read. Loaded in Oracle mode (sql_mode='ORACLE,EMPTY_STRING_IS_NULL') after db/00_core.sql and
-- db/10_observation.sql.

-- ===================================================================================================================
-- Written by the services
-- ===================================================================================================================

-- page headers and user-defined column titles of the sheets (OE_BACK_HLJLWH_00021/00022)
CREATE TABLE BQ_BRHLBT (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  TZLBID INT,                      -- 0 for the department/bed transfer headers
  HLDLB0 VARCHAR(10),
  BTNR00 VARCHAR(500),
  JLRQ00 VARCHAR(8),
  JLSJ00 VARCHAR(8),
  LRR000 INT,
  YM0000 BIGINT,                   -- page; NULL = every page
  BZ0000 VARCHAR(20)               -- '科室流转' / '床位流转'
);
CREATE INDEX BQ_BRHLBT_ZYID00 ON BQ_BRHLBT (ZYID00, TZLBID);

-- record periods of a patient's sheet (OE_BACK_HLJLWH_00025/00026)
CREATE TABLE BQ_BRHLLZ (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  HLDLB0 VARCHAR(10),
  QSRQ00 VARCHAR(8),
  QSSJ00 VARCHAR(8),
  JSRQ00 VARCHAR(8),               -- NULL = open (current) period
  JSSJ00 VARCHAR(8),
  QSYM00 INT,                      -- start page
  XGR000 INT,
  BZ0000 VARCHAR(200)              -- transfer marker text
);
CREATE INDEX BQ_BRHLLZ_ZYID00 ON BQ_BRHLLZ (ZYID00, HLDLB0);

-- per-sheet edit and double-signature rules (OE_BACK_HLJLWH_00034/00035/00036)
CREATE TABLE BQ_HLXGPZ (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  HLDLB0 VARCHAR(10),
  SFYXSQ VARCHAR(1),               -- '1' a second signature is kept ("B/A"), else the editor alone
  SFYXXG VARCHAR(1)                -- '1' others may edit, else only the recorder
);

-- text-snippet categories and templates (OE_BACK_HLJLWH_00016/00017/00019/00027)
CREATE TABLE ZS_WBPDLB (
  LBID00 INT AUTO_INCREMENT PRIMARY KEY,
  LBBH00 VARCHAR(5),
  LBMC00 VARCHAR(60),
  LBGS00 VARCHAR(1),               -- '0' personal, '1' ward, '2' hospital
  KSBH00 INT,
  YSBH00 INT,
  DZBLBH VARCHAR(5),
  CJRQ00 VARCHAR(8),
  CJSJ00 VARCHAR(8),
  CZY000 INT
);

CREATE TABLE ZS_WBPDMB (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  LBID00 INT,
  MC0000 VARCHAR(200),
  PDWB00 VARCHAR(4000),
  PYSM00 VARCHAR(50),
  PLXH00 BIGINT,
  CJRY00 VARCHAR(20),              -- staff number as text
  CJRQ00 VARCHAR(8),
  CJSJ00 VARCHAR(8),
  BZ0000 VARCHAR(200)
);
CREATE INDEX ZS_WBPDMB_LBID00 ON ZS_WBPDMB (LBID00);

-- head-nurse groups and their members (HS_BACK_HSZWH0_00001..00006)
CREATE TABLE BQ_HSZ000 (
  HSZID0 INT AUTO_INCREMENT PRIMARY KEY,
  HSZMC0 VARCHAR(100),             -- ward name or '全院'
  HSZZT0 VARCHAR(1),
  KSRQ00 VARCHAR(8),
  KSSJ00 VARCHAR(8)
);

CREATE TABLE BQ_HSZMX0 (
  ZMXID0 INT AUTO_INCREMENT PRIMARY KEY,
  HSZID0 INT,
  HSBH00 INT,
  HSXM00 VARCHAR(50),
  SSBQ00 INT,
  ZFBZ00 VARCHAR(1),               -- '1' head nurse, '0' deputy
  HSZT00 VARCHAR(1),
  KSRQ00 VARCHAR(8),
  KSSJ00 VARCHAR(8),
  UNIQUE KEY BQ_HSZMX0_NURSE_WARD (HSZID0, SSBQ00, HSBH00)
);

CREATE VIEW VW_BQ_HSZXX0 AS
SELECT m.ZMXID0, z.HSZID0, z.HSZMC0, m.HSBH00, m.HSXM00, m.SSBQ00, b.BMMC00 AS BQMC00, m.ZFBZ00, m.HSZT00,
       m.KSRQ00, m.KSSJ00
  FROM BQ_HSZ000 z
  JOIN BQ_HSZMX0 m ON m.HSZID0 = z.HSZID0
  LEFT JOIN BM_BMBM00 b ON b.BMBH00 = m.SSBQ00;

-- ===================================================================================================================
-- Dictionaries
-- ===================================================================================================================

CREATE VIEW VW_ZY_BQMC00 AS
SELECT BMBH00, BMMC00, BMXZ00, PXXH00, BH0000 FROM BM_BMBM00;

CREATE VIEW VW_BQ_BQBM00 AS
SELECT BMBH00, BMMC00, PXXH00, BH0000 FROM BM_BMBM00 WHERE BMXZ00 = '9';

-- staff for the staff selectors; the staff of the wards work in the mobile-nursing system ('MC')
CREATE VIEW VW_BQ_ZGYS_YDHL AS
SELECT y.YGBH00, y.ZWXM00, y.PYSM00, y.BMBH00, CASE WHEN b.BMXZ00 = '9' THEN 'MC' ELSE 'YS' END AS XTDM00
  FROM BM_YGBM00 y
  LEFT JOIN BM_BMBM00 b ON b.BMBH00 = y.BMBH00
 WHERE y.CZBZ00 <> '2';

CREATE TABLE BM_TYZD00 (
  ZDMC00 VARCHAR(100),
  MC0000 VARCHAR(100),
  YXBZ00 VARCHAR(1)
);

CREATE TABLE XT_ZD0000 (
  ID0000 INT PRIMARY KEY,
  ZDBM00 VARCHAR(30),
  VALUE0 VARCHAR(100),
  PYSM00 VARCHAR(50),
  YXBZ00 VARCHAR(1)
);

CREATE TABLE BM_PC0000 (
  PCID00 INT PRIMARY KEY,
  PCMC00 VARCHAR(20),
  PYSM00 VARCHAR(20),
  ZXCS00 INT                       -- times a day
);

CREATE TABLE BM_MZZD00 (
  MZID00 INT PRIMARY KEY,
  MZMC00 VARCHAR(50),
  PYSM00 VARCHAR(20)
);

CREATE TABLE BM_ZLZD00 (
  ZLXMID BIGINT PRIMARY KEY,
  ZLXMJC VARCHAR(200),
  LBBH00 INT,                      -- 6 = operation
  PYSM00 VARCHAR(50)
);

-- ward phrase templates (colour/shape, intake route, condition and measures)
CREATE TABLE BQ_BQZYMB (
  MBID00 INT PRIMARY KEY,
  MBDLMC VARCHAR(50),
  MBMC00 VARCHAR(100),
  NR0000 VARCHAR(1000),
  PYSM00 VARCHAR(50)
);

-- nursing phrases of the entry forms
CREATE TABLE BQ_HLZYB0 (
  ID0000 INT PRIMARY KEY,
  TZLBID INT,
  XMZYID BIGINT,
  NAME00 VARCHAR(200),
  VALUE0 VARCHAR(500),
  PLXH00 INT,
  PYSM00 VARCHAR(50),
  WBSM00 VARCHAR(50)
);

-- nursing-level standards
CREATE TABLE BQ_ZYHLBZ (
  HLDLB0 VARCHAR(10),
  HLDMC0 VARCHAR(50),
  ZDMC00 VARCHAR(1000)
);

-- solar-term periods
CREATE TABLE ZS_JQSJ00 (
  JQMC00 VARCHAR(20),
  KSRQ00 VARCHAR(8),
  JSRQ00 VARCHAR(8)
);

-- score bands that trigger a nursing-plan template
CREATE TABLE BQ_JHJRTJ (
  JHMBID BIGINT PRIMARY KEY,
  HLDLB0 VARCHAR(10),
  SZXX00 INT,
  SZSX00 INT
);

-- ===================================================================================================================
-- Clinical data of the other subsystems
-- ===================================================================================================================

-- patient movements (HS_BACK_VITAL_0016)
CREATE TABLE BQ_BRLDXX (
  LDLSH0 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  BQH000 BIGINT,                   -- ward
  KSBH00 BIGINT,                   -- department
  CH0000 VARCHAR(20),              -- bed, "ward-bed"
  QSRQ00 VARCHAR(8),
  QSSJ00 VARCHAR(8),
  QSZT00 VARCHAR(10),              -- 新入 / 入院 / 转入 / 包床 / 择日
  JSRQ00 VARCHAR(8),
  JSSJ00 VARCHAR(8),
  JSZT00 VARCHAR(10),              -- 出院 / 转出
  BZ0000 VARCHAR(100)              -- department name
);
CREATE INDEX BQ_BRLDXX_ZYID00 ON BQ_BRLDXX (ZYID00);

-- case-record stays (HS_BACK_VITAL_0014)
CREATE TABLE BA_BRZYXX (
  LSH000 BIGINT PRIMARY KEY,       -- = ZYID00
  BRID00 BIGINT,
  RYRQ00 VARCHAR(8),
  CYRQ00 VARCHAR(8)
);

-- nursing-level assessments
CREATE TABLE BQ_BRHLPJ (
  HLPJID BIGINT PRIMARY KEY,
  ZYID00 BIGINT,
  HLDLB0 VARCHAR(10),
  HLDMC0 VARCHAR(50),
  YXBZ00 VARCHAR(1),
  PJRQ00 VARCHAR(8)
);

-- nursing-plan documents of the risk sheets (written by the nursing-plan handler)
CREATE TABLE BQ_JHWSGL (
  ID0000 BIGINT AUTO_INCREMENT PRIMARY KEY,
  ZYID00 BIGINT,
  HLDLB0 VARCHAR(10),
  HLJLRQ VARCHAR(8),
  HLJLSJ VARCHAR(8),
  HLJHID BIGINT,
  CZY000 INT
);

-- newborns of a mother's stay (ZYID00 = mother, YEZYID = the infant's own stay)
CREATE TABLE BQ_JSXX00 (
  ID0000 BIGINT PRIMARY KEY,
  ZYID00 BIGINT,
  YEZYID BIGINT,
  YEXM00 VARCHAR(100),
  YEXB00 VARCHAR(4),
  YECSRQ VARCHAR(8),
  YECSSJ VARCHAR(8),
  YESG00 VARCHAR(10),              -- length cm
  YETZ00 VARCHAR(10),              -- weight g
  APGAR0 VARCHAR(20),
  FMFS00 VARCHAR(20),              -- delivery mode
  HYZS00 VARCHAR(20)               -- gestational weeks
);

-- non-drug orders
CREATE TABLE BQ_YJYZ00 (
  YZID00 BIGINT PRIMARY KEY,
  ZYID00 BIGINT,
  YZLB00 VARCHAR(4),               -- '6' operation
  CLBZ00 VARCHAR(1),               -- '0' long-term, '1' temporary
  YZZT00 VARCHAR(2),               -- 0 new, 1 checked, 2 running, 3 stopped, 5 done
  ZLXMID BIGINT,
  ZLXMJC VARCHAR(200),
  PCID00 INT,
  QYRQ00 VARCHAR(8),
  QYSJ00 VARCHAR(8),
  TZRQ00 VARCHAR(8),
  TZSJ00 VARCHAR(8),
  BZ0000 VARCHAR(200)
);
CREATE INDEX BQ_YJYZ00_ZYID00 ON BQ_YJYZ00 (ZYID00);

-- drug orders: one order (group) and its drug lines
CREATE TABLE BQ_YPYZ00 (
  YZID00 BIGINT PRIMARY KEY,
  ZYID00 BIGINT,
  YZLX00 VARCHAR(1),               -- '1' drug order
  CLBZ00 VARCHAR(1),               -- '0' long-term, '1' temporary
  YZZT00 VARCHAR(2),
  YYRQ00 VARCHAR(8),               -- start date
  YYSJ00 VARCHAR(8),
  TZRQ00 VARCHAR(8),               -- stop date
  TZSJ00 VARCHAR(8),
  PCID00 INT,                      -- frequency
  YFID00 INT,                      -- usage
  YPYFMC VARCHAR(50),              -- usage name
  BZ0000 VARCHAR(200)
);
CREATE INDEX BQ_YPYZ00_ZYID00 ON BQ_YPYZ00 (ZYID00);

CREATE TABLE BQ_YPYZMX (
  MXID00 BIGINT PRIMARY KEY,
  YZID00 BIGINT,
  XH0000 INT,                      -- line of the group
  YPMC00 VARCHAR(200),
  MCSL00 VARCHAR(20),              -- dose
  JLDW00 VARCHAR(20),              -- dose unit
  SFRMYP VARCHAR(1),               -- '1' counted by drug name (infusion carrier)
  DMBZ00 VARCHAR(1)                -- '1' narcotic / psychotropic
);
CREATE INDEX BQ_YPYZMX_YZID00 ON BQ_YPYZMX (YZID00);

-- patients with blood-pressure measurement orders (OE_BACK_HLJLWH_00031)
CREATE VIEW VW_BQ_CXYBRLB AS
SELECT z.ZYID00, z.DQBQ00 AS BQH000, z.RYCWH0, b.XM0000, z.ZYH000, y.ZLXMJC, p.PCMC00,
       CASE y.YZZT00 WHEN '0' THEN '新开' WHEN '1' THEN '已核对' WHEN '2' THEN '执行中'
                     WHEN '3' THEN '已停止' WHEN '5' THEN '已完成' END AS YZZTMC,
       y.QYRQ00 AS SJQSRQ, y.TZRQ00
  FROM ZY_BRXXB0 z
  JOIN BM_BRXXB0 b ON b.BRID00 = z.BRID00
  JOIN BQ_YJYZ00 y ON y.ZYID00 = z.ZYID00 AND y.ZLXMJC LIKE '%血压%' AND y.YZZT00 IN ('0', '1', '2')
  LEFT JOIN BM_PC0000 p ON p.PCID00 = y.PCID00
 WHERE z.ZYZT00 = '1';

-- operating-room entry/exit scans (CZDZ00 '2' entry, '1' exit)
CREATE TABLE BQ_CRKXS0 (
  ID0000 BIGINT PRIMARY KEY,
  BRID00 BIGINT,
  KSBH00 BIGINT,
  CZDZ00 VARCHAR(2),
  HSXM00 VARCHAR(50),
  CZSJ00 DATETIME
);

-- operations
CREATE TABLE SS_YW0000 (
  SSDH00 BIGINT PRIMARY KEY,
  ZYGHID VARCHAR(20),              -- stay id as text
  SQZD00 VARCHAR(200),             -- pre-operative diagnosis
  SSSSMC VARCHAR(200),             -- operation name
  MZMC00 VARCHAR(50),              -- anaesthesia
  SSXH00 VARCHAR(20),
  SSQSRQ VARCHAR(8),
  SSQSSJ VARCHAR(8)
);

CREATE TABLE SS_YWMX00 (
  SSDH00 BIGINT,
  SSXMJC VARCHAR(200),
  BWMC00 VARCHAR(50)               -- site
);

-- operation handover record of the anaesthesia system (a view there; a table here)
CREATE TABLE VW_BQ_MDSD_OPERTRANSFERREC (
  ZYID00 BIGINT,
  OPER_ID VARCHAR(20),
  YS VARCHAR(20), T VARCHAR(10), P VARCHAR(10), R VARCHAR(10), SPO2 VARCHAR(10), BP VARCHAR(20),
  SFSB VARCHAR(20), SSZQTYS VARCHAR(20), SXZQTYS VARCHAR(20), MZZQTYS VARCHAR(20), ZLJC VARCHAR(100),
  HDXJY VARCHAR(20), SSBWSB VARCHAR(20), XDWP VARCHAR(100), PFWZ VARCHAR(50), SQBX VARCHAR(20), XGTD VARCHAR(50),
  SYSX VARCHAR(50), QKFLQK VARCHAR(100), LZGD VARCHAR(100), PCA VARCHAR(20), ZRW VARCHAR(50), ZYFS VARCHAR(50),
  TSJB VARCHAR(100), SSSHS1 VARCHAR(20), SSSHS2 VARCHAR(20), QMSJ VARCHAR(20)
);

-- laboratory results
CREATE TABLE YJ_YW0000 (
  YJDJH0 BIGINT PRIMARY KEY,
  ZYGHID BIGINT
);

CREATE TABLE JY_YW0000_DZBL (
  JYYWID BIGINT PRIMARY KEY,
  YJDJH0 BIGINT
);

CREATE TABLE JY_JYJG00_DZBL (
  JYYWID BIGINT,
  BGXMMC VARCHAR(100),
  BGJYJG VARCHAR(100)
);

-- doctors' consultation requests (EMR): request and the invited departments
CREATE TABLE ZS_HZSQ00 (
  ID0000 BIGINT PRIMARY KEY,
  ZYID00 BIGINT,
  HZLX00 VARCHAR(1),               -- '0' between departments, '1' outside hospital, '2' whole hospital
  HZLXMC VARCHAR(20),
  SFJJHZ VARCHAR(4),               -- urgent
  BRHZZY VARCHAR(1000),            -- case summary
  HZMD00 VARCHAR(500),
  KJHZMD VARCHAR(500),
  SQKS00 BIGINT,
  SQYS00 BIGINT,
  SQRQ00 VARCHAR(8),
  SQSJ00 VARCHAR(8),
  ZT0000 VARCHAR(10)
);

CREATE TABLE ZS_HZSQMX (
  ID0000 BIGINT,                   -- ZS_HZSQ00.ID0000
  HZYYMC VARCHAR(100),             -- consulting hospital
  HZKSMC VARCHAR(100),             -- invited department
  HZYSXM VARCHAR(50),
  SYYGMC VARCHAR(50),
  QYHZYJ VARCHAR(1000),
  KJHZYJ VARCHAR(1000),
  DZRQSJ VARCHAR(20),              -- arrival
  JSRQSJ VARCHAR(20)               -- end
);

CREATE VIEW VW_ZS_HZSQLB_ZYDZBL AS
SELECT h.ID0000, h.ZYID00, h.SQRQ00, m.HZKSMC AS SYKSMC, h.HZLXMC
  FROM ZS_HZSQ00 h
  JOIN ZS_HZSQMX m ON m.ID0000 = h.ID0000;

CREATE VIEW VW_ZS_HZSQ00_ZYDZBL AS
SELECT h.ID0000, h.ZYID00, h.HZLX00, h.HZLXMC, h.SFJJHZ, h.BRHZZY, h.HZMD00, h.KJHZMD, m.HZYYMC, m.HZKSMC,
       m.HZYSXM, ys.ZWXM00 AS SQYSXM, h.SQRQ00 AS HZSQRQ, h.SQSJ00 AS HZSQSJ, m.QYHZYJ, m.KJHZYJ, m.DZRQSJ,
       h.ZT0000, m.SYYGMC, m.JSRQSJ, ks.BMMC00 AS SSKSMC
  FROM ZS_HZSQ00 h
  JOIN ZS_HZSQMX m ON m.ID0000 = h.ID0000
  LEFT JOIN BM_YGBM00 ys ON ys.YGBH00 = h.SQYS00
  LEFT JOIN BM_BMBM00 ks ON ks.BMBH00 = h.SQKS00;

-- ===================================================================================================================
-- Functions the code's SQL calls
-- ===================================================================================================================

DELIMITER //
-- Oracle's SUBSTR2 (character positions; position 0 counts as 1)
CREATE FUNCTION SUBSTR2(text VARCHAR, position INT, len INT) RETURN VARCHAR
AS
BEGIN
  RETURN SUBSTR(text, CASE WHEN position = 0 THEN 1 ELSE position END, len);
END;
//
-- age at admission as text from birth and admission date (yyyyMMdd) and time (HH:mm:ss): 35岁, 3月, 5天, 2小时
CREATE FUNCTION SF_BQ_CSRQSJTONL(csrq VARCHAR, cssj VARCHAR, ryrq VARCHAR, rysj VARCHAR) RETURN VARCHAR
AS
  born DATETIME;
  admitted DATETIME;
BEGIN
  IF csrq IS NULL OR ryrq IS NULL THEN
    RETURN NULL;
  END IF;
  born := STR_TO_DATE(csrq || ' ' || NVL(cssj, '00:00:00'), '%Y%m%d %H:%i:%s');
  admitted := STR_TO_DATE(ryrq || ' ' || NVL(rysj, '00:00:00'), '%Y%m%d %H:%i:%s');
  IF TIMESTAMPDIFF(YEAR, born, admitted) >= 1 THEN
    RETURN TIMESTAMPDIFF(YEAR, born, admitted) || '岁';
  ELSIF TIMESTAMPDIFF(MONTH, born, admitted) >= 1 THEN
    RETURN TIMESTAMPDIFF(MONTH, born, admitted) || '月';
  ELSIF TIMESTAMPDIFF(DAY, born, admitted) >= 1 THEN
    RETURN TIMESTAMPDIFF(DAY, born, admitted) || '天';
  END IF;
  RETURN TIMESTAMPDIFF(HOUR, born, admitted) || '小时';
END;
//
DELIMITER ;

-- nursing plans of a stay (BQ_BQHLJH) and their measures (BQ_JHGLDY, LB0000 '3'/'6' = measure), read by
-- ClininalNursingHandler.GetBryxhljh/GetHlcsByHljhid for the nursing-plan reference FrmHljhyy
CREATE TABLE BQ_BQHLJH (
  HLJHID BIGINT PRIMARY KEY,
  ZYID00 BIGINT,
  HLWT00 VARCHAR(200),
  HLMB00 VARCHAR(200),
  JSZ000 VARCHAR(50),
  SFYX00 VARCHAR(1) DEFAULT '1',
  CJRQ00 VARCHAR(8),
  CJSJ00 VARCHAR(8)
);

CREATE TABLE BQ_JHGLDY (
  ID0000 BIGINT PRIMARY KEY,
  HLID00 BIGINT,
  LB0000 VARCHAR(2),
  HLCS00 VARCHAR(500),
  SFYX00 VARCHAR(1) DEFAULT '1'
);
