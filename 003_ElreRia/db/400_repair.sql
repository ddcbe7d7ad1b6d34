-- Repair bills (维修单据: 报修 171, 换机 168, 取件 167) for the pages Vch/RepairCallBill,
-- Vch/RepairChangeBill and Vch/RepairGetBackBill.
-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh; a stored procedure is the function of the same name.

-- Base records the bill header names; another script may have made them already.
CREATE TABLE IF NOT EXISTS employee (typeid varchar(50) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS department (typeid varchar(50) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS btype (typeid varchar(50) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS stock (typeid varchar(50) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS atype (typeid varchar(50) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS ptype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE employee ADD COLUMN IF NOT EXISTS usercode varchar(50), ADD COLUMN IF NOT EXISTS fullname varchar(100);
ALTER TABLE department ADD COLUMN IF NOT EXISTS fullname varchar(100);
ALTER TABLE btype ADD COLUMN IF NOT EXISTS fullname varchar(100);
ALTER TABLE stock ADD COLUMN IF NOT EXISTS fullname varchar(100);
ALTER TABLE atype ADD COLUMN IF NOT EXISTS fullname varchar(100);
ALTER TABLE ptype ADD COLUMN IF NOT EXISTS usercode varchar(50), ADD COLUMN IF NOT EXISTS fullname varchar(100);

-- Bill headers (also 006's; a new bill takes the next billnumberid). checkman is the operator who
-- made the bill, billdetail the auditor's id (LoginUser.ETypeID).
CREATE TABLE IF NOT EXISTS billindex (
    billnumberid int PRIMARY KEY,
    billtype int NOT NULL,
    billcode varchar(50) DEFAULT '',
    billdate date DEFAULT current_date,
    redword int DEFAULT 0,
    draft int DEFAULT 0,
    ifcheck int DEFAULT 0,
    checkman varchar(50) DEFAULT '',
    billdetail varchar(50) DEFAULT '',
    etypeid varchar(50), dtypeid varchar(50), btypeid varchar(50),
    ktypeid varchar(50), ktypeid2 varchar(50), ktypeid3 varchar(50),
    alertday int, explain varchar(256), comment varchar(256), atypeid varchar(50),
    totalinmoney numeric(18,4) NOT NULL DEFAULT 0,
    totalmoney numeric(18,4) DEFAULT 0,
    preferencemoney numeric(18,4) NOT NULL DEFAULT 0,
    wxmanid varchar(50), linkman varchar(50), linktel varchar(50), linkaddr varchar(256),
    jiejianbillnumberid int, jiejianid varchar(50), baoxiubillnumberid int, baoxiuid varchar(50),
    ifhidejiejian int NOT NULL DEFAULT 0,
    ifwx int NOT NULL DEFAULT 0,
    buydate varchar(10), serial varchar(256),
    wxtotal numeric(18,4) NOT NULL DEFAULT 0,
    ptypeid varchar(50), errdes varchar(256)
);

-- Repair bill lines; serials are kept with one ';' at each end.
CREATE TABLE IF NOT EXISTS WxBill (
    dlyorder serial PRIMARY KEY,
    billnumberid int NOT NULL REFERENCES billindex(billnumberid),
    ptypeid varchar(50),
    qty numeric(18,4) NOT NULL DEFAULT 0,
    price numeric(18,4) NOT NULL DEFAULT 0,
    total numeric(18,4) NOT NULL DEFAULT 0,
    serial varchar(256), jiejianserial varchar(256),
    repairmode int, baoxiu int, state int, wxproperty int,
    errdes varchar(256), comment varchar(256)
);

-- Error descriptions looked up by code or pinyin code.
CREATE TABLE IF NOT EXISTS wx_ErrDescription (
    errcode varchar(50) NOT NULL,
    errpycode varchar(50),
    errdes varchar(256)
);

-- Fields an operator may not see on a bill type; a field without a row is shown.
CREATE TABLE IF NOT EXISTS OperatorBillAuthority (
    operatorid varchar(50) NOT NULL,
    billtype varchar(10) NOT NULL,
    fieldname varchar(50) NOT NULL,
    canshow int NOT NULL DEFAULT 1,
    PRIMARY KEY (operatorid, billtype, fieldname)
);

CREATE OR REPLACE FUNCTION GP_SelectBillIndex(billnumberid int)
RETURNS TABLE (redword int, draft int, ifcheck int, billtype int, billnumberid int, checkman varchar,
    billdetail varchar, billdate varchar, billcode varchar, etypeid varchar, etype varchar,
    dtypeid varchar, dtype varchar, btypeid varchar, btype varchar, ktypeid varchar, ktypeid2 varchar,
    ktype varchar, ktype2 varchar, alertday int, explain varchar, comment varchar, atypeid varchar,
    atype varchar, totalinmoney numeric, totalmoney numeric, preferencemoney numeric, wxmanid varchar,
    wxmanfullname varchar, linkman varchar, linktel varchar, linkaddr varchar, ktypeid3 varchar,
    ktype3 varchar, jiejianbillnumberid int, jiejianid varchar, baoxiubillnumberid int, baoxiuid varchar,
    ifhidejiejian int, ifwx int, buydate varchar, serial varchar, wxtotal numeric, ptypeid varchar,
    ptype varchar, errdes varchar)
LANGUAGE sql AS $$
    SELECT b.redword, b.draft, b.ifcheck, b.billtype, b.billnumberid, b.checkman, coalesce(b.billdetail, ''),
        to_char(b.billdate, 'YYYY-MM-DD'),
        b.billcode, b.etypeid, e.fullname, b.dtypeid, d.fullname, b.btypeid, bt.fullname, b.ktypeid,
        b.ktypeid2, k.fullname, k2.fullname, b.alertday, b.explain, b.comment, b.atypeid, a.fullname,
        b.totalinmoney, b.totalmoney, b.preferencemoney, b.wxmanid, w.fullname, b.linkman, b.linktel,
        b.linkaddr, b.ktypeid3, k3.fullname, b.jiejianbillnumberid, b.jiejianid, b.baoxiubillnumberid,
        b.baoxiuid, b.ifhidejiejian, b.ifwx, b.buydate, b.serial, b.wxtotal, b.ptypeid, p.fullname, b.errdes
    FROM billindex b
    LEFT JOIN employee e ON e.typeid = b.etypeid
    LEFT JOIN department d ON d.typeid = b.dtypeid
    LEFT JOIN btype bt ON bt.typeid = b.btypeid
    LEFT JOIN stock k ON k.typeid = b.ktypeid
    LEFT JOIN stock k2 ON k2.typeid = b.ktypeid2
    LEFT JOIN stock k3 ON k3.typeid = b.ktypeid3
    LEFT JOIN atype a ON a.typeid = b.atypeid
    LEFT JOIN employee w ON w.typeid = b.wxmanid
    LEFT JOIN ptype p ON p.typeid = b.ptypeid
    WHERE b.billnumberid = GP_SelectBillIndex.billnumberid
$$;

CREATE OR REPLACE FUNCTION Web_LoadRepairBillDetail(operatorid varchar, billtype int, billnumberid int)
RETURNS TABLE (dlyorder int, billnumberid int, typeid varchar, usercode varchar, fullname varchar,
    qty numeric, price numeric, total numeric, serial varchar, jiejianserial varchar, repairmode int,
    baoxiu int, state int, wxproperty int, errdes varchar, comment varchar)
LANGUAGE sql AS $$
    SELECT w.dlyorder, w.billnumberid, w.ptypeid, p.usercode, p.fullname, w.qty, w.price, w.total,
        w.serial, w.jiejianserial, w.repairmode, w.baoxiu, w.state, w.wxproperty, w.errdes, w.comment
    FROM WxBill w
    JOIN billindex b ON b.billnumberid = w.billnumberid
    LEFT JOIN ptype p ON p.typeid = w.ptypeid
    WHERE w.billnumberid = Web_LoadRepairBillDetail.billnumberid
      AND b.billtype = Web_LoadRepairBillDetail.billtype
    ORDER BY w.dlyorder
$$;

-- Saves a repair bill header: a new bill when billnumberid <= 0, else the header is rewritten and its
-- lines removed (Gp_InsertWxBill writes them again). Returns the bill's billnumberid.
CREATE OR REPLACE FUNCTION Gp_SaveWxBillIndex(billnumberid text, billtype text, billcode text,
    billdate text, checkman text, etypeid text, dtypeid text, btypeid text, ktypeid text,
    ktypeid2 text, ktypeid3 text, alertday text, explain text, comment text, atypeid text,
    totalinmoney text, totalmoney text, preference text, wxmanid text, linkman text, linktel text,
    linkaddr text, jiejianbillnumberid text, jiejianid text, baoxiubillnumberid text, baoxiuid text,
    ifhidejiejian text, ifwx text, buydate text, serial text, wxtotal text, ptypeid text, errdes text,
    OUT returnvalue int)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    id int := coalesce(nullif($1, '')::int, 0);
BEGIN
    IF id > 0 THEN
        DELETE FROM WxBill w WHERE w.billnumberid = id;
    ELSE
        SELECT coalesce(max(b.billnumberid), 0) + 1 INTO id FROM billindex b;
        INSERT INTO billindex (billnumberid, billtype) VALUES (id, $2::int);
    END IF;
    UPDATE billindex b SET billcode = coalesce($3, ''), billdate = coalesce(nullif($4, '')::date, current_date), checkman = $5,
        etypeid = nullif($6, ''), dtypeid = nullif($7, ''), btypeid = nullif($8, ''), ktypeid = nullif($9, ''),
        ktypeid2 = nullif($10, ''), ktypeid3 = nullif($11, ''), alertday = nullif($12, '')::int,
        explain = $13, comment = $14, atypeid = nullif($15, ''),
        totalinmoney = coalesce(nullif($16, '')::numeric, 0), totalmoney = coalesce(nullif($17, '')::numeric, 0),
        preferencemoney = coalesce(nullif($18, '')::numeric, 0), wxmanid = nullif($19, ''), linkman = $20,
        linktel = $21, linkaddr = $22, jiejianbillnumberid = nullif($23, '')::int, jiejianid = nullif($24, ''),
        baoxiubillnumberid = nullif($25, '')::int, baoxiuid = nullif($26, ''),
        ifhidejiejian = coalesce(nullif($27, '')::int, 0), ifwx = coalesce(nullif($28, '')::int, 0),
        buydate = nullif($29, ''), serial = $30, wxtotal = coalesce(nullif($31, '')::numeric, 0),
        ptypeid = nullif($32, ''), errdes = $33
    WHERE b.billnumberid = id;
    returnvalue := id;
END
$$;

CREATE OR REPLACE FUNCTION Gp_InsertWxBill(billnumberid text, ptypeid text, qty text, price text,
    total text, serial text, jiejianserial text, repairmode text, baoxiu text, state text,
    wxproperty text, errdes text, comment text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO WxBill (billnumberid, ptypeid, qty, price, total, serial, jiejianserial, repairmode,
        baoxiu, state, wxproperty, errdes, comment)
    VALUES ($1::int, nullif($2, ''), coalesce(nullif($3, '')::numeric, 0), coalesce(nullif($4, '')::numeric, 0),
        coalesce(nullif($5, '')::numeric, 0), $6, $7, nullif($8, '')::int, nullif($9, '')::int,
        nullif($10, '')::int, nullif($11, '')::int, $12, $13);
$$;
