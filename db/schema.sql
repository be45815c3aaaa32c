-- PostgreSQL schema of the module (database UTF8, collation C). Dates are yyyyMMdd text, amounts numeric.
-- Shims that let the client's given SQL run unchanged:
CREATE VIEW dual AS SELECT 'X'::varchar(1) AS dummy;
CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
  LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE FUNCTION zj_dash(varchar) RETURNS varchar LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN length($1) = 8 THEN substring($1,1,4)||'-'||substring($1,5,2)||'-'||substring($1,7,2) END$$;
CREATE SEQUENCE zj_nm_seq;

-- Dictionaries
CREATE TABLE zjjgzd (f_nm varchar(36) PRIMARY KEY, f_jgbh varchar(30), f_jgmc varchar(100));
CREATE TABLE zjdwzd (f_nm varchar(36) PRIMARY KEY, f_bh varchar(30), f_mc varchar(100), f_fjnm varchar(100) NOT NULL,
  f_dyzx varchar(36) UNIQUE, f_jgnm varchar(36), f_tybz varchar(1) DEFAULT '0');
CREATE TABLE zjyhzd (f_nm varchar(36) PRIMARY KEY, f_bh varchar(30), f_mc varchar(100), f_jgnm varchar(36),
  f_tybz varchar(1) DEFAULT '0');
CREATE TABLE zjxmzd (f_nm varchar(36) PRIMARY KEY, f_bh varchar(30), f_mc varchar(100), f_jgnm varchar(36));
CREATE TABLE zjbzzd (f_bzbh varchar(10) PRIMARY KEY, f_bzmc varchar(50), f_tybz varchar(1) DEFAULT '0');
CREATE TABLE zjxdlx (zjxdlx_jgnm varchar(36), zjxdlx_lxbh varchar(30), zjxdlx_lxmc varchar(100),
  zjxdlx_tyf varchar(1) DEFAULT '0', zjxdlx_wtdk varchar(1) DEFAULT '0', PRIMARY KEY (zjxdlx_jgnm, zjxdlx_lxbh));
CREATE TABLE zjbzll (f_jgnm varchar(36), f_sxrq varchar(8), f_qxks numeric, f_qxjz numeric, f_ll numeric(12,6),
  PRIMARY KEY (f_jgnm, f_sxrq, f_qxks));
CREATE TABLE zjxtpz (f_jgnm varchar(36), f_key varchar(50), f_value varchar(200), PRIMARY KEY (f_jgnm, f_key));
CREATE TABLE zjzqzwbgdz (zjzqzwbgdz_dzzd varchar(50) PRIMARY KEY, zjzqzwbgdz_dzbz varchar(100));
-- accounts of the units (ZJZH_DWNM); the account pickers read them through VW_NBTJ_ZHINF
CREATE TABLE zjzh (zjzh_zhnm varchar(36) PRIMARY KEY, zjzh_zhbh varchar(50), zjzh_zhmc varchar(100), zjzh_dwnm varchar(36));
CREATE VIEW vw_nbtj_zhinf AS SELECT * FROM zjzh;

-- Contracts and what hangs on them
CREATE TABLE zjrzzlht (
  zjrzzlht_htnm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjrzzlht_htbh varchar(50), zjrzzlht_jgnm varchar(36), zjrzzlht_lxbh varchar(30),
  zjrzzlht_chzr varchar(36), zjrzzlht_czr varchar(36), zjrzzlht_syr varchar(36), zjrzzlht_xmbh varchar(36),
  zjrzzlht_bzbh varchar(10), zjrzzlht_htje numeric(18,2), zjrzzlht_sxf numeric(18,2), zjrzzlht_sxfl numeric(12,6),
  zjrzzlht_dkqx integer, zjrzzlht_ksrq varchar(8), zjrzzlht_dqrq varchar(8), zjrzzlht_djrq varchar(8),
  zjrzzlht_lvlx varchar(1), zjrzzlht_ll numeric(12,6), zjrzzlht_dklv numeric(12,6), zjrzzlht_yqlv numeric(12,6),
  zjrzzlht_sffl varchar(1) DEFAULT '0', zjrzzlht_jxfs varchar(1), zjrzzlht_jxqj varchar(1), zjrzzlht_hkrq integer,
  zjrzzlht_bxf numeric(18,2), zjrzzlht_bzj numeric(18,2), zjrzzlht_tbgs varchar(100), zjrzzlht_sbmc varchar(100),
  zjrzzlht_ggxh varchar(100), zjrzzlht_sbsl numeric, zjrzzlht_sbzjk numeric(18,2), zjrzzlht_yfk numeric(18,2),
  zjrzzlht_note varchar(200), zjrzzlht_yt varchar(200), zjrzzlht_zysxfs varchar(1), zjrzzlht_sxlb varchar(2),
  zjrzzlht_zyed numeric(18,2), zjrzzlht_fkgl varchar(1) DEFAULT '0', zjrzzlht_htzt varchar(1) DEFAULT '1',
  zjrzzlht_zdr varchar(50), zjrzzlht_fhr varchar(50));
