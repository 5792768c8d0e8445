using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>常用字</summary>
    public sealed class CommWordSys
    {
        /// <summary>添加常用字</summary>
        public bool Add(string w) { return new CommWordDAL().Add(w); }
        /// <summary>删除常用字</summary>
        public bool Del(string id) { return new CommWordDAL().Del(id); }
        /// <summary>获取所有常用字</summary>
        public static IList<CommWordInfo> GetAll() { return CommWordDAL.GetAll(); }
        /// <summary>修改常用字顺序</summary>
        public bool EditNO(IList<CommWordInfo> ls) { return new CommWordDAL().EditNO(ls); }
    }
}
