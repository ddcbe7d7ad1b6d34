-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded after 100_wms_tables.sql.
-- The procedures the WMS transfer library (006) calls, each as the function of the same name (see
-- 003_ElreRia/db/000_common.sql for the convention), in their plainest working form.

-- Mappings. Kinds 1-5 read WmsErpContrast with the ERP names beside them; kind 6 the product SKUs.
-- @ContrastType is taken as the callers send it; every saved link is returned.
CREATE FUNCTION Web_QueryWmsErpContrastSetting(type int, contrasttype int DEFAULT 1)
RETURNS TABLE(id text, ptypeid text, skuid text, erp_typeid text, erp_usercode text, erp_fullname text,
    erp_standard text, erp_type text, erp_skuid text, erp_skuname text, erp_unitid text, erp_baseunitname text,
    erp_customitemid int, erp_customitemfrom int, erp_customitemname text) AS $$
    SELECT c.WMS_TypeId, c.WMS_TypeId, c.WMS_SKUId, c.ERP_TypeId, p.usercode, p.fullname, p.standard, p.type,
           c.ERP_SKUId, c.WMS_Prop1Name, '1', p.unit, c.ERP_CustomItemId, c.ERP_CustomItemFrom, c.Erp_CustomItemName
    FROM WmsErpPtypeContrast c LEFT JOIN ptype p ON p.typeid = c.ERP_TypeId
    WHERE $1 = 6
    UNION ALL
    SELECT c.WMS_TypeId, NULL, NULL, c.ERP_TypeId, e.usercode, e.fullname, NULL, NULL, NULL, NULL, NULL, NULL, 0, 0, NULL
    FROM WmsErpContrast c
    LEFT JOIN (SELECT 1 AS kind, typeid, usercode, fullname FROM stock
               UNION ALL SELECT 2, typeid, usercode, fullname FROM btype
               UNION ALL SELECT 3, typeid, usercode, fullname FROM btype
               UNION ALL SELECT 4, typeid, usercode, fullname FROM employee
               UNION ALL SELECT 5, typeid, usercode, fullname FROM atype) e ON e.kind = c.Kind AND e.typeid = c.ERP_TypeId
    WHERE c.Kind = $1
$$ LANGUAGE sql;

-- Saves the links of one kind: each WMS id sent replaces its old link; an empty ERP id unlinks it.
CREATE FUNCTION Gp_SaveWmsErpContrastSetting(data jsonb, type int) RETURNS void AS $$
    DELETE FROM WmsErpContrast c USING jsonb_to_recordset($1) AS t(wms_typeid text)
    WHERE c.Kind = $2 AND c.WMS_TypeId = t.wms_typeid;
    INSERT INTO WmsErpContrast (Kind, WMS_TypeId, WMS_UserCode, WMS_FullName, ERP_TypeId)
    SELECT $2, t.wms_typeid, t.wms_usercode, t.wms_fullname, t.erp_typeid
    FROM jsonb_to_recordset($1) AS t(wms_typeid text, wms_usercode text, wms_fullname text, erp_typeid text)
    WHERE coalesce(t.erp_typeid, '') <> '';
$$ LANGUAGE sql;

CREATE FUNCTION Gp_SaveWmsErpPtypeContrastSetting(data jsonb) RETURNS void AS $$
    DELETE FROM WmsErpPtypeContrast c USING jsonb_to_recordset($1) AS t(wms_typeid text, wms_skuid text)
    WHERE c.WMS_TypeId = t.wms_typeid AND coalesce(c.WMS_SKUId, '') = coalesce(t.wms_skuid, '');
    INSERT INTO WmsErpPtypeContrast
    SELECT t.wms_typeid, t.wms_usercode, t.wms_fullname, t.wms_standard, t.wms_type, t.wms_unit1, t.wms_skuid,
           t.wms_prop1, t.wms_prop1name, t.wms_prop2, t.wms_prop2name, t.erp_typeid, t.erp_skuid,
           t.erp_customitemfrom, t.erp_customitemid, t.erp_customitemname
    FROM jsonb_to_recordset($1) AS t(wms_typeid text, wms_usercode text, wms_fullname text, wms_standard text,
         wms_type text, wms_unit1 text, wms_skuid text, wms_prop1 text, wms_prop1name text, wms_prop2 text,
         wms_prop2name text, erp_typeid text, erp_skuid text, erp_customitemfrom int, erp_customitemid int,
         erp_customitemname text)
    WHERE coalesce(t.erp_typeid, '') <> '';
