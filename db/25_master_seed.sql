-- Seed rows of db/20_master.sql: dictionaries, orders, movements, operations and results, headers and periods,
-- templates and head-nurse groups of the ward 101 patients 9001-9004 (9004 is the newborn of 9002).

-- ===================================================================================================================
-- Dictionaries
-- ===================================================================================================================

INSERT INTO BM_TYZD00 VALUES ('手术室编码旧版移动护理用', '13', '1');

INSERT INTO XT_ZD0000 VALUES (1, 'HYZK0001', '未婚', 'WH', '1');
INSERT INTO XT_ZD0000 VALUES (2, 'HYZK0002', '已婚', 'YH', '1');
INSERT INTO XT_ZD0000 VALUES (3, 'HYZK0003', '离异', 'LY', '1');
INSERT INTO XT_ZD0000 VALUES (4, 'HYZK0004', '丧偶', 'SO', '1');
INSERT INTO XT_ZD0000 VALUES (5, 'ZY0000', '工人', 'GR', '1');
INSERT INTO XT_ZD0000 VALUES (6, 'ZY0000', '农民', 'NM', '1');
INSERT INTO XT_ZD0000 VALUES (7, 'ZY0000', '职员', 'ZY', '1');
INSERT INTO XT_ZD0000 VALUES (8, 'ZY0000', '学生', 'XS', '1');
INSERT INTO XT_ZD0000 VALUES (9, 'ZY0000', '退休', 'TX', '1');

INSERT INTO BM_PC0000 VALUES (1, 'qd', 'QD', 1);
INSERT INTO BM_PC0000 VALUES (2, 'bid', 'BID', 2);
INSERT INTO BM_PC0000 VALUES (3, 'tid', 'TID', 3);
INSERT INTO BM_PC0000 VALUES (4, 'qid', 'QID', 4);
INSERT INTO BM_PC0000 VALUES (5, 'q4h', 'Q4H', 6);
INSERT INTO BM_PC0000 VALUES (6, 'st', 'ST', 1);
INSERT INTO BM_PC0000 VALUES (7, 'qn', 'QN', 1);

INSERT INTO BM_MZZD00 VALUES (1, '全身麻醉', 'QSMZ');
INSERT INTO BM_MZZD00 VALUES (2, '椎管内麻醉', 'ZGNMZ');
INSERT INTO BM_MZZD00 VALUES (3, '局部麻醉', 'JBMZ');
INSERT INTO BM_MZZD00 VALUES (4, '神经阻滞麻醉', 'SJZZMZ');

INSERT INTO BM_ZLZD00 VALUES (30001, '腹腔镜胆囊切除术', 6, 'FQJDNQCS');
INSERT INTO BM_ZLZD00 VALUES (30002, '阑尾切除术', 6, 'LWQCS');
INSERT INTO BM_ZLZD00 VALUES (30003, '子宫下段剖宫产术', 6, 'ZGXDPGCS');
INSERT INTO BM_ZLZD00 VALUES (31001, '末梢血糖监测', 3, 'MSXTJC');
INSERT INTO BM_ZLZD00 VALUES (31002, '测血压', 3, 'CXY');
INSERT INTO BM_ZLZD00 VALUES (31003, '腹腔引流管护理', 4, 'FQYLGHL');
INSERT INTO BM_ZLZD00 VALUES (31004, '留置导尿', 4, 'LZDN');

INSERT INTO BQ_BQZYMB VALUES (1, '颜色形状', '黄色稀便', '黄色稀便', 'HSXB');
INSERT INTO BQ_BQZYMB VALUES (2, '颜色形状', '淡红色血性', '淡红色血性液体', 'DHSXX');
INSERT INTO BQ_BQZYMB VALUES (3, '颜色形状', '淡黄色澄清', '淡黄色澄清液体', 'DHSCQ');
INSERT INTO BQ_BQZYMB VALUES (4, '入量途径', '口服', '口服', 'KF');
INSERT INTO BQ_BQZYMB VALUES (5, '入量途径', '静脉输液', '静脉输液', 'JMSY');
INSERT INTO BQ_BQZYMB VALUES (6, '入量途径', '鼻饲', '鼻饲', 'BS');
INSERT INTO BQ_BQZYMB VALUES (7, '病情与措施', '术后返回', '患者术毕安返病房，神志清楚，切口敷料干燥，引流通畅，予心电监护、低流量吸氧。', 'SHFH');
INSERT INTO BQ_BQZYMB VALUES (8, '病情与措施', '夜间巡视', '夜间巡视病房，患者睡眠可，无特殊不适。', 'YJXS');

