/*
 * Declares SYRITU, a row class of plain settable values with no logic, and Template売価SUB, which
 * adds no members to the MultiRow Template it derives from.
 */
namespace H1210MT
{
    /// <summary>
    /// 売価タブの１行（商品の売価区分ごとの掛率・売価）
    /// </summary>
    public class SYRITU
    {
        public int Line { get; set; }
        public long BkKubn { get; set; }
        public string KubnName { get; set; }
        public decimal Ritu { get; set; }
        public decimal Ukins { get; set; }
        public decimal Ukin { get; set; }
    }

    /// <summary>
    /// 売価タブの明細テンプレート
    /// </summary>
    public class Template売価SUB : GrapeCity.Win.MultiRow.Template
    {
    }
}
