-- The item prices that the ordering apps' given SQL asks of their database (ItemBo, IteTabForController,
-- the portal's ItemController): functions of the product database; on the PostgreSQL stand-in these
-- are their plainest form, made by the Entity Framework setup step from this file (a resource of the
-- context's assembly) over the tables of the context's model.
-- _CalcPrecoItemCardapio(item, branch, table, price number): price number n (1 to 3) of the item in
-- the price table is the first value of row n of its IteTabFor row there (Valor11, Valor21, Valor31),
-- else, with no such row or a zero there, the item's own price (PrecoValor), zero for no item; the
-- item's branch is the one given, so that does not change it.
-- _CalcPrecoItemGeral(item, table, price number, places): the same price rounded to that many places.
-- _CalcPrecoItem(item, platform): the menu price of the item in its branch's price table and price
-- number (Filial.HandleTabela, Filial.Preco); the callers choose the platform's items, so it does not
-- change the price.
create or replace function _CalcPrecoItemCardapio(pItem bigint, pFilial bigint, pTabela bigint, pPreco integer) returns numeric
language plpgsql stable as $$
begin
  return coalesce(
    (select nullif(case pPreco when 1 then t.Valor11 when 2 then t.Valor21 when 3 then t.Valor31 end, 0)
       from IteTabFor t where t.HandleItem = pItem and t.HandleTabela = pTabela order by t.Handle desc limit 1),
    (select i.PrecoValor from Item i where i.Handle = pItem), 0);
end $$;
create or replace function _CalcPrecoItemGeral(pItem bigint, pTabela bigint, pPreco integer, pCasas integer) returns numeric
language plpgsql stable as $$
begin
  return round(_CalcPrecoItemCardapio(pItem, null, pTabela, pPreco), pCasas);
end $$;
create or replace function _CalcPrecoItem(pItem bigint, pPlataforma text) returns numeric
language plpgsql stable as $$
begin
  return (select _CalcPrecoItemCardapio(i.Handle, i.HandleFilial, f.HandleTabela, f.Preco)
            from Item i left join Filial f on f.Handle = i.HandleFilial where i.Handle = pItem);
end $$;
