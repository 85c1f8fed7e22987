namespace Frame
{
    /// <summary>
    /// The program's settings and the host hand-ins that the dialogs read.
    /// </summary>
    public static partial class global_Set
    {
        /// <summary>The host's services, set by the library's caller.</summary>
        public static IInteraction IInteraction;
    }
}