$$ LANGUAGE sql;

-- Pushes: the ERP records of @typeids (comma-separated ERP ids), as the push of @tablename reads them.
CREATE FUNCTION Web_QueryWmsBaseSyncInfo(typeids text, tablename text) RETURNS SETOF refcursor AS $$
#variable_conflict use_variable
DECLARE
    rows refcursor;
    ids text[] := string_to_array(typeids, ',');
BEGIN
    IF tablename = 'ptype' THEN
        OPEN rows FOR SELECT fullname, usercode, standard, type, area, unit, presaleprice1, presaleprice2, presaleprice3,
            presaleprice4, presaleprice5, presaleprice6, presaleprice7, presaleprice8, presaleprice9, presaleprice10,
            comment, brandname, entrycode, typeid AS erptypeid FROM ptype WHERE typeid = ANY(ids) ORDER BY usercode;
    ELSIF tablename = 'employee' THEN
        OPEN rows FOR SELECT fullname, usercode, name, dtypeid, mob, tel, comment, pycode, typeid AS erptypeid
            FROM employee WHERE typeid = ANY(ids) ORDER BY usercode;
    ELSIF tablename = 'stock' THEN
        OPEN rows FOR SELECT fullname, usercode, name, comment, sheng, shi, xian, "add", postcode, linkman, tel,
            typeid AS erptypeid FROM stock WHERE typeid = ANY(ids) ORDER BY usercode;
    ELSE
        OPEN rows FOR SELECT fullname, usercode, name, telandaddress, postcode, linkmobile1, linkman1, taxnumber,
            bankname, bankandacount, comment, fax, pycode, email, tel1, typeid AS erptypeid
            FROM btype WHERE typeid = ANY(ids) ORDER BY usercode;
    END IF;
    RETURN NEXT rows;
END
$$ LANGUAGE plpgsql;

-- The one ERP record @typeids, with id = the WMS id it was pushed as.
CREATE FUNCTION Web_QueryWmsSingleBaseSyncInfo(typeids text, tablename text) RETURNS SETOF refcursor AS $$
#variable_conflict use_variable
DECLARE
    rows refcursor;
    wms text := (SELECT s.wmsid FROM WmsBaseSync s WHERE s.tablename = $2 AND s.typeid = $1 LIMIT 1);
BEGIN
    IF tablename = 'ptype' THEN
        OPEN rows FOR SELECT fullname, usercode, standard, type, area, unit, presaleprice1, presaleprice2, presaleprice3,
            presaleprice4, presaleprice5, presaleprice6, presaleprice7, presaleprice8, presaleprice9, presaleprice10,
            comment, brandname, entrycode, wms AS id FROM ptype WHERE typeid = $1 AND wms IS NOT NULL;
    ELSE
        OPEN rows FOR EXECUTE format('SELECT fullname, usercode, $1 AS id FROM %I WHERE typeid = $2 AND $1 IS NOT NULL', tablename)
            USING wms, typeids;
    END IF;
    RETURN NEXT rows;
END
$$ LANGUAGE plpgsql;

CREATE FUNCTION Web_QueryCustomInfoFromPtypeUserCode(usercode text) RETURNS TABLE(fullname text) AS $$
    SELECT c.fullname FROM PtypeCustomInfo c WHERE c.usercode = $1
$$ LANGUAGE sql;

-- Records a pushed ERP record (found by its usercode) with the WMS id, name and code it got.
CREATE FUNCTION Gp_InsertBaseSyncInfo(usercode text, flag text, wmsid text, wmsfullname text, wmsusercode text,
    skuid text, wmsunit1 text, wmsprop1name text, wmsprop2name text, tablename text) RETURNS void AS $$
#variable_conflict use_variable
DECLARE erpid text;
BEGIN
    EXECUTE format('SELECT typeid FROM %I WHERE usercode = $1', tablename) INTO erpid USING usercode;
    DELETE FROM WmsBaseSync s WHERE s.tablename = $10 AND s.typeid = erpid AND coalesce(s.skuid, '') = coalesce($6, '');
    INSERT INTO WmsBaseSync VALUES ($10, erpid, $1, $2, $3, $4, $5, $6, $7, $8, $9);
END
$$ LANGUAGE plpgsql;

