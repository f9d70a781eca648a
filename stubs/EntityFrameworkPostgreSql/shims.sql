-- Database stand-in (not product code): what the PostgreSQL stand-in needs beside the T-SQL translation of
-- stubs/PostgreSqlStandIn (SqlServerDialect, for both NHibernate and EF). SQL Server compares its bit columns with 1 and 0, as EF writes
-- them ("1 = [Ativo]"); these operators let a boolean column be compared with an integer the same
-- way. Run on each database by tests/setup-db.sh.
set client_min_messages = warning;
create or replace function ef_bool_int_eq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create or replace function ef_int_bool_eq(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) = $2';
create or replace function ef_bool_int_ne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create or replace function ef_int_bool_ne(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) <> $2';
do $$
begin
  if not exists (select 1 from pg_operator where oprname = '=' and oprleft = 'boolean'::regtype and oprright = 'integer'::regtype) then
    create operator = (leftarg = boolean, rightarg = integer, function = ef_bool_int_eq, commutator = =);
    create operator = (leftarg = integer, rightarg = boolean, function = ef_int_bool_eq, commutator = =);
    create operator <> (leftarg = boolean, rightarg = integer, function = ef_bool_int_ne, commutator = <>);
    create operator <> (leftarg = integer, rightarg = boolean, function = ef_int_bool_ne, commutator = <>);
  end if;
end $$;
-- T-SQL stores a number in a bit column (INSERT ... SELECT ..., 0, 0 FROM PARAMETROS): PostgreSQL's
-- integer-to-boolean cast is made an assignment one, so a whole number is stored there as its truth value.
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;
-- T-SQL joins strings with +, as the code's own SQL does ('%' + @plataforma + '%').
do $$
begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
    create operator + (leftarg = text, rightarg = text, function = textcat);
  end if;
end $$;
-- SQL Server compares text as its default collation does, ignoring case, and with = and <> also
-- trailing spaces ('101 ' = '101': the code that a lookup's text gives, as FormManNotasItem looks its
-- item up; PESSOA_NOME like '%marcia%', the filter FormPes lowers, finds 'MARCIA SOUZA LIMA'): so are a
-- varchar or text column and a text or varchar value compared here with =, <>, LIKE and NOT LIKE. The
-- text operators stand in the schema public, which this database searches before pg_catalog.
create or replace function tsql_texto_igual(varchar, text) returns boolean language sql immutable as $$ select lower(rtrim($1, ' ')) operator(pg_catalog.=) lower(rtrim($2, ' ')) $$;
create or replace function tsql_texto_diferente(varchar, text) returns boolean language sql immutable as $$ select lower(rtrim($1, ' ')) operator(pg_catalog.<>) lower(rtrim($2, ' ')) $$;
create or replace function tsql_texto_igual(text, text) returns boolean language sql immutable as $$ select lower(rtrim($1, ' ')) operator(pg_catalog.=) lower(rtrim($2, ' ')) $$;
create or replace function tsql_texto_diferente(text, text) returns boolean language sql immutable as $$ select lower(rtrim($1, ' ')) operator(pg_catalog.<>) lower(rtrim($2, ' ')) $$;
create or replace function tsql_texto_como(text, text) returns boolean language sql immutable as $$ select $1 operator(pg_catalog.~~*) $2 $$;
create or replace function tsql_texto_nao_como(text, text) returns boolean language sql immutable as $$ select $1 operator(pg_catalog.!~~*) $2 $$;
do $$
begin
  if not exists (select 1 from pg_operator where oprname = '=' and oprleft = 'varchar'::regtype and oprright = 'text'::regtype) then
    create operator = (leftarg = varchar, rightarg = text, function = tsql_texto_igual, negator = <>, restrict = eqsel, join = eqjoinsel);
    create operator <> (leftarg = varchar, rightarg = text, function = tsql_texto_diferente, negator = =, restrict = neqsel, join = neqjoinsel);
  end if;
  if not exists (select 1 from pg_operator where oprname = '=' and oprleft = 'text'::regtype and oprright = 'text'::regtype and oprnamespace = 'public'::regnamespace) then
    create operator public.= (leftarg = text, rightarg = text, function = tsql_texto_igual, commutator = operator(public.=), negator = operator(public.<>), restrict = eqsel, join = eqjoinsel);
    create operator public.<> (leftarg = text, rightarg = text, function = tsql_texto_diferente, commutator = operator(public.<>), negator = operator(public.=), restrict = neqsel, join = neqjoinsel);
    create operator public.~~ (leftarg = text, rightarg = text, function = tsql_texto_como, negator = operator(public.!~~), restrict = iclikesel, join = iclikejoinsel);
    create operator public.!~~ (leftarg = text, rightarg = text, function = tsql_texto_nao_como, negator = operator(public.~~), restrict = icnlikesel, join = icnlikejoinsel);
  end if;
  execute format('alter database %I set search_path = "$user", public, pg_catalog', current_database());
end $$;
-- T-SQL's DATEDIFF(part, start, end) (the translation quotes the part): the part's boundaries crossed between the two.
create or replace function datediff(parte text, inicio timestamp, fim timestamp) returns integer language sql immutable as
  $$ select (extract(epoch from date_trunc(parte, fim) - date_trunc(parte, inicio)) / extract(epoch from ('1 ' || parte)::interval))::integer $$;
-- T-SQL's DATEADD(part, number, date) (the translation quotes the part): the date moved by that many of the part.
create or replace function dateadd(parte text, numero integer, data timestamp) returns timestamp language sql immutable as
  $$ select data + numero * ('1 ' || parte)::interval $$;
-- T-SQL adds two datetimes as numbers of days since 1900-01-01: a date plus a time of day kept on
-- that day (I_DATA + I_HORA, as the code stores them) is the moment they name.
create or replace function tsql_datetime_soma(timestamp, timestamp) returns timestamp language sql immutable as
  $$ select $1 + ($2 - timestamp '1900-01-01') $$;
do $$
begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'timestamp'::regtype and oprright = 'timestamp'::regtype) then
    create operator + (leftarg = timestamp, rightarg = timestamp, function = tsql_datetime_soma, commutator = +);
  end if;
end $$;
-- SQL Server's server catalog (master.dbo.sysprocesses, master.dbo.sysdatabases), as the code's own
-- SQL reads it: PostgreSQL's sessions and databases under those names, in a schema master (the
-- translations resolve master.dbo. to it).
create schema if not exists master;
create or replace view master.sysprocesses as
  select pid as spid, datid::int as dbid, usename::text as loginame, coalesce(client_hostname, host(client_addr), '')::text as hostname,
         application_name::text as program_name
  from pg_stat_activity;
create or replace view master.sysdatabases as select oid::int as dbid, datname::text as name from pg_database;
grant usage on schema master to public;
grant select on all tables in schema master to public;
