namespace FengShenMessage
{
    public class BaseMessage
    {
        /// <summary>Session ids the windows send on; the first link, the GM server's, is 0.</summary>
        public enum ProtocolID
        {
            GAMEMESSAGE_BASE = 0
        }
    }
}