-- A modified record: its flag again, and the WMS fields that are given.
CREATE FUNCTION Gp_UpdateBaseSyncInfo(typeid text, usercode text, flag text, wmsid text, wmsfullname text,
    wmsusercode text, skuid text, tablename text) RETURNS void AS $$
    UPDATE WmsBaseSync s SET flag = $3, wmsid = coalesce(nullif($4, ''), s.wmsid),
        wmsfullname = coalesce(nullif($5, ''), s.wmsfullname), wmsusercode = coalesce(nullif($6, ''), s.wmsusercode)
    WHERE s.tablename = $8 AND s.typeid = $1;
$$ LANGUAGE sql;

CREATE FUNCTION Gp_DelWmsBaseSyncInfo(typeids text, tablename text) RETURNS void AS $$
    DELETE FROM WmsBaseSync s WHERE s.tablename = $2 AND s.typeid = ANY(string_to_array($1, ','));
$$ LANGUAGE sql;

-- ERP stock of the linked products in the linked warehouses, under their WMS ids.
CREATE FUNCTION Web_QueryGoodsStocksSyncInfo() RETURNS TABLE(ptypeid text, ktypeid text, skuid text, qty numeric, total numeric) AS $$
    SELECT p.WMS_TypeId, k.WMS_TypeId, p.WMS_SKUId, sum(g.qty), sum(g.total)
    FROM GoodsStocks g
    JOIN WmsErpPtypeContrast p ON p.ERP_TypeId = g.ptypeid
    JOIN WmsErpContrast k ON k.Kind = 1 AND k.ERP_TypeId = g.ktypeid
    GROUP BY p.WMS_TypeId, k.WMS_TypeId, p.WMS_SKUId
$$ LANGUAGE sql;

-- Upload: the lines of the bills @billids ("billnumberid,billtype" pairs joined by R) with the WMS
-- ids of their product, warehouse and partner (empty where no link is saved), a bill's lines together.
-- Production orders are in orderindex, other bills in billindex. @autoUpload is taken as sent.
CREATE FUNCTION Web_GetWmsUploadBillData(billids text, autoupload int DEFAULT 0)
RETURNS TABLE(billnumberid int, billtype int, billcode text, billdate text, ktypeid text, btypeid text, ptypeid text,
    skuid text, detailid int, qty numeric, price numeric, total numeric, isgift int) AS $$
    WITH wanted AS (
        SELECT split_part(pair, ',', 1)::int AS id, split_part(pair, ',', 2)::int AS type
        FROM unnest(string_to_array($1, 'R')) AS pair WHERE pair LIKE '%,%'),
    bills AS (
        SELECT b.billnumberid, b.billtype, b.billcode, b.billdate, b.ktypeid, b.btypeid, d.id, d.ptypeid, d.qty, d.price, d.total, d.isgift
        FROM billindex b JOIN wanted w ON w.id = b.billnumberid AND w.type = b.billtype JOIN BillDetail d ON d.billnumberid = b.billnumberid
        WHERE b.billtype NOT IN (105, 106)
        UNION ALL
        SELECT o.billnumberid, o.billtype, o.billcode, o.billdate, o.ktypeid, o.btypeid, d.id, d.ptypeid, d.qty, d.price, d.total, d.isgift
        FROM orderindex o JOIN wanted w ON w.id = o.billnumberid AND w.type = o.billtype JOIN OrderDetail d ON d.billnumberid = o.billnumberid
        WHERE o.billtype IN (105, 106))
    SELECT b.billnumberid, b.billtype, b.billcode, to_char(b.billdate, 'YYYY-MM-DD'),
        coalesce(k.WMS_TypeId, ''), coalesce(c.WMS_TypeId, ''), coalesce(p.WMS_TypeId, ''), coalesce(p.WMS_SKUId, ''),
        b.id, b.qty, b.price, b.total, b.isgift
    FROM bills b
    LEFT JOIN WmsErpContrast k ON k.Kind = 1 AND k.ERP_TypeId = b.ktypeid
    LEFT JOIN LATERAL (SELECT c.WMS_TypeId FROM WmsErpContrast c WHERE c.Kind IN (2, 3) AND c.ERP_TypeId = b.btypeid LIMIT 1) c ON true
    LEFT JOIN LATERAL (SELECT p.WMS_TypeId, p.WMS_SKUId FROM WmsErpPtypeContrast p WHERE p.ERP_TypeId = b.ptypeid LIMIT 1) p ON true
    ORDER BY b.billtype, b.billnumberid, b.id
$$ LANGUAGE sql;

