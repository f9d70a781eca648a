/*
 * Renders a Bootstrap-style anchor button with a Font Awesome icon, taking the record id and extra
 * CSS classes from anonymous objects by reflection. Both ButtonActionLink overloads forward to
 * HelperActionLink, which the data grid also calls directly.
 */
using System;
using System.Linq;
using System.Reflection;

using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class ButtonActionLinkExtencions
    {
        public static MvcHtmlString ButtonActionLink(this HtmlHelper htmlHelper, string textButton, string textToolTip, string url, object routeValues, object htmlAttribute)
        {    
            var retorno = ButtonActionLinkExtencions.HelperActionLink(textButton, textToolTip, url, routeValues, htmlAttribute);
            return retorno;
        }

        /// <summary>
        /// Passes an empty tooltip, so the anchor is rendered with title=''.
        /// </summary>
        public static MvcHtmlString ButtonActionLink(this HtmlHelper htmlHelper, string textButton, string url, object routeValues, object htmlAttribute)
        {   
            var retorno = ButtonActionLinkExtencions.HelperActionLink(textButton, "", url, routeValues, htmlAttribute);
            return retorno;
        }

        public static MvcHtmlString HelperActionLink(string textButton, string textToolTip, string url, object routeValues, object htmlAttribute)
        {    
            // Attribute values use single quotes, so each input is HTML-encoded before it is
            // inserted into the markup.
            var format = "<a class='{3} margem' title='{5}'  href='{0}/{1}'><i class='{4}'></i> {2}</a>";

            // Without an "id" property in routeValues, id stays empty and the href ends in
            // "{url}/".
            string id = "";
            if (routeValues != null)
            {
                // The property name is matched case-insensitively, so both new { id = 5 } and new
                // { Id = 5 } give id "5".
                var AborberParm = routeValues.GetType().GetProperties().Where(w => w.Name.ToLower().Equals("id")).FirstOrDefault();
                if (AborberParm != null)
                {
                    id = Convert.ToString(AborberParm.GetValue(routeValues, null));
                }
            }
            
            var Classa = "btn";
            // class_i is appended after a space, so class_i "fa-search" yields the icon class "fa
            // fa-search".
            var Classi = "fa ";
            if (htmlAttribute != null)
            {
                var AborberParm = htmlAttribute.GetType().GetProperties().Where(w => w.Name.ToLower().Equals("class_a")).FirstOrDefault();
                if (AborberParm != null)
                {
                    Classa = Classa + " " + Convert.ToString(AborberParm.GetValue(htmlAttribute, null));
                }

                AborberParm = htmlAttribute.GetType().GetProperties().Where(w => w.Name.ToLower().Equals("class_i")).FirstOrDefault();
                if (AborberParm != null)
                {
                    Classi = Classi + " " + Convert.ToString(AborberParm.GetValue(htmlAttribute, null));
                }
            }
            return new MvcHtmlString(string.Format(format, HttpUtility.HtmlAttributeEncode(url), HttpUtility.HtmlAttributeEncode(id), HttpUtility.HtmlEncode(textButton), HttpUtility.HtmlAttributeEncode(Classa), HttpUtility.HtmlAttributeEncode(Classi), HttpUtility.HtmlAttributeEncode(textToolTip)));
        }


    }
}
