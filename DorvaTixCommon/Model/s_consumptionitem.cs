/*
 * Holds one item setting, sent to alertitem along with the old name and shop id. Counts are ints,
 * and costs and prices are decimal.
 */
using System.Runtime.Serialization;

namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 项目设置(s_consumptionitem)
    /// </summary>
    [DataContract]
    public class s_consumptionitem
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string category { get; set; } = "";
        [DataMember] public string ckssubtype { get; set; } = "";
        [DataMember] public string item_name { get; set; } = "";
        [DataMember] public string item_size { get; set; } = "";
        [DataMember] public int item_pagecount { get; set; }
        [DataMember] public int item_sheetscount { get; set; }
        [DataMember] public decimal item_costs { get; set; }
        [DataMember] public decimal item_price { get; set; }
        /// <summary>
        /// isconversion, iscanuse and iscanupdate are int flags, while
        /// alertconsumptionitemsubtypetable takes its canupdate as a short.
        /// </summary>
        [DataMember] public int isconversion { get; set; }
        [DataMember] public string item_remark { get; set; } = "";
        [DataMember] public int iscanuse { get; set; }
        [DataMember] public int iscanupdate { get; set; }
        [DataMember] public decimal outprice { get; set; }
        [DataMember] public string outmeasure { get; set; } = "";
    }
}
