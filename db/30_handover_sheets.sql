-- Entry-form layout of the first-page and handover sheets: the sections (BQ_WSXMLB) the section
-- buttons open by name, the sheets' items (BQ_TZLB00 of db/10) put into them, and one option (BQ_XMZYB0) per item,
-- which the forms' controls carry and the reports' "CLM" + XMZYID columns read.
-- Option ids are TZLBID * 10 + 1, except those of sheet 58 that FrmDaySurgeryEntry fills (below), and those of the
-- handover sheet 25, which are 920 + TZLBID - 2500: the handover screens of the site (BQ_HLDSSYYMC) read CLM931/932,
-- 944, 957/958 and 960/961 among them.

-- sections: 55 day surgery, 58 delivery, 61 inpatient risk, 63 operation patient, 78/83 transfer-in/-out,
-- 88 infant, 89 paediatric first page, 27 discharge assessment
INSERT INTO BQ_WSXMLB (XMLBID, XMLBMC, WSID00, PLXH00) VALUES
  (5501, '入院评估', 55, 30),
  (5502, '专科治疗或手术护理', 55, 31),
  (5503, '健康教育', 55, 32),
  (5504, '出院评估', 55, 33),
  (5801, '分娩记录', 58, 34),
  (6101, '风险因素', 61, 35),
  (6102, '评估结果', 61, 36),
  (6103, '防范措施', 61, 37),
  (6301, '护理情况', 63, 38),
  (6302, '器械使用情况', 63, 39),
  (6303, '手术情况', 63, 40),
  (7801, '转科信息', 78, 41),
  (7802, '入科信息', 78, 42),
  (8301, '转科信息', 83, 43),
  (8302, '入科信息', 83, 44),
  (8801, '分娩及出生情况', 88, 45),
  (8802, '新生儿体格检查', 88, 46),
  (8803, '治疗经过', 88, 47),
  (8804, '出院信息', 88, 48),
  (8901, '入院评估', 89, 49),
  (8902, '出院评估', 89, 50),
  (2701, '出院评估', 27, 51);

UPDATE BQ_TZLB00 SET XMLBID = CASE
    WHEN TZLBID BETWEEN 5500 AND 5513 OR TZLBID = 5539 THEN 5501
    WHEN TZLBID BETWEEN 5518 AND 5525 THEN 5502
    WHEN TZLBID IN (5514, 5517, 5533, 5534) THEN 5503
    WHEN TZLBID BETWEEN 5500 AND 5535 THEN 5504
    WHEN TZLBID BETWEEN 5800 AND 5846 THEN 5801
    WHEN TZLBID BETWEEN 6100 AND 6139 THEN 6101
    WHEN TZLBID = 6140 THEN 6102
    WHEN TZLBID IN (6141, 6142) THEN 6103
    WHEN TZLBID BETWEEN 6300 AND 6303 THEN 6301
    WHEN TZLBID BETWEEN 6304 AND 6306 THEN 6302
    WHEN TZLBID BETWEEN 6307 AND 6314 THEN 6303
    WHEN TZLBID BETWEEN 7800 AND 7811 THEN 7801
    WHEN TZLBID BETWEEN 7812 AND 7816 THEN 7802
    WHEN TZLBID BETWEEN 8300 AND 8311 THEN 8301
    WHEN TZLBID BETWEEN 8312 AND 8316 THEN 8302
    WHEN TZLBID BETWEEN 8800 AND 8811 THEN 8801
    WHEN TZLBID BETWEEN 8812 AND 8820 THEN 8802
    WHEN TZLBID BETWEEN 8821 AND 8854 THEN 8803
    WHEN TZLBID BETWEEN 8855 AND 8856 THEN 8804
    WHEN TZLBID BETWEEN 8900 AND 8916 THEN 8901
    WHEN TZLBID BETWEEN 8917 AND 8933 THEN 8902
    WHEN TZLBID BETWEEN 2700 AND 2707 THEN 2701
  END
 WHERE HLDLB0 IN ('27', '55', '58', '61', '63', '78', '83', '88', '89') AND XMLBID IS NULL;

-- CtrlOperNursing opens sheets 55/58/61 as well as 63 with its 护理情况/器械使用情况/手术情况 buttons (FrmOperNurse
-- by section name). Every item above of those sheets sits in a section CtrlDaySurgeryRecord opens, so each sheet
-- gets one item of its own in each of the three sections.
INSERT INTO BQ_WSXMLB (XMLBID, XMLBMC, WSID00, PLXH00) VALUES
  (5505, '护理情况', 55, 95),
  (5506, '器械使用情况', 55, 96),
  (5507, '手术情况', 55, 97),
  (5802, '护理情况', 58, 98),
  (5803, '器械使用情况', 58, 99),
  (5804, '手术情况', 58, 100),
  (6104, '护理情况', 61, 101),
  (6105, '器械使用情况', 61, 102),
  (6106, '手术情况', 61, 103);
