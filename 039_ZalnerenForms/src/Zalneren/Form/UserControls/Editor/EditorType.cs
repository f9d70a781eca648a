/*
 * Declares an internal enum with implicit values CONTEM 0 and INTERVALODATA 1.
 */
namespace Zalneren.Form.UserControls.Editor
{
    enum EditorType
    {
        CONTEM,
        INTERVALODATA
    }
}
