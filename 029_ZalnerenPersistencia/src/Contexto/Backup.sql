-- The database backup that EvdeNix asks of the product database (TaskBackup.Executar through
-- RepositoryEntityFramework.ExecuteSqlCommand): on the PostgreSQL stand-in its plainest form, made by
-- the Entity Framework setup step from this file (a resource of the assembly of the context).
-- p_Executar_Backup_Banco(@BANCO, @ARQUIVO): the named database written by pg_dump, the dump of PostgreSQL itself, to
-- that file on the machine of the database server, which runs it as its own system user (the role needs
-- pg_execute_server_program, granted by tests/setup-db.sh; the folder must be writable by the
-- server). The program names the file as Windows does, so a backslash is a folder separator. No rows: the
-- backup of Trade (FuncoesBLL) runs the same function, shipped for its schema in ObjetosRotinas.hbm.xml.
drop function if exists p_Executar_Backup_Banco(varchar, varchar);
create or replace function p_Executar_Backup_Banco("BANCO" varchar, "ARQUIVO" varchar) returns table("HANDLE" integer)
language plpgsql as $$
begin
  execute format('copy (select 1 where false) to program %L', format('pg_dump --file=''%s'' --dbname=''%s''',
    replace(replace("ARQUIVO", '\', '/'), '''', '''\'''''), replace("BANCO", '''', '''\''''')));
end $$;
