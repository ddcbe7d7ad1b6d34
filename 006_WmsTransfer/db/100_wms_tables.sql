-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh after 003_ElreRia/db/. The tables the WMS transfer library (006) uses,
-- in their plainest working form. ERP tables another part may have made are only widened here.

-- ERP master data read by the pushes and the mappings (typeid is the ERP id).
CREATE TABLE IF NOT EXISTS ptype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE ptype ADD COLUMN IF NOT EXISTS usercode text, ADD COLUMN IF NOT EXISTS fullname text,
    ADD COLUMN IF NOT EXISTS standard text, ADD COLUMN IF NOT EXISTS type text, ADD COLUMN IF NOT EXISTS area text,
    ADD COLUMN IF NOT EXISTS unit text, ADD COLUMN IF NOT EXISTS comment text, ADD COLUMN IF NOT EXISTS brandname text,
    ADD COLUMN IF NOT EXISTS entrycode text,
    ADD COLUMN IF NOT EXISTS presaleprice1 numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS presaleprice2 numeric DEFAULT 0,
    ADD COLUMN IF NOT EXISTS presaleprice3 numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS presaleprice4 numeric DEFAULT 0,
    ADD COLUMN IF NOT EXISTS presaleprice5 numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS presaleprice6 numeric DEFAULT 0,
    ADD COLUMN IF NOT EXISTS presaleprice7 numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS presaleprice8 numeric DEFAULT 0,
    ADD COLUMN IF NOT EXISTS presaleprice9 numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS presaleprice10 numeric DEFAULT 0;

-- A product's custom items (自由项); each one becomes a WMS SKU when the product is pushed.
CREATE TABLE IF NOT EXISTS PtypeCustomInfo (usercode text, fullname text);

CREATE TABLE IF NOT EXISTS employee (typeid varchar(50) PRIMARY KEY);
ALTER TABLE employee ADD COLUMN IF NOT EXISTS usercode text, ADD COLUMN IF NOT EXISTS fullname text,
    ADD COLUMN IF NOT EXISTS name text, ADD COLUMN IF NOT EXISTS dtypeid text, ADD COLUMN IF NOT EXISTS mob text,
    ADD COLUMN IF NOT EXISTS tel text, ADD COLUMN IF NOT EXISTS comment text, ADD COLUMN IF NOT EXISTS pycode text;

CREATE TABLE IF NOT EXISTS stock (typeid varchar(50) PRIMARY KEY);
ALTER TABLE stock ADD COLUMN IF NOT EXISTS usercode text, ADD COLUMN IF NOT EXISTS fullname text,
    ADD COLUMN IF NOT EXISTS name text, ADD COLUMN IF NOT EXISTS comment text, ADD COLUMN IF NOT EXISTS sheng text,
    ADD COLUMN IF NOT EXISTS shi text, ADD COLUMN IF NOT EXISTS xian text, ADD COLUMN IF NOT EXISTS "add" text,
    ADD COLUMN IF NOT EXISTS postcode text, ADD COLUMN IF NOT EXISTS linkman text, ADD COLUMN IF NOT EXISTS tel text;

CREATE TABLE IF NOT EXISTS btype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE btype ADD COLUMN IF NOT EXISTS usercode text, ADD COLUMN IF NOT EXISTS fullname text,
    ADD COLUMN IF NOT EXISTS name text, ADD COLUMN IF NOT EXISTS telandaddress text, ADD COLUMN IF NOT EXISTS postcode text,
    ADD COLUMN IF NOT EXISTS linkmobile1 text, ADD COLUMN IF NOT EXISTS linkman1 text, ADD COLUMN IF NOT EXISTS taxnumber text,
    ADD COLUMN IF NOT EXISTS bankname text, ADD COLUMN IF NOT EXISTS bankandacount text, ADD COLUMN IF NOT EXISTS comment text,
    ADD COLUMN IF NOT EXISTS fax text, ADD COLUMN IF NOT EXISTS pycode text, ADD COLUMN IF NOT EXISTS email text,
    ADD COLUMN IF NOT EXISTS tel1 text;

-- ERP accounts (往来科目), mapped to WMS accounts as kind 5.
CREATE TABLE IF NOT EXISTS atype (typeid varchar(50) PRIMARY KEY);
ALTER TABLE atype ADD COLUMN IF NOT EXISTS usercode text, ADD COLUMN IF NOT EXISTS fullname text;

CREATE TABLE IF NOT EXISTS GoodsStocks (ptypeid varchar(50), ktypeid varchar(50));
ALTER TABLE GoodsStocks ADD COLUMN IF NOT EXISTS qty numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS total numeric DEFAULT 0;

-- ERP bills (billindex) and orders (orderindex: 300 sale order, 301 purchase order, production orders),
-- their lines in BillDetail / OrderDetail. billtype values are WmsTransfer.BillType's.
CREATE TABLE IF NOT EXISTS billindex (billnumberid int PRIMARY KEY);
ALTER TABLE billindex ADD COLUMN IF NOT EXISTS billtype int, ADD COLUMN IF NOT EXISTS billcode text,
    ADD COLUMN IF NOT EXISTS billdate timestamp DEFAULT now(), ADD COLUMN IF NOT EXISTS btypeid text,
    ADD COLUMN IF NOT EXISTS ktypeid text, ADD COLUMN IF NOT EXISTS etypeid text, ADD COLUMN IF NOT EXISTS stypeid text,
    ADD COLUMN IF NOT EXISTS totalmoney numeric DEFAULT 0, ADD COLUMN IF NOT EXISTS draft int DEFAULT 1,
    ADD COLUMN IF NOT EXISTS IsUploadWms int DEFAULT 0, ADD COLUMN IF NOT EXISTS WmsVchCode text,
    ADD COLUMN IF NOT EXISTS wmstaskid text;

