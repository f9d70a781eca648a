namespace Zalneren.Forms
{
    /// <summary>
    /// Possible states of a form operation.
    /// </summary>
    public enum OperationForm
    {
        /// <summary>
        /// Insert a new object.
        /// </summary>
        Insert,
        /// <summary>
        /// Updade the already existing object.
        /// </summary>
        Update,
        /// <summary>
        /// Delete the already existing object.
        /// </summary>
        Delete,
        /// <summary>
        /// Open the screen just to view the object (in read only).
        /// </summary>
        View,

        /// <summary>
        /// Not part of the documented modes; appended after View so existing ordinal values stay
        /// unchanged.
        /// </summary>
        None,
        /// <summary>
        /// Appended last so the ordinals of earlier members do not shift.
        /// </summary>
        Duplicated
    }
}
