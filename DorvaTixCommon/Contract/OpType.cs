/*
 * Names the operation kinds stored in OpRecord. Most names are aliases set equal to Add, Update or
 * Delete, so they share that value and repeat its Description.
 */
using System.ComponentModel;

namespace DorvaTixCommon.Contract
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OpType
    {
        /// <summary>
        /// Add is 0, so an OpRecord whose OperationType is never set reads as Add.
        /// </summary>
        [Description("新增")]
        Add,
        [Description("新增")]
        Insert = Add,
        [Description("新增")]
        Append = Add,
        [Description("新增")]
        Create = Add,
        [Description("新增")]
        op_add = Add,
        [Description("新增")]
        新增 = Add,
        [Description("新增")]
        新增实体 = Add,
        /// <summary>
        /// Aliases do not advance the count, so Update is 1, Delete 2, 变更订单 3 and OPERATIONOTHER 6.
        /// </summary>
        [Description("修改")]
        Update,
        [Description("修改")]
        UPDATE = Update,
        [Description("修改")]
        Modify = Update,
        [Description("修改")]
        Edit = Update,
        [Description("修改")]
        修改 = Update,
        [Description("修改")]
        编辑 = Update,
        [Description("修改")]
        更新实体 = Update,
        [Description("删除")]
        Delete,
        [Description("删除")]
        Del = Delete,
        [Description("删除")]
        删除 = Delete,
        [Description("变更订单")]
        变更订单,
        [Description("重建")]
        Rebuild,
        [Description("查看")]
        DataView,
        [Description("其他")]
        OPERATIONOTHER,
    }
}
