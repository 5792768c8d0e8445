/*
 * Declares one callback that receives an array of selected dates.
 */
using System;

namespace Selvetix.Comm.WinControlComm {
    /// <summary>
    /// 自定义的日历控件
    /// </summary>
    public interface ICustomizeDate {
        void SelectDateCallBack(DateTime[] t);
    }
}
