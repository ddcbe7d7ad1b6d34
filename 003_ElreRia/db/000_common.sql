-- Written for the SQL Server replacement (stubs/SqlServer): PostgreSQL, loaded into A8_Data by
-- stubs/SqlServer/start-db.sh. The objects every part uses: the settings tables and f_split.
--
-- How to write a procedure for the replacement (full rules at the top of
-- stubs/SqlServer/ReplacementFactory.cs):
--   * procedure Gp_X(@A int, @B varchar(50) = '') is the function gp_x(a int, b text DEFAULT '');
--     the call passes only the arguments the caller added, by name;
--   * its rows are the result set: RETURNS TABLE(col type, ...); several result sets: RETURNS
--     SETOF refcursor, one cursor per set, in order;
--   * OUTPUT parameter @Msg: INOUT msg text DEFAULT NULL; RETURN value: OUT returnvalue int;
--     nothing to return: RETURNS void;
--   * a table-valued parameter @Data is jsonb, one object per row, keys the lower-cased column
--     names: SELECT * FROM jsonb_to_recordset(data) AS t(typeid text, qty numeric);
--   * file names give the load order: a script that uses another's objects takes a later name.

CREATE TABLE sysdata (
    subname varchar(100) PRIMARY KEY,
    subvalue text,
    subcomment text
);

CREATE TABLE SysData1 (
    SubName varchar(100) PRIMARY KEY,
    SubValue text
);

-- Edition flags, rewritten by the setup wizard for the edition installed.
INSERT INTO sysdata (subname, subvalue, subcomment) VALUES ('Edition', '1', '版本');
INSERT INTO SysData1 (SubName, SubValue) VALUES ('OffLine', '0');

CREATE TABLE Userconfig (
    configname varchar(100) PRIMARY KEY,
    value text
);

-- Splits list at sep; one row per piece, empty pieces included.
CREATE FUNCTION f_split(list text, sep text) RETURNS TABLE(a text)
    AS 'SELECT unnest(string_to_array(list, sep))' LANGUAGE sql IMMUTABLE;
