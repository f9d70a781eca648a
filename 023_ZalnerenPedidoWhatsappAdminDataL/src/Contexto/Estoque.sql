-- The stock figures that the item pages of the portal ask of its database (SowZalneren ItemController,
-- for an item with an Estoque row of the stock branch of the user): functions of the product database;
-- on the PostgreSQL stand-in these are their plainest form, made by the Entity Framework setup step
-- from this file (a resource of the assembly of the context) over the tables of the context model
-- (no quote marks in these lines: the stand-in reads the file as T-SQL first).
-- f_PedV_Item(item, branch, stock branch): the quantity of the item on the open sales orders of the
-- branch (Situacao 0 to 3: being typed, finished, synced, accepted; not budgets, rejected, invoiced or
-- cancelled) whose order type reserves stock (TipoPedido.ReservaEstoque) and takes its orders into that
-- stock branch (TipoPedido.HandleFilialPedido).
-- f_Est_Item(item, branch, stock branch): the quantity available, QuantidadeEstoque of the Estoque row
-- less that quantity on orders.
create or replace function f_PedV_Item(pItem bigint, pFilial bigint, pFilialEstoque integer) returns numeric
language plpgsql stable as $$
begin
  return (select coalesce(sum(i.ItemQuant), 0)
            from PedidoItem i join Pedido p on p.Handle = i.HandlePedido join TipoPedido t on t.Handle = p.HandleTipoPedido
           where i.HandleItem = pItem and p.HandleFilial = pFilial and p.Situacao in (0, 1, 2, 3)
             and t.ReservaEstoque and t.HandleFilialPedido = pFilialEstoque);
end $$;
create or replace function f_Est_Item(pItem bigint, pFilial bigint, pFilialEstoque integer) returns numeric
language plpgsql stable as $$
begin
  return coalesce((select sum(e.QuantidadeEstoque) from Estoque e
                    where e.ItemHandle = pItem and e.HandleFilial = pFilial and e.HandleFilialEstoque = pFilialEstoque), 0)
         - f_PedV_Item(pItem, pFilial, pFilialEstoque);
end $$;
