/*
 * Declares a public enum with lowercase members show 0 and print 1.
 */
namespace Zalneren.Form.UtilControls
{
    public enum PrepareType
    {
        show,
        print
    }
}
