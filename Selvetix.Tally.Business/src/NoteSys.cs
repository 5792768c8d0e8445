/*
 * Day-keyed notes and their reminders. Each method passes its work to NoteDAL after trimming any
 * date to midnight with date.Date, so every note belongs to one calendar day.
 */
using System;
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;

namespace Selvetix.Tally.Business
{
    /// <summary>
    /// 便签逻辑操作
    /// </summary>
    public sealed class NoteSys
    {
        public static int Save(DateTime date, string body, string noteText,bool isAwoke)
        {
            // Trimming the time here keeps a note saved at any hour under the same day key that
            // GetOne later uses.
            return NoteDAL.Save(date.Date, body,noteText,isAwoke);
        }
        /// <summary>
        /// 设置是否服务器提醒
        /// </summary>
        public bool SetAwoke(DateTime date, bool isAwoke)
        {
            return new NoteDAL().SetAwoke(date.Date, isAwoke);
        }
        /// <summary>
        /// 删除某日留言
        /// </summary>
        public bool DelOne(DateTime date)
        {
            return new NoteDAL().DelOne(date.Date);
        }
        public static NoteInfo GetOne(DateTime date)
        {
            return NoteDAL.GetOne(date.Date);
        }
        /// <summary>
        /// 搜索某留言
        /// </summary>
        public IList<NoteInfo> GetBySearch(string key)
        {
            return new NoteDAL().GetBySearch(key);
        }
        /// <summary>
        /// 某月所有留言
        /// </summary>
        public IList<NoteInfo> GetByMonth(DateTime date)
        {
            // Only the date part is passed, and NoteDAL decides which month range it covers.
            return new NoteDAL().GetByMonth(date.Date);
        }
        /// <summary>
        /// 某天所有提醒留言
        /// </summary>
        public static IList<NoteInfo> GetAwokeByDate(DateTime date)
        {
            return NoteDAL.GetAwokeByDate(date.Date);
        }

        /// <summary>
        /// 获得月列表
        /// 指定个数
        /// </summary>
        public IList<StringInt> GetGroupMonth(int sum)
        {
            // This overload limits the month list by a count, while the next one filters it by a
            // year string.
            return new NoteDAL().GetGroupMonth(sum);
        }
        /// <summary>
        /// 获得月列表
        /// 按年份
        /// </summary>
        public IList<StringInt> GetGroupMonth(string year)
        {
            return new NoteDAL().GetGroupMonth(year);
        }
        /// <summary>
        /// 获得年列表
        /// </summary>
        public IList<StringInt> GetGroupYear()
        {
            return new NoteDAL().GetGroupYear();
        }
    }
}
