-- Stand-in for what the project's SQL expects from its database server (Oracle, with some SQL Server forms):
-- the functions, the dual table and the text + text operator that PostgreSQL lacks. Schema compat comes before
-- pg_catalog on the wms role's search_path, so to_date here shadows PostgreSQL's; public stays first so that
-- tables are created there.
CREATE SCHEMA compat;
GRANT USAGE ON SCHEMA compat TO PUBLIC;
ALTER ROLE wms SET search_path = public, compat, pg_catalog;

-- "ISNULL(a.AMOUNT,0)" (WareNoticeData.cs:65), "nvl(STO_NUM_SUM,0)+:STO_NUM_SUM" (StorageLotData.cs:124)
CREATE FUNCTION compat.isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE FUNCTION compat.nvl(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- "CONFIRM_TIME=getdate()" (MoveLocData.cs:280)
CREATE FUNCTION compat.getdate() RETURNS timestamp
    LANGUAGE sql STABLE AS 'SELECT localtimestamp';

-- "select '-1' ID,'全部' NAME,'' PID from dual" (RoleData.cs:175); one row, sysdate as a column.
CREATE VIEW compat.dual AS SELECT localtimestamp(0) AS sysdate;
GRANT SELECT ON compat.dual TO PUBLIC;

-- "to_date('...','YYYY-MM-DD HH24:MI:SS')" (MIStockData.cs:286): Oracle's DATE keeps the time.
CREATE FUNCTION compat.to_date(text, text) RETURNS timestamp
    LANGUAGE sql STABLE AS 'SELECT pg_catalog.to_timestamp($1, $2)::timestamp';

-- "select 'FUN:' + FUN_ID + ':' + MENU_ID as IDS" (SysRoleData.cs:197)
CREATE FUNCTION compat.text_add(text, text) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OPERATOR compat.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = compat.text_add);

-- "abs(remark-"+area+") as a from T_BASE_STORAGE_AREA_LOCATION" (MIStockSearchData.cs:111): Oracle turns the text
-- column into a number for the arithmetic.
CREATE FUNCTION compat.text_sub(text, numeric) RETURNS numeric
    LANGUAGE sql IMMUTABLE AS 'SELECT $1::numeric - $2';
CREATE OPERATOR compat.- (LEFTARG = text, RIGHTARG = numeric, FUNCTION = compat.text_sub);

-- "where LOCATION_ID = '...' and outStand3!=0" (PickingWaveGoodsData.cs:183): Oracle compares a character column
-- with a number as numbers.
CREATE FUNCTION compat.text_ne_int(text, integer) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT $1::numeric <> $2';
CREATE OPERATOR compat.<> (LEFTARG = text, RIGHTARG = integer, FUNCTION = compat.text_ne_int);
