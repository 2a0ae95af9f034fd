-- Options (BQ_XMZYB0) of the assessment-form items of sheets 37 (first nursing record), 7 (first nursing record
-- panel), 26 (admission assessment; those of 27, the discharge assessment, are in db/30_jobs19.sql), 17/21 (neonatal
-- admission/discharge) and of the text items of the health education record (sheet 6), issue 17.
-- Their entry forms build one control per option row of VW_BQ_HLBLPZ and tag it "TZLBID|XMZYID|VALUE0"; saving
-- writes the '#' list of those XMZYIDs with the values, and reading splits BQ_BRTZXX.XMZYID again, so an item
-- without an option row is saved without ids and its record can't be read back. Each item here gets one text
-- option (KJID00 NULL: the item's own control, db/10), id TZLBID * 100 + 1.
-- Loaded after db/10_observation.sql and db/25_master_seed.sql.

-- CtrlFirstNursing keeps the patient's age (item 病人年龄 of sheet 7) in its head box and saves it without ids, so
-- that item is a caption in the panel, without options.
UPDATE BQ_TZLB00 SET KJID00 = 7 WHERE HLDLB0 = '7' AND TZLBMC = '病人年龄';

-- 入院方式 is picked from boxes: the deep-vein thrombosis form (CtrlZHXYYRiskOfDeepVeinThrombosis) lays out every item
-- of sheet 26 and scores the box lists ('#') of the items up to 2606, a point a ticked box.
INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00) VALUES
  (260001, 2600, '步行', '1', 1, 1),
  (260002, 2600, '轮椅', '1', 1, 2),
  (260003, 2600, '平车', '1', 1, 3);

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
