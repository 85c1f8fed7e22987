using System;

namespace Frame
{
    public static class Comm
    {
        /// <summary>The message of an exception and of the exceptions inside it, one a line.</summary>
        public static string ConvertEx(Exception ex)
        {
            string msg = "";
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                msg += (msg == "" ? "" : "\r\n") + e.Message;
            }
            return msg;
        }
    }
}
