-- Options (BQ_XMZYB0) of the assessment-form items of sheets 37 (first nursing record), 7 (first nursing record
-- panel), 26 (admission assessment; those of 27, the discharge assessment, are in db/30_handover_sheets.sql), 17/21 (neonatal
-- admission/discharge) and of the text items of the health education record (sheet 6).
-- Their entry forms build one control per option row of VW_BQ_HLBLPZ and tag it "TZLBID|XMZYID|VALUE0"; saving
-- writes the '#' list of those XMZYIDs with the values, and reading splits BQ_BRTZXX.XMZYID again, so an item
-- without an option row is saved without ids and its record can't be read back. Each item here gets one text
-- option (KJID00 NULL: the item's own control, db/10), id TZLBID * 100 + 1.
-- Loaded after db/10_observation.sql and db/25_master_seed.sql.

-- CtrlFirstNursing keeps the patient's age (item 病人年龄 of sheet 7) in its head box and saves it without ids, so
-- that item is a caption in the panel, without options.
UPDATE BQ_TZLB00 SET KJID00 = 7 WHERE HLDLB0 = '7' AND TZLBMC = '病人年龄';

-- The deep-vein thrombosis risk factors of sheet 26 (2590-2596, db/10) are ticked boxes, a point each; the sheet
-- (CtrlZHXYYRiskOfDeepVeinThrombosis) shows and totals the items with more than one box.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (259001, 2590, '41-60岁', '1', 2, 1), (259002, 2590, '61-74岁', '1', 2, 2), (259003, 2590, '≥75岁', '1', 2, 3),
  (259101, 2591, '超重', '1', 2, 1), (259102, 2591, '肥胖', '1', 2, 2),
  (259201, 2592, '卧床<72小时', '1', 2, 1), (259202, 2592, '卧床≥72小时', '1', 2, 2),
  (259301, 2593, '小手术', '1', 2, 1), (259302, 2593, '大手术', '1', 2, 2), (259303, 2593, '关节置换术', '1', 2, 3),
  (259401, 2594, '下肢骨折', '1', 2, 1), (259402, 2594, '髋部或骨盆骨折', '1', 2, 2),
  (259501, 2595, '静脉血栓史', '1', 2, 1), (259502, 2595, '下肢静脉曲张', '1', 2, 2), (259503, 2595, '恶性肿瘤', '1', 2, 3),
  (259601, 2596, '中心静脉置管', '1', 2, 1), (259602, 2596, '口服避孕药或激素', '1', 2, 2), (259603, 2596, '妊娠或产后', '1', 2, 3);

INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00)
SELECT t.TZLBID * 100 + 1, t.TZLBID, NULL, NULL, NULL, 1
  FROM BQ_TZLB00 t
 WHERE (t.HLDLB0 IN ('37', '7', '26', '17', '21')
        OR t.HLDLB0 = '6' AND t.TZLBMC IN ('宣教对象', '宣教方式', '效果评价'))
   AND NOT (t.HLDLB0 = '7' AND t.TZLBMC = '病人年龄')
   AND NOT EXISTS (SELECT 1 FROM BQ_XMZYB0 x WHERE x.TZLBID = t.TZLBID);

-- CtrlFirstNursing type "0" (general) reads the items flagged SFMRTZ '1', the obstetric type all of sheet 7.
UPDATE BQ_TZLB00 SET SFMRTZ = '1' WHERE HLDLB0 = '7' AND SFMRTZ IS NULL;

-- The seeded records of these sheets carry the id of their item's option.
UPDATE BQ_BRTZXX SET XMZYID = CAST(TZLBID * 100 + 1 AS VARCHAR(20))
 WHERE XMZYID IS NULL
   AND TZLBID IN (SELECT TZLBID FROM BQ_XMZYB0 WHERE XMZYID = TZLBID * 100 + 1);

-- Health education (sheet 6): FrmHealthEduEntry and FrmKFHealthEduEntry list the education topics as ticks of a tree
-- and take the items from the first text item on (宣教对象/方式/效果评价) as boxes below it, so the topics are check
-- boxes.
UPDATE BQ_TZLB00 SET KJID00 = 2 WHERE HLDLB0 = '6' AND TZLBMC NOT IN ('宣教对象', '宣教方式', '效果评价');

-- The record's custom items (自定义项目, FrmZdyProject) are offered on the items named "其他" only.
UPDATE BQ_TZLB00 SET TZLBMC = '其他宣教' WHERE TZLBID = 6015 AND TZLBMC = '宣教项目16';
