-- AAMS query data: the tables that the query screens name, and the query definitions
-- (QP_QUERY) that the query service runs. {0}, {1}, ... take the screen's table list in order;
-- every @FIELD is the screen's condition of that name, or NULL when it is empty.

CREATE TABLE QP_QUERY (
    PROJECT_NAME varchar(20) NOT NULL,
    QUERY_NAME   varchar(60) NOT NULL,
    SQL_TEXT     text        NOT NULL,
    PRIMARY KEY (PROJECT_NAME, QUERY_NAME)
);

-- Heads of the applications: PRE_ pending, CUR_ approved. APPLY_TYPE '1' filing, '2' change.
CREATE TABLE PRE_AMS_EMS_HEAD (
    SEQ_NO       varchar(18) PRIMARY KEY,
    EMS_NO       varchar(12),
    COP_EMS_NO   varchar(20),
    OWNER_CODE   varchar(10),
    REC_ID       varchar(12),
    MODEL_CN     varchar(70),
    DECLARE_DATE varchar(8),
    APPLY_TYPE   varchar(1) NOT NULL DEFAULT '1'
);
CREATE TABLE CUR_AMS_EMS_HEAD    (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE PRE_AMS_REC_HEAD    (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE CUR_AMS_REC_HEAD    (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE PRE_AMS_BILL_HEAD   (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE CUR_AMS_BILL_HEAD   (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE PRE_AMS_TAX_HEAD    (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE CUR_AMS_TAX_HEAD    (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE PRE_AMS_EMS_TR_HEAD (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);
CREATE TABLE CUR_AMS_EMS_TR_HEAD (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL);

-- Review applications: APPLY_TYPE '1' 复审申请, '2' 核定(复审)申请; REPORT_TYPE is empty until
-- a report exists.
CREATE TABLE AMS_CHK_APPLY (LIKE PRE_AMS_EMS_HEAD INCLUDING ALL, REPORT_TYPE varchar(10));

-- Status codes of the applications, by SEQ_NO.
CREATE TABLE AMS_EMS_STATUS (
    SEQ_NO varchar(18) PRIMARY KEY,
    STATUS varchar(1)  NOT NULL
);
CREATE TABLE AMS_REC_STATUS  (LIKE AMS_EMS_STATUS INCLUDING ALL);
CREATE TABLE AMS_BILL_STATUS (LIKE AMS_EMS_STATUS INCLUDING ALL);
CREATE TABLE AMS_TAX_STATUS  (LIKE AMS_EMS_STATUS INCLUDING ALL);
CREATE TABLE AMS_EMS_TR_STAT (LIKE AMS_EMS_STATUS INCLUDING ALL);
CREATE TABLE AMS_CHK_STATUS  (LIKE AMS_EMS_STATUS INCLUDING ALL);

-- Status of the customs declaration behind a declaration list (报关单状态查询).
CREATE TABLE AMS_DEC_STATUS (
    SEQ_NO     varchar(18) PRIMARY KEY,
    DEC_STATUS varchar(1)  NOT NULL
);

-- Receipts: RET_TYPE 1 电子账册, 2 车型备案, 3 review applications, 4 征税清单, -1 经营范围;
-- declaration lists (5) have their own table.
CREATE TABLE AMS_RET (
    SEQ_NO   varchar(18) NOT NULL,
    RET_TYPE varchar(2)  NOT NULL,
    STATUS   varchar(1)  NOT NULL,
    RET_DATE date        NOT NULL DEFAULT CURRENT_DATE,
    RET_TEXT text
);
CREATE TABLE AMS_BILL_RET (LIKE AMS_RET INCLUDING ALL);

-- 数据查询: {0} the head table, {1} its status table.
INSERT INTO QP_QUERY
SELECT 'AAMS', t || '数据查询', $$SELECT <HEAD_COLUMNS>,
 CASE h.APPLY_TYPE WHEN '2' THEN '变更申请' ELSE '备案申请' END AS APPLY_TYPE, s.STATUS
 FROM {0} h LEFT JOIN {1} s ON s.SEQ_NO = h.SEQ_NO WHERE <HEAD_FILTER> ORDER BY h.SEQ_NO$$
FROM unnest(ARRAY['电子账册', '车型备案', '报关清单', '征税清单', '经营范围']) t;

INSERT INTO QP_QUERY
SELECT 'AAMS', t || '数据查询', $$SELECT <HEAD_COLUMNS>, COALESCE(h.REPORT_TYPE, '') AS REPORT_TYPE, s.STATUS
 FROM {0} h LEFT JOIN {1} s ON s.SEQ_NO = h.SEQ_NO WHERE <HEAD_FILTER> ORDER BY h.SEQ_NO$$
FROM unnest(ARRAY['核定(复审)申请', '复审申请']) t;

-- Called queries: {0} the PRE_ head, {1} the CUR_ head, {2} the status table.
INSERT INTO QP_QUERY
SELECT 'AAMS', t, $$SELECT <HEAD_COLUMNS>,
 CASE h.APPLY_TYPE WHEN '2' THEN '变更申请' ELSE '备案申请' END AS APPLY_TYPE, s.STATUS
 FROM {0} h LEFT JOIN {2} s ON s.SEQ_NO = h.SEQ_NO WHERE h.APPLY_TYPE = '1' AND <HEAD_FILTER> ORDER BY h.SEQ_NO$$
FROM unnest(ARRAY['电子账册备案申请修改查询', '车型备案备案申请修改查询', '报关清单备案申请修改查询',
    '征税清单备案申请修改查询', '经营范围备案申请修改查询', '报关清单备案申请复制查询', '征税清单备案申请复制查询']) t;

INSERT INTO QP_QUERY
SELECT 'AAMS', t || '备案申请修改查询', $$SELECT <HEAD_COLUMNS>, COALESCE(h.REPORT_TYPE, '') AS REPORT_TYPE, s.STATUS
 FROM {0} h LEFT JOIN {2} s ON s.SEQ_NO = h.SEQ_NO WHERE <HEAD_FILTER> ORDER BY h.SEQ_NO$$
FROM unnest(ARRAY['核定(复审)申请', '复审申请']) t;

INSERT INTO QP_QUERY
SELECT 'AAMS', t || '变更申请修改查询', $$SELECT <HEAD_COLUMNS>,
 CASE h.APPLY_TYPE WHEN '2' THEN '变更申请' ELSE '备案申请' END AS APPLY_TYPE, s.STATUS
 FROM {0} h LEFT JOIN {2} s ON s.SEQ_NO = h.SEQ_NO WHERE h.APPLY_TYPE = '2' AND <HEAD_FILTER> ORDER BY h.SEQ_NO$$
FROM unnest(ARRAY['电子账册', '车型备案', '经营范围']) t;

INSERT INTO QP_QUERY
SELECT 'AAMS', t || '变更申请新增查询', $$SELECT <HEAD_COLUMNS>,
 CASE h.APPLY_TYPE WHEN '2' THEN '变更申请' ELSE '备案申请' END AS APPLY_TYPE, s.STATUS
 FROM {1} h LEFT JOIN {2} s ON s.SEQ_NO = h.SEQ_NO WHERE <HEAD_FILTER> ORDER BY h.SEQ_NO$$
FROM unnest(ARRAY['电子账册', '车型备案', '经营范围']) t;

-- 回执查询: {0} the PRE_ head, {1} the CUR_ head, {2} the receipt table; receipts of RET_TYPE
-- received within NOTICE_DATE days (1: today), of records in either head.
INSERT INTO QP_QUERY
SELECT 'AAMS', t || '回执查询', $$SELECT r.SEQ_NO, r.RET_TYPE, to_char(r.RET_DATE, 'YYYYMMDD') AS RET_DATE, r.STATUS, r.RET_TEXT
 FROM {2} r WHERE r.RET_TYPE = @RET_TYPE
 AND (@NOTICE_DATE IS NULL OR r.RET_DATE > CURRENT_DATE - CAST(@NOTICE_DATE AS integer))
 AND EXISTS (SELECT 1 FROM (SELECT * FROM {0} UNION ALL SELECT * FROM {1}) h WHERE h.SEQ_NO = r.SEQ_NO AND <HEAD_FILTER>)
 ORDER BY r.RET_DATE DESC, r.SEQ_NO$$
FROM unnest(ARRAY['电子账册', '车型备案', '报关清单', '征税清单', '经营范围', '核定(复审)申请', '复审申请']) t;

INSERT INTO QP_QUERY VALUES ('AAMS', '报关单状态查询', 'SELECT DEC_STATUS FROM AMS_DEC_STATUS WHERE SEQ_NO = @SEQ_NO');

-- The head columns and conditions that the definitions above share.
UPDATE QP_QUERY SET SQL_TEXT = replace(replace(SQL_TEXT,
    '<HEAD_COLUMNS>', 'h.SEQ_NO, h.EMS_NO, h.COP_EMS_NO, h.OWNER_CODE, h.REC_ID, h.MODEL_CN, h.DECLARE_DATE'),
    '<HEAD_FILTER>', $$(@SEQ_NO IS NULL OR h.SEQ_NO = @SEQ_NO)
 AND (@EMS_NO IS NULL OR h.EMS_NO = @EMS_NO)
 AND (@COP_EMS_NO IS NULL OR h.COP_EMS_NO = @COP_EMS_NO)
 AND (@OWNER_CODE IS NULL OR h.OWNER_CODE = @OWNER_CODE)
 AND (@REC_ID IS NULL OR h.REC_ID = @REC_ID)
 AND (@MODEL_CN IS NULL OR h.MODEL_CN LIKE '%' || @MODEL_CN || '%')
 AND (@DECLARE_DATE IS NULL OR h.DECLARE_DATE = @DECLARE_DATE)
 AND (@APPLY_TYPE IS NULL OR h.APPLY_TYPE = @APPLY_TYPE)$$);