CREATE TABLE IF NOT EXISTS orderindex (billnumberid int PRIMARY KEY);
ALTER TABLE orderindex ADD COLUMN IF NOT EXISTS billtype int, ADD COLUMN IF NOT EXISTS billcode text,
    ADD COLUMN IF NOT EXISTS billdate timestamp DEFAULT now(), ADD COLUMN IF NOT EXISTS btypeid text,
    ADD COLUMN IF NOT EXISTS ktypeid text, ADD COLUMN IF NOT EXISTS etypeid text,
    ADD COLUMN IF NOT EXISTS IsUploadWms int DEFAULT 0, ADD COLUMN IF NOT EXISTS WmsVchCode text,
    ADD COLUMN IF NOT EXISTS tobillnumberid int;

CREATE TABLE IF NOT EXISTS BillDetail (id serial PRIMARY KEY, billnumberid int, ptypeid text, atypeid text,
    qty numeric DEFAULT 0, price numeric DEFAULT 0, total numeric DEFAULT 0, isgift int DEFAULT 0, comment text);
CREATE TABLE IF NOT EXISTS OrderDetail (id serial PRIMARY KEY, billnumberid int, ptypeid text,
    qty numeric DEFAULT 0, price numeric DEFAULT 0, total numeric DEFAULT 0, isgift int DEFAULT 0);

-- WMS <-> ERP links: kinds 1 warehouse, 2 customer, 3 supplier, 4 employee, 5 account; products by SKU.
CREATE TABLE WmsErpContrast (Kind int, WMS_TypeId text, WMS_UserCode text, WMS_FullName text, ERP_TypeId text);
CREATE TABLE WmsErpPtypeContrast (WMS_TypeId text, WMS_UserCode text, WMS_FullName text, WMS_Standard text,
    WMS_Type text, WMS_Unit1 text, WMS_SKUId text, WMS_Prop1 text, WMS_Prop1Name text, WMS_Prop2 text,
    WMS_Prop2Name text, ERP_TypeId text, ERP_SKUId text, ERP_CustomItemFrom int, ERP_CustomItemId int,
    Erp_CustomItemName text);

-- ERP records pushed to the WMS (tablename ptype/employee/stock/btype), one row a WMS SKU for products.
CREATE TABLE WmsBaseSync (tablename text, typeid text, usercode text, flag text, wmsid text, wmsfullname text,
    wmsusercode text, skuid text, wmsunit1 text, wmsprop1name text, wmsprop2name text);

-- Shop bills downloaded from the WMS (staging), made into ERP bills later.
CREATE TABLE WMSOrderIndex (BillNumberID serial PRIMARY KEY, BillCode text, BillDate timestamp, BtypeId text,
    BFullName text, EshopId text, EshopullName text, Total numeric, MallFee numeric, Customerfreightfee numeric,
    Summary text, KtypeId text, KFullName text, ETypeId text, EFullName text, Comment text, InputId text,
    InputFullName text, BillType int, atypeid text, afullname text, paytotal numeric, custominfo1 text,
    deptid text, dfullname text, ErpBillNumberID int);
CREATE TABLE WMSSaleBill (BillNumberID int, PTypeId text, UserCode text, FullName text, SKuId text, Unit int,
    UnitRate numeric, AssQty numeric, AssPrice numeric, Total numeric, Discount numeric, Tax numeric,
    SubQty numeric, ProduceDate timestamp, ExpirationDate timestamp, BatchNo text, IsGift int, Comment text,
    Position text, Qty numeric, Price numeric);
CREATE TABLE WMSSaleBackBill (BillNumberID int, PTypeId text, UserCode text, FullName text, SKuId text, Unit int,
    UnitRate numeric, AssQty numeric, AssPrice numeric, Total numeric, Discount numeric, Tax numeric,
    SubQty numeric, ProduceDate timestamp, ExpirationDate timestamp, BatchNo text, PStatus int, Comment text,
    Position text, Qty numeric, Price numeric);
CREATE TABLE WMSExpenseBill (BillNumberID int, ATypeId text, UserCode text, FullName text, Total numeric, Comment text);
CREATE TABLE WMSGatherBill (BillNumberID int, ATypeId text, UserCode text, FullName text, Total numeric, Comment text);

-- Where the WMS is and the module's keys (WmsTransfer.Model.AppBaseInfo); README says how to point
-- them at the stand-in. wms_authtoken … wms_reexpiresin are written by WmsUtils.ProductBind.
INSERT INTO sysdata (subname, subvalue, subcomment) VALUES
    ('wms_apiurl', 'http://127.0.0.1:18707/api', ''), ('wms_loginurl', 'http://127.0.0.1:18707/login', ''),
    ('wms_tokenurl', 'http://127.0.0.1:18707/token', ''), ('wms_appkey', '', ''), ('wms_appsecret', '', ''),
    ('wms_signkey', '', ''), ('wms_logswitch', '0', ''), ('wms_authtoken', '', ''), ('wms_refreshtoken', '', ''),
    ('wms_expiresin', '', ''), ('wms_reexpiresin', '', ''), ('wms_expiresdate', '', ''),
    ('wms_CompanyName', '', ''), ('wms_UserName', '', ''), ('wms_Password', '', '');