-- New ERP bill number and bill: billindex header, returns its billnumberid.
CREATE FUNCTION wms_newbill(type int, code text, btypeid text, ktypeid text, etypeid text, stypeid text, total numeric, taskid text)
RETURNS int AS $$
    INSERT INTO billindex (billnumberid, billtype, billcode, billdate, btypeid, ktypeid, etypeid, stypeid, totalmoney, draft, wmstaskid)
    SELECT coalesce(max(billnumberid), 0) + 1, $1, $2, now(), $3, $4, $5, $6, $7, 1, $8 FROM billindex
    RETURNING billnumberid
$$ LANGUAGE sql;

-- Each WMS task posting of a production inbound order becomes a purchase-in draft (BuyIn 101)
-- with the received quantities; the task id is kept on the bill so the task is not fetched again.
CREATE FUNCTION Gp_WmsTaskToBuyBill(wmstask jsonb) RETURNS TABLE(showid int, msg text) AS $$
#variable_conflict use_variable
DECLARE t record; newid int;
BEGIN
    FOR t IN SELECT DISTINCT x.billnumberid, x.wmstaskid FROM jsonb_to_recordset(wmstask) AS x(billnumberid int, wmstaskid text) LOOP
        IF EXISTS (SELECT 1 FROM billindex b WHERE b.wmstaskid = t.wmstaskid) THEN
            showid := 2; msg := '任务' || t.wmstaskid || '已生成草稿'; RETURN NEXT; CONTINUE;
        END IF;
        SELECT wms_newbill(101, o.billcode || '-' || t.wmstaskid, o.btypeid, o.ktypeid, o.etypeid, NULL, 0, t.wmstaskid)
            INTO newid FROM orderindex o WHERE o.billnumberid = t.billnumberid;
        INSERT INTO BillDetail (billnumberid, ptypeid, qty, price, total)
        SELECT newid, d.ptypeid, x.qty, d.price, x.qty * d.price
        FROM jsonb_to_recordset(wmstask) AS x(billnumberid int, detailid int, qty numeric, wmstaskid text)
        JOIN OrderDetail d ON d.id = x.detailid
        WHERE x.billnumberid = t.billnumberid AND x.wmstaskid = t.wmstaskid;
        UPDATE billindex b SET totalmoney = (SELECT coalesce(sum(d.total), 0) FROM BillDetail d WHERE d.billnumberid = newid) WHERE b.billnumberid = newid;
        showid := 1; msg := '任务' || t.wmstaskid || '生成草稿成功'; RETURN NEXT;
    END LOOP;
END
$$ LANGUAGE plpgsql;

-- Shipped production outbound orders (@orderids comma-separated) become sale drafts (SaleOut 103).
CREATE FUNCTION Gp_WmsErpSaleOrderToSaleBill(orderids text) RETURNS TABLE(showid int, msg text) AS $$
#variable_conflict use_variable
DECLARE o record; newid int;
BEGIN
    FOR o IN SELECT * FROM orderindex x WHERE x.billnumberid = ANY(string_to_array(orderids, ',')::int[]) ORDER BY x.billnumberid LOOP
        IF o.tobillnumberid IS NOT NULL THEN
            showid := 2; msg := '【' || o.billcode || '】已生成草稿'; RETURN NEXT; CONTINUE;
        END IF;
        newid := wms_newbill(103, o.billcode, o.btypeid, o.ktypeid, o.etypeid, NULL, 0, NULL);
        INSERT INTO BillDetail (billnumberid, ptypeid, qty, price, total, isgift)
        SELECT newid, d.ptypeid, d.qty, d.price, d.total, d.isgift FROM OrderDetail d WHERE d.billnumberid = o.billnumberid;
        UPDATE billindex b SET totalmoney = (SELECT coalesce(sum(d.total), 0) FROM BillDetail d WHERE d.billnumberid = newid) WHERE b.billnumberid = newid;
        UPDATE orderindex x SET tobillnumberid = newid WHERE x.billnumberid = o.billnumberid;
        showid := 1; msg := '【' || o.billcode || '】生成草稿成功'; RETURN NEXT;
    END LOOP;
END
$$ LANGUAGE plpgsql;