CREATE TABLE zjrzzljh (
  zjrzzljh_nm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjrzzljh_htnm varchar(36), zjrzzljh_fknm varchar(36), zjrzzljh_xh integer, zjrzzljh_ywfx varchar(1) DEFAULT '2',
  zjrzzljh_jhrq varchar(8), zjrzzljh_hkrq varchar(8), zjrzzljh_ksrq varchar(8), zjrzzljh_jzrq varchar(8),
  zjrzzljh_jxts integer, zjrzzljh_ll numeric(12,6), zjrzzljh_bjje numeric(18,2), zjrzzljh_lxje numeric(18,2),
  zjrzzljh_je numeric(18,2), zjrzzljh_ifhk varchar(1) DEFAULT '0', zjrzzljh_note varchar(200));
CREATE TABLE zjrzzlll (
  zjrzzlll_nm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjrzzlll_htnm varchar(36), zjrzzlll_fknm varchar(36), zjrzzlll_xh integer, zjrzzlll_sxrq varchar(8),
  zjrzzlll_llzl varchar(1), zjrzzlll_lllx varchar(1), zjrzzlll_ll numeric(12,6), zjrzzlll_zdr varchar(50),
  zjrzzlll_fhr varchar(50), zjrzzlll_bgrq varchar(8), zjrzzlll_bgfs varchar(2), zjrzzlll_bgyy varchar(200));
CREATE TABLE zjrzzlfhk (
  zjrzzlfhk_nm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjrzzlfhk_htnm varchar(36), zjrzzlfhk_djh varchar(50), zjrzzlfhk_xh integer, zjrzzlfhk_ywfx varchar(1),
  zjrzzlfhk_fknm varchar(36), zjrzzlfhk_jhnm varchar(36), zjrzzlfhk_ywrq varchar(8), zjrzzlfhk_jxrq varchar(8),
  zjrzzlfhk_dqrq varchar(8), zjrzzlfhk_jhhkrq varchar(8), zjrzzlfhk_qx integer,
  zjrzzlfhk_hbje numeric(18,2), zjrzzlfhk_hxje numeric(18,2), zjrzzlfhk_je numeric(18,2), zjrzzlfhk_fkye numeric(18,2),
  zjrzzlfhk_llfs varchar(1), zjrzzlfhk_lvlx varchar(1), zjrzzlfhk_dklv numeric(12,6), zjrzzlfhk_fdlv numeric(12,6),
  zjrzzlfhk_dfzq varchar(10), zjrzzlfhk_iffl varchar(1), zjrzzlfhk_fljfbl numeric(12,6), zjrzzlfhk_fllv numeric(12,6),
  zjrzzlfhk_yqjfbl numeric(12,6), zjrzzlfhk_yqlv numeric(12,6), zjrzzlfhk_jxfs varchar(1), zjrzzlfhk_hkdrsx varchar(1),
  zjrzzlfhk_jbr varchar(50), zjrzzlfhk_fhr varchar(50), zjrzzlfhk_csbz varchar(1), zjrzzlfhk_lxdnm varchar(36),
  zjrzzlfhk_note varchar(200), zjrzzlfhk_zt varchar(1) DEFAULT '0');
