using System;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择列表显示的一列（设计器从 .resx 读出）
    /// </summary>
    [Serializable]
    public class FieldEntity
    {
        /// <summary>列名</summary>
        public string FieldName { get; set; }

        /// <summary>列标题，空用列名</summary>
        public string Caption { get; set; }

        /// <summary>列宽，0 为自动</summary>
        public int Width { get; set; }
    }
}
