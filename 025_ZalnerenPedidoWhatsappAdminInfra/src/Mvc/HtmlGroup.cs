/*
 * Wraps view content in a titled box panel. The constructor immediately writes, to the view's
 * writer, the opening column div, the box div, a header with the title and the opening box-body
 * div. Dispose writes the three matching closing divs, so anything rendered between construction
 * and Dispose, typically inside a using block, ends up in the box body. The disposed flag ensures
 * the closing tags are written only once, even if Dispose is called again.
 */
using System;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public class HtmlGroup : IDisposable
    {
        private readonly ViewContext viewContext;
        private bool disposed;
        private string groupName;
        private Width width;
        private string id;

        public HtmlGroup(ViewContext viewContext, string groupName, Width width = Width.Twelve, string id = "", string colorBorder = "box-primary")
        {
            this.viewContext = viewContext;
            this.groupName = groupName;
            this.width = width;
            this.id = id;
            // The id attribute is written only when an id is given, so an empty id leaves the
            // column div with no id at all.
            var idAttribute = string.IsNullOrEmpty(id) ? "" : $" id='{id}'";

            this.viewContext.Writer.Write($@"
            <div class='{width.ToSpanString()}'{idAttribute}>
                <div class='box {colorBorder}'>
                    <div class='box-header with-border'>
                        <h3 class='box-title'>{groupName}</h3>
                    </div>
                    <div class='box-body'>");
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The closing tags must be written at most once; a second write would close elements
            // that belong to the surrounding markup.
            if (!disposed)
            {
                disposed = true;
                EndGroup();
            }
        }

        private void EndGroup()
        {
            viewContext.Writer.Write("</div></div></div>");
        }
    }
}
