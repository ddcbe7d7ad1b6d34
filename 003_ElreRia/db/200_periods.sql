-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh. Accounting opening balances: currencies, accounts with their class
-- and direction, the branches' opening balances, the opening trial balance (WEB_CalPeriodBalance),
-- confirming the opening accounts (Gp_OkIni_Account_MYear) and the opening-balance grid
-- (WEB_QueryAccountingPeriod).

-- 币种
CREATE TABLE AC_CURRENCY (
    CID int PRIMARY KEY,
    UserCode varchar(50),
    FullName varchar(100),
    Rate numeric(18,6) NOT NULL DEFAULT 1,  -- 汇率
    BasisType int NOT NULL DEFAULT 0,       -- 1为本位币
    SysRow int NOT NULL DEFAULT 0           -- 1为系统预置
);
INSERT INTO AC_CURRENCY (CID, UserCode, FullName, Rate, BasisType, SysRow) VALUES (1, 'RMB', '人民币', 1, 1, 1);

-- 分支机构（010_operators.sql）：IsSelfVerify为0时自行审核；IniOver为1时已完成期初建账
ALTER TABLE SType ADD COLUMN IF NOT EXISTS IsSelfVerify int NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS IniOver int NOT NULL DEFAULT 0;

-- 会计科目：AccountType为类别（资产、共同、成本、负债、权益、损益），Direction为余额方向（1借、-1贷）
CREATE TABLE IF NOT EXISTS atype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE atype ADD COLUMN IF NOT EXISTS usercode varchar(50), ADD COLUMN IF NOT EXISTS fullname varchar(100),
    ADD COLUMN IF NOT EXISTS AccountType varchar(10), ADD COLUMN IF NOT EXISTS Direction int NOT NULL DEFAULT 1;

-- 科目在分支机构下的辅助核算项
CREATE TABLE Ac_Account_Assist_CheckItems (
    STypeID varchar(50),
    ATypeID varchar(50),
    CID int
);