INSERT INTO BQ_HLZYB0 VALUES (1, NULL, 1061, '神志清楚', '神志清楚，精神可', 1, 'SZQC', 'PAIJ');
INSERT INTO BQ_HLZYB0 VALUES (2, NULL, 1062, '嗜睡', '嗜睡，呼之能应', 2, 'SS', 'KTK');
INSERT INTO BQ_HLZYB0 VALUES (3, NULL, 1063, '皮肤完整', '全身皮肤完整，无压红破损', 3, 'PFWZ', 'HWPG');
INSERT INTO BQ_HLZYB0 VALUES (4, NULL, 1064, '切口干燥', '切口敷料干燥，无渗血渗液', 4, 'QKGZ', 'AKFO');

INSERT INTO BQ_ZYHLBZ VALUES ('1', '一级护理', '病情趋向稳定的重症患者；每小时巡视，观察病情变化。');
INSERT INTO BQ_ZYHLBZ VALUES ('2', '二级护理', '病情稳定，仍需卧床的患者；每2小时巡视，观察病情变化。');
INSERT INTO BQ_ZYHLBZ VALUES ('3', '三级护理', '生活完全自理且处于康复期的患者；每3小时巡视。');

INSERT INTO ZS_JQSJ00 VALUES ('立冬', '20261107', '20261121');
INSERT INTO ZS_JQSJ00 VALUES ('小雪', '20261122', '20261206');
INSERT INTO ZS_JQSJ00 VALUES ('大雪', '20261207', '20261221');
INSERT INTO ZS_JQSJ00 VALUES ('冬至', '20261222', '20270104');
INSERT INTO ZS_JQSJ00 VALUES ('小寒', '20270105', '20270119');

INSERT INTO BQ_JHJRTJ VALUES (1, '9', 0, 24);
INSERT INTO BQ_JHJRTJ VALUES (2, '9', 25, 44);
INSERT INTO BQ_JHJRTJ VALUES (3, '9', 45, NULL);
INSERT INTO BQ_JHJRTJ VALUES (4, '8', 0, 12);
INSERT INTO BQ_JHJRTJ VALUES (5, '8', 13, 18);

-- Options of the intake and output name items of the time-row sheets (the grid cells' dictionary selector reads
-- BQ_XMZYB0 by TZLBID with PYSM00/WBSM00 set), keyed by the item names of BQ_TZLB00 (db/10).
DELIMITER //
BEGIN
  IF EXISTS (SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'bq_tzlb00') THEN
    EXECUTE IMMEDIATE
      'INSERT INTO BQ_XMZYB0 (XMZYID, TZLBID, NAME00, VALUE0, KJID00, PLXH00, PYSM00, WBSM00, MBDLMC)
       SELECT 900000 + t.TZLBID * 10 + r.XH0000, t.TZLBID, r.NAME00, r.NAME00, 8, r.XH0000, r.PYSM00, r.WBSM00, r.MBDLMC
         FROM BQ_TZLB00 t
         JOIN (SELECT ''入量名称'' TZLBMC, 1 XH0000, ''口服'' NAME00, ''KF'' PYSM00, ''KB'' WBSM00, ''入量途径'' MBDLMC FROM DUAL
               UNION ALL SELECT ''入量名称'', 2, ''静脉输液'', ''JMSY'', ''EEKI'', ''入量途径'' FROM DUAL
               UNION ALL SELECT ''入量名称'', 3, ''鼻饲'', ''BS'', ''TQ'', ''入量途径'' FROM DUAL
               UNION ALL SELECT ''出量名称'', 1, ''尿'', ''N'', ''N'', ''出量'' FROM DUAL
               UNION ALL SELECT ''出量名称'', 2, ''大便'', ''DB'', ''DW'', ''出量'' FROM DUAL
               UNION ALL SELECT ''出量名称'', 3, ''引流液'', ''YLY'', ''XII'', ''出量'' FROM DUAL
               UNION ALL SELECT ''出量名称'', 4, ''呕吐物'', ''OTW'', ''KKT'', ''出量'' FROM DUAL) r
           ON r.TZLBMC = t.TZLBMC
        WHERE NOT EXISTS (SELECT 1 FROM BQ_XMZYB0 x WHERE x.TZLBID = t.TZLBID)';
  END IF;
