-- Layout of the risk-assessment sheets as their entry forms and reports read it, on top of the items of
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
-- item of 91/92/94 holds the score typed in its box, those of 93 are picked from scored options (below) (the totals
-- 91009/92006/93009/94007 are computed, so they are not entered).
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
-- 93 Hopkins fall scale: the sheet shows each item as its saved options' names (looked up by id) with their scores.
-- Option ids TZLBID * 10 + n, VALUE0 the score; mobility and cognition add up, the others are one choice.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (930020, 93002, '60-69岁', '1', 1, 0),
  (930021, 93002, '70-79岁', '2', 1, 1),
  (930022, 93002, '≥80岁', '3', 1, 2),
  (930030, 93003, '入院前6个月内有1次不明原因跌倒', '5', 1, 0),
  (930040, 93004, '失禁', '2', 1, 0),
  (930041, 93004, '紧急和频繁的排泄', '2', 1, 1),
  (930042, 93004, '紧急和频繁的失禁', '4', 1, 2),
  (930050, 93005, '使用1种高危药物', '3', 1, 0),
  (930051, 93005, '使用2种及以上高危药物', '5', 1, 1),
  (930052, 93005, '24小时内有镇静史', '7', 1, 2),
  (930060, 93006, '1根', '1', 1, 0),
  (930061, 93006, '2根', '2', 1, 1),
  (930062, 93006, '3根及以上', '3', 1, 2),
  (930070, 93007, '移动、转运或行走时需要辅助或监管', '2', 2, 0),
  (930071, 93007, '步态不稳', '2', 2, 1),
  (930072, 93007, '视觉或听觉障碍影响活动', '2', 2, 2),
  (930080, 93008, '定向力障碍', '1', 2, 0),
  (930081, 93008, '烦躁', '2', 2, 1),
  (930082, 93008, '认知限制或障碍', '4', 2, 2);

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

-- 65 pain chart (CtrlPainEvaluationNursing, CtrlSsPainEvaluationNursing) and its entry form FrmPainEvaluationNursingEntry:
-- the base items 6521-6524 draw a box per option (radio: saved as '#' lists of 1/0, 部位: the text of its numbered
-- boxes) and the chart ticks/fills them by option id; 疼痛评估方法 names the scales the chart knows. The 睡眠/饮食/
-- 使疼痛加重的因素 cells are picked from their options (PYSM00/WBSM00 set) and saved as "VALUE0|NAME00"; the chart
-- shows the code, as its legend lists them. Option ids TZLBID * 10 + n.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00, PYSM00, WBSM00) VALUES
  (65090, 6509, '正常', 'A', 8, 0, 'ZC', 'GI'),
  (65091, 6509, '睡眠较差', 'B', 8, 1, 'SMJC', 'HHLU'),
  (65092, 6509, '睡眠差', 'C', 8, 2, 'SMC', 'HHU'),
  (65093, 6509, '难以入睡', 'D', 8, 3, 'NYRS', 'CNTH'),
  (65100, 6510, '食量正常', 'A', 8, 0, 'SLZC', 'WJGI'),
  (65101, 6510, '食量略少', 'B', 8, 1, 'SLLS', 'WJLI'),
  (65102, 6510, '食量为正常的1/2', 'C', 8, 2, 'SLWZCD', 'WJYGIR'),
  (65103, 6510, '几乎不进食', 'D', 8, 3, 'JHBJS', 'MTGFW'),
  (65104, 6510, '禁食', 'E', 8, 4, 'JS', 'SW'),
  (65110, 6511, '活动', 'A', 8, 0, 'HD', 'IF'),
  (65111, 6511, '体位变动', 'B', 8, 1, 'TWBD', 'WWYF'),
  (65112, 6511, '进食', 'C', 8, 2, 'JS', 'FW'),
  (65113, 6511, '咳嗽', 'D', 8, 3, 'KS', 'KK'),
  (65114, 6511, '情绪波动', 'E', 8, 4, 'QXBD', 'NXIF'),
  (65115, 6511, '排便', 'F', 8, 5, 'PB', 'RW'),
  (65116, 6511, '无', 'G', 8, 6, 'W', 'F'),
  (65117, 6511, '其他', 'H', 8, 7, 'QT', 'AW'),
  (65210, 6521, '术后', NULL, 1, 0, NULL, NULL),
  (65211, 6521, '创伤', NULL, 1, 1, NULL, NULL),
  (65212, 6521, '癌痛', NULL, 1, 2, NULL, NULL),
  (65213, 6521, '其他', NULL, 1, 3, NULL, NULL),
  (65220, 6522, '持续', NULL, 1, 0, NULL, NULL),
  (65221, 6522, '间断', NULL, 1, 1, NULL, NULL),
  (65222, 6522, '偶发', NULL, 1, 2, NULL, NULL),
  (65230, 6523, '数字评分量表', NULL, 1, 0, NULL, NULL),
  (65231, 6523, '面部表情疼痛量表', NULL, 1, 1, NULL, NULL),
  (65232, 6523, '词语描述量表', NULL, 1, 2, NULL, NULL),
  (65240, 6524, NULL, '1', 3, 0, NULL, NULL),
  (65241, 6524, NULL, '2', 3, 1, NULL, NULL),
  (65242, 6524, NULL, '3', 3, 2, NULL, NULL);
