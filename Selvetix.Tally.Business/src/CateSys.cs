/*
 * Keeps the category hierarchy in memory as a tree of CateCache nodes under a made-up root with Id
 * "0", built from CateDAL.GetAll and shared through the static Cate property. The CateSys write
 * methods call CateDAL first and act on the cache only when it reports success. Add, Edit, SetSort
 * and Unite then rebuild the whole tree, while Del and SetUserHide change one node in place. Each
 * node holds its CateInfo, its children keyed by id, a parent link and CPath, a comma-separated
 * list of quoted ids for itself and every node added below it. Unite checks CPath to refuse merges
 * into a descendant. The static helpers sort emCateType values into numeric bands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DBAccess;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.Business
{
    public sealed class CateSys
    {
        /// <summary>
        /// Only BuildCateCache takes this lock, so builds run one at a time; the Cate getter reads
        /// _root without it.
        /// </summary>
        private static object lockCache = new object();
        /// <summary>
        /// Null until the first build, then replaced by each rebuild; Del and SetUserHide change
        /// nodes inside the current tree instead.
        /// </summary>
        private static CateCache _root;
        public static CateCache Cate
        {
            get
            {
                // Builds on first use; afterwards returns the current tree, which always holds at
                // least the made-up root.
                if (_root == null) BuildCateCache();
                return _root;
            }
        }

        //
        // Summary:
        //     是否是系统收入类型
        //
        // Parameters:
        //   t:
        //     类型
        public static bool IsIn(emCateType t)
        {
            // The value is narrowed to a byte and then accepted in the band 101 through 200, so
            // 150 passes while 100 and 201 do not.
            byte type = (byte)t;
            return 100 < type && type < 201;
        }

        //
        // Summary:
        //     是否是系统支出类型
        //
        // Parameters:
        //   t:
        //     类型
        public static bool IsOut(emCateType t)
        {
            // Everything below 101, including 0, falls in this band.
            return ((int)t) < 101;
        }

        //
        // Summary:
        //     是否是系统内置类型
        //
        // Parameters:
        //   t:
        //     类型
        public static bool IsSys(emCateType t)
        {
            // Anything above 200 falls in this band; 200 itself does not.
            return ((int)t) > 200;
        }

        //
        // Summary:
        //     判断此分类id是否被使用
        //
        // Parameters:
        //   id:
        //     分类id
        public bool IsUsered(string id)
        {
            // Asks the database on each call; the cached tree is not consulted.
            return new CateDAL().IsUsered(id);
        }

        public bool HaveName(string name)
        {
            return new CateDAL().HaveName(name);
        }
        //
        // Summary:
        //     有相同名字返回true
        //
        // Parameters:
        //   name:
        //     分类名称
        public bool HaveName(string name, string Id)
        {
            return new CateDAL().HaveName(name, Id);
        }

        public int Add(ref CateInfo c)
        {
            // A top-level category is given the root id "0" as its parent; reading Cate here
            // builds the tree first if none exists yet.
            if (c.Level == 1) c.ParentId = Cate.Id;
            int ret = new CateDAL().Add(ref c);
            // Only a result of 1 leads to a full rebuild, which gives the new node its place and
            // its CPath entries.
            if (ret == 1) BuildCateCache();
            return ret;
        }

        public int Edit(CateInfo c, byte oldLev)
        {
            // oldLev is passed on to the data layer; on 1 the tree is rebuilt from the database
            // instead of patched.
            int ret = new CateDAL().Edit(c,oldLev);
            if (ret == 1) BuildCateCache();
            return ret;
        }

        //
        // Summary:
        //     根据ID删除分类 前提：此分类无子分类，且无账单使用
        public int Del(string Id)
        {
            int ret = new CateDAL().Del(Id);
            if (ret == 1)
            {
                // Instead of a rebuild, the node is found in the current tree and detached from
                // its parent, which also removes its id from the CPath of that parent and of every
                // ancestor; the id must already be in the cached tree.
                GetCateCache(Cate, Id).Parent.RemoveChild(Id);
            }
            return ret;
        }

        public bool SetSort(string id1, string sortNo1, string id2, string sortNo2)
        {
            // The sort numbers are crossed: id1 is stored with sortNo2 and id2 with sortNo1, so A
            // with "3" and B with "5" end up as A=5 and B=3.
            bool ret = new CateDAL().SetSort(id1, sortNo2, id2, sortNo1);
            if (!ret) return false;
            // The cached nodes still carry the old SortNO values, so the tree is rebuilt.
            BuildCateCache();
            return true;
        }

        public bool SetUserHide(string id, bool isHide)
        {
            bool ret = new CateDAL().SetUserHide(id, isHide);
            // Changes the cached node in place; the setter writes through to that node's CateInfo,
            // the same object GetCateCache(string) returns.
            if (ret) GetCateCache(Cate,id).UserHide = isHide;
            return ret;
        }

        public bool Unite(CateInfo from, CateInfo to)
        {
            // Merging a category into itself or merging away a system category is refused before
            // any database work.
            if (from.Id == to.Id || from.IsSys) return false;
            // from's CPath lists its own id and every id below it, so a merge into any descendant
            // is refused; CPath "'7','12','15'" blocks to.Id "12", and the quotes stop "1" from
            // matching "'12'".
            if (GetCateCache(Cate, from.Id).CPath.Contains("'" + to.Id + "'")) return false;
            bool ret = new CateDAL().Unite(from, to);
            if (ret) BuildCateCache();
            return ret;
        }

        public static void BuildCateCache()
        {
            // The screens' background threads build the cache too: one builds at a time, and the
            // fresh tree replaces _root once it is filled. Each parent must appear in GetAll before
            // its children, or the parent lookup fails.
            lock (lockCache)
            {
                CateInfo root = new CateInfo();
                root.Id = "0";
                root.Name = "root";
                root.ParentId = "";
                CateCache tree = new CateCache(null, root);

                IList<CateInfo> ls = new CateDAL().GetAll();
                foreach (CateInfo i in ls)
                {
                    // Level 1 hangs directly off the root; deeper levels search the partly built
                    // tree for ParentId, and each AddChild appends the new id to the CPath of its
                    // parent and every ancestor.
                    if (i.Level == 1) tree.AddChild(i);
                    else GetCateCache(tree, i.ParentId).AddChild(i);
                }
                _root = tree;
            }
        }

        public static CateCache GetCateCache(CateCache c, string id)
        {
            // Depth-first: checks c, then c's direct children by key, then recurses into each
            // child; returns null when the id is nowhere in c's subtree.
            if (c.Id == id) return c;
            if (c.Nodes.ContainsKey(id)) return c.Nodes[id];
            foreach (CateCache i in c.Nodes.Values)
            {
                CateCache ret = GetCateCache(i, id);
                if (ret != null) return ret;
            }
            return null;
        }

        /// <summary>
        /// Searches the shared tree, building it if needed; the id must be present, since the Info
        /// of a null lookup cannot be read.
        /// </summary>
        public static CateInfo GetCateCache(string cateId) { return GetCateCache(Cate, cateId).Info; }
    }

    public sealed class CateCache
    {
        CateInfo _info;
        Dictionary<string, CateCache> _nodes;
        CateCache _parent;
        /// <summary>
        /// Quoted ids of this node and every node added under it, such as "'5','9'"; AddCPath and
        /// RemoveCPath keep it current.
        /// </summary>
        string _cPath;

        public CateInfo Info { get { return _info; } }

        public CateCache(CateCache parnet, CateInfo info)
        {
            _info = info;
            _nodes = new Dictionary<string, CateCache>();
            // A new node's path starts with only its own quoted id.
            _cPath = "'" + info.Id + "'";
            _parent = parnet;
        }

        public Dictionary<string, CateCache> Nodes
        {
            get { return this._nodes; }
            set { this._nodes = value; }
        }

        public CateCache Parent
        {
            get { return this._parent; }
            set { this._parent = value; }
        }

        public string CPath
        {
            get { return this._cPath; }
            set { this._cPath = value; }
        }

        /// <summary>
        /// These properties read and write the node's CateInfo; setting Id changes neither the key
        /// the parent stores this node under nor any CPath.
        /// </summary>
        public string Id
        {
            get { return _info.Id; }
            set { _info.Id = value; }
        }
        //
        // Summary:
        //     分类名称
        public string Name
        {
            get { return _info.Name; }
            set { _info.Name = value; }
        }
        //
        // Summary:
        //     父分类ID
        public string ParentId
        {
            get { return _info.ParentId; }
            set { _info.ParentId = value; }
        }
        //
        // Summary:
        //     分类类型
        public emCateType CateType
        {
            get { return _info.CateType; }
            set { _info.CateType = value; }
        }
        //
        // Summary:
        //     分类级别
        public byte Level
        {
            get { return _info.Level; }
            set { _info.Level = value; }
        }
        //
        // Summary:
        //     分类排序
        public int SortNO
        {
            get { return _info.SortNO; }
            set { _info.SortNO = value; }
        }
        //
        // Summary:
        //     备注
        public string Remark
        {
            get { return _info.Remark; }
            set { _info.Remark = value; }
        }
        //
        // Summary:
        //     分类是否隐藏
        public bool UserHide
        {
            get { return _info.UserHide; }
            set { _info.UserHide = value; }
        }
        //
        // Summary:
        //     系统隐藏
        public bool SysHide
        {
            get { return _info.SysHide; }
            set { _info.SysHide = value; }
        }
        //
        // Summary:
        //     是否是系统类别
        public bool IsSys
        {
            get { return _info.IsSys; }
            set { _info.IsSys = value; }
        }
        //
        // Summary:
        //     此分类是不是债务分类
        public bool IsDebt
        {
            get { return _info.IsDebt; }
            set { _info.IsDebt = value; }
        }
        //
        // Summary:
        //     创建时间
        public DateTime CreateTime
        {
            get { return _info.CreateTime; }
            set { _info.CreateTime = value; }
        }
        //
        // Summary:
        //     更新时间
        public DateTime UpdateTime
        {
            get { return _info.UpdateTime; }
            set { _info.UpdateTime = value; }
        }

        internal void AddChild(CateInfo info)
        {
            CateCache node = new CateCache(this, info);
            string id = info.Id;
            // Dictionary.Add throws on a duplicate key, so one id cannot sit twice under the same
            // parent.
            this.Nodes.Add(id, node);
            AddCPath(id);
        }

        void AddCPath(string id)
        {
            // Walks up to the root: a root "'0'" that gains child 5 becomes "'0','5'", and adding
            // 9 under 5 makes node 5 "'5','9'" and the root "'0','5','9'".
            CPath += ",'" + id + "'";
            if (Parent != null) Parent.AddCPath(id);
        }

        internal void Edit(CateInfo i)
        {
            if (Id != i.Id) throw new Exception("id not same!");
            // Swaps in the new CateInfo only when the ids match; children, parent and CPath are
            // left as they are.
            _info = i;
        }

        internal void RemoveChild(string id)
        {
            // Only a direct child can be removed; the id of a grandchild throws even though that
            // node exists further down.
            if (!Nodes.ContainsKey(id)) throw new Exception("not exist the child cate!");
            // Only this id is removed from the paths, not the ids of nodes below it, which matches
            // Del's rule that the category has no subcategories.
            RemoveCPath(id);
            Nodes.Remove(id);
        }

        void RemoveCPath(string id)
        {
            // Each entry after the first is stored with a leading comma, so a node's own first id
            // is never removed, and the quotes leave "'12'" in place when removing "1".
            CPath = CPath.Replace(",'" + id + "'", "");
            if (Parent != null) Parent.RemoveCPath(id);
        }
    }
}