END;
//
DELIMITER ;

-- ===================================================================================================================
-- Clinical data
-- ===================================================================================================================

INSERT INTO BA_BRZYXX VALUES (9001, 5001, '20261201', NULL);
INSERT INTO BA_BRZYXX VALUES (9002, 5002, '20261205', NULL);
INSERT INTO BA_BRZYXX VALUES (9003, 5003, '20261208', NULL);
INSERT INTO BA_BRZYXX VALUES (9004, 5004, '20261210', NULL);

INSERT INTO BQ_BRLDXX (ZYID00, BQH000, KSBH00, CH0000, QSRQ00, QSSJ00, QSZT00, JSRQ00, JSSJ00, JSZT00, BZ0000)
VALUES (9001, 101, 11, '101-01', '20261201', '09:40:00', '新入', NULL, NULL, NULL, '普通外科');
INSERT INTO BQ_BRLDXX (ZYID00, BQH000, KSBH00, CH0000, QSRQ00, QSSJ00, QSZT00, JSRQ00, JSSJ00, JSZT00, BZ0000)
VALUES (9002, 101, 12, '101-08', '20261205', '14:20:00', '新入', '20261208', '09:00:00', '转出', '妇产科');
INSERT INTO BQ_BRLDXX (ZYID00, BQH000, KSBH00, CH0000, QSRQ00, QSSJ00, QSZT00, JSRQ00, JSSJ00, JSZT00, BZ0000)
VALUES (9002, 101, 12, '101-02', '20261208', '09:00:00', '转入', NULL, NULL, NULL, '妇产科');
INSERT INTO BQ_BRLDXX (ZYID00, BQH000, KSBH00, CH0000, QSRQ00, QSSJ00, QSZT00, JSRQ00, JSSJ00, JSZT00, BZ0000)
VALUES (9003, 101, 11, '101-03', '20261208', '10:50:00', '新入', NULL, NULL, NULL, '普通外科');
INSERT INTO BQ_BRLDXX (ZYID00, BQH000, KSBH00, CH0000, QSRQ00, QSSJ00, QSZT00, JSRQ00, JSSJ00, JSZT00, BZ0000)
VALUES (9004, 101, 12, '101-02+1', '20261210', '09:30:00', '新入', NULL, NULL, NULL, '妇产科');

INSERT INTO BQ_JSXX00 VALUES (1, 9002, 9004, '赵二之女', '女', '20261210', '09:30:00', '50', '3200', '9-10-10', '顺产', '39+2');

INSERT INTO BQ_BRHLPJ VALUES (1, 9001, '2', '二级护理', '1', '20261201');
INSERT INTO BQ_BRHLPJ VALUES (2, 9002, '2', '二级护理', '1', '20261205');
INSERT INTO BQ_BRHLPJ VALUES (3, 9003, '1', '一级护理', '1', '20261208');

-- non-drug orders: operation, glucose and blood-pressure monitoring, drains
INSERT INTO BQ_YJYZ00 VALUES (1001, 9001, '6', '1', '5', 30001, '拟行“腹腔镜胆囊切除术”', NULL, '20261202', '16:00:00', NULL, NULL, NULL);
INSERT INTO BQ_YJYZ00 VALUES (1002, 9001, '3', '0', '2', 31001, '末梢血糖监测', 3, '20261201', '10:00:00', NULL, NULL, NULL);
INSERT INTO BQ_YJYZ00 VALUES (1003, 9001, '3', '0', '2', 31002, '测血压', 2, '20261201', '10:00:00', NULL, NULL, NULL);
INSERT INTO BQ_YJYZ00 VALUES (1004, 9001, '4', '0', '2', 31003, '腹腔引流管护理', 1, '20261203', '12:00:00', NULL, NULL, '腹腔引流管');
INSERT INTO BQ_YJYZ00 VALUES (1005, 9002, '3', '0', '2', 31002, '测血压', 1, '20261205', '15:00:00', NULL, NULL, NULL);
INSERT INTO BQ_YJYZ00 VALUES (1006, 9002, '3', '0', '2', 31001, '末梢血糖监测', 4, '20261205', '15:00:00', NULL, NULL, NULL);
INSERT INTO BQ_YJYZ00 VALUES (1007, 9002, '4', '0', '2', 31004, '留置导尿', 1, '20261210', '10:00:00', NULL, NULL, '导尿管');
INSERT INTO BQ_YJYZ00 VALUES (1008, 9003, '3', '0', '2', 31002, '测血压', 3, '20261208', '11:00:00', NULL, NULL, NULL);
INSERT INTO BQ_YJYZ00 VALUES (1009, 9003, '6', '1', '1', 30002, '拟行“阑尾切除术”', NULL, '20261208', '12:00:00', NULL, NULL, NULL);

