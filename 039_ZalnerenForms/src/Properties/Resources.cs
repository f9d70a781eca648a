using System.Drawing;

// Images of the ERP screens. The first commit names them (Properties.Resources.Name) but does not
// hold the images: each one is a blank placeholder of icon size.
namespace Zalneren.Forms.Properties
{
    internal static class Resources
    {
        private static Bitmap Vazia() => new Bitmap(16, 16);

        internal static Bitmap ActionsGoNext => Vazia();
        internal static Bitmap ActionsGoPrevious => Vazia();
        internal static Bitmap Download => Vazia();
        internal static Bitmap Email => Vazia();
        internal static Bitmap Nenhum => Vazia();
        internal static Bitmap Sincronizar => Vazia();
        internal static Bitmap Todos => Vazia();
        internal static Bitmap _1327001750_coins_delete => Vazia();
        internal static Bitmap appclose => Vazia();
        internal static Bitmap blog => Vazia();
        internal static Bitmap calculator => Vazia();
        internal static Bitmap close => Vazia();
        internal static Bitmap confirmar => Vazia();
        internal static Bitmap copy => Vazia();
        internal static Bitmap database_16x16 => Vazia();
        internal static Bitmap desclonga => Vazia();
        internal static Bitmap detail => Vazia();
        internal static Bitmap duplicate => Vazia();
        internal static Bitmap edit => Vazia();
        internal static Bitmap email1 => Vazia();
        internal static Bitmap exportar => Vazia();
        internal static Bitmap facebook => Vazia();
        internal static Bitmap favoritos => Vazia();
        internal static Bitmap filter_delete_icon => Vazia();
        internal static Bitmap filter_icon => Vazia();
        internal static Bitmap finOS => Vazia();
        internal static Bitmap finalizado => Vazia();
        internal static Bitmap food_deletar => Vazia();
        internal static Bitmap food_excecoes => Vazia();
        internal static Bitmap food_teclado => Vazia();
        internal static Bitmap gear => Vazia();
        internal static Bitmap geraped => Vazia();
        internal static Bitmap hide => Vazia();
        internal static Bitmap information_frame => Vazia();
        internal static Bitmap lixeira => Vazia();
        internal static Bitmap logozalneren => Vazia();
        internal static Bitmap lote => Vazia();
        internal static Bitmap money => Vazia();
        internal static Bitmap novo => Vazia();
        internal static Bitmap order => Vazia();
        internal static Bitmap pesquisar => Vazia();
        internal static Bitmap printer => Vazia();
        internal static Bitmap refresh => Vazia();
        internal static Bitmap relogioareia => Vazia();
        internal static Bitmap site => Vazia();
        internal static Bitmap stop => Vazia();
        internal static Bitmap stop1 => Vazia();
        internal static Bitmap undo => Vazia();
        internal static Bitmap visualizar => Vazia();
        internal static Bitmap youtube => Vazia();
        internal static Bitmap Carregar => Vazia();
        internal static Bitmap UserGroup => Vazia();
        internal static Bitmap food_edit => Vazia();
        internal static Bitmap food_select => Vazia();
        internal static Bitmap ite => Vazia();
        internal static Bitmap pedido => Vazia();
        internal static Bitmap planilha => Vazia();
        internal static Bitmap save => Vazia();
        internal static Bitmap wizard => Vazia();
        internal static Bitmap Cancelar => Vazia();
        internal static Bitmap ImprimirDanfe => Vazia();
        internal static Bitmap Info_Box_Blue => Vazia();
        internal static Bitmap RemoveAll => Vazia();
        internal static Bitmap box_mesa_conta => Vazia();
        internal static Bitmap box_mesa_livre => Vazia();
        internal static Bitmap box_mesa_ocupada => Vazia();
        internal static Bitmap food_add => Vazia();
        internal static Bitmap food_addt => Vazia();
        internal static Bitmap food_agrupar => Vazia();
        internal static Bitmap food_balao => Vazia();
        internal static Bitmap food_clientes => Vazia();
        internal static Bitmap food_clientes_botao => Vazia();
        internal static Bitmap food_extrato => Vazia();
        internal static Bitmap food_faturar => Vazia();
        internal static Bitmap food_menu_balcao => Vazia();
        internal static Bitmap food_menu_cartoes => Vazia();
        internal static Bitmap food_menu_delivery => Vazia();
        internal static Bitmap food_menu_mesas => Vazia();
        internal static Bitmap food_opcoes => Vazia();
        internal static Bitmap food_parcial => Vazia();
        internal static Bitmap food_pedido => Vazia();
        internal static Bitmap food_pedidos => Vazia();
        internal static Bitmap food_procurar => Vazia();
        internal static Bitmap food_produtos => Vazia();
        internal static Bitmap food_salvar => Vazia();
        internal static Bitmap food_touch => Vazia();
        internal static Bitmap food_troca => Vazia();
        internal static Bitmap check => Vazia();
        internal static Bitmap excel => Vazia();
        internal static Bitmap unlock => Vazia();
    }
}
