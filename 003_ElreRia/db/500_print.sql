-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh. The cloud-print settings that the application's print handler
-- (003_ElreRia/src/CloundPrintWebHandler.cs) reads and saves: sysdata rows. They point at the
-- cloud-print stand-in as the README starts it: port 18710, public key demo, secret demosecret.

INSERT INTO sysdata (subname, subvalue, subcomment) VALUES
    ('PrintServer', 'http://127.0.0.1:18710', '云打印服务器地址'),
    ('AppPublicKey', 'demo', '云打印公钥'),
    ('AppSecretKey', 'demosecret', '云打印密钥'),
    ('PrintCompanyName', '演示公司', '云打印公司名称'),
    ('EnabledCloundPrint', '1', '启用云打印 1启用,-1禁用');
