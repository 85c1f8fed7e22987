namespace Frame.Database
{
    /// <summary>Where and as whom to connect: the server, the login and the account-set database.</summary>
    public class ConnectMsg
    {
        public string server, user, password, sIniDataBase;
        public int port = 3306;
    }
}