-- drug orders (usage ids: 1,2,4,5,6,7 the infusion usages, 3 intravenous drip = parameter BQ_JMGYYFID, 8 intramuscular,
-- 10 oral)
INSERT INTO BQ_YPYZ00 VALUES (2001, 9001, '1', '0', '2', '20261201', '10:00:00', NULL, NULL, 1, 3, '静脉滴注', NULL);
INSERT INTO BQ_YPYZ00 VALUES (2002, 9001, '1', '0', '2', '20261201', '10:00:00', NULL, NULL, 2, 1, '静脉输液', NULL);
INSERT INTO BQ_YPYZ00 VALUES (2003, 9001, '1', '1', '5', '20261203', '14:00:00', NULL, NULL, 6, 8, '肌肉注射', '术后镇痛');
INSERT INTO BQ_YPYZ00 VALUES (2004, 9001, '1', '0', '2', '20261202', '08:00:00', NULL, NULL, 3, 10, '口服', NULL);
INSERT INTO BQ_YPYZ00 VALUES (2005, 9002, '1', '0', '2', '20261210', '10:00:00', NULL, NULL, 1, 3, '静脉滴注', '产后');
INSERT INTO BQ_YPYZ00 VALUES (2006, 9002, '1', '1', '5', '20261210', '11:00:00', NULL, NULL, 6, 10, '口服', NULL);
INSERT INTO BQ_YPYZ00 VALUES (2007, 9003, '1', '1', '2', '20261208', '11:30:00', NULL, NULL, 6, 3, '静脉滴注', '术前');

INSERT INTO BQ_YPYZMX VALUES (1, 2001, 1, '0.9%氯化钠注射液(100ml)', '100', 'ml', '1', '0');
INSERT INTO BQ_YPYZMX VALUES (2, 2001, 2, '注射用头孢呋辛钠(0.75g)', '1.5', 'g', '0', '0');
INSERT INTO BQ_YPYZMX VALUES (3, 2002, 1, '5%葡萄糖注射液(250ml)', '250', 'ml', '1', '0');
INSERT INTO BQ_YPYZMX VALUES (4, 2002, 2, '维生素C注射液(0.5g)', '2', 'g', '0', '0');
INSERT INTO BQ_YPYZMX VALUES (5, 2002, 3, '氯化钾注射液(10ml:1.5g)', '7.5', 'ml', '0', '0');
INSERT INTO BQ_YPYZMX VALUES (6, 2003, 1, '盐酸哌替啶注射液(50mg)', '50', 'mg', '0', '1');
INSERT INTO BQ_YPYZMX VALUES (7, 2004, 1, '熊去氧胆酸片(250mg)', '250', 'mg', '0', '0');
INSERT INTO BQ_YPYZMX VALUES (8, 2005, 1, '0.9%氯化钠注射液(500ml)', '500', 'ml', '1', '0');
INSERT INTO BQ_YPYZMX VALUES (9, 2005, 2, '缩宫素注射液(10U)', '10', 'U', '0', '0');
INSERT INTO BQ_YPYZMX VALUES (10, 2006, 1, '布洛芬缓释胶囊(0.3g)', '0.3', 'g', '0', '0');
INSERT INTO BQ_YPYZMX VALUES (11, 2007, 1, '0.9%氯化钠注射液(100ml)', '100', 'ml', '1', '0');
INSERT INTO BQ_YPYZMX VALUES (12, 2007, 2, '注射用头孢曲松钠(1g)', '2', 'g', '0', '0');

-- operation of 9001, its operating-room scans, handover record and blood type
INSERT INTO SS_YW0000 VALUES (1, '9001', '胆囊结石伴胆囊炎', '腹腔镜胆囊切除术', '全身麻醉', '1', '20261203', '08:40:00');
INSERT INTO SS_YWMX00 VALUES (1, '腹腔镜胆囊切除术', '腹部');

