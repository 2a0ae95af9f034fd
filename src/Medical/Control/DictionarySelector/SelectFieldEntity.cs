using System;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 与输入内容匹配的一列，如拼音码、五笔码、名称（设计器从 .resx 读出）
    /// </summary>
    [Serializable]
    public class SelectFieldEntity
    {
        /// <summary>列名</summary>
        public string FieldName { get; set; }
    }
}
