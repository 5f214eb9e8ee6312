namespace Pit.Types
{
    /// <summary>
    /// Kind of a message attached to a field by UpdateErrorMessage. The files use several
    /// spellings; Clear and None with an empty message clear the field's message.
    /// Errors (Error, Brak, Required, Popraw, Validation) block the wizards; the rest only inform.
    /// </summary>
    public enum WarningType
    {
        None = 0,
        Clear,
        Info,
        Information,
        Uwaga,
        Warning,
        Ostrzezenie,
        ObliczonoZle,
        Error,
        Brak,
        Required,
        Popraw,
        Validation,
    }
}
