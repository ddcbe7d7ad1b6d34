-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh. The accounts' opening balances: currencies, accounts, their
-- auxiliary check items and opening balances per branch, the opening trial balance
-- (WEB_CalPeriodBalance), its confirmation (Gp_OkIni_Account_MYear) and the accounts' list for a
-- branch (WEB_QueryAccountingPeriod).

-- 币种：SysRow为1的是本位币
CREATE TABLE AC_CURRENCY (
    CID int PRIMARY KEY,
    UserCode varchar(50),
    FullName varchar(100),
    Rate numeric(18, 6),
    BasisType int,
    SysRow int
);

-- 会计科目：AccountType为科目类别（资产、共同、成本、负债、权益、损益）
CREATE TABLE Ac_Account (
    TypeId varchar(50) PRIMARY KEY,
    UserCode varchar(50),
    FullName varchar(100),
    AccountType varchar(10)
);

-- 科目的辅助核算项目
CREATE TABLE Ac_Account_Assist_CheckItems (
    AscIds int,
    ATypeID varchar(50),
    STypeID varchar(50),
    CID int
);

-- 科目期初余额：IniTotal为期初、YearIniTotal为年初，正数在借方，负数在贷方
CREATE TABLE Ac_Account_Ini (
    STypeID varchar(50),
    ATypeID varchar(50),
    CID int,
    IniTotal numeric(18, 4) DEFAULT 0,
    YearIniTotal numeric(18, 4) DEFAULT 0,
    PRIMARY KEY (STypeID, ATypeID, CID)
);

INSERT INTO AC_CURRENCY (CID, UserCode, FullName, Rate, BasisType, SysRow) VALUES (1, 'RMB', '人民币', 1, 0, 1);
INSERT INTO Ac_Account (TypeId, UserCode, FullName, AccountType) VALUES
    ('1001', '1001', '库存现金', '资产'), ('1002', '1002', '银行存款', '资产'), ('1405', '1405', '库存商品', '资产'),
    ('2001', '2001', '短期借款', '负债'), ('2202', '2202', '应付账款', '负债'), ('4001', '4001', '实收资本', '权益'),
    ('5001', '5001', '生产成本', '成本'), ('6001', '6001', '主营业务收入', '损益');

-- 各科目类别期初（p_year为true时年初）的借方、贷方合计；stypeid为空时为全部分支机构
CREATE FUNCTION Ac_IniClassTotals(p_stypeid varchar, p_cid int, p_year boolean)
    RETURNS TABLE(accounttype varchar, borrow numeric, lend numeric) AS $$
    SELECT c.name, COALESCE(SUM(GREATEST(b.total, 0)), 0), COALESCE(SUM(GREATEST(-b.total, 0)), 0)
    FROM (VALUES (1, '资产'), (2, '共同'), (3, '成本'), (4, '负债'), (5, '权益'), (6, '损益')) c(ord, name)
    LEFT JOIN (SELECT a.AccountType, CASE WHEN p_year THEN i.YearIniTotal ELSE i.IniTotal END AS total
               FROM Ac_Account_Ini i JOIN Ac_Account a ON a.TypeId = i.ATypeID
               WHERE (p_stypeid IS NULL OR i.STypeID = p_stypeid) AND i.CID = p_cid) b ON b.AccountType = c.name
    GROUP BY c.ord, c.name
    ORDER BY c.ord
$$ LANGUAGE sql;

