-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL objects behind the product
-- unit conversion page Base/BillPTypeUnitConvert (BillUtils.GetPTypeAllUnitPriceInfo).

-- 商品 (the product table may come from another script: only the columns used here are added)
CREATE TABLE IF NOT EXISTS ptype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE ptype ADD COLUMN IF NOT EXISTS usercode varchar(50),
    ADD COLUMN IF NOT EXISTS fullname varchar(100);

-- 商品的单位：unitrate 为折合基本单位的数量，基本单位为 1
CREATE TABLE IF NOT EXISTS ptype_unit (
    ptypeid varchar(50) NOT NULL,
    unitid int NOT NULL,
    unit varchar(20) NOT NULL,
    unitrate numeric(18,4) NOT NULL DEFAULT 1,
    PRIMARY KEY (ptypeid, unitid)
);

-- 商品各单位的价格
CREATE TABLE IF NOT EXISTS ptype_price (
    ptypeid varchar(50) NOT NULL,
    unitid int NOT NULL,
    retailprice numeric(18,4) NOT NULL DEFAULT 0,
    saleprice numeric(18,4) NOT NULL DEFAULT 0,
    buyprice numeric(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (ptypeid, unitid)
);

-- 商品的全部单位及其换算率、价格
CREATE OR REPLACE FUNCTION web_getptypeallunitpriceinfo(ptypeid varchar)
RETURNS TABLE(unitid int, unit varchar, unitrate numeric, unitmsg text, retailprice numeric,
    saleprice numeric, buyprice numeric) AS $$
    SELECT u.unitid, u.unit, u.unitrate,
        '1' || u.unit || '=' || trim_scale(u.unitrate) || (SELECT b.unit FROM ptype_unit b
            WHERE b.ptypeid = u.ptypeid AND b.unitrate = 1 ORDER BY b.unitid LIMIT 1),
        p.retailprice, p.saleprice, p.buyprice
    FROM ptype_unit u LEFT JOIN ptype_price p ON p.ptypeid = u.ptypeid AND p.unitid = u.unitid
    WHERE u.ptypeid = web_getptypeallunitpriceinfo.ptypeid
    ORDER BY u.unitid;
$$ LANGUAGE sql STABLE;
