/*
 * Groups year, month and day as three plain integers.
 */
namespace VelroRex
{
    struct TimeFrom
    {
        public int m_iYear;
        public int m_iMonth;
        public int m_iDay;
    }
}
