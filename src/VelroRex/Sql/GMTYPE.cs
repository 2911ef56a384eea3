namespace VelroRex.Sql
{
    /// <summary>GM levels as the account windows number them (combo box index + 1).</summary>
    public class GMTYPE
    {
        public const int GAOJI = 1;
        public const int ZHONGJI = 2;
        public const int DIJI = 3;
        public const int TEJI = 4;
    }
}
