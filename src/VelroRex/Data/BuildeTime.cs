/*
 * Groups day, hour, minute and second counts as four plain integers.
 */
namespace VelroRex.Data
{
    public struct BuildeTime
    {
        public int m_iDay;
        public int m_iHour;
        public int m_iMin;
        public int m_iSec;
    }
}
