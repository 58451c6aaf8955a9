/*
 * Describes one logged operation: module, target, kind, data before and after, customer and
 * operator. Every member is a DataMember, so the whole record, operator included, travels to
 * AddOpRecord or AddOpRecordSP. Operater has no default and is null unless set.
 */
using System.Runtime.Serialization;

namespace DorvaTixCommon.Contract
{
    /// <summary>
    /// 操作记录(写入 action_log)
    /// </summary>
    [DataContract]
    public class OpRecord
    {
        /// <summary>模块: erp / sp</summary>
        [DataMember] public string Model { get; set; } = "";
        /// <summary>操作的界面或对象</summary>
        [DataMember] public string ClassName { get; set; } = "";
        [DataMember] public OpType OperationType { get; set; }
        [DataMember] public string OldData { get; set; } = "";
        [DataMember] public string NewData { get; set; } = "";
        [DataMember] public string Customer_id { get; set; } = "";
        [DataMember] public CurrentOperater Operater { get; set; }
    }
}
