-- Tables the reports and the server stand-in read, with the reference rows the screens need.
-- Loaded (sql_mode=ORACLE) into database zlgl in file-name order with the other db/*.sql files.

-- 基础信息：SORT_CODE 为分类，ID_ 为代码
CREATE TABLE SCM_BASE_INFO (
  ID_       VARCHAR2(20) PRIMARY KEY,
  NAME_     VARCHAR2(100),
  MEMO      VARCHAR2(200),
  SORT_CODE VARCHAR2(10)
);

-- 钢种（牌号）及产线可生产的牌号
CREATE TABLE SCM_STEEL (
  STEELNAME VARCHAR2(40) PRIMARY KEY
);
CREATE TABLE SCM_R_PLINE_STEELS (
  PLID      VARCHAR2(20),
  STEELNAME VARCHAR2(40),
  PRIMARY KEY (PLID, STEELNAME)
);

-- 复验消息
CREATE TABLE LH_RETESTMSG (
  PKEY           VARCHAR2(40) PRIMARY KEY,
  ORI_CBID       VARCHAR2(20),
  MESSAGECONTENT VARCHAR2(500),
  SENDER         VARCHAR2(40),
  SENDTIME       DATE,
  AFFIRMER       VARCHAR2(40),
  AFFIRMTIME     DATE,
  PLID           VARCHAR2(20)
);

INSERT INTO SCM_BASE_INFO (ID_, NAME_, MEMO, SORT_CODE) VALUES
-- 4001 产线
('4001ZB1', '中板厂', NULL, '4001'),
('4001HB1', '厚板厂', NULL, '4001'),
('4001GX1', '一高线', NULL, '4001'),
('4001GX2', '二高线', NULL, '4001'),
('4001BC1', '棒材厂', NULL, '4001'),
-- 1022 角色
('102201', '质检员', NULL, '1022'),
('102202', '判定员', NULL, '1022'),
('102203', '班长', NULL, '1022'),
-- 1030 切边方式
('103001', '切边', NULL, '1030'),
('103002', '不切边', NULL, '1030'),
-- 4002 / 4201 / 4301 取样类型，4022 取样状态
('400201', '正常样', NULL, '4002'),
('400202', '复验样', NULL, '4002'),
('400203', '加严样', NULL, '4002'),
('400205', '加倍复验样', NULL, '4002'),
('420101', '客户抽检样', NULL, '4201'),
('420102', '工艺抽检样', NULL, '4201'),
('430101', '认证样', NULL, '4301'),
('430102', '试制样', NULL, '4301'),
('402201', '正常样', NULL, '4022'),
('402202', '复验样', NULL, '4022'),
('402203', '追加样', NULL, '4022'),
-- 4008 / 4009 检验项目
('400801', '冷弯', NULL, '4008'),
('400802', '拉伸(矩)', NULL, '4008'),
('400803', '拉伸(圆)', NULL, '4008'),
('400804', 'Z向', NULL, '4008'),
('400805', '冲击', NULL, '4008'),
('400901', '化学成分', NULL, '4009'),
('400902', '落锤', NULL, '4009'),
-- 4013 判定原因（第 9-10 位：21 屈服 22 抗拉 23 延伸 24 冲击 25 Z向）
('4013000021', '屈服强度不合', NULL, '4013'),
('4013000022', '抗拉强度不合', NULL, '4013'),
('4013000023', '延伸率不合', NULL, '4013'),
('4013000024', '冲击不合', NULL, '4013'),
('4013000025', 'Z向不合', NULL, '4013'),
-- 4014 判定结果（401401 合格，401402 改判，401403 判次/判废）
('40140101', '合格', NULL, '4014'),
('40140201', '改判', NULL, '4014'),
('40140301', '判次', NULL, '4014'),
('40140302', '协议品', NULL, '4014'),
('40140303', '判废', NULL, '4014'),
-- 4019 是否需要探伤
('401901', '是', NULL, '4019'),
('401902', '否', NULL, '4019'),
-- 4023 修改类别，4024 工程类别
('402301', '修磨', NULL, '4023'),
('402302', '切割', NULL, '4023'),
('402401', '热处理', NULL, '4024'),
('402402', '矫直', NULL, '4024'),
-- 4025 钢板取样要求
('402501', '头部取样', NULL, '4025'),
('402502', '头尾取样', NULL, '4025'),
-- 4124 缺陷原因（钢质 Z / 工艺 G）
('4124HB1Z01', '夹杂', NULL, '4124'),
('4124HB1Z02', '裂纹', NULL, '4124'),
('4124HB1G01', '麻点', NULL, '4124'),
('4124HB1G12', '轧废', NULL, '4124'),
-- 5003 判定状态
('500301', '待判', NULL, '5003'),
('500302', '已判', NULL, '5003'),
-- 5016 钢板库存状态
('501601', '在库', NULL, '5016'),
('501602', '出库', NULL, '5016'),
-- 5019 钢板探伤书
('501901', '有', NULL, '5019'),
('501902', '无', NULL, '5019');

INSERT INTO SCM_STEEL (STEELNAME) VALUES
('Q235B'), ('Q345B'), ('Q345R'), ('16MnDR'), ('AH36'), ('X70'),
('SWRH82B'), ('ML08Al'), ('H08A'), ('HRB400E');

INSERT INTO SCM_R_PLINE_STEELS (PLID, STEELNAME) VALUES
('4001HB1', 'Q345R'), ('4001HB1', 'Q345B'), ('4001HB1', '16MnDR'), ('4001HB1', 'AH36'), ('4001HB1', 'X70'),
('4001ZB1', 'Q235B'), ('4001ZB1', 'Q345B'),
('4001GX1', 'SWRH82B'), ('4001GX1', 'H08A'),
('4001GX2', 'ML08Al'), ('4001GX2', 'H08A'),
('4001BC1', 'HRB400E');
