/*
 * Holds one contact or organisation record as plain mutable state. The full constructor copies
 * each argument into its field, and each property reads or writes that field with no checks, so
 * the object enforces no rules on its values.
 */
using System;
namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 联系人/组织信息
	/// </summary>
	public sealed class PerOrgInfo
    {
        string _id;
        string _name;
        emPerOrgType _type;
        /// <summary>
        /// Nullable, so a record may carry no birthday at all; BirRemind is stored separately and
        /// is not tied to it here.
        /// </summary>
        DateTime? _birthday;
        bool _birRemind;
        /// <summary>
        /// Contact and Web start as empty strings when the parameterless constructor is used, while
        /// Name and Remark start as null; the full constructor replaces both with whatever it is
        /// given, null included.
        /// </summary>
        string _contact = "";
        string _web = "";
        string _remark;
        int _sortNO;
        DateTime _createTime;
        DateTime _updateTime;

        /// <summary>
		/// Constrauctor
		/// </summary>
		public PerOrgInfo()
		{
		}
		/// <summary>
		/// Parameter order puts sortNO before the two timestamps, so callers must match that order;
		/// both timestamps are taken as given, and nothing is stamped here.
		/// </summary>
		public PerOrgInfo(string id, string name, emPerOrgType ty,DateTime? birthday, bool birRemind,
            string contact,string web,string remark, int sortNO,DateTime createTime,DateTime updateTime)
		{
            this._id = id;
            this._name = name;
            this._type = ty;
            this._birthday = birthday;
            this._birRemind = birRemind;
            this._contact = contact;
            this._web = web;
            this._remark = remark;
            this._createTime = createTime;
            this._updateTime = updateTime;
            this._sortNO = sortNO;
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public emPerOrgType TheType
        {
            get { return _type; }
            set { _type = value; }
        }

        public DateTime? Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        public bool BirRemind
        {
            get { return _birRemind; }
            set { _birRemind = value; }
        }

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }

        public string Web
        {
            get { return _web; }
            set { _web = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public int SortNO
        {
            get { return _sortNO; }
            set { _sortNO = value; }
        }

        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
    }
}
