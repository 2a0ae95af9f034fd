using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择框的设置：从哪个表取哪些行、显示哪些列、按哪些列匹配输入
    /// </summary>
    public class SelectSettingEntity
    {
        private List<FieldEntity> fieldList = new List<FieldEntity>();
        private List<SelectFieldEntity> selectFieldList = new List<SelectFieldEntity>();

        public int Id { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public int SortNumber { get; set; }

        /// <summary>字典表（视图）</summary>
        public string TableName { get; set; }
        /// <summary>条件（不含 where），空为全部</summary>
        public string WhereClause { get; set; }
        /// <summary>排序（不含 order by）</summary>
        public string OrderClause { get; set; }
        /// <summary>最多取几行，空为不限</summary>
        public string Top { get; set; }
        /// <summary>选中后显示在输入框里的列</summary>
        public string NameField { get; set; }
        public string IdField { get; set; }
        public string CTableName { get; set; }
        public string Displayname { get; set; }
        public string BlobField { get; set; }
        public string ColorField { get; set; }

        /// <summary>选择列表显示的列，空为表的全部列</summary>
        public List<FieldEntity> FieldList
        {
            get { return fieldList; }
        }

        /// <summary>与输入内容匹配的列，空为 NameField 及表中的 PYSM00、WBSM00</summary>
        public List<SelectFieldEntity> SelectFieldList
        {
            get { return selectFieldList; }
        }

        /// <summary>匹配方式</summary>
        public SelectMatch SelectMatch { get; set; }
        /// <summary>选择列表的大小</summary>
        public Size SelectorSize { get; set; }
        public bool SmallForm { get; set; }
        public bool KeepConn { get; set; }
        public DataSet GlobalDataSet { get; set; }
        public bool PageFlag { get; set; }
        public string PageCount { get; set; }

        public bool BlnTree { get; set; }
        public string TreeTableName { get; set; }
        public string TreeCTableName { get; set; }
        public string TreeNameField { get; set; }
        public string TreeValueField { get; set; }
        public string TreeWhereClause { get; set; }
        public string TreeOrderClause { get; set; }
        public int TreeLevelNumber { get; set; }
        public string TreeLevelField { get; set; }
        public string TreeLevelType { get; set; }
        public string TreeLevelParentField { get; set; }
        public string TreeLevelChildField { get; set; }
        public string TreeMatchField { get; set; }
        public string TreeMatchFieldType { get; set; }
        public string TreeMatchType { get; set; }
    }
}
