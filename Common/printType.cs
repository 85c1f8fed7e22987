namespace Common
{
    /// <summary>
    /// How Frm_PrintBase treats its report: preview with a print button, preview only (OK prints
    /// nothing and only confirms), or print at once without showing the preview.
    /// The first member is the default(printType) that Frm_PrintBase's Load gives the 打印/关闭 captions.
    /// </summary>
    public enum printType
    {
        prType_预览_打印,
        prType_预览_不打印,
        prType_直接打印
    }
}
