/*
 * Administrative operations on the tally database: emptying the data tables, and a series of
 * upgrade steps. Most upgrade steps first probe the database for a table, a column or a category
 * name, and return true at once when the change is already there, so they can be called again.
 * SetDB2_3_5 has no probe. Batches go through DAHelper.ExecTranBySql, and a return of 1 is read as
 * success. Single schema statements use ExecNonQuery, and their results are not checked.
 */
using System;
using System.Collections.Generic;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;
using System.Data;

namespace Selvetix.Tally.DBAccess
{
    public sealed class AdminDAL
    {
        /// <summary>
        /// Empties every listed table in one ExecTranBySql batch and reports true only when it
        /// returns 1. tbCateInOut, tbCommWord, TBThing and TBNaviInfo are not in the list, so their
        /// rows remain.
        /// </summary>
        public bool ClearDB()
        {
            // Each extension or item table comes before the table it extends: the TBRec and goods,
            // debt and investment tables before tbRecord, the TBAcc tables before TBAccount, and
            // tbPlanItem before tbPlan.
            List<string> sqls = new List<string>();
            sqls.Add("delete from TBForCurrPro");
            sqls.Add("delete from TBRecForCurrExt");

            sqls.Add("delete from TBRecGoodsExt");
            sqls.Add("delete from TBGoods");
            sqls.Add("delete from TBRecDebtExt");
            sqls.Add("delete from TBDebtInOut");
            sqls.Add("delete from TbDebtRates");
            sqls.Add("delete from tbFinanceBondsInfo");
            sqls.Add("delete from TBRecInsureExt");
            sqls.Add("delete from TBRecInvExt");
            sqls.Add("delete from TBInvProduct");
            sqls.Add("delete from tbRecord");

            sqls.Add("delete from TBAccCreditCardExt");
            sqls.Add("delete from TBAccDebtExt");
            sqls.Add("delete from TBAccDepositFixedExt");
            sqls.Add("delete from TBAccInsureExt");
            sqls.Add("delete from TBAccStockTaxFees");
            sqls.Add("delete from TBAccInvExt");
            sqls.Add("delete from TBAccount");

            sqls.Add("delete from tbNote");
            sqls.Add("delete from tbBudget");

            sqls.Add("delete from tbPlanItem");
            sqls.Add("delete from tbPlan");
            sqls.Add("delete from tbDelLog");
            sqls.Add("delete from tbLog");

            string err;
            return 1 == DAHelper.ExecTranBySql(sqls, out err);
        }


        /// <summary>
        /// 从2.0.0.0升级到2.0.1.0数据库
        /// </summary>
        /// <returns></returns>
        public bool SetDB2_0_1()
        {
            // TBForCurrPro is the first table this step creates, so its presence marks the step as
            // done. Without this probe a second run would try to create the tables and insert the
            // categories again.
            if (IsHasTable("TBForCurrPro"))
                return true;


            List<string> ls = new List<string>();

            // TBForCurrPro is keyed on account and currency name together, so one account holds
            // one balance row per currency.
            ls.Add("Create table TBForCurrPro (AccId varchar(50) not null,MoneyName varchar(50) not null,MoneyBalance money,Remark Text,PRIMARY KEY(AccId,MoneyName));");
            ls.Add("Create table TBRecForCurrExt (RecordID varchar(50) PRIMARY KEY not null,InMoney varchar(50),OutMoney  varchar(50),Rate money);");
            ls.Add("Create table TBNaviInfo (NaviId varchar(50) PRIMARY KEY not null,Name varchar(50),NaviUrl text,ParentId varchar(50),NaviType byte not null,IsRss bit,IsDir bit,UpdateTime dateTime);");

            // Adds 17 system categories with consecutive sort numbers 105 to 121, each passed
            // sysHide true.
            ls.Add(GetInsertCateStr("-181", "外汇转入", "0", "201", "1", "105", true));
            ls.Add(GetInsertCateStr("-182", "外汇转出", "0", "201", "1", "106", true));
            ls.Add(GetInsertCateStr("-183", "外汇买卖", "0", "201", "1", "107", true));
            ls.Add(GetInsertCateStr("-184", "外汇利息", "0", "101", "1", "108", true));
            ls.Add(GetInsertCateStr("-191", "贵金属买入", "-28", "0", "2", "109", true));
            ls.Add(GetInsertCateStr("-192", "贵金属账户_买入", "0", "201", "1", "110", true));
            ls.Add(GetInsertCateStr("-193", "贵金属卖出", "-27", "101", "2", "111", true));
            ls.Add(GetInsertCateStr("-194", "贵金属账户_卖出", "0", "201", "1", "112", true));
            ls.Add(GetInsertCateStr("-201", "房地产账户_付款", "0", "201", "1", "113", true));
            ls.Add(GetInsertCateStr("-202", "房地产付款", "-28", "0", "2", "114", true));
            ls.Add(GetInsertCateStr("-203", "房地产账户_租金收益", "0", "201", "1", "115", true));
            ls.Add(GetInsertCateStr("-204", "房地产租金收益", "-27", "101", "2", "116", true));
            ls.Add(GetInsertCateStr("-205", "房地产账户_费用", "0", "201", "1", "117", true));
            ls.Add(GetInsertCateStr("-206", "房地产账户_转让", "0", "201", "1", "118", true));
            ls.Add(GetInsertCateStr("-207", "房地产转让", "-27", "101", "2", "119", true));
            ls.Add(GetInsertCateStr("-208", "房地产调整成本", "0", "201", "1", "120", true));
            ls.Add(GetInsertCateStr("-209", "房地产调整估值", "0", "201", "1", "121", true));

            string err;
            return DAHelper.ExecTranBySql(ls, out err) == 1;
        }

