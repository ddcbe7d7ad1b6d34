-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh. Branches (SType), the operators (LoginUser) with their rights
-- strings, and Gp_GetAUserLim, which Limit reads them through.

-- 分支机构
CREATE TABLE SType (
    TypeId varchar(50) PRIMARY KEY,
    UserCode varchar(50),
    FullName varchar(100)
);

-- 操作员：ETypeID为操作员编号；Lim为权限串，第n位为'1'即有值为n的权限（ElreRia.Common.OperatorLimit）
CREATE TABLE LoginUser (
    ETypeID varchar(50) PRIMARY KEY,
    UserName varchar(50),
    STypeID varchar(50),
    Lim text
);

INSERT INTO SType (TypeId, UserCode, FullName) VALUES ('00001', '0001', '总部');
-- 00001 is the system administrator: Limit grants it every right whatever Lim holds.
INSERT INTO LoginUser (ETypeID, UserName, STypeID, Lim) VALUES ('00001', '管理员', '00001', '');

-- 操作员的权限串；没有该操作员时无行
CREATE FUNCTION Gp_GetAUserLim(userid varchar) RETURNS TABLE(lim text)
    AS 'SELECT l.Lim FROM LoginUser l WHERE l.ETypeID = userid' LANGUAGE sql;