-- An order (purchase 301 / sale 300) becomes the bill that goes to the WMS (BuyIn 101 / SaleOut 103).
CREATE FUNCTION wms_ordertobill(orderid int, ordertype int, billtype int, INOUT errormsg text) AS $$
#variable_conflict use_variable
DECLARE o record; newid int;
BEGIN
    SELECT * INTO o FROM orderindex x WHERE x.billnumberid = orderid AND x.billtype = ordertype;
    IF o.tobillnumberid IS NOT NULL THEN errormsg := '订单已生成单据'; RETURN; END IF;
    IF NOT EXISTS (SELECT 1 FROM OrderDetail d WHERE d.billnumberid = orderid) THEN errormsg := '订单没有明细'; RETURN; END IF;
    newid := wms_newbill(billtype, o.billcode, o.btypeid, o.ktypeid, o.etypeid, NULL, 0, NULL);
    INSERT INTO BillDetail (billnumberid, ptypeid, qty, price, total, isgift)
    SELECT newid, d.ptypeid, d.qty, d.price, d.total, d.isgift FROM OrderDetail d WHERE d.billnumberid = orderid;
    UPDATE billindex b SET totalmoney = (SELECT coalesce(sum(d.total), 0) FROM BillDetail d WHERE d.billnumberid = newid) WHERE b.billnumberid = newid;
    UPDATE orderindex x SET tobillnumberid = newid WHERE x.billnumberid = orderid;
    errormsg := '';
END
$$ LANGUAGE plpgsql;

CREATE FUNCTION Gp_BuyOrderToWmsBuyBill(operatorid text, orderid int, ifetype text, ifktype text, clientip text,
    INOUT errormsg text DEFAULT NULL) AS $$
    SELECT wms_ordertobill($2, 301, 101, $6)
$$ LANGUAGE sql;

CREATE FUNCTION Gp_SaleOrderToWmsSaleBill(operatorid text, orderid int, ifetype text, ifktype text, clientip text,
    INOUT errormsg text DEFAULT NULL) AS $$
    SELECT wms_ordertobill($2, 300, 103, $6)
$$ LANGUAGE sql;

-- Deletes the staged bills @BillIds (';' or ',' separated) of @BillType not yet made into ERP bills.
CREATE FUNCTION Gp_DelWMSBill(billids text, billtype int) RETURNS TABLE(message text) AS $$
#variable_conflict use_variable
DECLARE ids int[]; n int;
BEGIN
    ids := ARRAY(SELECT w.BillNumberID FROM WMSOrderIndex w WHERE w.BillType = $2 AND w.ErpBillNumberID IS NULL
                 AND w.BillNumberID = ANY(array_remove(regexp_split_to_array(billids, '[;,]'), '')::int[]));
    DELETE FROM WMSSaleBill d WHERE d.BillNumberID = ANY(ids);
    DELETE FROM WMSSaleBackBill d WHERE d.BillNumberID = ANY(ids);
    DELETE FROM WMSExpenseBill d WHERE d.BillNumberID = ANY(ids);
    DELETE FROM WMSGatherBill d WHERE d.BillNumberID = ANY(ids);
    DELETE FROM WMSOrderIndex w WHERE w.BillNumberID = ANY(ids);
    GET DIAGNOSTICS n = ROW_COUNT;
    message := '删除' || n || '张单据'; RETURN NEXT;
END
$$ LANGUAGE plpgsql;

