/*
 * Keeps one process-wide list of thing names, loaded from ThingDAL on first use. The list is
 * reloaded after each add, delete or rename that returns 1. HaveThing checks names against that
 * list.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    public sealed class ThingSys
    {
        /// <summary>
        /// Null until ThingAll is first read; then replaced only by a full reload after a change
        /// that succeeds.
        /// </summary>
        private static IList<string> _thingLs;
        public static IList<string> ThingAll 
        {
            get 
            {
                if (_thingLs == null) _thingLs = new ThingSys().GetAll();
                return _thingLs;
            }
        }

        public bool HaveThing(string thing)
        {
            // Exact, case-sensitive comparison against the cached list, which loads here on first
            // use.
            foreach (string i in ThingAll)
            {
                if (i == thing) return true;
            }
            return false;
        }

        public IList<string> GetAll()
        {
            return new ThingDAL().GetAll();
        }

        public int Add(string thing)
        {
            int ret = new ThingDAL().Add(thing);
            if (ret == 1) _thingLs = new ThingSys().GetAll();
            return ret;
        }

        public int UsedCount(string thing)
        {
            return new ThingDAL().UsedCount(thing);
        }

        public int Del(string thing)
        {
            int ret = new ThingDAL().Del(thing);
            if (ret == 1) _thingLs = new ThingSys().GetAll();
            return ret;
        }

        public int Edit(string oldName, string newName)
        {
            int ret = new ThingDAL().Edit(oldName, newName);
            if (ret == 1) _thingLs = new ThingSys().GetAll();
            return ret;
        }
    }
}
