namespace DorvaTixControls
{
    /// <summary>订单上的日期输入框，与 SuperTimeDay 相同（Text 为 yyyyMMdd 或空串）。</summary>
    public class SxStdDataEdit : Controls.SuperTimeDay
    {
    }
}
