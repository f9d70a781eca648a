/*
 * Fluent chart builder. Each setter returns the builder so calls can chain, and Render, which
 * returns void, ends the chain.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public interface IHtmlDataChart<TViewModel>
    {
        IHtmlDataChart<TViewModel> Title(string title);
        IHtmlDataChart<TViewModel> PositionLegend(string position);
        IHtmlDataChart<TViewModel> Legend(bool mostrar);
        IHtmlDataChart<TViewModel> Id(string id);
        IHtmlDataChart<TViewModel> Type(string type);
        void Render();
    }
}