-- 科目期初（币种CID）：年初余额按科目方向记，本年累计借方、贷方；期初余额 = 年初余额 + 方向 × (借方 - 贷方)
CREATE TABLE Ac_Account_Balance (
    STypeID varchar(50),
    ATypeID varchar(50),
    CID int NOT NULL DEFAULT 1,
    YearIniTotal numeric(18,4) NOT NULL DEFAULT 0,
    Borrow numeric(18,4) NOT NULL DEFAULT 0,
    Lend numeric(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (STypeID, ATypeID, CID)
);

-- 分支机构在币种cid下的科目期初（stypeid为NULL时为全部分支机构）
CREATE FUNCTION Ac_IniBalance(stypeid varchar, cid int)
RETURNS TABLE(accounttype varchar, direction int, yearinitotal numeric, borrow numeric, lend numeric, initotal numeric)
AS $$
    SELECT a.AccountType, a.Direction, b.YearIniTotal, b.Borrow, b.Lend, b.YearIniTotal + a.Direction * (b.Borrow - b.Lend)
    FROM Ac_Account_Balance b JOIN atype a ON a.typeid = b.ATypeID
    WHERE (Ac_IniBalance.stypeid IS NULL OR b.STypeID = Ac_IniBalance.stypeid) AND b.CID = Ac_IniBalance.cid
$$ LANGUAGE sql;

-- 试算：各类别的余额（"借 金额"、"贷 金额"或"平"），合计1为借方科目合计，合计2为贷方科目合计，试算平衡为"平"或"不平"
CREATE FUNCTION Ac_TrialBalance(stypeid varchar, cid int, period boolean) RETURNS TABLE(accounttype varchar, label text)
AS $$
    WITH b AS (SELECT i.accounttype, i.direction, CASE WHEN period THEN i.initotal ELSE i.yearinitotal END AS total
               FROM Ac_IniBalance(stypeid, cid) i),
         t AS (SELECT coalesce(sum(total) FILTER (WHERE direction = 1), 0) AS debit,
                      coalesce(sum(total) FILTER (WHERE direction = -1), 0) AS credit FROM b)
    SELECT c.accounttype, CASE WHEN c.net > 0 THEN '借 ' || c.net WHEN c.net < 0 THEN '贷 ' || -c.net ELSE '平' END
    FROM (SELECT b.accounttype, sum(b.direction * b.total) AS net FROM b GROUP BY b.accounttype) c
    UNION ALL SELECT '合计1', '借 ' || t.debit FROM t
    UNION ALL SELECT '合计2', '贷 ' || t.credit FROM t
    UNION ALL SELECT '试算平衡', CASE WHEN t.debit = t.credit THEN '平' ELSE '不平' END FROM t
$$ LANGUAGE sql;

-- 期初试算（币种cid，缺省为本位币1）：[0] 期初余额试算，[1] 年初余额试算，[2] 各类别本年累计借方、贷方（合计1、合计2同上）
CREATE FUNCTION WEB_CalPeriodBalance(stypeid varchar DEFAULT NULL, cid int DEFAULT 1) RETURNS SETOF refcursor AS $$
DECLARE
    period refcursor;
    year refcursor;
    totals refcursor;
BEGIN
    OPEN period FOR SELECT * FROM Ac_TrialBalance(stypeid, cid, true);
    OPEN year FOR SELECT * FROM Ac_TrialBalance(stypeid, cid, false);
    OPEN totals FOR
        SELECT i.accounttype, sum(i.borrow) AS borrow, sum(i.lend) AS lend FROM Ac_IniBalance(stypeid, cid) i GROUP BY i.accounttype
        UNION ALL SELECT '合计1', coalesce(sum(i.borrow), 0), coalesce(sum(i.lend), 0) FROM Ac_IniBalance(stypeid, cid) i WHERE i.direction = 1
        UNION ALL SELECT '合计2', coalesce(sum(i.borrow), 0), coalesce(sum(i.lend), 0) FROM Ac_IniBalance(stypeid, cid) i WHERE i.direction = -1;
    RETURN NEXT period;
    RETURN NEXT year;
    RETURN NEXT totals;
END $$ LANGUAGE plpgsql;

-- 期初建账：本位币的期初、年初试算都平衡时记下分支机构已建账，返回0；不平衡返回-1，已建账返回-2；rvalue为提示
CREATE FUNCTION Gp_OkIni_Account_MYear(mxstypeid varchar, INOUT rvalue varchar DEFAULT NULL, OUT returnvalue int) AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM SType s WHERE s.TypeId = mxstypeid AND s.IniOver = 1) THEN
        rvalue := '该分支机构已完成期初建账';
        returnvalue := -2;
    ELSIF (SELECT coalesce(sum(i.direction * i.initotal), 0) <> 0 OR coalesce(sum(i.direction * i.yearinitotal), 0) <> 0
           FROM Ac_IniBalance(mxstypeid, 1) i) THEN
        rvalue := '期初试算不平衡，不能完成期初建账';
        returnvalue := -1;
    ELSE
        UPDATE SType SET IniOver = 1 WHERE TypeId = mxstypeid;
        rvalue := '期初建账完成';
        returnvalue := 0;
    END IF;
END $$ LANGUAGE plpgsql;

-- 科目期初列表：分支机构stypeid在币种cid下的各科目期初
CREATE FUNCTION WEB_QueryAccountingPeriod(cid int DEFAULT 1, stypeid varchar DEFAULT NULL)
RETURNS TABLE(atypeid varchar, usercode varchar, fullname varchar, accounttype varchar, direction text,
              yearinitotal numeric, borrow numeric, lend numeric, initotal numeric)
AS $$
    SELECT a.typeid, a.usercode, a.fullname, a.AccountType, CASE WHEN a.Direction = 1 THEN '借' ELSE '贷' END,
        coalesce(b.YearIniTotal, 0), coalesce(b.Borrow, 0), coalesce(b.Lend, 0),
        coalesce(b.YearIniTotal + a.Direction * (b.Borrow - b.Lend), 0)
    FROM atype a LEFT JOIN Ac_Account_Balance b ON b.ATypeID = a.typeid AND b.STypeID = WEB_QueryAccountingPeriod.stypeid AND b.CID = WEB_QueryAccountingPeriod.cid
    WHERE a.AccountType IS NOT NULL
    ORDER BY a.usercode, a.typeid
$$ LANGUAGE sql;
