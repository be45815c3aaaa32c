-- The dictionary rows a user needs before any job. The institution JG0001 is the operator's (src/App.config).
INSERT INTO zjjgzd VALUES ('JG0001', '0001', '示范融资租赁中心');
-- units: the institution's own unit (F_DYZX), lessees under it (F_FJNM starts with its F_FJNM)
INSERT INTO zjdwzd (f_nm, f_bh, f_mc, f_fjnm, f_dyzx, f_jgnm) VALUES
  ('DW0000', '0000', '示范融资租赁中心', '0001', 'JG0001', 'JG0001'),
  ('DW0001', 'C001', '甲制造有限公司', '00010001', NULL, 'JG0001'),
  ('DW0002', 'C002', '乙物流有限公司', '00010002', NULL, 'JG0001');
-- lessors / banks
INSERT INTO zjyhzd (f_nm, f_bh, f_mc, f_jgnm) VALUES
  ('YH0001', 'B001', '示范银行', 'JG0001'),
  ('YH0002', 'B002', '示范租赁有限公司', 'JG0001');
INSERT INTO zjbzzd VALUES ('RMB', '人民币', '0'), ('USD', '美元', '0');
-- business types (W12…); WTDK '1' = entrusted, the fee is required
INSERT INTO zjxdlx VALUES ('JG0001', 'W1201', '融资租赁', '0', '0'), ('JG0001', 'W1202', '委托融资租赁', '0', '1');
-- standard annual rates by term (months): 0 < term <= 12, 12 < term <= 60, term > 60 (F_QXJZ 0 = open)
INSERT INTO zjbzll VALUES ('JG0001', '20000101', 0, 12, 4.35), ('JG0001', '20000101', 12, 60, 4.75),
  ('JG0001', '20000101', 60, 0, 4.90);
INSERT INTO zjxtpz VALUES ('JG0001', 'WBXDQYRQ', '20000101');
INSERT INTO zjxmzd VALUES ('P001', 'P001', '示范项目', 'JG0001');
-- accounts of the institution's own unit and of the lessees
INSERT INTO zjzh VALUES ('ZH0000', '6220000000000001', '示范融资租赁中心结算户', 'DW0000'),
  ('ZH0001', '6220000000000101', '甲制造有限公司基本户', 'DW0001'), ('ZH0002', '6220000000000201', '乙物流有限公司基本户', 'DW0002');
-- captions of the contract columns in the change log
INSERT INTO zjzqzwbgdz VALUES ('ZJRZZLHT_HTBH', '合同编号'), ('ZJRZZLHT_HTJE', '合同金额'), ('ZJRZZLHT_DKQX', '租赁期限'),
  ('ZJRZZLHT_KSRQ', '起租日期'), ('ZJRZZLHT_DQRQ', '到期日期'), ('ZJRZZLHT_LL', '利率'), ('ZJRZZLHT_YQLV', '逾期利率'),
  ('ZJRZZLHT_SXFL', '手续费率'), ('ZJRZZLHT_SXF', '手续费'), ('ZJRZZLHT_SBMC', '设备名称'), ('ZJRZZLHT_NOTE', '备注'),
  ('ZJRZZLHT_LXBH', '业务类型'), ('ZJRZZLHT_CZR', '出租人'), ('ZJRZZLHT_CHZR', '承租人'), ('ZJRZZLHT_GGXH', '规格型号'),
  ('ZJRZZLHT_SBSL', '设备数量'), ('ZJRZZLHT_SBZJK', '设备总价款'), ('ZJRZZLHT_YFK', '预付款'), ('ZJRZZLHT_BXF', '保险费'),
  ('ZJRZZLHT_BZJ', '保证金'), ('ZJRZZLHT_TBGS', '投保公司'), ('ZJRZZLHT_BZBH', '币种'), ('ZJRZZLHT_LVLX', '利率类型'),
  ('ZJRZZLHT_JXFS', '计息方式'), ('ZJRZZLHT_JXQJ', '计息期间'), ('ZJRZZLHT_HKRQ', '还款日'), ('ZJRZZLHT_SFFL', '是否复利计息'),
  ('ZJRZZLHT_SYR', '受益人');
