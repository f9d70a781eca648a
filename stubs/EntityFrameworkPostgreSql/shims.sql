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
-- A bool that NHibernate writes into a tinyint flag (PESSOAS.INDCLI, CONTRIBUINTE, ATIVO: QuaviLor's model reads them as bytes)
-- is stored there as 1 or 0, as SQL Server converts it.
create or replace function tsql_bool_smallint(boolean) returns smallint language sql immutable as 'select $1::int::smallint';
do $$
begin
  if not exists (select 1 from pg_cast where castsource = 'boolean'::regtype and casttarget = 'smallint'::regtype) then
    create cast (boolean as smallint) with function tsql_bool_smallint(boolean) as assignment;
  end if;
end $$;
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
-- SQL Server's catalog views of the database (sysobjects: tables 'U' and views 'V'; syscolumns) and COLUMNPROPERTY's
-- 'isIdentity', as HandleBLL.CarregarZTabelas reads them: PostgreSQL's own catalog under those names.
create or replace view sysobjects as
  select c.oid::int as id, c.relname::text as name, (case c.relkind when 'v' then 'V' else 'U' end)::text as xtype
  from pg_class c where c.relnamespace = 'public'::regnamespace and c.relkind in ('r', 'p', 'v');
create or replace view syscolumns as
  select a.attrelid::int as id, a.attname::text as name, a.attnum::int as colid
  from pg_attribute a join sysobjects o on o.id = a.attrelid::int where a.attnum > 0 and not a.attisdropped;
grant select on sysobjects, syscolumns to public;
create or replace function columnproperty(id integer, coluna text, propriedade text) returns integer language sql stable as
  $$ select case when lower(propriedade) = 'isidentity' then (a.attidentity <> '')::int end
     from pg_attribute a where a.attrelid = id::oid and a.attname = coluna $$;
-- T-SQL's CONVERT(type, value, style) (the translation's tsql_texto, tsql_datetime): a date as text in the styles the
-- code names (101 mm/dd/yyyy, 103 dd/mm/yyyy, 114 hh:mi:ss:mmm); a text read as a datetime as SQL Server (us_english)
-- reads it: mm/dd/yyyy (dd/mm/yyyy with style 103), a time of day alone that time on 1900-01-01.
create or replace function tsql_texto(valor timestamp, estilo integer) returns text language sql stable as
  $$ select case estilo when 101 then to_char(valor, 'MM/DD/YYYY') when 103 then to_char(valor, 'DD/MM/YYYY')
     when 114 then to_char(valor, 'HH24:MI:SS:MS') else valor::text end $$;
create or replace function tsql_datetime(texto text, estilo integer default null) returns timestamp language sql stable as
  $$ select case when texto ~ '^\s*\d{1,2}:\d{2}' then timestamp '1900-01-01' + regexp_replace(trim(texto), '^(\d+:\d+:\d+):(\d+)$', '\1.\2')::interval
     when texto ~ '^\s*\d{1,2}/\d{1,2}/\d{4}' then to_timestamp(trim(texto), case when estilo = 103 then 'DD/MM/YYYY HH24:MI:SS' else 'MM/DD/YYYY HH24:MI:SS' end)::timestamp
     else texto::timestamp end $$;
-- T-SQL's DATEPART(part, date) (the translation quotes the part), with SQL Server's names of the parts.
create or replace function datepart(parte text, data timestamp) returns integer language sql immutable as
  $$ select floor(date_part(case lower(parte) when 'yy' then 'year' when 'yyyy' then 'year' when 'qq' then 'quarter' when 'q' then 'quarter'
     when 'mm' then 'month' when 'm' then 'month' when 'dayofyear' then 'doy' when 'dy' then 'doy' when 'y' then 'doy' when 'dd' then 'day'
     when 'd' then 'day' when 'hh' then 'hour' when 'mi' then 'minute' when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second'
     else lower(parte) end, data))::integer $$;
-- T-SQL's REPLICATE(text, n), LEN of a number (its text's length) and CHARINDEX(sought, text) (case ignored, as the collation does).
create or replace function replicate(texto text, vezes integer) returns text language sql immutable as $$ select case when vezes >= 0 then repeat(texto, vezes) end $$;
create or replace function length(numeric) returns integer language sql immutable as $$ select length($1::text) $$;
create or replace function charindex(procurado text, texto text) returns integer language sql immutable as $$ select strpos(lower(texto), lower(procurado)) $$;
-- SQL Server compares a text with a number as numbers (EFD_LISTA.VALOR = ITE.ORIGEM_PRODUTO); a text that is no number matches none.
create or replace function tsql_numero(text) returns numeric language sql immutable as $$ select case when trim($1) ~ '^[-+]?\d+(\.\d+)?$' then trim($1)::numeric end $$;
create or replace function tsql_texto_numero_igual(text, numeric) returns boolean language sql immutable as $$ select tsql_numero($1) = $2 $$;
create or replace function tsql_texto_numero_diferente(text, numeric) returns boolean language sql immutable as $$ select tsql_numero($1) <> $2 $$;
create or replace function tsql_numero_texto_igual(numeric, text) returns boolean language sql immutable as $$ select $1 = tsql_numero($2) $$;
create or replace function tsql_numero_texto_diferente(numeric, text) returns boolean language sql immutable as $$ select $1 <> tsql_numero($2) $$;
do $$
begin
  if not exists (select 1 from pg_operator where oprname = '=' and oprleft = 'text'::regtype and oprright = 'numeric'::regtype) then
    create operator = (leftarg = text, rightarg = numeric, function = tsql_texto_numero_igual, commutator = =, negator = <>);
    create operator <> (leftarg = text, rightarg = numeric, function = tsql_texto_numero_diferente, commutator = <>, negator = =);
    create operator = (leftarg = numeric, rightarg = text, function = tsql_numero_texto_igual, commutator = =, negator = <>);
    create operator <> (leftarg = numeric, rightarg = text, function = tsql_numero_texto_diferente, commutator = <>, negator = =);
  end if;
end $$;
-- T-SQL's SUM of an int is an int (PostgreSQL's a bigint), as the code reads it (CargaBLL's CARGA into CargaDto.Carga).
create or replace aggregate sum(integer) (sfunc = int4pl, stype = integer, combinefunc = int4pl, parallel = safe);
