-- Layout of the risk-assessment sheets (jobs 25-28) as their entry forms and reports read it, on top of the items of
-- db/10_observation.sql. Loaded after db/25_master_seed.sql.
--
-- 9 fall risk: FrmFallingBedNursingEntry draws one checkbox per option and saves a ticked box as "1"; the report
-- (CtrlFallingBedNursing) scores items 9000-9009 from a single value per item (9003 and 9005 count 3, 9006 counts 2,
-- the rest their value) and shows the '#' options of 9020 (prevention measures) as ZY<option id> columns.
-- Option ids: TZLBID * 10 + n.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (90000, 9000, '年龄≥65岁', '1', 2, 0),
  (90010, 9001, '近一年有跌倒史', '1', 2, 0),
  (90020, 9002, '意识障碍', '1', 2, 0),
  (90030, 9003, '活动障碍/需协助', '3', 2, 0),
  (90040, 9004, '使用镇静/降压/降糖药', '1', 2, 0),
  (90050, 9005, '视力障碍', '3', 2, 0),
  (90060, 9006, '尿频/腹泻', '2', 2, 0),
  (90070, 9007, '步态不稳', '1', 2, 0),
  (90080, 9008, '使用助行器具', '1', 2, 0),
  (90090, 9009, '睡眠障碍', '1', 2, 0),
  (90100, 9010, '环境不熟悉', '1', 2, 0),
  (90110, 9011, '术后24小时内', '1', 2, 0),
  (90120, 9012, '贫血/虚弱', '1', 2, 0),
  (90130, 9013, '认知障碍', '1', 2, 0),
  (90140, 9014, '使用镇静剂', '1', 2, 0),
  (90150, 9015, '使用降压药', '1', 2, 0),
  (90160, 9016, '使用利尿剂', '1', 2, 0),
  (90170, 9017, '使用降糖药', '1', 2, 0),
  (90180, 9018, '头晕', '1', 2, 0),
  (90190, 9019, '体位性低血压', '1', 2, 0),
  (90200, 9020, '床头警示标识', NULL, 2, 0),
  (90201, 9020, '加床档', NULL, 2, 1),
  (90202, 9020, '呼叫器置于可及处', NULL, 2, 2),
  (90203, 9020, '专人陪护', NULL, 2, 3),
  (90204, 9020, '防跌倒宣教', NULL, 2, 4);

-- 8 pressure ulcer (Braden): CtrlBradenScaleNursing opens the entry form on the item group "压疮危险评估和预防记录"
-- (scores 8000-8005 typed in one box each) and reads the prevention columns CLM8040_n/CLM8041_n, made from options
-- 8040 and 8041.
UPDATE BQ_WSXMLB SET XMLBMC = '压疮危险评估和预防记录' WHERE XMLBID = 80;
UPDATE BQ_WSXMLB SET XMLBMC = '预防压疮护理措施' WHERE XMLBID = 81;
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (8040, 8040, '已落实预防措施', NULL, 2, 0),
  (8041, 8041, '护士已签名', NULL, 2, 0);

-- 91/92/93/94 rehabilitation scales: CtrlKfgnpgNursing opens the entry form on the item group "项目"; each scored
-- item holds the score typed in its box (the totals 91009/92006/93009/94007 are computed, so they are not entered).
INSERT INTO BQ_WSXMLB (XMLBID, XMLBMC, WSID00, PLXH00) VALUES
  (9100, '项目', 91, 91),
  (9200, '项目', 92, 92),
  (9300, '项目', 93, 93),
  (9400, '项目', 94, 94);
UPDATE BQ_TZLB00 SET XMLBID = 9100 WHERE TZLBID BETWEEN 91000 AND 91008;
UPDATE BQ_TZLB00 SET XMLBID = 9200 WHERE TZLBID BETWEEN 92000 AND 92005;
UPDATE BQ_TZLB00 SET XMLBID = 9300 WHERE TZLBID BETWEEN 93002 AND 93008;
UPDATE BQ_TZLB00 SET XMLBID = 9400 WHERE TZLBID BETWEEN 94000 AND 94006;
-- Sheet 9 is the fall-risk sheet (CtrlFallingBedNursing); CtrlKfgnpgNursing(9) scores its first six items, so they
-- form the group "项目" and the rest follow in a group of their own (the layout is read in group order).
INSERT INTO BQ_WSXMLB (XMLBID, XMLBMC, WSID00, PLXH00) VALUES
  (900, '项目', 9, 0),
  (901, '跌倒风险', 9, 1);
UPDATE BQ_TZLB00 SET XMLBID = 900 WHERE TZLBID BETWEEN 9000 AND 9005;
UPDATE BQ_TZLB00 SET XMLBID = 901 WHERE TZLBID BETWEEN 9006 AND 9020;

-- 12 critical-patient admission risk: CtrlInRiskEvaluaNursing saves one row per option box with its option id, and
-- the evaluation report CtrlZyhlpjPatient (12) shows them as CLM<option id> columns. One box per item.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00)
SELECT TZLBID * 10, TZLBID, TZLBMC, '1', 2, 0 FROM BQ_TZLB00 WHERE HLDLB0 = '12';

-- 72 TCM nursing-technique effect: one text box per item, option ids TZLBID * 10 + 1 (72011, 72021, 72041 are among
-- the ids whose entry day CtrlZyhlpjPatient (72) shows as QMDAYn).
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00)
SELECT TZLBID * 10 + 1, TZLBID, TZLBMC, NULL, 3, 0 FROM BQ_TZLB00 WHERE HLDLB0 = '72';

-- 28 pain score sheet: FrmPainRecord draws a box per option (the boxes of one item tick one at a time) and saves
-- them as '#' lists of option ids; CtrlPainRecord shows each option as a CLM<option id> column. Option ids
-- TZLBID * 10 + n.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (28000, 2800, '0分 无痛', '0', 2, 0),
  (28001, 2800, '1-3分 轻度', '1', 2, 1),
  (28002, 2800, '4-6分 中度', '4', 2, 2),
  (28003, 2800, '7-10分 重度', '7', 2, 3),
  (28010, 2801, '部位', NULL, 3, 0),
  (28020, 2802, '刺痛', NULL, 2, 0),
  (28021, 2802, '胀痛', NULL, 2, 1),
  (28022, 2802, '绞痛', NULL, 2, 2),
  (28030, 2803, '心理护理', NULL, 2, 0),
  (28031, 2803, '药物镇痛', NULL, 2, 1),
  (28032, 2803, '物理止痛', NULL, 2, 2),
  (28040, 2804, '评价', NULL, 3, 0),
  (28050, 2805, '签名', NULL, 3, 0);