CREATE TABLE zjrzzlhtbd (
  zjrzzlhtbd_nm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjrzzlhtbd_htnm varchar(36), zjrzzlhtbd_fknm varchar(36), zjrzzlhtbd_xh integer, zjrzzlhtbd_date varchar(8),
  zjrzzlhtbd_je numeric(18,2), zjrzzlhtbd_yzt varchar(1), zjrzzlhtbd_xzt varchar(1), zjrzzlhtbd_ylv numeric(12,6),
  zjrzzlhtbd_xlv numeric(12,6), zjrzzlhtbd_jzrq varchar(8), zjrzzlhtbd_note varchar(200),
  zjrzzlhtbd_jbr varchar(50), zjrzzlhtbd_fhr varchar(50));
CREATE TABLE zjbgrz (
  zjbgrz_nm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjbgrz_ywlx varchar(50), zjbgrz_ywnm varchar(36), zjbgrz_bgzd varchar(50), zjbgrz_yz varchar(400),
  zjbgrz_xz varchar(400), zjbgrz_bgr varchar(50), zjbgrz_rq varchar(8), zjbgrz_sj varchar(20));

-- The contract row as every form reads it (one shape for every HT reply).
CREATE VIEW vw_zjrzzlht AS
SELECT h.*,
  h.zjrzzlht_chzr AS zjrzzlht_dwnm, h.zjrzzlht_jgnm AS jgnm,
  dw.f_bh AS dwbh, dw.f_mc AS dwmc, yh.f_bh AS yhbh, yh.f_mc AS yhmc, sy.f_bh AS syrbh, sy.f_mc AS syrmc,
  lx.zjxdlx_lxmc AS xdlxmc, bz.f_bzmc AS bzmc, jg.f_jgmc AS jgmc,
  CASE h.zjrzzlht_htzt WHEN '1' THEN '正常' WHEN '2' THEN '展期' WHEN '3' THEN '逾期' WHEN '4' THEN '终止' END AS htztmc,
  zj_dash(h.zjrzzlht_ksrq) AS ksrq, zj_dash(h.zjrzzlht_dqrq) AS dqrq, zj_dash(h.zjrzzlht_djrq) AS djrq,
  xm.f_nm AS xmnm, xm.f_bh AS xmbh, xm.f_mc AS xmmc, '0'::varchar(1) AS flag,
  h.zjrzzlht_htnm AS zjydht_htnm, h.zjrzzlht_fkgl AS zjydht_fkgl, h.zjrzzlht_xmbh AS zjydht_xmbh,
  h.zjrzzlht_htzt AS zjydht_htzt, h.zjrzzlht_dqrq AS zjydht_dqrq
FROM zjrzzlht h
LEFT JOIN zjdwzd dw ON dw.f_nm = h.zjrzzlht_chzr
LEFT JOIN zjyhzd yh ON yh.f_nm = h.zjrzzlht_czr
LEFT JOIN zjdwzd sy ON sy.f_nm = h.zjrzzlht_syr
LEFT JOIN zjxdlx lx ON lx.zjxdlx_jgnm = h.zjrzzlht_jgnm AND lx.zjxdlx_lxbh = h.zjrzzlht_lxbh
LEFT JOIN zjbzzd bz ON bz.f_bzbh = h.zjrzzlht_bzbh
LEFT JOIN zjjgzd jg ON jg.f_nm = h.zjrzzlht_jgnm
LEFT JOIN zjxmzd xm ON xm.f_nm = h.zjrzzlht_xmbh;

-- Documents kept for a bill (单据): module, function and bill number identify the bill; the file is base64 text.
CREATE TABLE zjdjfj (
  zjdjfj_nm varchar(36) PRIMARY KEY DEFAULT lpad(nextval('zj_nm_seq')::text, 12, '0'),
  zjdjfj_mkid varchar(20), zjdjfj_gnid varchar(50), zjdjfj_djnm varchar(100), zjdjfj_dwnm varchar(36),
  zjdjfj_wjmc varchar(200), zjdjfj_nr text, zjdjfj_scr varchar(50), zjdjfj_scrq varchar(8));