        /// <summary>
        /// 从2.1.0.0升级到2.2.0.0数据库
        /// </summary>
        /// <returns></returns>
        public bool SetDB2_2_0()
        {
            // The renamed value of category -101 serves as the marker: when it already reads the
            // new name, none of the renames below are run.
            if (DAHelper.ExecScalar("select cateName from tbCateInOut where cateId='-101'").ToString() == "股票证券买入")
                return true;
            List<string> ls = new List<string>();
            // Renames eight system categories in one batch: ids -101 to -104 and -141 to -144.
            ls.Add("Update tbCateInOut SET CateName='股票证券买入' where CateID='-101';");
            ls.Add("Update tbCateInOut SET CateName='股票证券账户_买入' where CateID='-102';");
            ls.Add("Update tbCateInOut SET CateName='股票证券卖出' where CateID='-103';");
            ls.Add("Update tbCateInOut SET CateName='股票证券账户_卖出' where CateID='-104';");

            ls.Add("Update tbCateInOut SET CateName='债券买入' where CateID='-141';");
            ls.Add("Update tbCateInOut SET CateName='债券账户_买入' where CateID='-142';");
            ls.Add("Update tbCateInOut SET CateName='债券卖出' where CateID='-143';");
            ls.Add("Update tbCateInOut SET CateName='债券账户_卖出' where CateID='-144';");

            string err;
            return DAHelper.ExecTranBySql(ls, out err) == 1;
        }

        /// <summary>
        ///  从2.3.4 - 2.3.5
        /// </summary>
        /// <returns></returns>
        public bool SetDB2_3_5()
        {
            // Runs on every call without a probe, and its result is not checked.
            DAHelper.ExecNonQuery("alter table tbRecord alter column OccuPerName varchar(50);");

            // Finds records whose DoType equals the byte value of emTallyType.StockInOut and whose
            // doId is empty. The "D" format writes that value as decimal digits.
            DataView dv = DAHelper.GetDvBySql("select RecordID from tbRecord where DoType="
                + ((byte)emTallyType.StockInOut).ToString("D") + " and doId='';");

            List<string> ls = new List<string>();
            // Each such record gets its own new GUID. Only rows with an empty doId are selected,
            // so a repeat call leaves rows it already filled untouched.
            foreach (DataRowView row in dv)
            {
                ls.Add("update tbRecord set doId='" + DAHelper.GetGuid() +
                    "' where recordId='" + row[0].ToString() + "';");
            }
            string err;

            return 1 == DAHelper.ExecTranBySql(ls, out err);
        }

        /// <summary>
        /// 从2.36-2.3.7
        /// </summary>
        /// <returns></returns>
        public bool SetDB2_3_6()
        {
            if (IsExitField("tbCommWord", "OrderNO"))
                return true;

            // Existing rows get OrderNO 0, the same value CommWordDAL.Add writes for new words.
            // The method returns true whatever these statements return.
            DAHelper.ExecNonQuery("alter table [tbCommWord] add column [OrderNO] int;");
            DAHelper.ExecNonQuery("update [tbCommWord] set OrderNO=0;");
            return true;
        }

