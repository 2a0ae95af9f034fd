namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择框输入内容与字典行的匹配方式（不同版本的设计器写入的名称不同，同义的值匹配方式相同）
    /// </summary>
    public enum SelectMatch
    {
        /// <summary>从头匹配</summary>
        Default,
        /// <summary>从头匹配</summary>
        Left,
        /// <summary>从头匹配</summary>
        Begin,
        /// <summary>从头匹配</summary>
        ByBegin,
        /// <summary>从头匹配</summary>
        StartWith,
        /// <summary>从头匹配</summary>
        Auto,
        /// <summary>从头匹配</summary>
        AnyFirstField,
        /// <summary>从头匹配</summary>
        Name,
        /// <summary>从头匹配</summary>
        Sound,
        /// <summary>包含即匹配</summary>
        Like,
        /// <summary>包含即匹配</summary>
        Contains,
        /// <summary>包含即匹配</summary>
        Anywhere,
        /// <summary>包含即匹配</summary>
        Fuzzy,
        /// <summary>整个值相等</summary>
        Equal,
        /// <summary>整个值相等</summary>
        EqualSelect,
        /// <summary>整个值相等</summary>
        AllCharacter,
        /// <summary>整个值相等</summary>
        全字符匹配,
        /// <summary>不按输入过滤</summary>
        否
    }
}
