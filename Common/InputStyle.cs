namespace Common
{
    /// <summary>How a record dialog is opened: copy a record as a new one, or edit it.</summary>
    public enum InputStyle
    {
        CopyAdd,
        Update
    }
}
