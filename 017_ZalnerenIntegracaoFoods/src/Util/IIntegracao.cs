/*
 * Contract for an integration: active flag, connect, disconnect, order import and status update
 * returning RetornoIntegracao lists, and Dispose.
 */
using System.Collections.Generic;
using Zalneren.Entity.Foods.Infra;

namespace Zalneren.Integracao.Foods.Util
{
    public interface IIntegracao
    {
        bool EstaAtiva { get; }
        void Conectar();

        void Desconectar();

        List<RetornoIntegracao> ImportarPedidos(long pedido = 0);
        List<RetornoIntegracao> AtualizarStatusPedido(string pedido);

        void Dispose();
    }
}
