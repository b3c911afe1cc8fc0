-- SQL Server built-ins that the SQL Server stand-in (stubs/SqlServer) provides in PostgreSQL. It runs this file at
-- its first login; it is idempotent and can also be run with psql before the Database scripts (e.g. for DEFAULT getdate()).

create or replace function getdate() returns timestamp language sql stable as 'select localtimestamp(3)';

-- @@IDENTITY: the last identity value of this session, NULL before any insert
create or replace function lastval_or_null() returns bigint language plpgsql volatile as
$$ begin return lastval(); exception when others then return null; end $$;

do $$
declare
    f text; p text;
begin
    -- year(x), month(x), day(x), hour(x), minute(x), second(x) (also what datepart(year, x) becomes), on a datetime
    -- or on text holding one
    foreach f in array array['year', 'month', 'day', 'hour', 'minute', 'second'] loop
        execute format('create or replace function %I(timestamp) returns int language sql immutable as %L',
            f, format('select floor(extract(%s from $1))::int', f));
        execute format('create or replace function %I(text) returns int language sql immutable as %L',
            f, format('select floor(extract(%s from $1::timestamp))::int', f));
    end loop;
    -- text + text concatenates, as in SQL Server
    if not exists (select from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
        create operator + (leftarg = text, rightarg = text, function = textcat);
    end if;
    -- text compared with a datetime converts the text to a datetime, as in SQL Server
    foreach p in array array['=:eq', '<>:ne', '<:lt', '<=:le', '>:gt', '>=:ge'] loop
        execute format('create or replace function tsql_text_%s_ts(text, timestamp) returns boolean language sql immutable as %L',
            split_part(p, ':', 2), format('select $1::timestamp %s $2', split_part(p, ':', 1)));
        execute format('create or replace function tsql_ts_%s_text(timestamp, text) returns boolean language sql immutable as %L',
            split_part(p, ':', 2), format('select $1 %s $2::timestamp', split_part(p, ':', 1)));
        if not exists (select from pg_operator where oprname = split_part(p, ':', 1) and oprleft = 'text'::regtype
                       and oprright = 'timestamp'::regtype) then
            execute format('create operator %s (leftarg = text, rightarg = timestamp, function = tsql_text_%s_ts)',
                split_part(p, ':', 1), split_part(p, ':', 2));
            execute format('create operator %s (leftarg = timestamp, rightarg = text, function = tsql_ts_%s_text)',
                split_part(p, ':', 1), split_part(p, ':', 2));
        end if;
    end loop;
end $$;