-- A staged shop bill becomes an ERP draft of the same type; WMS ids go through the saved links
-- (partner 2, warehouse 1, employee 4, account 5, products by SKU). Answers one row {type, msg}.
CREATE FUNCTION wms_stagedtobill(wmsid int, operatorid text, defaultetype text, billtype int, stypeid text)
RETURNS TABLE(type text, msg text) AS $$
#variable_conflict use_variable
DECLARE w record; btype text; ktype text; etype text; newid int; missing text;
BEGIN
    SELECT * INTO w FROM WMSOrderIndex x WHERE x.BillNumberID = wmsid AND x.BillType = billtype;
    IF w IS NULL THEN type := 'error'; msg := '单据不存在'; RETURN NEXT; RETURN; END IF;
    IF w.ErpBillNumberID IS NOT NULL THEN type := 'error'; msg := '单据编号' || w.BillCode || '已生成单据'; RETURN NEXT; RETURN; END IF;
    btype := (SELECT c.ERP_TypeId FROM WmsErpContrast c WHERE c.Kind = 2 AND c.WMS_TypeId = w.BtypeId LIMIT 1);
    ktype := (SELECT c.ERP_TypeId FROM WmsErpContrast c WHERE c.Kind = 1 AND c.WMS_TypeId = w.KtypeId LIMIT 1);
    etype := coalesce((SELECT c.ERP_TypeId FROM WmsErpContrast c WHERE c.Kind = 4 AND c.WMS_TypeId = w.ETypeId LIMIT 1), defaultetype);
    missing := CASE WHEN btype IS NULL THEN '往来单位' WHEN billtype IN (11, 45) AND ktype IS NULL THEN '仓库'
        WHEN billtype IN (11, 45) AND EXISTS (
            SELECT 1 FROM (SELECT d.PTypeId, d.SKuId FROM WMSSaleBill d WHERE d.BillNumberID = wmsid UNION ALL SELECT d.PTypeId, d.SKuId FROM WMSSaleBackBill d WHERE d.BillNumberID = wmsid) d
            WHERE NOT EXISTS (SELECT 1 FROM WmsErpPtypeContrast p WHERE p.WMS_TypeId = d.PTypeId AND coalesce(p.WMS_SKUId, '') = coalesce(d.SKuId, ''))) THEN '商品'
        WHEN billtype IN (36, 4) AND EXISTS (SELECT 1 FROM (SELECT d.ATypeId FROM WMSExpenseBill d WHERE d.BillNumberID = wmsid UNION ALL SELECT d.ATypeId FROM WMSGatherBill d WHERE d.BillNumberID = wmsid) d
            WHERE NOT EXISTS (SELECT 1 FROM WmsErpContrast c WHERE c.Kind = 5 AND c.WMS_TypeId = d.ATypeId)) THEN '科目' END;
    IF missing IS NOT NULL THEN
        type := 'error'; msg := '单据编号' || w.BillCode || '的' || missing || '没有与ERP信息对照'; RETURN NEXT; RETURN;
    END IF;
    newid := wms_newbill(billtype, w.BillCode, btype, ktype, etype, stypeid, w.Total, NULL);
    INSERT INTO BillDetail (billnumberid, ptypeid, qty, price, total, isgift, comment)
    SELECT newid, (SELECT p.ERP_TypeId FROM WmsErpPtypeContrast p WHERE p.WMS_TypeId = d.PTypeId AND coalesce(p.WMS_SKUId, '') = coalesce(d.SKuId, '') LIMIT 1),
        d.Qty, d.Price, d.Total, d.IsGift, d.Comment FROM WMSSaleBill d WHERE d.BillNumberID = wmsid
    UNION ALL
    SELECT newid, (SELECT p.ERP_TypeId FROM WmsErpPtypeContrast p WHERE p.WMS_TypeId = d.PTypeId AND coalesce(p.WMS_SKUId, '') = coalesce(d.SKuId, '') LIMIT 1),
        d.Qty, d.Price, d.Total, 0, d.Comment FROM WMSSaleBackBill d WHERE d.BillNumberID = wmsid;
    INSERT INTO BillDetail (billnumberid, atypeid, total, comment)
    SELECT newid, (SELECT c.ERP_TypeId FROM WmsErpContrast c WHERE c.Kind = 5 AND c.WMS_TypeId = d.ATypeId LIMIT 1), d.Total, d.Comment
    FROM (SELECT * FROM WMSExpenseBill UNION ALL SELECT * FROM WMSGatherBill) d WHERE d.BillNumberID = wmsid;
    UPDATE WMSOrderIndex x SET ErpBillNumberID = newid WHERE x.BillNumberID = wmsid;
    type := 'ok'; msg := '单据编号' || w.BillCode || '生成成功'; RETURN NEXT;
END
$$ LANGUAGE plpgsql;

CREATE FUNCTION Gp_WmsBillToSaleBill(wmsbillnumberid int, operatorid text, defualtetypeid text, billtype int)
RETURNS TABLE(type text, msg text) AS $$ SELECT * FROM wms_stagedtobill($1, $2, $3, $4, NULL) $$ LANGUAGE sql;
CREATE FUNCTION Gp_WmsBillToSaleBackBill(wmsbillnumberid int, operatorid text, defualtetypeid text, billtype int)
RETURNS TABLE(type text, msg text) AS $$ SELECT * FROM wms_stagedtobill($1, $2, $3, $4, NULL) $$ LANGUAGE sql;
CREATE FUNCTION Gp_WmsBillToExpenseBill(wmsbillnumberid int, stypeid text, operatorid text, defualtetypeid text, billtype int)
RETURNS TABLE(type text, msg text) AS $$ SELECT * FROM wms_stagedtobill($1, $3, $4, $5, $2) $$ LANGUAGE sql;
CREATE FUNCTION Gp_WmsBillToGatherBill(wmsbillnumberid int, stypeid text, operatorid text, defualtetypeid text, billtype int)
RETURNS TABLE(type text, msg text) AS $$ SELECT * FROM wms_stagedtobill($1, $3, $4, $5, $2) $$ LANGUAGE sql;