INSERT INTO BQ_CRKXS0 VALUES (1, 5001, 13, '2', '王护士', TIMESTAMP '2026-12-03 08:20:00');
INSERT INTO BQ_CRKXS0 VALUES (2, 5001, 13, '1', '王护士', TIMESTAMP '2026-12-03 11:05:00');

INSERT INTO VW_BQ_MDSD_OPERTRANSFERREC VALUES (9001, '1', '清醒', '36.8', '82', '18', '98', '126/78', '已识别', '已签署',
  '已签署', '已签署', '已完成', '已交接', '已标记', '无', '完整', '无', '左前臂静脉留置针', '通畅', '通畅', '腹腔引流管1根', '无',
  '病历、影像资料', '平车', '无', '1001', '1002', '2026-12-03 11:10');

INSERT INTO YJ_YW0000 VALUES (1, 9001);
INSERT INTO JY_YW0000_DZBL VALUES (1, 1);
INSERT INTO JY_JYJG00_DZBL VALUES (1, 'ABO血型', 'A型');
INSERT INTO JY_JYJG00_DZBL VALUES (1, 'Rh(D)血型', '陽性');

-- consultation request of 9001
INSERT INTO ZS_HZSQ00 VALUES (1, 9001, '0', '科间会诊', '否', '患者胆囊结石伴胆囊炎，入院后空腹血糖偏高。', '协助控制围手术期血糖', NULL,
  11, 2001, '20261202', '10:00:00', '已完成');
INSERT INTO ZS_HZSQMX VALUES (1, '本院', '内分泌科', '张医生', '张医生', '建议监测三餐前后末梢血糖，糖尿病饮食。', NULL,
  '2026-12-02 14:00', '2026-12-02 14:30');

-- ===================================================================================================================
-- Headers, periods, edit rules, templates and head-nurse groups
-- ===================================================================================================================

-- operation header of 9001's peri-operative sheet and the delivery header of 9002's special record
INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)
VALUES (9001, 5029, '5', '2026-12-03 11:10', '20261203', '11:10:00', 1001, NULL, NULL);
INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)
VALUES (9001, 5030, '5', '全身麻醉', '20261203', '11:10:00', 1001, NULL, NULL);
INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)
VALUES (9001, 5031, '5', '腹腔镜胆囊切除术', '20261203', '11:10:00', 1001, NULL, NULL);
INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)
VALUES (9002, 5710, NULL, '孕1产0宫内孕39周', '20261210', '10:00:00', 1001, NULL, NULL);
INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)
VALUES (9002, 5702, NULL, '1', '20261210', '10:00:00', 1001, NULL, NULL);
INSERT INTO BQ_BRHLBT (ZYID00, TZLBID, HLDLB0, BTNR00, JLRQ00, JLSJ00, LRR000, YM0000, BZ0000)
VALUES (9002, 5703, NULL, '1', '20261210', '10:00:00', 1001, NULL, NULL);

-- record periods: 9001's clinical record, 9002's obstetric record before and after delivery
INSERT INTO BQ_BRHLLZ (ZYID00, HLDLB0, QSRQ00, QSSJ00, JSRQ00, JSSJ00, QSYM00, XGR000, BZ0000)
VALUES (9001, '4', '20261201', '00:00:00', NULL, NULL, 1, 0, NULL);
INSERT INTO BQ_BRHLLZ (ZYID00, HLDLB0, QSRQ00, QSSJ00, JSRQ00, JSSJ00, QSYM00, XGR000, BZ0000)
VALUES (9002, '23', '20261205', '00:00:00', '20261210', '09:30:00', 1, 0, NULL);
INSERT INTO BQ_BRHLLZ (ZYID00, HLDLB0, QSRQ00, QSSJ00, JSRQ00, JSSJ00, QSYM00, XGR000, BZ0000)
VALUES (9002, '23', '20261210', '09:30:00', NULL, NULL, 3, 0, '分娩后转产后护理');

INSERT INTO BQ_HLXGPZ (HLDLB0, SFYXSQ, SFYXXG) VALUES ('4', '1', '1');
INSERT INTO BQ_HLXGPZ (HLDLB0, SFYXSQ, SFYXXG) VALUES ('2', '0', '0');
INSERT INTO BQ_HLXGPZ (HLDLB0, SFYXSQ, SFYXXG) VALUES ('6', '1', '0');
INSERT INTO BQ_HLXGPZ (HLDLB0, SFYXSQ, SFYXXG) VALUES ('18', '0', '1');

