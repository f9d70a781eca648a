/*
 * Declares an internal interface that takes a DataTable and returns a display text and a value as
 * strings.
 */
using System.Data;

namespace Zalneren.Form.UserControls.Editor
{
    interface IUserControlEditor
    {
        void SetData( DataTable data );

        string GetDisplayText();

        string GetValue();
    }
}
