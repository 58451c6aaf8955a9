/*
 * Carries one reminder for addMessageRemind or addMessageRemindSP. Senddate has no default, so it
 * is DateTime.MinValue until set, and Read starts at "0".
 */
using System;
using System.Runtime.Serialization;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 消息提醒(z_message_remind)
    /// </summary>
    [DataContract]
    public class MessageMind
    {
        [DataMember] public int Id { get; set; }
        /// <summary>接收人员工编号,多个以逗号分隔</summary>
        [DataMember] public string Staffnumber { get; set; } = "";
        [DataMember] public string Title { get; set; } = "";
        [DataMember] public string Info { get; set; } = "";
        [DataMember] public DateTime Senddate { get; set; }
        /// <summary>已读标记 "0"/"1"</summary>
        [DataMember] public string Read { get; set; } = "0";
    }
}
