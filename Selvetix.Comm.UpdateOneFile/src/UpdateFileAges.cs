/*
 * Carries an asynchronous update's outcome to event handlers: a success flag and a message, both
 * set in the constructor and read-only afterward.
 */
using System;

namespace Selvetix.Comm.UpdateOneFile
{
    /// <summary>
    /// 更新文件代理事件参数
    /// </summary>
    public class UpdateFileAges : EventArgs
    {
        private bool _isOk;
        private string _msg;
        public UpdateFileAges(bool isOk,string msg)
        {
            _isOk = isOk;
            _msg = msg;
        }

        public bool IsOk
        {
            get { return _isOk; }
        }

        public string Msg
        {
            get { return _msg; }
        }
    }

}