INSERT INTO BQ_TZLB00 (TZLBID, TZLBMC, HLDLB0, XMLBID, PLXH00, PXXSXH, SFMRTZ, SFJBXM, LS0000, KJID00) VALUES
  (5536, '护理情况', '55', 5505, 36, 36, NULL, 'N', NULL, 3),
  (5537, '器械使用情况', '55', 5506, 37, 37, NULL, 'N', NULL, 3),
  (5538, '手术情况', '55', 5507, 38, 38, NULL, 'N', NULL, 3),
  (5847, '护理情况', '58', 5802, 47, 47, NULL, 'N', NULL, 3),
  (5848, '器械使用情况', '58', 5803, 48, 48, NULL, 'N', NULL, 3),
  (5849, '手术情况', '58', 5804, 49, 49, NULL, 'N', NULL, 3),
  (6143, '护理情况', '61', 6104, 43, 43, NULL, 'N', NULL, 3),
  (6144, '器械使用情况', '61', 6105, 44, 44, NULL, 'N', NULL, 3),
  (6145, '手术情况', '61', 6106, 45, 45, NULL, 'N', NULL, 3);

-- Sheet 58, the ids FrmDaySurgeryEntry fills: the labour times (date-time; CtrlDaySurgeryRecord reads 58005/58016/
-- 58020/58033 as "yyyy-MM-dd HH:mm", and the baby's birth goes into 5806), the stages it computes from them in hours
-- and minutes, and the baby's gestational age, delivery, weight, length and Apgar score (BQ_JSXX00).
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (58005, 5801, NULL, NULL, 6, 0),
  (58016, 5805, NULL, NULL, 6, 0),
  (58020, 5806, NULL, NULL, 6, 0),
  (58033, 5808, NULL, NULL, 6, 0),
  (58093, 5804, '小时', NULL, 3, 0),
  (58095, 5804, '分钟', NULL, 3, 1),
  (58097, 5807, '小时', NULL, 3, 0),
  (58099, 5807, '分钟', NULL, 3, 1),
  (58101, 5809, '小时', NULL, 3, 0),
  (58103, 5809, '分钟', NULL, 3, 1),
  (58089, 5810, '小时', NULL, 3, 0),
  (58091, 5810, '分钟', NULL, 3, 1),
  (58111, 5802, NULL, NULL, 3, 0),
  (58052, 5827, NULL, NULL, 3, 0),
  (58123, 5819, NULL, NULL, 3, 0),
  (58121, 5820, NULL, NULL, 3, 0),
  (58115, 5821, NULL, NULL, 3, 0);

-- one text option per item (date-time for the handover time 2503 and the return time 2543), also for the handover
-- sheet 25, the dialysis sheets 51/53/54 and the ICU day/night sheet 62, whose forms and reports carry them the same way
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00)
SELECT CASE WHEN t.HLDLB0 = '25' THEN 920 + t.TZLBID - 2500 WHEN t.TZLBID IN (5811, 5812) THEN t.TZLBID * 10 + 2
            ELSE t.TZLBID * 10 + 1 END,
       t.TZLBID, NULL, NULL, CASE WHEN t.TZLBID IN (2503, 2543) THEN 6 ELSE 3 END, 0
  FROM BQ_TZLB00 t
 WHERE t.HLDLB0 IN ('25', '27', '51', '53', '54', '55', '58', '61', '62', '63', '78', '83', '88', '89')
   AND NOT EXISTS (SELECT 1 FROM BQ_XMZYB0 x WHERE x.TZLBID = t.TZLBID);

-- The seeded records of these sheets carry the id of their item's option.
UPDATE BQ_BRTZXX SET XMZYID = CAST(TZLBID * 10 + 1 AS VARCHAR(20))
 WHERE XMZYID IS NULL
   AND TZLBID IN (SELECT TZLBID FROM BQ_XMZYB0 WHERE XMZYID = TZLBID * 10 + 1);

-- ICU day/night sheet 62 as CtrlIntenDayNiCareNursing/FrmDayNiCareEntry group it: basic vitals in sections 68 (day)
-- and 69 (night) with the day/night totals 6234-6238/6274-6278, the per-order IV medication fields in 83 (day) and
-- 84 (night); the control lists only the 83/84 items as the medication sheet's columns.
INSERT INTO BQ_WSXMLB (XMLBID, XMLBMC, WSID00, PLXH00) VALUES
  (68, '日间基本体征', 62, 52),
  (69, '夜间基本体征', 62, 53);
UPDATE BQ_WSXMLB SET XMLBMC = CASE XMLBID WHEN 83 THEN '日间静脉给药' WHEN 84 THEN '夜间静脉给药'
                                          WHEN 85 THEN '日间常规用药' ELSE '夜间常规用药' END
 WHERE XMLBID IN (83, 84, 85, 86);
UPDATE BQ_TZLB00 SET XMLBID = CASE WHEN TZLBID = 6239 THEN 83 WHEN TZLBID = 6279 THEN 84
                                   WHEN TZLBID < 6240 THEN 68 ELSE 69 END
 WHERE HLDLB0 = '62';

-- dialysis sheets 51/53: the post-dialysis section CtrlHemodialysisNursing's 透析后情况 button opens, holding the
-- post-dialysis weight and the ultrafiltration volume
INSERT INTO BQ_WSXMLB (XMLBID, XMLBMC, WSID00, PLXH00) VALUES
  (5101, '透析后情况', 51, 54),
  (5301, '透析后情况', 53, 55);
UPDATE BQ_TZLB00 SET XMLBID = CASE HLDLB0 WHEN '51' THEN 5101 ELSE 5301 END
 WHERE TZLBID IN (5104, 5105, 5304, 5305);
