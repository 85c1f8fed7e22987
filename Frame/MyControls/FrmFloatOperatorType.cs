namespace Frame.MyControls
{
    /// <summary>The state a record dialog is opened in, passed as its number in _strOperatorType.</summary>
    public enum FrmFloatOperatorType
    {
        只读状态
    }
}