        /// <summary>
        ///  从2.3.6 - 2.3.7
        /// </summary>
        /// <returns></returns>
        public bool SetDB2_3_7()
        {
            if (DAHelper.ExecScalar("select cateName from tbCateInOut where cateId='-191'").ToString() == "贵金属买入")
                return true;
            List<string> ls = new List<string>();
            ls.Add("Update tbCateInOut SET CateName='贵金属买入' where CateID='-191';");
            ls.Add("Update tbCateInOut SET CateName='贵金属账户_买入' where CateID='-192';");
            ls.Add("Update tbCateInOut SET CateName='贵金属卖出' where CateID='-193';");
            ls.Add("Update tbCateInOut SET CateName='贵金属账户_卖出' where CateID='-194';");

            // Also renames the product type in tbInvProduct within the same batch as the category
            // renames.
            ls.Add("Update tbInvProduct set ProType='贵金属' where ProType='黄金';");

            string err;
            return DAHelper.ExecTranBySql(ls, out err) == 1;
        }

        /// <summary>
        /// 从2.3.7升级到2.3.8
        /// </summary>
        /// <returns></returns>
        public bool SetDB2_3_8()
        {
            // The lower-case "thing" still matches the Thing column, because IsExitField ignores
            // case.
            if (this.IsExitField("tbRecord", "thing"))
                return true;

            // Adds tbRecord.Thing, sets it to an empty string on existing rows, and creates the
            // table that ThingDAL works on. An empty Thing is also what ThingDAL.Del writes.
            DAHelper.ExecNonQuery("alter table [tbRecord] add column [Thing] varchar(50);");
            DAHelper.ExecNonQuery("update [tbRecord] set thing='';");
            DAHelper.ExecNonQuery("create table [TbThing] (Thing varchar(50) primary key);");

            return true;
        }

        #region 私有方法

        /// <summary>
        /// Builds one category insert from CateDAL's column constants. id, name and parentId are
        /// quoted as text. cType, level and sortNo go in unquoted as numbers. sysHide becomes True
        /// or False through bool.ToString. userHide, IsSys and IsDebt are fixed at False, True and
        /// False. Both times use now(). For example, ("-184", name, "0", "101", "1", "108", true)
        /// gives values('-184',name,'0',101,1,108,remark,True,False,True,False,now(),now()).
        /// </summary>
        private string GetInsertCateStr(string id, string name, string parentId, string cType, string level, string sortNo, bool sysHide)
        {
            return "Insert Into " + CateDAL.CATE_TB + "(" + CateDAL.ID_FD + "," + CateDAL.NAME_FD
                + "," + CateDAL.PARENT_FD + "," + CateDAL.TYPE_FD
                + "," + CateDAL.LEV_FD + "," + CateDAL.SORT_FD
                + ",Remark" + "," + CateDAL.SYS_HIDE_FD
                + "," + CateDAL.USER_HIDE_FD + ",IsSys"
                + "," + CateDAL.DEBT_FD + ",CreateTime,UpdateTime) "
                + "values('" + id + "','" + name + "','" + parentId + "'," + cType + "," + level + "," + sortNo + ",'系统分类'," + sysHide.ToString() + ",False,True,False,now(),now());";
        }

        /// <summary>
        /// Looks the name up in Access's MSysObjects catalog, filtered on type and flags, and
        /// reports true when any row matches.
        /// </summary>
        private bool IsHasTable(string tbName)
        {
            string sql = "select * from MSysObjects where type=1 and flags=0 and name='" + DAHelper.FilterStr(tbName) + "'";
            DataView dv = DAHelper.GetDvBySql(sql);
            return dv.Count > 0;
        }

        /// <summary>
        /// The condition 1=2 is never true, so the DataTable carries the column schema but no rows.
        /// Each column's Caption, which is the column name when unset, is then compared with
        /// fieldName ignoring case. The table is disposed on both paths.
        /// </summary>
        public bool IsExitField(string tableName, string fieldName)
        {
            string sql = "select * from " + tableName + " where 1=2";
            DataTable dt = DAHelper.GetDtBySql(sql);
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.Caption.ToLower() == fieldName.ToLower())
                {
                    dt.Dispose();
                    return true;
                }
            }

            dt.Dispose();
            return false;

        }
        #endregion
    }
}
