-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh. The bill-code settings page (Service/CodeConfig): the branches'
-- own settings and GP_SaveBillCodeConfig. Which table holds each setting is the isSys flag of
-- 003_ElreRia/src/Service/FunctionConfigInfo.xml (1: sysdata, 0: Userconfig).

-- 分支机构配置：ConfigNo为1且Value为1的分支机构存在时，单据编号设置不能修改
CREATE TABLE SType_UserConfig (
    STypeID varchar(50),
    ConfigNo int,
    Value int
);

-- 保存单据编号设置
CREATE FUNCTION GP_SaveBillCodeConfig(ifbillcode int, nobillcode int, flowlen int, billcodeindex text, passoneday int,
    billcodedateseparator int, billcodeallowrepeat int, alertbillcoderepeat int, alertbillcodechange int, flowset int,
    billcodecreatetime int) RETURNS void AS $$
    DELETE FROM sysdata WHERE lower(subname) IN ('ifbillcode', 'nobillcode', 'flowlen', 'billcodeindex', 'passoneday');
    INSERT INTO sysdata (subname, subvalue) VALUES
        ('IfBillCode', ifbillcode::text), ('NoBillCode', nobillcode::text), ('FlowLen', flowlen::text),
        ('BillcodeIndex', billcodeindex), ('PassOneDay', passoneday::text);
    DELETE FROM Userconfig WHERE lower(configname) IN ('billcodedateseparator', 'billcodeallowrepeat', 'alertbillcoderepeat',
        'alertbillcodechange', 'flowset', 'billcodecreatetime');
    INSERT INTO Userconfig (configname, value) VALUES
        ('BillcodeDateSeparator', billcodedateseparator::text), ('BillcodeAllowRepeat', billcodeallowrepeat::text),
        ('AlertBillcodeRepeat', alertbillcoderepeat::text), ('AlertBillcodeChange', alertbillcodechange::text),
        ('FlowSet', flowset::text), ('BillcodeCreateTime', billcodecreatetime::text);
$$ LANGUAGE sql;
