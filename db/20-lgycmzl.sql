-- 现场一次命中率统计表 (frmLGYCMZL)。LG_YCMZ：每炉一行的命中记录，CREW 班组 1-4，WEIGHT 吨；ONSITE 为现场结果
-- 所计的报表行（03 总量命中、04 备料量命中、10-14 现场不命中分类），LATER 为命中后后道钢质不命中所计的行（16-22）。
CREATE TABLE LG_YCMZ (
  HEATNO VARCHAR2(20) PRIMARY KEY, PRODUCTTIME DATE, CREW VARCHAR2(2), WEIGHT NUMBER(12,3),
  ONSITE VARCHAR2(2), LATER VARCHAR2(2)
);
-- LG_YCMZ_ROW：报表的 22 行（序号、指标）。
CREATE TABLE LG_YCMZ_ROW (ROWINDEX VARCHAR2(2) PRIMARY KEY, ZB VARCHAR2(40));
INSERT INTO LG_YCMZ_ROW (ROWINDEX, ZB) VALUES
('01', '现场检验量'), ('02', '现场一次命中量'), ('03', '其中：总量'), ('04', '其中：备料量'), ('05', '一次命中率（%）'),
('06', '其中：子项'), ('07', '其中：母项'), ('08', '一次不命中量'), ('09', '现场一次不命中分类'), ('10', '其中：内控成分'),
('11', '其中：表面'), ('12', '其中：外形尺寸'), ('13', '其中：过渡段'), ('14', '其中：其它'), ('15', '后道钢质一次不命中分类'),
('16', '其中：轧前退料'), ('17', '其中：钢质修磨'), ('18', '其中：钢质改判'), ('19', '其中：钢质次'), ('20', '其中：钢质废'),
('21', '其中：用户异议'), ('22', '其中：其它');
