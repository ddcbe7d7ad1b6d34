-- Part of the SQL Server replacement (stubs/SqlServer), written for PostgreSQL and loaded first
-- into A8_Data by start-db.sh: the implicit conversions of SQL Server that the given SQL relies on
-- and TSqlBatch leaves to the server.

-- '+' joins strings: '%' + @usercode + '%'.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

-- An int compared with a string compares as numbers (SQL Server converts the string; '' is no match
-- here): orderindex.billnumberid = f_split(...).a
CREATE FUNCTION tsql_int_eq_text(integer, text) RETURNS boolean
    AS 'SELECT $1 = nullif(trim($2), '''')::integer' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION tsql_text_eq_int(text, integer) RETURNS boolean
    AS 'SELECT nullif(trim($1), '''')::integer = $2' LANGUAGE sql IMMUTABLE;
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql_int_eq_text);
CREATE OPERATOR = (LEFTARG = text, RIGHTARG = integer, FUNCTION = tsql_text_eq_int);