INSERT INTO ZS_WBPDLB (LBID00, LBBH00, LBMC00, LBGS00, KSBH00, YSBH00, DZBLBH, CJRQ00, CJSJ00, CZY000)
VALUES (1, '00001', '病情摘要模板', '2', 0, 0, '00001', '20261201', '08:00:00', 1001);
INSERT INTO ZS_WBPDLB (LBID00, LBBH00, LBMC00, LBGS00, KSBH00, YSBH00, DZBLBH, CJRQ00, CJSJ00, CZY000)
VALUES (2, '00001', '外科常用护理措施', '1', 101, 0, '00001', '20261201', '08:00:00', 1001);
INSERT INTO ZS_WBPDLB (LBID00, LBBH00, LBMC00, LBGS00, KSBH00, YSBH00, DZBLBH, CJRQ00, CJSJ00, CZY000)
VALUES (3, '00001', '李护士常用语', '0', 0, 1001, '00001', '20261201', '08:00:00', 1001);

INSERT INTO ZS_WBPDMB (LBID00, MC0000, PDWB00, PYSM00, PLXH00, CJRY00, CJRQ00, CJSJ00, BZ0000)
VALUES (1, '腹痛', '患者诉右上腹疼痛，疼痛评分4分，遵医嘱予解痉止痛治疗，观察疼痛变化。', 'FT', 1, '1001', '20261201', '08:10:00', NULL);
INSERT INTO ZS_WBPDMB (LBID00, MC0000, PDWB00, PYSM00, PLXH00, CJRY00, CJRQ00, CJSJ00, BZ0000)
VALUES (1, '发热', '患者体温38.5℃，予物理降温，嘱多饮水，30分钟后复测体温。', 'FR', 2, '1001', '20261201', '08:12:00', NULL);
INSERT INTO ZS_WBPDMB (LBID00, MC0000, PDWB00, PYSM00, PLXH00, CJRY00, CJRQ00, CJSJ00, BZ0000)
VALUES (2, '术后返回', '患者术毕安返病房，神志清楚，切口敷料干燥，腹腔引流管通畅，予心电监护、低流量吸氧。', 'SHFH', 1, '1001', '20261201', '08:20:00', NULL);
INSERT INTO ZS_WBPDMB (LBID00, MC0000, PDWB00, PYSM00, PLXH00, CJRY00, CJRQ00, CJSJ00, BZ0000)
VALUES (2, '引流管护理', '妥善固定引流管，保持通畅，观察引流液颜色、性状及量。', 'YLGHL', 2, '1002', '20261202', '09:00:00', NULL);
INSERT INTO ZS_WBPDMB (LBID00, MC0000, PDWB00, PYSM00, PLXH00, CJRY00, CJRQ00, CJSJ00, BZ0000)
VALUES (3, '夜间巡视', '夜间巡视病房，患者睡眠可，无特殊不适。', 'YJXS', 1, '1001', '20261201', '08:30:00', NULL);

INSERT INTO BQ_HSZ000 (HSZID0, HSZMC0, HSZZT0, KSRQ00, KSSJ00) VALUES (1, '全院', '1', '20261201', '08:00:00');
INSERT INTO BQ_HSZMX0 (HSZID0, HSBH00, HSXM00, SSBQ00, ZFBZ00, HSZT00, KSRQ00, KSSJ00)
VALUES (1, 1001, '李护士', 101, '1', '1', '20261201', '08:00:00');
INSERT INTO BQ_HSZMX0 (HSZID0, HSBH00, HSXM00, SSBQ00, ZFBZ00, HSZT00, KSRQ00, KSSJ00)
VALUES (1, 1002, '王护士', 101, '0', '1', '20261201', '08:00:00');

INSERT INTO BQ_BQHLJH VALUES (1, 9001, '疼痛：与手术切口有关', '疼痛评分小于3分', '李护士', '1', '20261202', '09:00:00');
INSERT INTO BQ_JHGLDY VALUES (1, 1, '3', '评估疼痛部位、性质及程度', '1');
INSERT INTO BQ_JHGLDY VALUES (2, 1, '3', '遵医嘱使用镇痛药物并观察效果', '1');
INSERT INTO BQ_JHGLDY VALUES (3, 1, '6', '指导患者放松训练', '1');
