/*
 * Stores and loads debt-style accounts (the Claims and Debt account types), each made of a base
 * account row plus a TBAccDebtExt row keyed by the same AccID. Add and Edit run the duplicate-name
 * check (returning -2) and then run their collected SQL as one transaction through
 * DAHelper.ExecTranBySql. Add uses GetDebtAddRecInOutSql to write the opening record, its
 * TBRecDebtExt row and an optional paired record. It also uses DebtDAL for the in/out rows and the
 * rate row. GetOne reads one joined row, and the two GetList overloads read summary rows joined
 * with tbPerOrg to get the organisation name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Tally.DataInfo;
using System.Data.Common;
using Selvetix.Comm.DBAccessComm;
using System.Collections.Specialized;
using System.Data;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// Relies on AccDAL members such as HaveName, GetBaseAddSql, GetAddPlanSql, SetAccInfo and
    /// GetWhereStr, and on the shared column-name constants.
    /// </summary>
    public sealed class AccDebtDAL : AccDAL
    {
        /// <summary>
        /// 借贷账户的数据表名称
        /// </summary>
        internal const string ACC_Debt_TB = "TBAccDebtExt";
        /// <summary>
        /// Key column of TBAccDebtExt. Add writes the new account id into it, and the reads join
        /// TBAccount on it.
        /// </summary>
        internal const string AccID_FD = "AccID";
        /// <summary>
        /// 期限
        /// </summary>
        private const string Prd_FD = "Period";
        /// <summary>
        /// PeriodType and the other enum-backed columns are written as the enum's number through
        /// ToString("D"), and GetOne reads them back as byte before casting.
        /// </summary>
        private const string PrdType_FD = "PeriodType";
        /// <summary>
        /// 年利率（1为100%）
        /// </summary>
        internal const string Rates_FD = "Rates";
        private const string DebtType_FD = "DebtType";
        private const string IOMode_FD = "InOutMode";
        private const string IOCycle_FD = "InOutCycle";
        private const string IOCycleType_FD = "InOutCycleType";
        /// <summary>
        /// 已经偿还期数
        /// </summary>
        internal const string PrdAlready_FD = "PeriodAlready";
        /// <summary>
        /// Internal like PrdAlready_FD, so other data-access classes in this assembly can use the
        /// column name.
        /// </summary>
        internal const string PeriodTotle_FD = "PeriodTotle";
        /// <summary>
        /// Written as a quoted ToStringAccessDB literal, and GetOne reads it back as a DateTime.
        /// </summary>
        private const string FirstDate_FD = "FirstDate";
        /// <summary>
        /// 每期还贷，周期：固定金额 周期：结余×比例，时对期偿还的费用
        /// </summary>
        internal const string PrnpCount_FD = "PrincipalCount";
        /// <summary>
        /// 增加借贷类账户信息
        /// </summary>
        /// <param name="acc">借贷类</param>
        /// <param name="inRec">表示添加一条消费记录，默认用于
        /// 循环周期：期初结余
        /// 工本工本：费
        /// 固定期限：（分摊式：应有的现金流入）（1次性付款：实际账户金额）</param>
        /// <param name="msg">返回错误信息</param>
        /// <returns>0表示添加成功,-2表示账户名称相同</returns>
        public int Add(ref AccDebtInfo acc, RecDebtInfo inRec, RecInfo outRec, IList<PlanInfo> planList, IList<DebtInOutInfo> inOutLs, out string msg)
        {
            // A duplicate name returns -2 with msg set and nothing written.
            if (HaveName(acc.Name))
            {
                msg = "has the name !";
                return -2;
            }
            // The new id returns to the caller through ref and keys every row built below.
            acc.Id = DAHelper.GetGuid();
            List<string> sqlLs = new List<string>();
            sqlLs.Add(GetBaseAddSql(acc));

            NameValueCollection nvDebt = new NameValueCollection();
            nvDebt.Add(AccID_FD, @"'" + acc.Id + @"'");
            nvDebt.Add(Prd_FD, acc.Period.ToString());
            nvDebt.Add(PrdType_FD, acc.PeriodType.ToString("D"));
            nvDebt.Add(Rates_FD, acc.Rates.ToString());
            nvDebt.Add(DebtType_FD, acc.DebtType.ToString("D"));
            nvDebt.Add(IOMode_FD, acc.IoMode.ToString("D"));
            nvDebt.Add(IOCycle_FD, acc.IoCycle.ToString());
            nvDebt.Add(IOCycleType_FD, acc.IoCycleType.ToString("D"));
            nvDebt.Add(PrdAlready_FD, acc.PeriodAlready.ToString());
            nvDebt.Add(PeriodTotle_FD, acc.PeriodTotle.ToString());
            // The date is wrapped in quotes after ToStringAccessDB, while the other values go in
            // as bare numbers.
            nvDebt.Add(FirstDate_FD, @"'" + acc.FirstDate.ToStringAccessDB() + @"'");
            nvDebt.Add(PrnpCount_FD, acc.PrnpCount.ToString());
            sqlLs.Add(DALHelper.GetInsertSql(ACC_Debt_TB, nvDebt));

            inRec.AccId = acc.Id;
            //增加消费记录
            sqlLs.AddRange(GetDebtAddRecInOutSql(inRec, outRec, acc.AccType != emAccType.Claims));
            // With a null inOutLs, neither the in/out rows nor the rate row are written.
            if (inOutLs != null)
            {
                foreach (DebtInOutInfo inOut in inOutLs)
                {
                    // Each DebtInOutInfo is stamped with the new id before its SQL is built, so
                    // the caller's objects change too.
                    inOut.AccId = acc.Id;
                }
                DebtDAL debtDao = new DebtDAL();
                sqlLs.AddRange(debtDao.GetInsertInOutLsSql(inOutLs));
                // The rate row uses the account's Rates and BeginDate.
                sqlLs.Add(debtDao.GetInsertRatesSql(acc.Id, acc.Rates, acc.BeginDate));
            }
            sqlLs.AddRange(GetAddPlanSql(planList, acc.Id));
            
            return DAHelper.ExecTranBySql(sqlLs, out msg);
        }
        /// <summary>
        /// 修改债类账户基本信息
        /// </summary>
        /// <param name="acc">修改后的该条账户记录</param>
        /// <param name="oldName">修改前的账户名称</param>
        /// <param name="msg">返回错误信息</param>
        /// <returns>0表示修改成功,-2表示账户名称相同</returns>
        public int Edit(AccDebtInfo acc, string oldName, IList<PlanInfo> planList, out string msg)
        {
            // msg is set first because the -2 return leaves before ExecTranBySql could fill it.
            msg = "";
            if (HaveName(acc.Name, oldName))
            {
                return -2;
            }
            NameValueCollection nvAcc = new NameValueCollection();
            List<string> sqlLs = new List<string>();
            // Only these base columns are updated. Balance and type stay as stored, and of the
            // extension columns only FirstDate can change, further down.
            nvAcc.Add(NAME_FD, @"'" + DAHelper.FilterStr(acc.Name) + @"'");
            nvAcc.Add(REMARK_FD, @"'" + DAHelper.FilterStr(acc.Remark) + @"'");
            nvAcc.Add(OWNER_ID_FD, @"'" + DAHelper.FilterStr(acc.OwnerId) + @"'");
            nvAcc.Add(ORGAN_ID_FD, @"'" + DAHelper.FilterStr(acc.OrganId) + @"'");
            nvAcc.Add(BEGIN_DATE_FD, @"'" + acc.BeginDate.ToStringAccessDB() + @"'");
            // now() is passed as raw SQL, so the database supplies the update time.
            nvAcc.Add(U_TIME_FD, @"now()");

            sqlLs.Add(DALHelper.GetUpdateSql(ACC_TB, nvAcc, " where " + ID_FD + @"='" + DAHelper.FilterStr(acc.Id) + @"'"));
            // For emDebtIOMode.等额本息 and 等额本金, the TBDebtInOut row with TimeNO 0 takes the edited
            // BeginDate as its date.
            if (acc.IoMode == emDebtIOMode.等额本息 || acc.IoMode == emDebtIOMode.等额本金)
            {
                sqlLs.Add(@"update TBDebtInOut set InOutDate='" + acc.BeginDate.ToStringAccessDB()
                    + @"'  where AccID='" + DAHelper.FilterStr(acc.Id) + @"' and TimeNO=0;");
            }
            // For emDebtIOMode.一次性, only FirstDate in the extension row is rewritten. Other modes
            // leave the extension row untouched.
            if (acc.IoMode == emDebtIOMode.一次性)
            {
                sqlLs.Add(@"update TBAccDebtExt set FirstDate='" + acc.FirstDate.ToStringAccessDB()
                    + @"'  where AccID='" + DAHelper.FilterStr(acc.Id) + @"';");
            }

            sqlLs.AddRange(GetAddPlanSql(planList, acc.Id));

            return DAHelper.ExecTranBySql(sqlLs, out msg);
        }
        /// <summary>
        /// 获取债类账户的消费记录
        /// </summary>
        /// <param name="inRec"></param>
        /// <param name="outRec">第二类记录，.可为空</param>
        /// <returns></returns>
        public List<string> GetDebtAddRecInOutSql(RecDebtInfo inRec, RecInfo outRec, bool isDebt)
        {
            List<string> sqlLs = new List<string>();

            //增加消费记录
            string doId = DAHelper.GetGuid();
            // inRec.Id links the TBRecDebtExt row, and the shared doId is also given to outRec so
            // both records carry the same DoId.
            inRec.Id = DAHelper.GetGuid();
            inRec.DoId = doId;
            
            
            sqlLs.AddRange(RecDAL.GetInsertRecSql(inRec));
            NameValueCollection nvRecDebt = new NameValueCollection();
            nvRecDebt.Add("RecordID", @"'" + inRec.Id + "'");
            // Interest is included only when set; otherwise the column is left out of the insert.
            if (inRec.Interest != null)
                nvRecDebt.Add("Interest", inRec.Interest.ToString());
            sqlLs.Add(DALHelper.GetInsertSql("TBRecDebtExt", nvRecDebt));

            // outRec is optional. When it is null, only the first record and its extension row are
            // produced.
            if (outRec != null)
            {
                outRec.DoId = doId;
                // Example: Add on a Claims account passes isDebt false, so outRec becomes
                // transfer-out SQL; on a Debt account it becomes transfer-in SQL.
                sqlLs.AddRange(isDebt ? RecDAL.GetTranInSql(outRec) : RecDAL.GetTranOutSql(outRec));
            }
            return sqlLs;
        }
        public AccDebtInfo GetOne(string accId)
        {
            string strSql = @"select a.*,d.* from TBAccount as a inner join TBAccDebtExt as d on a.AccID=d.AccID where a.AccID='" + (accId ?? string.Empty).Replace("'", "''") + @"';";
            DataRowView dr = DAHelper.GetRowBySql(strSql);
            // Null when no row matches; SetAccInfo's null result is also passed on.
            if (dr == null) return null;

            AccInfo acc = this.SetAccInfo(dr,accId);
            if (acc == null) 
                return null;
            AccDebtInfo item = new AccDebtInfo(acc);
            item.DebtType = (emDebtType)(byte)dr[DebtType_FD];

            item.FirstDate = (DateTime)dr[FirstDate_FD];
            // These values are parsed from their text form. A NULL column gives empty text, and
            // int.Parse or decimal.Parse then throws FormatException.
            item.IoCycle = int.Parse(dr[IOCycle_FD].ToString());
            item.IoCycleType = (emPeriodType)(byte)dr[IOCycleType_FD];
            item.IoMode = (emDebtIOMode)(byte)dr[IOMode_FD]; ;
            item.Period = int.Parse(dr[Prd_FD].ToString());
            item.PeriodAlready = int.Parse(dr[PrdAlready_FD].ToString());
            item.PeriodTotle = int.Parse(dr[PeriodTotle_FD].ToString());
            item.PeriodType = (emPeriodType)(byte)dr[PrdType_FD];
            item.PrnpCount = decimal.Parse(dr[PrnpCount_FD].ToString());
            item.Rates = decimal.Parse(dr[Rates_FD].ToString());
            return item;
        }
        public IList<AccDebtInfo> GetList(string ownerId, string stateStr, emAccType t)
        {
            string strWhere = GetWhereStr(ownerId, stateStr);
            // The inner query applies the owner and state filter plus an AccType match unless t is
            // emAccType.All. If GetWhereStr returns empty, a fresh WHERE is started; otherwise the
            // type match is added with AND. Example: t = Debt with no filter gives " where
            // a.AccType=" followed by Debt's number. The outer inner join keeps only accounts
            // whose OrganID has a tbPerOrg row.
            string strSql =
                "select a.*,p.PerOrgName from (select a.*,InOutMode,PeriodAlready from TBAccount a inner join TBAccDebtExt i on a.AccID=i.AccID "
                + (t != emAccType.All ? ( (strWhere == string.Empty ? " where " : (strWhere + " and "))
                    + @"a.AccType=" + t.ToString("D")) : strWhere) +
                ") as a inner join tbPerOrg as p on a.OrganID=p.PerOrgID order by a.SortNO desc;";
            
            List<AccDebtInfo> lst = new List<AccDebtInfo>();

            DbDataReader dr = DAHelper.GetDataReader(strSql);
            while (dr.Read())
            {
                // Only summary fields are read here. AccType is not set, while the other overload
                // sets it.
                AccDebtInfo acc = new AccDebtInfo();
                acc.Id = dr["AccID"].ToString();
                acc.Name = dr[NAME_FD].ToString();
                acc.MoneyName = dr[MONEY_FD].ToString();
                acc.Balance = (decimal)dr[BALANCE_FD];
                acc.State = (emAccState)(byte)dr[STATE_FD];
                acc.SortNO = (int)dr[SORT_NO_FD];
                acc.OwnerId = dr[OWNER_ID_FD].ToString();
                acc.OrganId = dr[ORGAN_ID_FD].ToString();
                acc.IoMode = (emDebtIOMode)(byte)dr[IOMode_FD];
                acc.OrgName = dr["PerOrgName"].ToString();
                acc.BeginDate = (DateTime)dr[BEGIN_DATE_FD];
                lst.Add(acc);
            }
            dr.Close();
            dr.Dispose();
            return lst;
        }
        public IList<AccDebtInfo> GetList(string ownerId, string stateStr)
        {
            string strWhere = GetWhereStr(ownerId, stateStr);
            // Limited to the Claims and Debt types. The OR pair is wrapped in parentheses so it is
            // evaluated as one condition after any filter from GetWhereStr is joined with AND.
            string strSql =
                "select a.*,p.PerOrgName from (select a.*,InOutMode,PeriodAlready from TBAccount a inner join TBAccDebtExt i on a.AccID=i.AccID"
                + (strWhere == string.Empty ? " where " : (strWhere + " and "))
                    + @" (a.AccType=" + ((byte)(emAccType.Claims)).ToString("D")
                    + @" or a.AccType=" + ((byte)(emAccType.Debt)).ToString("D")
                    + ") ) as a inner join tbPerOrg as p on a.OrganID=p.PerOrgID order by a.SortNO desc;";

            List<AccDebtInfo> lst = new List<AccDebtInfo>();

            DbDataReader dr = DAHelper.GetDataReader(strSql);
            while (dr.Read())
            {
                AccDebtInfo acc = new AccDebtInfo();
                acc.Id = dr["AccID"].ToString();
                acc.Name = dr[NAME_FD].ToString();
                acc.MoneyName = dr[MONEY_FD].ToString();
                acc.Balance = (decimal)dr[BALANCE_FD];
                acc.State = (emAccState)(byte)dr[STATE_FD];
                acc.SortNO = (int)dr[SORT_NO_FD];
                acc.OwnerId = dr[OWNER_ID_FD].ToString();
                acc.OrganId = dr[ORGAN_ID_FD].ToString();
                acc.IoMode = (emDebtIOMode)(byte)dr[IOMode_FD];
                acc.OrgName = dr["PerOrgName"].ToString();
                acc.BeginDate = (DateTime)dr[BEGIN_DATE_FD];
                // Reading AccType lets callers tell Claims from Debt in this mixed list.
                acc.AccType = (emAccType)(byte)dr[TYPE_FD];
                lst.Add(acc);
            }
            dr.Close();
            dr.Dispose();
            return lst;
        }
    }
}
