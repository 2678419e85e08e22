-- Sample rows for trying and testing the screens (loaded after db/*.sql).

-- 复验消息（厚板 HB1，另有一条中板的）
INSERT INTO LH_RETESTMSG (PKEY, ORI_CBID, MESSAGECONTENT, SENDER, SENDTIME, AFFIRMER, AFFIRMTIME, PLID) VALUES
('RT0001', 'H2405001', '轧批号H2405001拉伸不合，请取样复验', '张伟', TO_DATE('2024-05-03 08:15:00', 'yyyy-mm-dd hh24:mi:ss'), '李强', TO_DATE('2024-05-03 09:00:00', 'yyyy-mm-dd hh24:mi:ss'), '4001HB1'),
('RT0002', 'H2405002', '轧批号H2405002冲击不合，请取样复验', '张伟', TO_DATE('2024-05-10 14:30:00', 'yyyy-mm-dd hh24:mi:ss'), NULL, NULL, '4001HB1'),
('RT0003', 'H2405013', '轧批号H2405013Z向不合，请加倍复验', '王芳', TO_DATE('2024-05-20 10:05:00', 'yyyy-mm-dd hh24:mi:ss'), '李强', TO_DATE('2024-05-20 11:40:00', 'yyyy-mm-dd hh24:mi:ss'), '4001HB1'),
('RT0004', 'H2406001', '轧批号H2406001屈服不合，请取样复验', '王芳', TO_DATE('2024-06-02 16:20:00', 'yyyy-mm-dd hh24:mi:ss'), NULL, NULL, '4001HB1'),
('RT0005', 'Z2405001', '轧批号Z2405001拉伸不合，请取样复验', '赵敏', TO_DATE('2024-05-05 09:10:00', 'yyyy-mm-dd hh24:mi:ss'), NULL, NULL, '4001ZB1');
