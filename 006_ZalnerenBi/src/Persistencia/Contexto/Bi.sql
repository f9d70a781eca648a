-- The BI's procedures (FormTreeViewDre, FormTreeViewFluxo, FormGridDreProcesso through
-- RepositoryEntityFramework.ExecuteSqlDataAdapter): objects of the product database; on the PostgreSQL
-- stand-in these are their plainest form, made by the Entity Framework setup step from this file (a resource
-- of the context's assembly) over the BI's database, which holds Trade's tables (the BI's model maps them:
-- SIG_FILIAIS, GRUPO_GERENCIAL, DRE_PAI, USUARIO ...) and what the model adds (CENTRO_CUSTOS).
-- _BI_DRE_Movimentos: the financial movements made through a bank entry (MOV_BANCO) dated in the period, one
-- row per cost-centre apportionment (RATEIOS, the cost centre's key as CENTRO_CUSTOS names it; a movement
-- without one is whole), with the bank entry's management group (else its document's), filtered by group and
-- cost centre (0: all); entries and exits as the bank entry's E_S says; the account is the movement's financial
-- account (LG_PLANOCTAS). The trees (p_BI_DRE_GRG, p_BI_FLUXO_GRG) list each management group with movements,
-- under it the accounts moved and the accounts above them in the plan (by classification), each with its
-- totals; a group's key is its handle, an account's the group's handle, ':' and its classification, its parent
-- the account of CNIVEL_ANT (else the group). The analytic procedures list the lines of the account clicked.
-- Cash flow: the FLUXO_GRG rows due in the period, "Receber" as to receive and "Pagar" as to pay.
-- p_DRE_Processa: the lines of the DRE model (DreFilho of the DRE_PAI), each the sum of its formulas
-- (DreFormula, "+" or "-"): an account's movements under it ("Entradas", "Saidas" or "Saldo", entries less
-- exits), another line (DRE_FILHO), or the part of a line over another in percent (PERCENTUAL); Valor with
-- the group chosen (0: all), Valor1 to Valor6 for each group (the one chosen, else the first six with
-- movements in the period), their handles and reduced codes beside.
-- A row of _BI_DRE_Movimentos, which the analytic procedure of the DRE lists as it is.
drop function if exists _BI_DRE_Movimentos(timestamp, timestamp, integer, integer), p_BI_DRE_GRG_ANALITICO(timestamp, timestamp, integer, integer, varchar);
drop type if exists BI_DRE_Movimento;
create type BI_DRE_Movimento as (MovHandle integer, Parte bigint, Competencia timestamp, DataMovto timestamp, CtaHandle integer, CtaDescricao varchar, CtaClassificacao varchar,
  CtaPlano integer, FilHandle integer, FilFantasia varchar, FilReduzido varchar, Favorecido varchar, Historico varchar, E_S varchar,
  MovValorEntrada numeric, MovValorSaida numeric, MbaValorEntrada numeric, MbaValorSaida numeric, MbaHandle integer, RpHandle integer, NtaHandle integer,
  IData timestamp, IUsu varchar, AData timestamp, AUsu varchar, NtaIData timestamp, CcHandle integer, CcDescricao varchar, CcCodigo integer,
  ValorRateadoEntrada numeric, ValorRateadoSaida numeric, GrgHandle integer, GrgDescricao varchar, GrgReduzido varchar, MovValor numeric);

