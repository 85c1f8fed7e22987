namespace Parameters
{
    /// <summary>How a row is shown in a list: its name and a note.</summary>
    public class o_ImgType
    {
        public string str_Img_Name, str_Img_Memo;
    }
}
