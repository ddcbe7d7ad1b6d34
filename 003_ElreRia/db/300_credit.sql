-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL objects behind the customer
-- credit pages Base/BTypeCredit and Base/BtypeCreditCopy. A procedure is a function of the same
-- name; RETURN value = OUT returnvalue, OUTPUT parameter = INOUT, a result set of varying columns
-- = OUT refcursor. Codes nest: a child's typeid starts with its parent's.

-- 分支机构 (the branch table may come from another script: only the columns used here are added)
CREATE TABLE IF NOT EXISTS stype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE stype ADD COLUMN IF NOT EXISTS usercode varchar(50),
    ADD COLUMN IF NOT EXISTS fullname varchar(100),
    ADD COLUMN IF NOT EXISTS sonnum int NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS deleted int NOT NULL DEFAULT 0;

-- 往来单位（客户）
CREATE TABLE IF NOT EXISTS btype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE btype ADD COLUMN IF NOT EXISTS usercode varchar(50),
    ADD COLUMN IF NOT EXISTS fullname varchar(100),
    ADD COLUMN IF NOT EXISTS sonnum int NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS deleted int NOT NULL DEFAULT 0;

-- 客户在各分支机构的信用额度
CREATE TABLE IF NOT EXISTS btypecredit (
    btypeid varchar(50) NOT NULL,
    stypeid varchar(50) NOT NULL,
    credit numeric(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (btypeid, stypeid)
);

-- 操作员可管理的分支机构：未删除的全部分支机构
CREATE OR REPLACE FUNCTION f_getmanstype(p_operatorid varchar)
RETURNS TABLE(typeid varchar, usercode varchar, fullname varchar, sonnum int) AS $$
    SELECT s.typeid, s.usercode, s.fullname, s.sonnum FROM stype s WHERE s.deleted = 0;
$$ LANGUAGE sql STABLE;

-- 客户信用额度列表：每个客户一行，每个分支机构一列 NN_名称，最后是合计；colcount 为客户数
CREATE OR REPLACE FUNCTION web_getbtypecredit(stypeid varchar DEFAULT '',
    btypeid varchar DEFAULT '', pageno int DEFAULT 1, pagesize int DEFAULT 20, operatorid varchar DEFAULT '',
    INOUT colcount int DEFAULT NULL, isprintall int DEFAULT 0, OUT rs refcursor) AS $$
DECLARE
    ids varchar[];
    cols text := '';
    i int;
BEGIN
    SELECT array_agg(m.typeid ORDER BY m.usercode) INTO ids
    FROM f_getmanstype(web_getbtypecredit.operatorid) m
    WHERE m.sonnum = 0 AND m.typeid LIKE web_getbtypecredit.stypeid || '%';
    FOR i IN 1 .. coalesce(array_length(ids, 1), 0) LOOP
        cols := cols || format(', max(c.credit) FILTER (WHERE c.stypeid = $1[%s]) AS %I', i,
            lpad(i::text, 2, '0') || '_' || (SELECT s.fullname FROM stype s WHERE s.typeid = ids[i]));
    END LOOP;
    SELECT count(*) INTO colcount FROM btype b
    WHERE b.sonnum = 0 AND b.deleted = 0 AND b.typeid LIKE web_getbtypecredit.btypeid || '%';
    OPEN rs FOR EXECUTE 'SELECT b.usercode, b.fullname' || cols
        || ', coalesce(sum(c.credit), 0) AS totalcredit FROM btype b'
        || ' LEFT JOIN btypecredit c ON c.btypeid = b.typeid AND c.stypeid = ANY($1)'
        || ' WHERE b.sonnum = 0 AND b.deleted = 0 AND b.typeid LIKE $2 || ''%'''
        || ' GROUP BY b.typeid, b.usercode, b.fullname ORDER BY b.usercode LIMIT $3 OFFSET $4'
        USING ids, web_getbtypecredit.btypeid,
            CASE WHEN isprintall = 1 THEN NULL ELSE pagesize END,
            CASE WHEN isprintall = 1 THEN 0 ELSE (pageno - 1) * pagesize END;
END;
$$ LANGUAGE plpgsql;

-- 保存一个客户在一个分支机构的信用额度；客户或分支机构不存在时返回 -1
CREATE OR REPLACE FUNCTION gp_btypecreditset(stypeid varchar, btypeid varchar, credit numeric,
    operatorid varchar DEFAULT '', OUT returnvalue int) AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM stype s WHERE s.typeid = gp_btypecreditset.stypeid)
        OR NOT EXISTS (SELECT 1 FROM btype b WHERE b.typeid = gp_btypecreditset.btypeid) THEN
        returnvalue := -1;
        RETURN;
    END IF;
    INSERT INTO btypecredit (btypeid, stypeid, credit)
    VALUES (gp_btypecreditset.btypeid, gp_btypecreditset.stypeid, gp_btypecreditset.credit)
    ON CONFLICT ON CONSTRAINT btypecredit_pkey DO UPDATE SET credit = EXCLUDED.credit;
    returnvalue := 0;
END;
$$ LANGUAGE plpgsql;

-- 把一个分支机构的信用额度复制到其他分支机构（tostypeid 以逗号分隔）；有分支机构不存在时返回 -1
CREATE OR REPLACE FUNCTION gp_btypecreditcopy(stypeid varchar, tostypeid varchar,
    operatorid varchar DEFAULT '', OUT returnvalue int) AS $$
DECLARE
    targets varchar[] := string_to_array(tostypeid, ',');
BEGIN
    IF NOT EXISTS (SELECT 1 FROM stype s WHERE s.typeid = gp_btypecreditcopy.stypeid)
        OR EXISTS (SELECT 1 FROM unnest(targets) t WHERE NOT EXISTS (SELECT 1 FROM stype s WHERE s.typeid = t)) THEN
        returnvalue := -1;
        RETURN;
    END IF;
    INSERT INTO btypecredit (btypeid, stypeid, credit)
    SELECT c.btypeid, t, c.credit FROM btypecredit c CROSS JOIN unnest(targets) t
    WHERE c.stypeid = gp_btypecreditcopy.stypeid AND t <> c.stypeid
    ON CONFLICT ON CONSTRAINT btypecredit_pkey DO UPDATE SET credit = EXCLUDED.credit;
    returnvalue := 0;
END;
$$ LANGUAGE plpgsql;

-- 导入一行信用额度：按分支机构编号、客户编号找到记录后保存
CREATE OR REPLACE FUNCTION gp_creditcheckdetail_importcredit(susercode varchar, sfullname varchar DEFAULT '',
    busercode varchar DEFAULT '', bfullname varchar DEFAULT '', credit numeric DEFAULT 0,
    operatorid varchar DEFAULT '', OUT returnvalue int) AS $$
DECLARE
    sid varchar;
    bid varchar;
BEGIN
    SELECT s.typeid INTO sid FROM stype s WHERE s.usercode = susercode AND s.sonnum = 0 AND s.deleted = 0;
    IF sid IS NULL THEN
        RAISE EXCEPTION '分支机构编号[%]不存在', susercode;
    END IF;
    SELECT b.typeid INTO bid FROM btype b WHERE b.usercode = busercode AND b.sonnum = 0 AND b.deleted = 0;
    IF bid IS NULL THEN
        RAISE EXCEPTION '客户编号[%]不存在', busercode;
    END IF;
    SELECT r.returnvalue INTO returnvalue FROM gp_btypecreditset(sid, bid, credit) r;
END;
$$ LANGUAGE plpgsql;
