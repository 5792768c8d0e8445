/*
 * Describes one account-type entry (name, type, class and in-use flag) as a node in a tree, where
 * only directory entries hold children. Values are fixed by the constructor and exposed read-only,
 * and children are appended through AddItem.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.Business {
    public sealed class AccTypeItem {
        private string _name;
        private emAccType _accType;
        private bool _isUsing;
        private emAccTypeClass _typeClass;
        /// <summary>
        /// Stays null for non-directory entries, so Items returns null for them rather than an
        /// empty list.
        /// </summary>
        private List<AccTypeItem> _items;
        private bool _isDir;

        public bool IsDir {
            get { return _isDir; }
        }

        public string Name {
            get { return _name; }
        }
        public emAccType AccType {
            get { return _accType; }
        }

        public bool IsUsing {
            get { return _isUsing; }
        }
        public emAccTypeClass TypeClass {
            get { return _typeClass; }
        }

        //子项
        public IList<AccTypeItem> Items {
            get { return _items; }
        }

        public AccTypeItem(string name, emAccType t, emAccTypeClass c,bool isDir,bool isUsing) {
            _name = name;
            _accType = t;
            _isUsing = isUsing;
            _typeClass = c;
            _isDir = isDir;
            // Only directory entries get a child list, which is why AddItem must check IsDir
            // first.
            if (isDir) {
                _items = new List<AccTypeItem>();
            }
        }

        public void AddItem(AccTypeItem i) {
            // Adding to a non-directory entry is silently ignored, with no error.
            if (!IsDir)
                return;
            _items.Add(i);
        }

    }
}