-- 试算表：各类别"借 金额"/"贷 金额"/"平"，合计1为借方合计，合计2为贷方合计，试算平衡为"平"或"不平"
CREATE FUNCTION Ac_IniBalanceLabels(p_stypeid varchar, p_cid int, p_year boolean)
    RETURNS TABLE(accounttype varchar, label varchar) AS $$
    WITH t AS (SELECT * FROM Ac_IniClassTotals(p_stypeid, p_cid, p_year)),
         s AS (SELECT SUM(t.borrow) AS b, SUM(t.lend) AS l FROM t)
    SELECT t.accounttype, CASE WHEN t.borrow > t.lend THEN '借 ' || (t.borrow - t.lend)
                               WHEN t.borrow < t.lend THEN '贷 ' || (t.lend - t.borrow) ELSE '平' END FROM t
    UNION ALL SELECT '合计1', '借 ' || s.b FROM s
    UNION ALL SELECT '合计2', '贷 ' || s.l FROM s
    UNION ALL SELECT '试算平衡', CASE WHEN s.b = s.l THEN '平' ELSE '不平' END FROM s
$$ LANGUAGE sql;

-- 期初试算：期初、年初的试算表，及各类别期初的借贷合计（合计1为期初、合计2为年初的合计）
CREATE FUNCTION WEB_CalPeriodBalance(stypeid varchar DEFAULT NULL, cid int DEFAULT 1, chvoperatorid varchar DEFAULT NULL)
    RETURNS SETOF refcursor AS $$
DECLARE
    period refcursor;
    year refcursor;
    totals refcursor;
BEGIN
    OPEN period FOR SELECT * FROM Ac_IniBalanceLabels(stypeid, cid, false);
    RETURN NEXT period;
    OPEN year FOR SELECT * FROM Ac_IniBalanceLabels(stypeid, cid, true);
    RETURN NEXT year;
    OPEN totals FOR SELECT * FROM Ac_IniClassTotals(stypeid, cid, false)
        UNION ALL SELECT '合计1', SUM(t.borrow), SUM(t.lend) FROM Ac_IniClassTotals(stypeid, cid, false) t
        UNION ALL SELECT '合计2', SUM(t.borrow), SUM(t.lend) FROM Ac_IniClassTotals(stypeid, cid, true) t;
    RETURN NEXT totals;
END
$$ LANGUAGE plpgsql;

-- 完成期初建账：期初和年初的本位币试算都平衡时，分支机构记为已建账；RETURN 0为成功
CREATE FUNCTION Gp_OkIni_Account_MYear(mxstypeid varchar, INOUT rvalue text DEFAULT NULL, OUT returnvalue int) AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM SType s WHERE s.TypeId = mxstypeid AND s.AcIniOver = 1) THEN
        rvalue := '该分支机构已完成期初建账';
        returnvalue := -1;
    ELSIF EXISTS (SELECT 1 FROM Ac_IniBalanceLabels(mxstypeid, 1, false) b WHERE b.accounttype = '试算平衡' AND b.label <> '平')
       OR EXISTS (SELECT 1 FROM Ac_IniBalanceLabels(mxstypeid, 1, true) b WHERE b.accounttype = '试算平衡' AND b.label <> '平') THEN
        rvalue := '试算结果不平衡，不能完成期初建账';
        returnvalue := -2;
    ELSE
        UPDATE SType SET AcIniOver = 1 WHERE TypeId = mxstypeid;
        rvalue := '期初建账完成';
        returnvalue := 0;
    END IF;
END
$$ LANGUAGE plpgsql;

-- 分支机构在某币种下各科目的期初、年初余额
CREATE FUNCTION WEB_QueryAccountingPeriod(cid int DEFAULT 1, stypeid varchar DEFAULT NULL, chvoperatorid varchar DEFAULT NULL)
    RETURNS TABLE(typeid varchar, usercode varchar, fullname varchar, accounttype varchar, initotal numeric, yearinitotal numeric) AS $$
    SELECT a.TypeId, a.UserCode, a.FullName, a.AccountType, COALESCE(i.IniTotal, 0), COALESCE(i.YearIniTotal, 0)
    FROM Ac_Account a LEFT JOIN Ac_Account_Ini i ON i.ATypeID = a.TypeId AND i.STypeID = $2 AND i.CID = $1
    ORDER BY a.UserCode
$$ LANGUAGE sql;
