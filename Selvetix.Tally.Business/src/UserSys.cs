/*
 * Manages user records through UserDAL, and encrypts and decrypts passwords with StringEncryptRij
 * and StringDecryptRij using the key the caller passes in. Add, Edit and GetName encrypt the plain
 * password before it reaches the data layer. GetOne decrypts it on the way out, so the same rjKey
 * must be used for every call. GetUserByFinanceName resolves a finance person's name to an id and
 * loads the user with that id.
 */
using System.Collections.Generic;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.DBAccess;
using Selvetix.Comm.SysComm;
using Security = Selvetix.Comm.SysComm.Security;

namespace Selvetix.Tally.Business
{
    /// <summary>财务人员</summary>
    public sealed class UserSys
    {
        /// <summary>重做使用者</summary>
        public bool ReUser(IList<UserInfo> ls, string addPerRemark) { return new UserDAL().ReUser(ls, addPerRemark); }
        /// <summary>内部默认登录用户ID</summary>
        public const string _DefLogonUserID = "defLogon";
        /// <summary>添加类型</summary>
        public int Add(UserInfo u, string rjKey)
        {
            // The caller's UserInfo is changed in place: after this line, u.Pw holds the encrypted
            // text.
            u.Pw = Security.Encryption.StringEncryptRij(u.Pw, rjKey);
            return new UserDAL().Add(u);
        }
        /// <summary>编辑用户</summary>
        public int Edit(UserInfo u, string rjKey)
        {
            // An empty password is passed on as empty and not encrypted. A null one is not equal
            // to string.Empty, so it goes to the encryption call.
            u.Pw = u.Pw == string.Empty ? "" : Security.Encryption.StringEncryptRij(u.Pw, rjKey);
            return new UserDAL().Edit(u);
        }
        /// <summary>删除类型</summary>
        public bool DelOne(string ID) { return new UserDAL().DelOne(ID); }
        /// <summary>获取所有类型</summary>
        public IList<UserInfo> GetAll() { return new UserDAL().GetAll(); }
        /// <summary>获取一个类型</summary>
        public UserInfo GetOne(string ID, string rjKey)
        {
            UserInfo re = new UserDAL().GetOne(ID);
            // A missing user is returned as null without trying to decrypt.
            if (re == null)
            {
                return re;
            }
            else
            {
                re.Pw = Security.Encryption.StringDecryptRij(re.Pw, rjKey);
                return re;
            }
        }

        /// <summary>获取根据财务人员姓名获得用户及用户ID</summary>
        public UserInfo GetUserByFinanceName(string trueName, out string perId)
        {
            perId = PerOrgSys.GetFinanceId(trueName);
            // An unknown name gives an empty id, so null is returned without asking the DAL.
            // Otherwise the person id is used as the user id.
            if (perId == string.Empty) return null;
            return new UserDAL().GetOne(perId);
        }

        /// <summary>获取用户中文名</summary>
        public string GetName(string logonName, string pw, string rjKey)
        {
            // The plain password is encrypted with the same key before the lookup, so the DAL gets
            // the encrypted form.
            pw = Security.Encryption.StringEncryptRij(pw, rjKey);
            return new UserDAL().GetName(logonName, pw);
        }
        /// <summary>获取默认登录用户</summary>
        public UserInfo GetDefLogonUser(string rjKey) { return GetOne(_DefLogonUserID, rjKey); }
        /// <summary>要增加的名在表中是否重名？</summary>
        public bool IsHasLogoName(string n, string perId) { return new UserDAL().IsHasLogoName(n, perId); }
        /// <summary>要修改的名在表中是否重名？</summary>
        public bool IsHasLogoName(string n) { return new UserDAL().IsHasLogoName(n); }
    }
}
