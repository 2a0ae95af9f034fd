namespace com.obvivio.enum1
{
    /// <summary>
    /// 记录单按何种条件取数：绑定时翻到哪一页（BindDate 的页标志）
    /// </summary>
    public static class ExecuteConditionType
    {
        /// <summary>按流转信息（记录期间）取数，显示最后一页</summary>
        public const int GetByLzxx = 4;

        /// <summary>按选中的页码取数，停在该页</summary>
        public const int GetByPageIndex = 5;
    }
}
