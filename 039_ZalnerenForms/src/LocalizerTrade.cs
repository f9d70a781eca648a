/*
 * Replaces a fixed set of DevExpress editor texts (message box buttons and navigator and
 * find-panel texts) with Portuguese strings. Every other id falls through to the DevExpress
 * default.
 */
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms
{
    class LocalizerTrade : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.MsgButtonOk:
                    // The ampersand marks the access-key letter of the button text.
                    return "&OK";
                case StringId.MsgButtonCancel:
                    return "&Cancelar";
                case StringId.MsgButtonYes:
                    return "&Sim";
                case StringId.MsgButtonNo:
                    return "&Não";
                case StringId.MsgButtonAbort:
                    return "&Abortar";
                case StringId.MsgButtonRetry:
                    return "&Tentar novamente";
                case StringId.MsgButtonIgnore:
                    return "&Ignorar";
                case StringId.LabelFormatFindPanelInfo:
                    // {0} and {1} are filled in by DevExpress.
                    return "Registro {0} de {1}";
                case StringId.NavigatorTextInfo:
                    return "Registro {0} de {1}";
                case StringId.NavigatorTextItemIndex:
                    return "Anterior";
                case StringId.NavigatorNextPageTip:
                    return "Próxima página";
                case StringId.NavigatorPriorPageTip:
                    return "Página anterior";
                case StringId.NavigatorLastPageTip:
                    return "Última página";
                case StringId.NavigatorFirstPageTip:
                    return "Primeira página";
                default:
                    break;
            }
            // Reached for each id not in the switch, so those keep the built-in text.
            return base.GetLocalizedString(id);
        }
    }
}
