namespace Common
{
    /// <summary>What the Enter key does next in the goods selection window.</summary>
    public enum KeyEnterNumber
    {
        Refresh,
        SelectGoods
    }
}
