namespace Com.Obvivio.NursingStation.Common
{
    /// <summary>
    /// 数据处理状态：绑定记录单时翻到哪一页（BindDate 的页标志）
    /// </summary>
    public static class DisposeStatus
    {
        /// <summary>查询后显示最后一页</summary>
        public const int Query = 4;

        /// <summary>保存后停在当前页</summary>
        public const int Save = 5;
    }
}
