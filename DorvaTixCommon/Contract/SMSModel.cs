/*
 * Holds one text message for sendMessageimmediately. Every field is a string defaulting to empty,
 * so the send time is text rather than a DateTime and is not checked here.
 */
using System.Runtime.Serialization;

namespace DorvaTixCommon.Contract
{
    /// <summary>
    /// 即时短信
    /// </summary>
    [DataContract]
    public class SMSModel
    {
        [DataMember] public string Telnum { get; set; } = "";
        [DataMember] public string Telcontent { get; set; } = "";
        /// <summary>发送时间 yyyy-MM-dd HH:mm</summary>
        [DataMember] public string Sendtime { get; set; } = "";
        [DataMember] public string Shop_code { get; set; } = "";
        [DataMember] public string Shop_name { get; set; } = "";
    }
}
