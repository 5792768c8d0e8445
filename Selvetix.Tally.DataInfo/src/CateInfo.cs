/*
 * Holds one income or expense category as a plain record, placed under its parent by ParentId and
 * at a depth given by Level, with flags for user hiding, system hiding, system categories and debt
 * categories. The three constructors fill none, two or all of the fields. ToString returns the
 * name, so lists and grids show categories by name.
 */
using System;

namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 收支分类信息类
    /// </summary>
    public sealed class CateInfo
    {
        private string _id;
        /// <summary>分类ID</summary>
        public string Id { get { return _id; } set { _id = value; } }

        private string _name;
        /// <summary>分类名称</summary>
        public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// Starts as an empty string, not null, so a category made by the first two constructors
        /// has ParentId "". The full constructor overwrites it with whatever is passed, null
        /// included.
        /// </summary>
        private string _parentId = "";
        /// <summary>父分类ID</summary>
        public string ParentId { get { return _parentId; } set { _parentId = value; } }

        private emCateType _cateType;
        /// <summary>分类类型</summary>
        public emCateType CateType { get { return _cateType; } set { _cateType = value; } }

        /// <summary>
        /// A byte, so the level is limited to 0 through 255.
        /// </summary>
        private byte _level;
        /// <summary>分类级别</summary>
        public byte Level { get { return _level; } set { _level = value; } }

        private int _sortNO;
        /// <summary>分类排序</summary>
        public int SortNO { get { return _sortNO; } set { _sortNO = value; } }

        /// <summary>
        /// Also starts as "" rather than null, unless the full constructor passes another value.
        /// </summary>
        private string _remark = "";
        /// <summary>备注</summary>
        public string Remark { get { return _remark; } set { _remark = value; } }

        private bool _userHide;
        /// <summary>分类是否隐藏</summary>
        public bool UserHide { get { return _userHide; } set { _userHide = value; } }

        private bool _sysHide;
        /// <summary>系统隐藏</summary>
        public bool SysHide { get { return _sysHide; } set { _sysHide = value; } }

        private bool _isSys;
        /// <summary>是否是系统类别</summary>
        public bool IsSys { get { return _isSys; } set { _isSys = value; } }

        private bool _isDebt;
        /// <summary>此分类是不是债务分类</summary>
        public bool IsDebt { get { return _isDebt; } set { _isDebt = value; } }

        private DateTime _createTime;
        /// <summary>创建时间</summary>
        public DateTime CreateTime { get { return _createTime; } set { _createTime = value; } }

        private DateTime _updateTime;
        /// <summary>更新时间</summary>
        public DateTime UpdateTime { get { return _updateTime; } set { _updateTime = value; } }

        public CateInfo()
        {
        }

        /// <summary>
        /// Only the id and name; used to preselect a system category in the tally forms.
        /// </summary>
        public CateInfo(string id, string name)
        {
            // CateType keeps its enum's default value, the flags stay false, Level and SortNO stay
            // 0, and both times stay DateTime.MinValue.
            _id = id;
            _name = name;
        }

        /// <summary>
        /// Copies every argument into its field, with no checks.
        /// </summary>
        public CateInfo(string id, string name, string parentId, emCateType cateType, byte level, int sortNO,
            string remark, bool userHide, bool sysHide, bool isSys, bool isDebt, DateTime createTime, DateTime updateTime)
        {
            _id = id;
            _name = name;
            _parentId = parentId;
            _cateType = cateType;
            _level = level;
            _sortNO = sortNO;
            _remark = remark;
            _userHide = userHide;
            _sysHide = sysHide;
            _isSys = isSys;
            _isDebt = isDebt;
            _createTime = createTime;
            _updateTime = updateTime;
        }

        /// <summary>The name, as a grid cell or list shows the category.</summary>
        public override string ToString()
        {
            // Gives null when Name was never set, as after the parameterless constructor.
            return _name;
        }
    }
}