create or replace function _BI_DRE_Movimentos("pDataI" timestamp, "pDataF" timestamp, "pGrupoGerencial" integer, "pCentroCustos" integer)
returns setof BI_DRE_Movimento
language plpgsql stable as $$
begin
  return query
  select m.HANDLE::int, row_number() over (partition by m.HANDLE order by ra.HANDLE), b.DATA::timestamp, m.DATA::timestamp, a.HANDLE::int, a.CDSCONTA::varchar,
    a.CCLASSIFICACAO::varchar, a.PLN_HANDLE::int, f.HANDLE::int, f.NOME::varchar, f.REDUZIDO::varchar, coalesce(p.NOME, b.PESSOA_NOME)::varchar,
    coalesce(m.HIS_COMPLEMENTO, b.HIS_COMPLEMENTO)::varchar, b.E_S::varchar,
    (case when b.E_S = 'E' then m.VALOR else 0 end)::numeric, (case when b.E_S = 'S' then m.VALOR else 0 end)::numeric,
    (case when b.E_S = 'E' then b.VALOR else 0 end)::numeric, (case when b.E_S = 'S' then b.VALOR else 0 end)::numeric,
    b.HANDLE::int, m.R_P_HANDLE::int, m.NTA_HANDLE::int, m.I_DATA::timestamp, m.I_USU::varchar, m.A_DATA::timestamp, m.A_USU::varchar, n.I_DATA::timestamp,
    c.HANDLE::int, c.DESCRICAO::varchar, c.CODIGO::int,
    (case when b.E_S = 'E' then coalesce(ra.VALOR, m.VALOR) else 0 end)::numeric, (case when b.E_S = 'S' then coalesce(ra.VALOR, m.VALOR) else 0 end)::numeric,
    g.HANDLE::int, coalesce(g.DESCRICAO, g.NOME)::varchar, g.REDUZIDO::varchar, m.VALOR::numeric
  from MOVIMENTOS m
  join MOV_BANCO b on b.HANDLE = m.MBA_HANDLE
  join LG_PLANOCTAS a on a.HANDLE = m.LG_PCTA_HANDLE_FIN
  left join RECPAG r on r.HANDLE = m.R_P_HANDLE
  join GRUPO_GERENCIAL g on g.HANDLE = coalesce(b.GRG_HANDLE, r.GrgHandle)
  left join RATEIOS ra on ra.MOV_HANDLE = m.HANDLE
  left join CENTRO_CUSTOS c on c.HANDLE = ra.LG_CC_HANDLE
  left join SIG_FILIAIS f on f.HANDLE = coalesce(m.FIL_HANDLE, b.FIL_HANDLE)
  left join PESSOAS p on p.HANDLE = m.PES_HANDLE
  left join NOTAS n on n.HANDLE = m.NTA_HANDLE
  where b.DATA::date between "pDataI"::date and "pDataF"::date
    and ("pGrupoGerencial" = 0 or g.HANDLE = "pGrupoGerencial") and ("pCentroCustos" = 0 or ra.LG_CC_HANDLE = "pCentroCustos");
end $$;

create or replace function p_BI_DRE_GRG("pDataI" timestamp, "pDataF" timestamp, "pGrupoGerencial" integer, "pCentroCustos" integer)
returns table(CtaClassificacao varchar, CtaClassificacaoAnterior varchar, Classificacao varchar, Tipo varchar, CtaHandle integer, CtaDescricao varchar,
  GrgHandle integer, GrgDescricao varchar, GrgReduzido varchar, MovValorEntrada numeric, MovValorSaida numeric, MbaValorEntrada numeric, MbaValorSaida numeric,
  ValorRateadoEntrada numeric, ValorRateadoSaida numeric, MovValor numeric)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  with mv as (select * from _BI_DRE_Movimentos("pDataI", "pDataF", "pGrupoGerencial", "pCentroCustos")),
  contas as (
    select mv.*, a.HANDLE as Conta, a.CCLASSIFICACAO as Classe, a.CDSCONTA as Nome, a.CTPCONTA as TipoConta, a.CNIVEL_ANT as Anterior
    from mv join LG_PLANOCTAS a on a.PLN_HANDLE = mv.CtaPlano and (mv.CtaClassificacao = a.CCLASSIFICACAO or mv.CtaClassificacao like a.CCLASSIFICACAO || '.%'))
  select mv.GrgHandle::text::varchar, null::varchar, (coalesce(mv.GrgReduzido || ' - ', '') || mv.GrgDescricao)::varchar, 'G'::varchar, null::int, null::varchar,
    mv.GrgHandle, mv.GrgDescricao, mv.GrgReduzido,
    sum(case when mv.Parte = 1 then mv.MovValorEntrada else 0 end), sum(case when mv.Parte = 1 then mv.MovValorSaida else 0 end),
    sum(case when mv.Parte = 1 then mv.MbaValorEntrada else 0 end), sum(case when mv.Parte = 1 then mv.MbaValorSaida else 0 end),
    sum(mv.ValorRateadoEntrada), sum(mv.ValorRateadoSaida), sum(case when mv.Parte = 1 then mv.MovValor else 0 end)
  from mv group by mv.GrgHandle, mv.GrgDescricao, mv.GrgReduzido
  union all
  select (c.GrgHandle || ':' || c.Classe)::varchar, (c.GrgHandle || coalesce(':' || nullif(c.Anterior, ''), ''))::varchar, (c.Classe || ' - ' || c.Nome)::varchar,
    c.TipoConta::varchar, c.Conta::int, c.Nome::varchar, c.GrgHandle, c.GrgDescricao, c.GrgReduzido,
    sum(case when c.Parte = 1 then c.MovValorEntrada else 0 end), sum(case when c.Parte = 1 then c.MovValorSaida else 0 end),
    sum(case when c.Parte = 1 then c.MbaValorEntrada else 0 end), sum(case when c.Parte = 1 then c.MbaValorSaida else 0 end),
    sum(c.ValorRateadoEntrada), sum(c.ValorRateadoSaida), sum(case when c.Parte = 1 then c.MovValor else 0 end)
  from contas c group by c.GrgHandle, c.GrgDescricao, c.GrgReduzido, c.Conta, c.Classe, c.Nome, c.TipoConta, c.Anterior
  order by 1;
