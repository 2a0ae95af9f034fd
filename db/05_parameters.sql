-- System parameters read by SystemUtil.GetSystemParameter (XT_XTCS00: CSMC00 -> CSZ000) and the front-end rights read
-- by SystemUtil.HaveFrontFunctionNameById (XT_YGGNQX). Each value is the default that the code passes for it, except
-- the site code BQ_HLDSSYYMC (one site; changing it switches the code's site variants: FJSRMYY, SERMYY, NJXYY, XMKQYY,
-- BRILATRO, MELTEVIO, PRIRAVIA, N) and BQ_JMGYYFID, which must name the intravenous drug usage for the IV-care sheets.

INSERT INTO XT_XTCS00 VALUES ('BQ_HLDSSYYMC', 'FJSRMYY', '护理单所属医院（站点）代码');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFQYCA', 'N', '是否启用CA数字签名');
INSERT INTO XT_XTCS00 VALUES ('BQ_WSSFBJCARZ', 'N', '文书保存前是否做CA认证');
INSERT INTO XT_XTCS00 VALUES ('YS_SFXMKQYY', 'N', '签名是否不追加记录人姓名');
INSERT INTO XT_XTCS00 VALUES ('BQ_CRLJZSJSFKX', 'N', '出入量结止时间是否可选');
INSERT INTO XT_XTCS00 VALUES ('BQ_CRLSFJQDF', 'N', '出入量是否按班次统计');
INSERT INTO XT_XTCS00 VALUES ('BQ_CYLTJSFHBJZ', 'N', '出液量统计是否合并汇总行');
INSERT INTO XT_XTCS00 VALUES ('BQ_XGLCHLDCRL', 'N', '修改临床护理单出入量');
INSERT INTO XT_XTCS00 VALUES ('BQ_ZDYXZYXBT', 'N', '自定义项目同组保存');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFYCHLJBHX', 'N', '是否隐藏护理级别下划线');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFQYHLJHYY', 'N', '是否启用护理计划引用');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFQYWSJHGL', 'N', '是否启用文书计划关联');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFQYYCYDJ', 'Y', '出院时间是否取预出院登记');
INSERT INTO XT_XTCS00 VALUES ('BQ_HLSYZHZYYMS', 'N', '护理首页综合医院模式');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFXSTZYY', 'N', '是否显示体征引用按钮');
INSERT INTO XT_XTCS00 VALUES ('BQ_JKJYSFXSZCD', 'Y', '健康教育是否显示子菜单');
INSERT INTO XT_XTCS00 VALUES ('BQ_JMGYYFID', '3', '静脉给药用法ID');
INSERT INTO XT_XTCS00 VALUES ('BQ_SCHLJLTXZYHL', 'N', '首次护理记录填写专科护理');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFBBLHZQM', 'N', '修改时是否保留原记录人签名');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFNJYYHLJL', 'N', '是否南京医院护理记录');
INSERT INTO XT_XTCS00 VALUES ('BQ_SFPTDDYCHLD', 'N', '是否普通跌倒压疮护理单');
INSERT INTO XT_XTCS00 VALUES ('BQ_SSXTLX', 'N', '实时血糖时间点（逗号分隔，N为不用）');
INSERT INTO XT_XTCS00 VALUES ('BQ_CLXTDYZLXMID', '0', '血糖医嘱的诊疗项目ID（0按名称含血糖）');
INSERT INTO XT_XTCS00 VALUES ('BQ_XTPLLRSFGLYZ', 'Y', '血糖批量录入是否只列有血糖医嘱的病人');

-- 1001 (李护士) also holds HS_FRONT_RCGL00_0027 (db/00_core.sql); 1002 (王护士) holds neither, so signed in as 1002
-- the rows recorded by others are read-only.
INSERT INTO XT_YGGNQX VALUES (1001, 'HS_FRONT_RCGL00_0024');
