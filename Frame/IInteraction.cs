namespace Frame
{
    /// <summary>
    /// What the host program (the ERP's main window) does for the library: it is handed in by the
    /// library's caller through global_Set.IInteraction.
    /// </summary>
    public interface IInteraction
    {
        /// <summary>Tells the host that an action animation of this kind has played.</summary>
        void ShowAction(string actionKind);
    }
}
