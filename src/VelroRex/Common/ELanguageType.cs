namespace VelroRex.Common
{
    /// <summary>Indices of the bulletin window's texts in the language table.</summary>
    public enum ELanguageType
    {
        qianduangonggao = 35,
        gonggaoneirong = 36,
        neibugonggao = 37,
        shuaxin = 38,
        shanchu = 39,
        gonggaochaxun = 40,
        biaihao = 41,
        fasonggm = 42,
        neirong = 43,
        fasongshijian = 44,
        youxiaoshijian = 45,
        tingzhishijian = 46,
        shjaijiange = 47
    }
}