end $$;

create or replace function p_BI_DRE_GRG_ANALITICO("pDataI" timestamp, "pDataF" timestamp, "pGrupoGerencial" integer, "pCentroCustos" integer, "pClassificacao" varchar)
returns setof BI_DRE_Movimento
language plpgsql stable as $$
begin
  return query select mv.* from _BI_DRE_Movimentos("pDataI", "pDataF", "pGrupoGerencial", "pCentroCustos") mv
    where mv.GrgHandle::text = split_part("pClassificacao", ':', 1) and mv.CtaClassificacao = split_part("pClassificacao", ':', 2)
    order by mv.DataMovto, mv.MovHandle;
end $$;

create or replace function p_BI_FLUXO_GRG_ANALITICO("pDataI" timestamp, "pDataF" timestamp, "pGrupoGerencial" integer, "pClassificacao" varchar)
returns table(FinHandle integer, PedHandle integer, NtaHandle integer, Data timestamp, DataVencimento timestamp, Conta varchar, Origem varchar, PesHandle integer,
  Favorecido varchar, PedIData timestamp, FinIData timestamp, PedIUsu varchar, FinIUsu varchar, PedAData timestamp, FinAData timestamp, PedAUsu varchar,
  FinAUsu varchar, Historico varchar, VlrReceber numeric, VlrPagar numeric, Saldo numeric, CtaHandle integer, CtaDescricao varchar, CtaClassificacao varchar,
  CtaPlano integer, GrgHandle integer, GrgDescricao varchar, GgrReduzido varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select x.FIN_HANDLE::int, x.PED_HANDLE::int, x.NTA_HANDLE::int, x.DATA::timestamp, x.DATA_VENC::timestamp, x.CONTA::varchar, x.ORIGEM::varchar, x.PES_HANDLE::int,
    x.FAVORECIDO::varchar, x.PED_I_DATA::timestamp, x.FIN_I_DATA::timestamp, x.PED_I_USU::varchar, x.FIN_I_USU::varchar, x.PED_A_DATA::timestamp,
    x.FIN_A_DATA::timestamp, x.PED_A_USU::varchar, x.FIN_A_USU::varchar, x.HISTORICO::varchar,
    (case when x.CONTA = 'Receber' then x.TOTAL else 0 end)::numeric, (case when x.CONTA = 'Pagar' then x.TOTAL else 0 end)::numeric,
    (case when x.CONTA = 'Receber' then x.TOTAL when x.CONTA = 'Pagar' then -x.TOTAL else 0 end)::numeric,
    a.HANDLE::int, a.CDSCONTA::varchar, a.CCLASSIFICACAO::varchar, a.PLN_HANDLE::int, g.HANDLE::int, coalesce(g.DESCRICAO, g.NOME)::varchar, g.REDUZIDO::varchar
  from FLUXO_GRG x
  join LG_PLANOCTAS a on a.HANDLE = x.CTA_HANDLE
  join GRUPO_GERENCIAL g on g.HANDLE = x.GRG_HANDLE
  where x.DATA_VENC::date between "pDataI"::date and "pDataF"::date and ("pGrupoGerencial" = 0 or g.HANDLE = "pGrupoGerencial")
    and ("pClassificacao" is null or (g.HANDLE::text = split_part("pClassificacao", ':', 1) and a.CCLASSIFICACAO = split_part("pClassificacao", ':', 2)))
  order by x.DATA_VENC, x.HANDLE;
end $$;

create or replace function p_BI_FLUXO_GRG("pDataI" timestamp, "pDataF" timestamp, "pGrupoGerencial" integer)
returns table(CtaClassificacao varchar, CtaClassificacaoAnterior varchar, Classificacao varchar, Tipo varchar, CtaHandle integer, CtaDescricao varchar,
  GrgHandle integer, GrgDescricao varchar, GgrReduzido varchar, VlrReceber numeric, VlrPagar numeric, Saldo numeric)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  with fx as (select * from p_BI_FLUXO_GRG_ANALITICO("pDataI", "pDataF", "pGrupoGerencial", null)),
  contas as (
    select fx.*, a.HANDLE as ContaHandle, a.CCLASSIFICACAO as Classe, a.CDSCONTA as Nome, a.CTPCONTA as TipoConta, a.CNIVEL_ANT as Anterior
    from fx join LG_PLANOCTAS a on a.PLN_HANDLE = fx.CtaPlano and (fx.CtaClassificacao = a.CCLASSIFICACAO or fx.CtaClassificacao like a.CCLASSIFICACAO || '.%'))
  select fx.GrgHandle::text::varchar, null::varchar, (coalesce(fx.GgrReduzido || ' - ', '') || fx.GrgDescricao)::varchar, 'G'::varchar, null::int, null::varchar,
    fx.GrgHandle, fx.GrgDescricao, fx.GgrReduzido, sum(fx.VlrReceber), sum(fx.VlrPagar), sum(fx.Saldo)
  from fx group by fx.GrgHandle, fx.GrgDescricao, fx.GgrReduzido
  union all
  select (c.GrgHandle || ':' || c.Classe)::varchar, (c.GrgHandle || coalesce(':' || nullif(c.Anterior, ''), ''))::varchar, (c.Classe || ' - ' || c.Nome)::varchar,
    c.TipoConta::varchar, c.ContaHandle::int, c.Nome::varchar, c.GrgHandle, c.GrgDescricao, c.GgrReduzido, sum(c.VlrReceber), sum(c.VlrPagar), sum(c.Saldo)
  from contas c group by c.GrgHandle, c.GrgDescricao, c.GgrReduzido, c.ContaHandle, c.Classe, c.Nome, c.TipoConta, c.Anterior
  order by 1;
end $$;

create or replace function _BI_DRE_Linha("pLinha" integer, "pGrupo" integer, "pCentroCustos" integer, "pDataI" timestamp, "pDataF" timestamp)
returns numeric language plpgsql stable as $$
declare vTotal numeric := 0; f record; vValor numeric;
begin
  for f in select * from DreFormula where DreFilho = "pLinha" loop
    if f.CtaHandle is not null then
      select coalesce(sum(case f.TIPO when 'Entradas' then mv.ValorRateadoEntrada when 'Saidas' then mv.ValorRateadoSaida
          else mv.ValorRateadoEntrada - mv.ValorRateadoSaida end), 0) into vValor
        from _BI_DRE_Movimentos("pDataI", "pDataF", "pGrupo", "pCentroCustos") mv join LG_PLANOCTAS a on a.HANDLE = f.CtaHandle
        where mv.CtaPlano = a.PLN_HANDLE and (mv.CtaClassificacao = a.CCLASSIFICACAO or mv.CtaClassificacao like a.CCLASSIFICACAO || '.%');
    elsif f.Origem = 'DRE_FILHO' then
      vValor := _BI_DRE_Linha(f.HandleDreFilho, "pGrupo", "pCentroCustos", "pDataI", "pDataF");
    elsif f.Origem = 'PERCENTUAL' then
      vValor := coalesce(_BI_DRE_Linha(f.HandleValorParcial, "pGrupo", "pCentroCustos", "pDataI", "pDataF") * 100
        / nullif(_BI_DRE_Linha(f.HandleValorPrincipal, "pGrupo", "pCentroCustos", "pDataI", "pDataF"), 0), 0);
    else
      vValor := 0;
    end if;
    vTotal := vTotal + case when f.Operacao = '-' then -vValor else vValor end;
  end loop;
  return vTotal;
end $$;

create or replace function p_DRE_Processa("DRE_PAI" integer, "GRG_handle" integer, "DataInicial" timestamp, "DataFinal" timestamp, "CC_Handle" integer)
returns table(HandleDre integer, DescricaoDre varchar, Handle integer, Classificacao varchar, Descricao varchar, Ordem varchar, Imprime boolean, Negrito boolean,
  BordaSuperior boolean, BordaInferior boolean, Fundo boolean, HandleGRG1 integer, ReduzidoGRG1 varchar, HandleGRG2 integer, ReduzidoGRG2 varchar,
  HandleGRG3 integer, ReduzidoGRG3 varchar, HandleGRG4 integer, ReduzidoGRG4 varchar, HandleGRG5 integer, ReduzidoGRG5 varchar, HandleGRG6 integer,
  ReduzidoGRG6 varchar, Valor numeric, Valor1 numeric, Valor2 numeric, Valor3 numeric, Valor4 numeric, Valor5 numeric, Valor6 numeric)
language plpgsql stable as $$
#variable_conflict use_column
declare g1 int; g2 int; g3 int; g4 int; g5 int; g6 int; r1 varchar; r2 varchar; r3 varchar; r4 varchar; r5 varchar; r6 varchar;
begin
  select max(case when x.n = 1 then x.h end), max(case when x.n = 1 then x.rd end), max(case when x.n = 2 then x.h end), max(case when x.n = 2 then x.rd end),
    max(case when x.n = 3 then x.h end), max(case when x.n = 3 then x.rd end), max(case when x.n = 4 then x.h end), max(case when x.n = 4 then x.rd end),
    max(case when x.n = 5 then x.h end), max(case when x.n = 5 then x.rd end), max(case when x.n = 6 then x.h end), max(case when x.n = 6 then x.rd end)
    into g1, r1, g2, r2, g3, r3, g4, r4, g5, r5, g6, r6
    from (select y.h, y.rd, row_number() over (order by y.h) as n
          from (select distinct mv.GrgHandle as h, coalesce(mv.GrgReduzido, mv.GrgDescricao) as rd
                from _BI_DRE_Movimentos("DataInicial", "DataFinal", "GRG_handle", "CC_Handle") mv) y) x;
  return query
  select p.HANDLE::int, p.DESCRICAO::varchar, d.HANDLE::int, d.Classificacao::varchar, d.DESCRICAO::varchar, d.Ordem::varchar, coalesce(d.Imprime, false)::boolean,
    coalesce(d.Negrito, false)::boolean, coalesce(d.BordaSuperior, false)::boolean, coalesce(d.BordaInferior, false)::boolean, coalesce(d.Fundo, false)::boolean,
    g1, r1, g2, r2, g3, r3, g4, r4, g5, r5, g6, r6,
    _BI_DRE_Linha(d.HANDLE, "GRG_handle", "CC_Handle", "DataInicial", "DataFinal"),
    case when g1 is not null then _BI_DRE_Linha(d.HANDLE, g1, "CC_Handle", "DataInicial", "DataFinal") end,
    case when g2 is not null then _BI_DRE_Linha(d.HANDLE, g2, "CC_Handle", "DataInicial", "DataFinal") end,
    case when g3 is not null then _BI_DRE_Linha(d.HANDLE, g3, "CC_Handle", "DataInicial", "DataFinal") end,
    case when g4 is not null then _BI_DRE_Linha(d.HANDLE, g4, "CC_Handle", "DataInicial", "DataFinal") end,
    case when g5 is not null then _BI_DRE_Linha(d.HANDLE, g5, "CC_Handle", "DataInicial", "DataFinal") end,
    case when g6 is not null then _BI_DRE_Linha(d.HANDLE, g6, "CC_Handle", "DataInicial", "DataFinal") end
  from DRE_PAI p join DreFilho d on d.DrePai = p.HANDLE
  where p.HANDLE = "DRE_PAI"
  order by d.Ordem, d.Classificacao;
end $$;
