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

        /// <summary>The host's goods selection window (one kept and reused for the bills).</summary>
        Common.FrmD_SelectGoodsX GetWindows_SelectGoods();

        /// <summary>Tells the host that the goods categories changed, so its goods selection window reloads its tree.</summary>
        void RefreshTree_SelectGoods();
    }
}
