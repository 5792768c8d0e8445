/*
 * Migrates data from an older Access bookkeeping database into the database that the static
 * DAHelper works on. It can also first bring that older database's own schema up to the layout the
 * migration reads. Each public *Set method walks one old table with a data reader from
 * _daHelpOther and writes rows through DAHelper as SQL text built by concatenation, with Str
 * quoting text and Num checking numbers. Old ids for people and organisations, categories and
 * accounts are translated through dictionaries and lists filled by earlier steps, so those steps
 * feed the later ones. Old type codes are translated by switch tables, and rows whose code has no
 * mapping are skipped rather than failing.
 */
using Selvetix.Comm.DBAccessComm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// The public steps share state and depend on call order. DataSet1_9 adds the columns and the
    /// tbNote table that RecSet, PlanSet and NoteSet read. PerOrgSet fills _perDic, which AccSet,
    /// RecSet and PlanSet index. CateSet fills _cateDic for RecSet, PlanSet and BudgetSet. AccSet
    /// fills the account lists that RecSet and PlanSet check.
    /// </summary>
    public sealed class Update2_0DAL
    {
        /// <summary>
        /// Day of the month from which a record counts toward its own month in GroupYM; records on
        /// earlier days are grouped under the previous month.
        /// </summary>
        private int _firstDay;
        /// <summary>
        /// Maps an old category id to the id written into the new tables. It is seeded by CateSet
        /// and CateSysSet and read with the indexer, so an id missing here throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> _cateDic;
        /// <summary>
        /// Maps an old person or organisation id to a pair of new id and name; "" and "share" map
        /// to an empty pair.
        /// </summary>
        private Dictionary<string, string[]> _perDic;
        /// <summary>
        /// Ids of old accounts that AccAdd did not import; records and plans that point at them are
        /// skipped.
        /// </summary>
        private List<string> _accNoDic;
        /// <summary>
        /// Ids of imported accounts by kind. RecAdd uses them to route type 5 records, and
        /// GetRecAddBaseSql uses the debt list to flip signs.
        /// </summary>
        private List<string> _accDebtId;
        private List<string> _accLendId;
        private List<string> _accInsureId;

        /// <summary>
        /// Opened on the old database given by connStr1_9 as Access. Every read of old data and
        /// every schema change in DataSet1_9 goes through it, while migrated rows are written
        /// through the static DAHelper.
        /// </summary>
        private DAHelperOther _daHelpOther;

        public Update2_0DAL(string connStr1_9, int firstDay)
        {
            _daHelpOther = new DAHelperOther(connStr1_9, DAHelperOther.emDBType.Access);
            _firstDay = firstDay;
        }

        /// <summary>
        /// Imports every old account row. The four lists are reset first, so a repeated call does
        /// not keep ids from an earlier run. Needs _perDic from PerOrgSet, because GetAccAddBaseSql
        /// looks up OwnerID and OrganID there.
        /// </summary>
        public bool AccSet(out string msg)
        {
            _accDebtId = new List<string>();
            _accLendId = new List<string>();
            _accInsureId = new List<string>();
            _accNoDic = new List<string>();

            msg = "";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbAccount");
            while (dr.Read())
			{

                if (!AccAdd(dr))
                {
                    msg = "添加账户错误！";
                    return false;
                }

			}

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Routes an account by its old accType: 0 and 11 keep their code, 31 becomes 81 with an
        /// insurance extension row, 61 becomes 91 and 101 becomes 151, each with a debt extension
        /// row. Types 21, 51 and any unlisted code fall through to _accNoDic and are not written,
        /// which makes RecAdd and PlanAdd drop their records and plans. Ids are added to the kind
        /// lists before the insert runs, so they are listed even if it fails.
        /// </summary>
        private bool AccAdd(DbDataReader r)
        {
            switch (r["accType"].ToString())
            {
                case "0":
                    return AccMoneyAdd(r, "0");
                    
                case "11":
                    return AccMoneyAdd(r, "11");
                   
                case "31":
                    _accInsureId.Add(r["accId"].ToString());
                    return AccInsureAdd(r);
                    
                case "21":
                case "51":
                    break;
                case "61":
                    _accLendId.Add(r["accId"].ToString());
                    return AccLendAdd(r);
                    
                case "101":
                    _accDebtId.Add(r["accId"].ToString());
                    return AccDebtAdd(r);
                    
                   
            }


            _accNoDic.Add(r["accId"].ToString());
            return true;
         }


        /// <summary>
        /// Writes the account and its tbAccInsureExt row in one DAHelper transaction; success means
        /// ExecTranBySql returned 1. The old balance fills IseAmount, MoneyValue and PaidMoney.
        /// OwnerID fills IsePerId and IsePerName, and OrganID fills WasIsePerId and WasIsePerName.
        /// Pay mode is 'M1.1', and the pay window runs from today to one year later.
        /// </summary>
        private bool AccInsureAdd(DbDataReader r)
        {
            //51 保险 4
            //81 保险返款 4

            List<string> li = new List<string>();
            li.Add(GetAccAddBaseSql(r, "81"));

            li.Add("insert into tbAccInsureExt (AccID,IseType,StartDate,EndDate,IsePerId,IsePerName,WasIsePerId,WasIsePerName,IseAmount,MoneyValue,MoneyValueDate,MoneyValueRemark,PaidMoney,PaidMoneyOrg,PaidMoneyPer,ReturnMoney,PayMode,EveryMoney,PayAccId,PayDateStart,PayDateEnd,PayYear,IsInv) values('"
                + Str(r["AccId"]) + "',51,'"
                + Str(r["BeginDate"]) + "',null,'"
                + Str(_perDic[r["OwnerID"].ToString()][0]) + "','"
                + Str(_perDic[r["OwnerID"].ToString()][1]) + "','"
                + Str(_perDic[r["OrganID"].ToString()][0]) + "','"
                + Str(_perDic[r["OrganID"].ToString()][1]) + "',"
                + Num(r["balance"]) + ","
                + Num(r["balance"]) + ",'"
                + Str(r["BeginDate"]) + "','',"
                + Num(r["balance"]) + ",0,0,0,'M1.1',0,'','"
                + DateTime.Now.ToString("yyyy-MM-dd") + "','"
                + DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") + "',1,false);");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }


        /// <summary>
        /// Debt accounts become type 151 and get a tbAccDebtExt row with DebtType 101 whose
        /// PrincipalCount is the negated old balance. GetAccAddBaseSql also negates Balance for
        /// 151, so an old balance of 500 is stored as -500 in both places.
        /// </summary>
        private bool AccDebtAdd(DbDataReader r)
        {
            //101 债务
            //151 债务罚款

            List<string> li = new List<string>();
            li.Add(GetAccAddBaseSql(r, "151"));

            li.Add("insert into tbAccDebtExt (AccID,Period,PeriodType,Rates,DebtType,InOutMode"
                  + ",InOutCycle,InOutCycleType,PeriodTotle,PeriodAlready,FirstDate,PrincipalCount)"
                  + " values('" + Str(r["AccId"]) + "',1,41,0,101,0,1,21,12,0,'"
                  + DateTime.Now.ToString("yyyy-MM-dd") + "',-" + Num(r["balance"]) + ");");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }


        /// <summary>
        /// Same layout as AccDebtAdd, but the account type is 91, DebtType is 2 and the balance
        /// keeps its sign.
        /// </summary>
        private bool AccLendAdd(DbDataReader r)
        {
            //61 债权
            //91 债权返款

            List<string> li = new List<string>();
            li.Add(GetAccAddBaseSql(r, "91"));

            li.Add("insert into tbAccDebtExt (AccID,Period,PeriodType,Rates,DebtType,InOutMode"
                  + ",InOutCycle,InOutCycleType,PeriodTotle,PeriodAlready,FirstDate,PrincipalCount)"
                  + " values('" + Str(r["AccId"]) + "',1,41,0,2,0,1,21,12,0,'"
                  + DateTime.Now.ToString("yyyy-MM-dd") + "'," + Num(r["balance"]) + ");");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }


        /// <summary>
        /// Plain money accounts need only the tbAccount row, and they succeed when exactly one row
        /// is inserted.
        /// </summary>
        private bool AccMoneyAdd(DbDataReader r, string typeStr)
        {
            return DAHelper.ExecNonQuery(GetAccAddBaseSql(r, typeStr)) == 1;
        }

        /// <summary>
        /// Builds the tbAccount insert shared by every account kind: ParentID is empty, State comes
        /// from AccFlag, StatBit is 255 and IsDir is false. OwnerID and OrganID are replaced by the
        /// new ids from _perDic, so an owner or organisation unknown to PerOrgSet throws
        /// KeyNotFoundException.
        /// </summary>
        private string GetAccAddBaseSql(DbDataReader r, string typeStr)
        {
            //所有者，  机构

            return "insert into tbAccount (AccID,ParentID,AccName,AccType,AccNO,OwnerID,OrganID,MoneyName,Remark,Balance,"
                    + "BeginDate,State,SortNO,CreateTime,UpdateTime,StatBit,IsDir) values('"
                    + Str(r["AccId"]) + "','','"
                    + Str(r["accName"]) + "',"
                    + typeStr + ",'"
                    + Str(r["accNO"]) + "','"
                    + Str(_perDic[r["OwnerID"].ToString()][0]) + "','"
                    + Str(_perDic[r["OrganID"].ToString()][0]) + "','"
                    + Str(r["moneyName"]) + "','"
                    + Str(r["remark"]) + "',"
                    + (typeStr == "151" ? "-" : "") + Num(r["Balance"]) + ",'"
                    + Str(r["BeginDate"]) + "',"
                    + Num(r["AccFlag"]) + ","
                    + Num(r["SortNO"]) + ",'"
                    + Str(r["CreateTime"]) + "','"
                    + Str(r["UpdateTime"]) + "',255,false);";
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each quote, so it's becomes
        /// it''s; DBNull gives an empty string.
        /// </summary>
        private static string Str(object v)
        {
            return v.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns the value's text unchanged when it is empty, parses as a decimal under the
        /// current culture's separators, or parses as a bool such as True. Anything else throws
        /// FormatException, which reaches the caller of the public step unless caught there, as in
        /// WordSet and BudgetSet. For example 12.5 and -3 pass, while abc throws.
        /// </summary>
        private static string Num(object v)
        {
            string s = v.ToString();
            decimal d;
            bool b;
            if (s.Length == 0
                || decimal.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)
                || bool.TryParse(s, out b))
                return s;

            throw new FormatException(s);
        }

        /// <summary>
        /// Copies only currencies whose name is not yet in tbMoneyType. The view is sorted on
        /// moneyName because DataView.Find searches the sort key. Because of the &amp;&amp;,
        /// MoneyAdd runs only when Find returns -1.
        /// </summary>
        public bool MoneySet(out string msg)
        {
            msg = "";

            DataView dv = DAHelper.GetDvBySql("select * from tbMoneyType");
            dv.Sort = "moneyName";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbMoneyType");
            while (dr.Read())
			{
                string money = dr["moneyName"].ToString();
                if (dv.Find(money) == -1 && !MoneyAdd(dr, money))
                {
                    msg = "添加货币错误！";
                    return false;
                }
			}

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Rate, IsDef, SortNO and ab are copied from the old row; the name is passed in because
        /// MoneySet has already read it.
        /// </summary>
        private bool MoneyAdd(DbDataReader r, string money)
        {
            string sql
                = "insert into tbMoneyType (MoneyName,Rate,UpdateTime,IsDef,SortNO,ab) values('"
                + Str(money) + "',"
                + Num(r["Rate"]) + ",'"
                + Str(r["UpdateTime"]) + "',"
                + Num(r["isDef"]) + ","
                + Num(r["sortNO"]) + ",'"
                + Str(r["ab"]) + "');";

            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// Builds _perDic by name. An old entry whose name already exists in the new tbPerOrg
        /// reuses that row's id; otherwise it is inserted under a fresh id from DAHelper.GetGuid.
        /// The view is read once before the loop, so names inserted during the loop are not found
        /// by later rows.
        /// </summary>
        public bool PerOrgSet(out string msg)
        {
            msg = "";

            _perDic = new Dictionary<string, string[]>();
            // Empty and "share" owner ids have no row of their own; mapping them to an empty id
            // and name lets lookups on them succeed.
            _perDic[""] = new string[2] { "", "" };
            _perDic["share"] = new string[2] { "", "" };


            DataView dv = DAHelper.GetDvBySql("select * from tbPerOrg");
            dv.Sort = "perOrgName";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbPerOrg");
            while (dr.Read())
			{
                string old = dr["perOrgId"].ToString();
                string perName = dr["perOrgName"].ToString();

                int i = dv.Find(perName);
                if (i == -1)
                {
                    string newId;
                    if (!PerOrgAdd(dr, out newId))
                    {
                        msg = "添加人员单位错误！";
                        return false;
                    }

                    _perDic[old] = new string[2] { newId, perName };
                }
                else
                {
                    _perDic[old] = new string[2] { dv[i]["perOrgId"].ToString(), perName };
                }
			}

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Only name, type, sort order and remark come from the old row; the reminder is off, the
        /// birthday null, and contact and web empty.
        /// </summary>
        private bool PerOrgAdd(DbDataReader r, out string id)
        {
            //perOrgType,BirRemind,Birthday

            id = DAHelper.GetGuid();
            string sql
                = "insert into tbPerOrg (PerOrgID,PerOrgName,PerOrgType,BirRemind,Birthday,Contact,Web,SortNO,Remark) values('"
                + id + "','"
                + Str(r["PerOrgName"]) + "',"
                + Num(r["PerOrgType"]) + ",False,null,'','',"
                + Num(r["sortNO"]) + ",'"
                + Str(r["remark"]) + "');";

            return DAHelper.ExecNonQuery(sql) == 1;
        }

        private void UserSet()
        {
            DbDataReader dr = DAHelper.GetDataReader("select * from tbUser");

            List<string> li = new List<string>();
            string perId;
            while (dr.Read())
			{
                perId = dr["perId"].ToString();
                if (perId == "defLogon" || hasPerId(perId))
                {
                }
                else
                {
                    li.Add("delete from tbUser where perId='" + perId + "';");
                }
			}

            dr.Close();
            dr.Dispose();

            string msg;
            DAHelper.ExecTranBySql(li, out msg);
        }

        private bool hasPerId(string id)
        {
            return (int.Parse(DAHelper.ExecScalar("select count(*) from tbPerOrg where PerOrgID='" + id + "'; ").ToString()) > 0);
        }

        /// <summary>
        /// Builds _cateDic and imports old categories. CateSysSet is applied first, so system ids
        /// it maps are not copied. Old rows are read by ascending cateLevel, so a parent is mapped
        /// before CateAdd looks up a child's parentId. An id already present in the new
        /// tbCateInOut, found through the CateId-sorted view, is not inserted again but is still
        /// mapped to itself.
        /// </summary>
        public bool CateSet(out string msg)
        {
            msg = "";

            _cateDic = new Dictionary<string, string>();
            _cateDic[""] = "";
            // "0" is the parent id of top-level categories, so it maps to itself.
            _cateDic["0"] = "0";
            CateSysSet();

            DataView dv = DAHelper.GetDvBySql("select * from tbCateInOut");
            dv.Sort = "CateId";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbCateInOut order by cateLevel asc;");

            while (dr.Read())
            {
                string cateId = dr["cateId"].ToString();
                // The system ids that CateSysSet has already mapped to system categories in the new
                // format are not inserted. A system id it does not list, such as -35 and -36 of the
                // 1.5 upgrade, is imported as the categories below are.
                if (_cateDic.ContainsKey(cateId))
                    continue;

                if (dv.Find(cateId) == -1 && !CateAdd(dr, cateId))
                {
                    msg = "添加收支分类错误！";
                    return false;
                }

                _cateDic[cateId] = cateId;
            
            }

            dr.Close();
            dr.Dispose();

            return true;

        }

        /// <summary>
        /// Old cateType 1 becomes 101 and every other type becomes 0. The parent id is translated
        /// through _cateDic, which throws if the parent was not mapped.
        /// </summary>
        private bool CateAdd(DbDataReader r, string cateId)
        {
            //必须使用
            //CateID,CateName,ParentID,CateLevel,SortNO,Remark

            string cateType = r["cateType"].ToString();

            string sql
                = "insert into tbCateInOut (CateID,CateName,ParentID,CateType,CateLevel,SortNO,Remark) values('"
                + Str(cateId) + "','"
                + Str(r["CateName"]) + "','"
                + Str(_cateDic[r["parentId"].ToString()]) + "',"
                + (cateType == "1" ? "101" : "0") + ","
                + Num(r["CateLevel"]) + ","
                + Num(r["sortNO"]) + ",'"
                + Str(r["remark"]) + "');";

            return DAHelper.ExecNonQuery(sql) == 1;
        }

        /// <summary>
        /// Maps old system category ids to new system ids, and several old ids share one new id;
        /// for example -61, -63, -71 and -100 all land on -24. The ids -29 and -30 are the
        /// categories AddCateInOut1_3 adds to the old database.
        /// </summary>
        private void CateSysSet()
        {
            _cateDic["71ea8370-6eee-4bb9-b49d-1c4104794637"] = "-11";    //'初始化余额
            _cateDic["-51"] = "-153";       //'借入返款
            _cateDic["-57"] = "-154";       //'债权罚款
            _cateDic["-56"] = "-154";       //'债权返款
            _cateDic["-55"] = "-154";       //'债权罚款
            _cateDic["-58"] = "-154";       //'债权返款
            _cateDic["-53"] = "-154";       //'债权返款

            _cateDic["-37"] = "-161";       //'保险返款
            _cateDic["-41"] = "-151";       //'债务支付
            _cateDic["-34"] = "-173";       //'保险支付
            _cateDic["-45"] = "-152";       //'债务赔偿
            _cateDic["-81"] = "-162";       //'债务返款

            _cateDic["-65"] = "-25";        //'债权增加
            _cateDic["-63"] = "-24";        //'债权减少

            _cateDic["-61"] = "-24";        //'债权减少
            _cateDic["-206"] = "-22";       //'修正余额
            _cateDic["-205"] = "-22";       //'修正余额
            _cateDic["-201"] = "-22";       //'修正余额
            _cateDic["-100"] = "-24";       //'债权减少
            _cateDic["-71"] = "-24";        //'债权减少
            _cateDic["-101"] = "-25";       //'债权增加
            _cateDic["-75"] = "-25";        //'债权增加

            _cateDic["-11"] = "-11";        //'手工转账转出
            _cateDic["-33"] = "-179";       //'股票分红红利税
            _cateDic["-21"] = "-21";        //'手工转账转入

            _cateDic["-29"] = "-155";   //债权账户借出
            _cateDic["-30"] = "-157";   //债务账户借入
            _cateDic["-31"] = "-156";   //'债权账户收回
            _cateDic["-32"] = "-158";   //'债务账户返还
        }

        /// <summary>
        /// Records are read in date, then creation, order, the same order ReSetRecTabBalanceForAcc
        /// uses for running balances. Needs AccSet, PerOrgSet and CateSet to have run.
        /// </summary>
        public bool RecSet(out string msg)
        {
            msg = "";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbRecord order by occuDate asc,createTime asc;");

            while (dr.Read())
            {
                if (!RecAdd(dr))
                {
                    msg = "添加收支记录错误！";
                    return false;
                }
            }

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Returns success without writing for records of accounts AccSet did not import and for
        /// records whose old doType has no new code. An old type 5 record on a debt account becomes
        /// type 81 in category -157, on a lend account type 71 in -155, and on an insurance account
        /// type 91 in -161; on any other account it is an ordinary entry.
        /// </summary>
        private bool RecAdd(DbDataReader r)
        {
            //记录账户id不存在，则返回
            string accId = r["accId"].ToString();
            if (_accNoDic.Contains(accId))
                return true;


            string doType = GetDoType(r["doType"].ToString());
            if (doType == String.Empty)
                return true;

            string recordId = r["recordId"].ToString();

            // The codes here are the new ones produced by GetDoType, not the old ones.
            switch (doType)
            {
                case "91":              //保险支付
                    return InsurePay(r, doType);
                case "81":              //债权支付
                case "71":              //债工支付
                    return ClaimsAdd(r, doType);
                case "82":              //债权支出
                case "72":              //债工支出
                    return ClaimsIn(r, doType);
                case "5":               //我的回报
                    
                    if (_accDebtId.Contains(accId))
                    {
                        return DebtCreateAccRec(r, "81");
                    }
                    else if (_accLendId.Contains(accId))
                    {
                        return ClaimsCreateAccRec(r, "71");
                    }
                    else if (_accInsureId.Contains(accId))
                    {
                        return InsureCreateAccRec(r, "91");
                    }
                    else 
                        return AddInOut(r, doType);

                case "8":               //投资红利
                case "11":              //收入
                case "15":              //买入
                case "18":              //支出
                default:
                    return AddInOut(r, doType);
            }
        }

        /// <summary>
        /// Writes the record under category -161 together with a zeroed tbRecInsureExt row, both in
        /// one transaction.
        /// </summary>
        private bool InsureCreateAccRec(DbDataReader r, string doType)
        {
            //添加保险的返款

            List<string> li = new List<string>();
            li.Add(GetRecAddBaseSql(r, doType, "-161"));
            li.Add("insert into tbRecInsureExt (RecordID,OrgIn,PerIn) values('" + Str(r["recordId"]) + "',0,0)");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// Writes the debt repayment under category -157 with a zero-interest tbRecDebtExt row.
        /// Because the doType is 81 and the account is a debt account, GetRecAddBaseSql negates
        /// RecIn, RecInDef and accBalance, so an old recIn of 200 is stored as -200.
        /// </summary>
        private bool DebtCreateAccRec(DbDataReader r, string doType)
        {
            //添加债务的返还

            List<string> li = new List<string>();
            li.Add(GetRecAddBaseSql(r, doType, "-157"));
            li.Add("insert into tbRecDebtExt (RecordID,Interest) values('" + Str(r["recordId"]) + "',0)");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// Writes the lend repayment under category -155 with type 71, so GetRecAddBaseSql flips no
        /// sign.
        /// </summary>
        private bool ClaimsCreateAccRec(DbDataReader r, string doType)
        {
            //添加债权的返还

            List<string> li = new List<string>();
            li.Add(GetRecAddBaseSql(r, doType, "-155"));
            li.Add("insert into tbRecDebtExt (RecordID,Interest) values('" + Str(r["recordId"]) + "',0)");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// Old type 61 records become type 91 and keep the category from the old row. For the main
        /// record, the incoming amount is also added to PaidMoney on the account's insurance
        /// extension, all in one transaction.
        /// </summary>
        private bool InsurePay(DbDataReader r, string doType)
        {
            //保险支付
            //*1、添加记录 update insure.amount
            //所有者，  机构
            List<string> li = new List<string>();
            li.Add(GetRecAddBaseSql(r, doType, ""));
            li.Add("insert into tbRecInsureExt (RecordID,OrgIn,PerIn) values('" + Str(r["recordId"]) + "',0,0)");

            // isMain is cast straight to bool, so the column must not be null here.
            if ((bool)r["isMain"])
            {
                li.Add("Update tbAccInsureExt set PaidMoney=PaidMoney+"
                 + Num(r["recIn"]) + " where accId='"
                 + Str(r["accId"]) + "';");
            }


            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// Writes new types 81 and 71 (old 35 and 25) with a zero-interest tbRecDebtExt row. On a
        /// debt account, type 81 also has its in-amounts negated by GetRecAddBaseSql.
        /// </summary>
        private bool ClaimsAdd(DbDataReader r, string doType)
        {
            //债务、债权支付
            //受益人，给款人
            List<string> li = new List<string>();
            li.Add(GetRecAddBaseSql(r, doType, ""));
            li.Add("insert into tbRecDebtExt (RecordID,Interest) values('" + Str(r["recordId"]) + "',0)");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// Writes new types 82 and 72 (old 31 and 21). The main record also raises PeriodAlready on
        /// the account's debt extension by one. On a debt account, type 82 negates its out-amounts
        /// and balance.
        /// </summary>
        private bool ClaimsIn(DbDataReader r, string doType)
        {
            //债务、债权 支出
            //*1、添加记录 update tbDebt.receivedperiod
            //当前人员，反向人员

            List<string> li = new List<string>();
            li.Add(GetRecAddBaseSql(r, doType, ""));
            li.Add("insert into tbRecDebtExt (RecordID,Interest) values('" + Str(r["recordId"]) + "',0)");

            if ((bool)r["isMain"])
                li.Add("Update tbAccDebtExt set PeriodAlready=PeriodAlready+1 where accId='" + Str(r["accId"]) + "';");

            string msg;
            return DAHelper.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// Ordinary income, expense and the other mapped types need only the tbRecord row.
        /// </summary>
        private bool AddInOut(DbDataReader r, string doType)
        {
            return DAHelper.ExecNonQuery(GetRecAddBaseSql(r, doType, "")) == 1;
        }

        /// <summary>
        /// Builds the tbRecord insert shared by every record kind. An empty cateId means the old
        /// category translated through _cateDic; a non-empty one is used as given. An OccuPerID
        /// unknown to _perDic becomes an empty person rather than throwing. UtcTime is createTime
        /// as a UTC file time.
        /// </summary>
        private string GetRecAddBaseSql(DbDataReader r, string doType, string cateId)
        {
            bool isIn = !(r["recIn"] is DBNull);
            bool isOut = !(r["recOut"] is DBNull);

            string accId = r["accId"].ToString();
            //日期未经过修改
            DateTime occuDate = (DateTime)r["occuDate"];
            DateTime createTime = (DateTime)r["createTime"];

            // With _firstDay 10, a record on the 5th of a month is grouped under the previous
            // month in GroupYM, and one on the 10th under its own month; a January record moves
            // back to December of the prior year.
            DateTime tallyDate = occuDate.Day < _firstDay ? occuDate.AddMonths(-1) : occuDate;

            // Minus signs apply only on debt accounts: doType 81 negates the in-amounts and 82 the
            // out-amounts. The balance takes whichever sign was set, since at most one of the two
            // is non-empty.
            string sIn = "";
            if (doType == "81" && _accDebtId.Contains(accId))
                sIn = "-";

            string sOut = "";
            if (doType == "82" && _accDebtId.Contains(accId))
                sOut = "-";

            string[] ss;
            if (!_perDic.ContainsKey(r["OccuPerID"].ToString()))
            {
                ss = new string[2] { "", "" };
            }
            else 
            {
                 ss = _perDic[r["OccuPerID"].ToString()];
                
            }
           

            return "insert into tbRecord (RecordID,AccID,CateID,RecIn,RecOut,"
                  + "RecInDef,RecOutDef,OccuDate,OccuPerID,OccuPerName,Remark,"
                  + "accBalance,DoType,DoID,IsMain,RecType,CreateTime,UpdateTime,UtcTime,GroupYM,FlagBit) values('"
                  + Str(r["recordId"]) + "','"
                  + Str(r["accId"]) + "','"

               //cateId 的默认空值
                  + Str(cateId == "" ? _cateDic[r["cateId"].ToString()] : cateId) + "',"

               //正负处理
                  + sIn + (isIn ? Num(r["recIn"]) : "null") + ","
                  + sOut + (isOut ? Num(r["recOut"]) : "null") + ","
                  + sIn + (isIn ? Num(r["recInDef"]) : "null") + ","
                  + sOut + (isOut ? Num(r["recOutDef"]) : "null") + ",'"
                  + occuDate.ToString("yyyy-MM-dd") + "','"
                  + Str(ss[0]) + "','"
                  + Str(ss[1]) + "','"
                  + Str(GetRemark(r)) + "',"
                  + sIn + sOut + Num(r["accBalance"]) + ","
                  + doType + ",'"
                  + Str(r["DoID"]) + "',"
                  + Num(r["IsMain"]) + ","
                  + GetRecType(r["RecType"].ToString()) + ",'"
                  + Str(r["CreateTime"]) + "','"
                  + Str(r["UpdateTime"]) + "','"
                  + createTime.ToFileTimeUtc() + "','"
                  + tallyDate.ToString("yyyy_MM") + "',0);";

        }

        /// <summary>
        /// GetDoType folds old types 41, 42, 51 and 52 into 15 or 11, so their original kind is
        /// kept as a prefix in the remark.
        /// </summary>
        private string GetRemark(DbDataReader r)
        {
            string remark = r["remark"].ToString();
            switch (r["doType"].ToString())
            {
                case "41":
                    return "由老版本：固定资产付款 转换。" + remark;
                case "42":
                    return "由老版本：固定资产卖出 转换。" + remark;
                case "51":
                    return "由老版本：投资买入 转换。" + remark;
                case "52":
                    return "由老版本：投资卖出 转换。" + remark;
                default:
                    break;
            }
            return remark;
        }

        /// <summary>
        /// Types 5, 8, 11, 15 and 18 keep their code, while 21, 25, 31, 35 and 61 become the debt
        /// and insurance types. Types 41 and 51 become 15, and 42 and 52 become 11. Any other code
        /// returns empty, which makes RecAdd skip the record.
        /// </summary>
        private string GetDoType(string oldDoType)
        {
            switch (oldDoType)
            {
                case "5":
                    return "5";
                case "8":
                    return "8";

                case "11":
                    return "11";

                case "15":
                    return "15";

                case "18":
                    return "18";

                case "21":
                    return "72";
                case "25":
                    return "71";
                case "31":
                    return "82";
                case "35":
                    return "81";
                case "61":
                    return "91";

                case "41":
                    return "15";
                case "42":
                    return "11";
                case "51":
                    return "15";
                case "52":
                    return "11";

                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// Old kind 11 stays 11 and 21 becomes 51; everything else, including empty, becomes 0.
        /// Used for both RecType and PRecType.
        /// </summary>
        private string GetRecType(string oldType)
        {
            switch (oldType)
            {
                case "11":
                    return "11";

                case "21":
                    return "51";

                default:
                    break;
            }

            return "0";
        }

        /// <summary>
        /// Imports each plan, then that plan's items from the old tbPlanItem. Needs _accNoDic,
        /// _cateDic and _perDic from AccSet, CateSet and PerOrgSet.
        /// </summary>
        public bool PlanSet(out string msg)
        {
            msg = "";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbPlan");

            while (dr.Read())
            {
                if (!PlanAdd(dr))
                {
                    msg = "添加账户错误！";
                    return false;
                }

                PlanItemAdd(dr["planId"].ToString());
            }

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Returns true without writing when either account of the plan was not imported or the old
        /// plan type has no new code.
        /// </summary>
        private bool PlanAdd(DbDataReader r)
        {
            if (_accNoDic.Contains(r["AccMainID"].ToString()))
                return true;

            if (_accNoDic.Contains(r["AccOutID"].ToString()))
                return true;

            string planType = GetPlanType(r["PlanType"].ToString());
            if (planType == String.Empty)
                return true;

            return DAHelper.ExecNonQuery(GetPlanAddSql(r, planType)) == 1;
        }

        /// <summary>
        /// Copies every old item of the plan, keeping its id, date, done flag and creation time.
        /// </summary>
        private void PlanItemAdd(string planId)
        {
            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbPlanItem where planId='" + Str(planId) + "';");

            while (dr.Read())
			{
                DAHelper.ExecNonQuery("insert into tbPlanItem (PlanItemID,PlanID,DoDate,IsDo,CreateTime) values('"
                  + Str(dr["PlanItemID"]) + "','"
                  + Str(planId) + "','"
                  + Str(dr["DoDate"]) + "',"
                  + Num(dr["IsDo"]) + ",'"
                  + Str(dr["CreateTime"]) + "');");
			}

            dr.Close();
            dr.Dispose();
        }

        /// <summary>
        /// EndDate and LastDoDate become null when the old endDate or DoDate is null. DoTimes goes
        /// into PlanSum, DoSum into BuildSum and PlanMoney into Amount, with Amount1 set to 0 and
        /// AwakeDay to -1. AccOutID "share" becomes empty. The category and person are translated,
        /// so an unknown one throws KeyNotFoundException.
        /// </summary>
        private string GetPlanAddSql(DbDataReader r, string planType)
        {
            string accOutId = r["AccOutID"].ToString();

            return "insert into tbPlan (PlanID,PlanName,PlanType,Freq,BeginDate,EndDate,LastDoDate,"
                  + "PlanSum,BuildSum,AutoDo,Amount,Amount1,CateID,OccuPerID,AccMainID,AccOutID,Remark,State,AwakeDay,CreateTime,UpdateTime,PRecType,LastBuildTime,IsSys) values('"
                  + Str(r["PlanID"]) + "','"
                  + Str(r["PlanName"]) + "','"
                  + planType + "','"
                  + Str(r["Freq"]) + "','"
                  + Str(r["BeginDate"]) + "',"
                  + ((r["endDate"]) is DBNull ? "null" : "'" + Str(r["endDate"]) + "'") + ","
                  + ((r["DoDate"]) is DBNull ? "null" : "'" + Str(r["DoDate"]) + "'") + ","

                  + Num(r["DoTimes"]) + ","
                  + Num(r["DoSum"]) + ","
                  + Num(r["AutoDo"]) + ","
                  + Num(r["PlanMoney"]) + ",0,'"
                  + Str(_cateDic[r["cateId"].ToString()]) + "','"
                  + Str(_perDic[r["OccuPerID"].ToString()][0]) + "','"
                  + Str(r["AccMainID"]) + "','"
                  + Str(accOutId == "share" ? "" : accOutId) + "','"
                  + Str(r["Remark"]) + "',"
                  + Num(r["PlanFlag"]) + ",-1,'"
                  + Str(r["CreateTime"]) + "','"
                  + Str(r["UpdateTime"]) + "',"
                  + GetRecType(r["PRecType"].ToString()) + ",'"
                  + Str(r["LastBuildTime"]) + "',"

                    //系统计划
                  + (planType == "23" ? @"True" : @"False") + ");";

        }

        /// <summary>
        /// Old plan types 0, 11, 15, 21 and 31 map one to one, while 41, 51 and 61 all become 113.
        /// Any other type returns empty, and PlanAdd then skips the plan.
        /// </summary>
        private string GetPlanType(string oldPlanType)
        {
            switch (oldPlanType)
            {
                case "0":
                    return "101";

                case "11":
                    return "1";

                case "15":
                    return "6";

                case "21":
                    return "111";

                case "31":
                    return "112";

                case "41":
                    return "113";

                case "51":
                    return "113";

                case "61":
                    return "113";

                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// Copies notes, keeping the RTF body and also storing its plain text, which is obtained by
        /// loading the body into a RichTextBox and reading Text. Setting Rtf throws
        /// ArgumentException when the body is not valid RTF.
        /// </summary>
        public bool NoteSet(out string msg)
        {
            msg = "";

            RichTextBox r = new RichTextBox();

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbNote");

            while (dr.Read())
            {
                string body = dr["body"].ToString();
                r.Rtf = body;

                // The two ? placeholders take body and r.Text in that order. NoteText therefore
                // receives the plain text, while the old NoteText goes to Title.
                if (DAHelper.ExecNonQuery("insert into tbNote (NoteDate,Body,Awoke,NoteText,Title)  values('"
                    + Str(dr["NoteDate"]) + "',?,"
                    + Num(dr["Awoke"]) + ",?,'"
                    + Str(dr["NoteText"]) + "');", body, r.Text) != 1)
                {
                    msg = "导入日志错误！";
                    return false;
                }

                
            }

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Copies each log row unchanged and stops at the first insert that does not affect exactly
        /// one row.
        /// </summary>
        public bool LogSet(out string msg)
        {
            msg = "";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbLog");
            while (dr.Read())
			{
                if (DAHelper.ExecNonQuery("insert into tbLog (LogID,Content,DoTime,UserName)  values('"
                    + Str(dr["LogID"]) + "','"
                    + Str(dr["Content"]) + "','"
                    + Str(dr["DoTime"]) + "','"
                    + Str(dr["UserName"]) + "')") != 1)
                {
                    msg = "导入日志错误！";
                    return false;
                }
			}

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Copies common words, taking the old commWord column into Word and setting OrderNO to 1.
        /// An exception on a row is caught and the row is skipped, so this step always returns
        /// true.
        /// </summary>
        public bool WordSet(out string msg)
        {
            msg = "";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbCommWord");
            while (dr.Read())
			{
                try
                {
                    DAHelper.ExecNonQuery("insert into tbCommWord (Word,WordID,CreateTime,OrderNO)  values('"
                    + Str(dr["commWord"]) + "','"
                    + Str(dr["WordID"]) + "','"
                    + Str(dr["CreateTime"]) + "',1)");
                }
                catch { }

			}

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Copies budgets with the category translated through _cateDic, and every row gets the
        /// current year as BYear. A row whose category lookup or month value throws is skipped by
        /// the empty catch, so the step always returns true.
        /// </summary>
        public bool BudgetSet(out string msg)
        {
            msg = "";

            DbDataReader dr = _daHelpOther.GetDataReader("select * from tbBudget");
            string curYear = DateTime.Now.Year.ToString();
            while (dr.Read())
            {
                try
                {
                    DAHelper.ExecNonQuery("insert into tbBudget (BCateID,BYear,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12,CreateTime,UpdateTime)  values('"
                        + Str(_cateDic[dr["BCateID"].ToString()]) + "',"
                        + curYear + ","
                        + G(dr["M1"].ToString()) + ","
                        + G(dr["M2"].ToString()) + ","
                        + G(dr["M3"].ToString()) + ","
                        + G(dr["M4"].ToString()) + ","
                        + G(dr["M5"].ToString()) + ","
                        + G(dr["M6"].ToString()) + ","
                        + G(dr["M7"].ToString()) + ","
                        + G(dr["M8"].ToString()) + ","
                        + G(dr["M9"].ToString()) + ","
                        + G(dr["M10"].ToString()) + ","
                        + G(dr["M11"].ToString()) + ","
                        + G(dr["M12"].ToString()) + ",'"
                        + Str(dr["CreateTime"]) + "','"
                        + Str(dr["UpdateTime"]) + "')");
                }
                catch
                {
                }

            }

            dr.Close();
            dr.Dispose();

            return true;
        }

        /// <summary>
        /// Empty month values become SQL null; others go through Num, so "300" stays 300 and "x"
        /// throws, dropping the row in BudgetSet.
        /// </summary>
        private string G(string m)
        {
            if (m == string.Empty)
                return "null";

            return Num(m);
        }

        /// <summary>
        /// 先检查数据库中是否存在tbAccInvExt表，返回0为否，返回1为是，出错返回-1
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public int OtherDBIs2_0(out string msg)
        {
            msg = "";
            try
            {
                // MSysObjects is the Access system table listing database objects. Any exception
                // here, including one from reading it, returns -1 with its message.
                DataView dv = _daHelpOther.GetDvBySql("select * from MSysObjects where type=1 and flags=0 and name='tbAccInvExt'");

                if (dv.Count > 0)
                    return 1;
                else
                    return 0;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Brings the old database's schema up in three steps, in order, stopping at the first
        /// failure. Each step checks a marker first, so calling this on an already converted
        /// database changes nothing.
        /// </summary>
        public bool DataSet1_9(out string msg)
        {
            if (!DataSet1_3(out msg))
                return false;

            if (!DataSet1_5(out msg))
                return false;

            return DataSet1_7(out msg);
        }

        /// <summary>
        /// Errors from either part become false, with the exception message in msg.
        /// </summary>
        private bool DataSet1_3(out string msg)
        {
            try
            {
                msg = "";

                //增加分类
                if (!AddCateInOut1_3())
                    return false;

                //设置记录表
                return SetRecTab1_3();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// An existing -29 category marks this step as done. Otherwise -29 and -30 are added as
        /// hidden system categories in one transaction; CateSysSet later maps them to -155 and
        /// -157.
        /// </summary>
        private bool AddCateInOut1_3()
        {
            if (_daHelpOther.GetDvBySql("select cateId from tbCateInOut where cateId='-29';").Count > 0)
                return true;

            List<string> li = new List<string>();
            //添加系统分类
            li.Add("insert into tbCateInOut (cateId,cateName,parentId,cateType,cateLevel,remark,sortNO,isHide,isSys) values ('-29','债权账户借出','0',200,0,'系统分类',-29,1,1);");
            li.Add("insert into tbCateInOut (cateId,cateName,parentId,cateType,cateLevel,remark,sortNO,isHide,isSys) values ('-30','债务账户借入','0',200,0,'系统分类',-30,1,1);");

            string msg;
            return _daHelpOther.ExecTranBySql(li, out msg) == 1;
        }

        /// <summary>
        /// The accBalance column is the marker. If recomputing the balances fails, both new columns
        /// are dropped again, so the marker is gone and the next run repeats the whole step.
        /// </summary>
        private bool SetRecTab1_3()
        {
            //判断记录表的字段是否已经创建过了
            if (CheckIsExitField("tbRecord", "accBalance"))
                return true;

            List<string> li = new List<string>();
            //建立字段
            li.Add("alter table [tbRecord] add column [accBalance] Money;");
            li.Add("alter table [tbRecord] add column [accQuantity] integer;");

            string msg;
            bool isOk = _daHelpOther.ExecTranBySql(li, out msg) == 1;
            if (!isOk)
                return false;

            //重新计算账户记录余额
            if (!ReSetRecTabBalanceAll())
            {
                li.Clear();
                li.Add("alter table [tbRecord] drop column [accBalance];");
                li.Add("alter table [tbRecord] drop column [accQuantity];");
                _daHelpOther.ExecTranBySql(li, out msg);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes balances account by account, and accounts of type 51 also carry a running
        /// quantity. Stops at the first account that fails.
        /// </summary>
        private bool ReSetRecTabBalanceAll()
        {
            DataView dv = GetAccountAll();

            foreach (DataRowView drv in dv)
            {
                string accId = drv["accId"].ToString();
                bool isInv = drv["accType"].ToString() == "51";
                if (!ReSetRecTabBalanceForAcc(accId, isInv))
                {
                    dv.Dispose();
                    return false;
                }
            }

            dv.Dispose();
            return true;
        }

        /// <summary>
        /// Walks the account's records in date, then creation, order and stores the running total
        /// on each: a row with null recIn subtracts recOut, and any other row adds recIn. With
        /// records in 100, out 30, in 50, the stored balances are 100, 70 and 120. Stops when an
        /// update does not affect exactly one row.
        /// </summary>
        private bool ReSetRecTabBalanceForAcc(string accId, bool isInv)
        {
            string sqlstr = "select recordId,recIn,recOut,Quantity from tbRecord where accId='" + Str(accId) + "' order by occuDate asc,createTime asc";

            decimal balance = new decimal(0);
            int q = 0;

            //根据记录逐个修正
            DbDataReader dr = _daHelpOther.GetDataReader(sqlstr);
            while (dr.Read())
            {
                if (dr.IsDBNull(1))
                {
                    balance -= dr.GetDecimal(2);

                    if (isInv)
                        q -= dr.GetInt32(3);
                }
                else
                {
                    balance += dr.GetDecimal(1);
                    if (isInv)
                        q += dr.GetInt32(3);
                }

                string sqlTemp = "update tbRecord set accBalance=" + balance.ToString() + (isInv ? ",accQuantity=" + q : "") + " where recordId='" + Str(dr.GetString(0)) + "';";
                if (_daHelpOther.ExecNonQuery(sqlTemp) != 1)
                {
                    dr.Close();
                    return false;
                }
            }
            dr.Close();

            return true;
        }

        /// <summary>
        /// The recType column is the marker. Every record and plan gets kind 0, except those in
        /// categories -35, -36, -71 and -75, which get 21; GetRecType later turns 21 into 51. All
        /// statements run in one transaction.
        /// </summary>
        private bool DataSet1_5(out string msg)
        {
            try
            {
                msg = "";
                if (CheckIsExitField("tbRecord", "recType"))
                    return true;

                List<string> li = new List<string>();
                //recType备份
                li.Add("alter table [tbRecord] add column [recType] byte ;");
                li.Add("alter table [tbPlan] add column [pRecType] byte;");

                //统一取0
                li.Add("update [tbRecord] set [recType]=0;");

                //设置债权信息
                li.Add("update [tbRecord] set [recType]=21 where [cateId]='-35' or [cateId]='-36' or [cateId]='-71' or [cateId]='-75';");

                //统一取0
                li.Add("update [tbPlan] set [pRecType]=0;");

                //设置债权信息
                li.Add("update [tbPlan] set [pRecType]=21  where [cateId]='-35' or [cateId]='-36' or [cateId]='-71' or [cateId]='-75';");

                //设置从无分类变成0
                li.Add("update [TBCateInOut] set [cateLevel]=1 where [catelevel]=0 and [cateType]=200;");

                return _daHelpOther.ExecTranBySql(li, out msg) == 1;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The lastBuildTime column is the marker. The new column is set to the current time for
        /// every plan, and the tbNote table that NoteSet reads is created in the same transaction.
        /// </summary>
        private bool DataSet1_7(out string msg)
        {
            //这个级别来说 只允许 一级分类，避免出现误差

            try
            {
                msg = "";
                if (CheckIsExitField("tbPlan", "lastBuildTime"))
                    return true;

                List<string> li = new List<string>();
                li.Add("alter table [tbPlan] add column [lastBuildTime] datetime ;");

                li.Add("update [tbPlan] set [lastBuildTime]='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "';");

                //建立notetable
                li.Add("create table tbNote(noteDate datetime primary key,body memo,awoke bit,noteText varchar(255));");

                return _daHelpOther.ExecTranBySql(li, out msg) == 1;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns all old accounts in sortNO order, the order in which ReSetRecTabBalanceAll walks
        /// them.
        /// </summary>
        private DataView GetAccountAll()
        {
            string sqlstr = "select * from tbAccount order by sortNO asc;";

            return _daHelpOther.GetDvBySql(sqlstr);
        }

        //检查某张表是否存在某字段  如果出现异常请处理异常
        private bool CheckIsExitField(string tableName, string fieldName)
        {
            // "where 1=2" returns no rows but still yields the table's columns, so the check needs
            // no data. Caption defaults to the column name, and the comparison ignores case.
            string sqlstr = "select * from " + tableName + " where 1=2";

            DataTable dt = _daHelpOther.GetDtBySql(sqlstr);
            foreach (DataColumn col in dt.Columns)
            {
                if (col.Caption.ToLower() == fieldName.ToLower())
                {
                    dt.Dispose();
                    return true;
                }
            }

            dt.Dispose();
            return false;
        }
	}
}
