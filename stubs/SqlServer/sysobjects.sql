-- Part of the SQL Server replacement (stubs/SqlServer), written for PostgreSQL: SQL Server's catalog
-- views and object_id() as the setup wizard's SQL reads them. start-db.sh loads this (with the other
-- scripts here) into A8_Data and into master; the wizard's backup carries it into a restored database.
-- Names compare without regard to case, as in SQL Server.
CREATE EXTENSION IF NOT EXISTS citext;

-- User tables ('U'), views ('V') and procedures ('P') of the database.
CREATE VIEW sysobjects AS
    SELECT c.relname::citext AS name, c.oid::int AS id, (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::citext AS xtype
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE n.nspname = 'public' AND c.relkind IN ('r', 'v')
    UNION ALL
    SELECT p.proname::citext, p.oid::int, 'P'::citext
    FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
    WHERE n.nspname = 'public';

CREATE VIEW syscolumns AS
    SELECT a.attrelid::int AS id, a.attname::citext AS name
    FROM pg_attribute a WHERE a.attnum > 0 AND NOT a.attisdropped;

-- object_id(N'[dbo].[Name]'): the table's or view's id, NULL when there is none.
CREATE FUNCTION object_id(name text) RETURNS int AS $$
    SELECT id FROM sysobjects
    WHERE xtype IN ('U', 'V') AND name = regexp_replace(regexp_replace($1, '^\[?dbo\]?\.', '', 'i'), '[][]', '', 'g')::citext
$$ LANGUAGE sql STABLE;
