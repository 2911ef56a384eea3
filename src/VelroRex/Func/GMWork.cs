namespace VelroRex.Func
{
    /// <summary>The logged-in GM: name, level as text ("1" to "4") and the server's name.</summary>
    public class GMWork
    {
        private static GMWork _instance = new GMWork();
        public static GMWork Instance
        {
            get { return _instance; }
        }

        public string GMName;
        public string GMLvl;
        public string ServerName;
    }
}
