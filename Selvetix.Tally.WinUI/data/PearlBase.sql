-- The blank account book (data\PearlBase.dbk): the tables, columns and keys that the data access layer
-- reads and writes, and the rows that the program needs from the start: the first day of the
-- bookkeeping month, the default login user, the main currency and the built-in categories.
create table TBAccount (AccID varchar(50) primary key, ParentID varchar(50) default '', AccName varchar(50) not null,
  AccType byte not null, AccNO varchar(50) default '', OwnerID varchar(50) default '', OrganID varchar(50) default '',
  MoneyName varchar(50), Remark memo, Balance money default 0, BeginDate datetime, State byte default 0,
  SortNO int default 0, CreateTime datetime default (now()), UpdateTime datetime default (now()),
  StatBit byte, IsDir bit default 0);
create table TBAccCreditCardExt (AccID varchar(50) primary key, BillDate byte, IsFixBillDate bit, PaymentDate byte,
  IsFixPaymentDate bit, LimitMoney money default 0, AccDeopsitID varchar(50), IsAutoTran bit default 0);
create table TBAccDebtExt (AccID varchar(50) primary key, Period int, PeriodType byte, Rates decimal default 0,
  DebtType byte, InOutMode byte, InOutCycle int, InOutCycleType byte, PeriodAlready int default 0,
  PeriodTotle int default 0, FirstDate datetime, PrincipalCount money default 0);
create table TBAccDepositFixedExt (AccID varchar(50) primary key, AccFixType varchar(50), Period int, Rate decimal,
  MoneyMonth money default 0, AccMoney money default 0, Freq int default 0, AccDepositID varchar(50),
  AutoDeopsit bit default 0, RateTotal money default 0, Tax decimal default 0);
create table TBAccInsureExt (AccId varchar(50) primary key, IseType byte, StartDate datetime, EndDate datetime,
  IsePerId varchar(50), IsePerName varchar(50), WasIsePerId varchar(50), WasIsePerName varchar(50),
  IseAmount money default 0, MoneyValue money default 0, MoneyValueDate datetime, MoneyValueRemark memo,
  PaidMoney money default 0, PaidMoneyOrg money default 0, PaidMoneyPer money default 0, ReturnMoney money default 0,
  PayMode varchar(50), EveryMoney money default 0, PayAccId varchar(50), PayDateStart datetime, PayDateEnd datetime,
  PayYear int default 0, IsInv bit default 0);
create table TBAccInvExt (AccID varchar(50) primary key, InvType byte, SZHolderCode varchar(50), SHHolderCode varchar(50),
  MoneyAccID varchar(50));
create table TBAccStockTaxFees (AccID varchar(50) not null, ProType varchar(20) not null, StampIn money, StampOut money,
  CommissionIn money, CommissionOut money, CommissionMin money, TransferFee money, TransferFeeMax money,
  Surcharge money, UpdateTime datetime default (now()), primary key (AccID, ProType));
create table tbRecord (RecordID varchar(50) primary key, AccID varchar(50) not null, CateID varchar(50), RecIn money,
  RecOut money, RecInDef money, RecOutDef money, OccuDate datetime not null, OccuPerID varchar(50),
  OccuPerName varchar(50), Remark memo, accBalance money default 0, DoType byte default 0, DoID varchar(50),
  IsMain bit default 0, RecType byte default 0, CreateTime datetime default (now()), UpdateTime datetime default (now()),
  UtcTime bigint default 0, GroupYM varchar(10), FlagBit byte default 0, Thing varchar(50) default '');
create index ixRecordAcc on tbRecord (AccID, OccuDate);
create table TBRecDebtExt (RecordID varchar(50) primary key, Interest money);
create table TBRecInsureExt (RecordID varchar(50) primary key, OrgIn money default 0, PerIn money default 0);
create table TBRecInvExt (RecordId varchar(50) primary key, ProId varchar(50), Quantity decimal default 0,
  ProQuantity decimal default 0, Price decimal default 0, Tax money default 0, Commission money default 0,
  Fees money default 0, Ratio money default 0, OutProfitLoss money);
create table TBRecGoodsExt (RecordID varchar(50) primary key, ProId varchar(50), Quantity int default 0,
  Cost money default 0, AddOutType varchar(50));
create table TBRecForCurrExt (RecordID varchar(50) primary key not null, InMoney varchar(50), OutMoney varchar(50), Rate money);
create table TBForCurrPro (AccId varchar(50) not null, MoneyName varchar(50) not null, MoneyBalance money, Remark text,
  primary key (AccId, MoneyName));
create table TBInvProduct (AccId varchar(50) not null, ProId varchar(50) not null, ProName varchar(100), ProCode varchar(20),
  ProType varchar(20), PyCode varchar(50), ProQuantity decimal default 0, NowPrice decimal default 0,
  CostPrice decimal default 0, SurplusCost money default 0, ProfitLossTotal money default 0,
  FloatProfitLoss money default 0, FloatProfitLossRate decimal default 0, InCost money default 0,
  InPiceAge decimal default 0, BuyProfitLoss money default 0, Amount money default 0,
  UpdateTime datetime default (now()), primary key (AccId, ProId));
create table TBGoods (ProId varchar(50) primary key, AccId varchar(50) not null, ProName varchar(100), Classify varchar(50),
  ProSum int default 0, ProUnit varchar(20), Cost money default 0, Valuation money default 0, Fees money default 0,
  Income money default 0, State varchar(50), Remark memo, CreateTime datetime default (now()),
  UpdateTime datetime default (now()));
create table TBDebtInOut (ID varchar(50) primary key, AccID varchar(50) not null, RecordID varchar(50), TimeNO int,
  Principal money default 0, Interest money default 0, Balance money default 0, InOutDate datetime, Stat bit default 0);
create table TbDebtRates (RateID varchar(50) primary key, AccID varchar(50) not null, Rates decimal, UpdateDate datetime);
create table tbFinanceBondsInfo (ProId varchar(50) primary key, ProName varchar(100), ProType varchar(20),
  MoneyName varchar(50), OrgId varchar(50), BeginDate datetime, EndDate datetime, Period int, PeriodType byte,
  Rates decimal, InterestPeriod int, UpdateTime datetime default (now()));
create table tbCateInOut (CateID varchar(50) primary key, CateName varchar(50) not null, ParentID varchar(50),
  CateType byte not null, CateLevel byte not null, SortNO int default 0, Remark memo default '',
  sysHide bit default 0, userHide bit default 0, IsSys bit default 0, IsDebt bit default 0,
  CreateTime datetime default (now()), UpdateTime datetime default (now()));
create table tbPerOrg (PerOrgID varchar(50) primary key, PerOrgName varchar(50) not null, PerOrgType byte,
  Birthday datetime, BirRemind bit default 0, Contact memo, Web memo, Remark memo, SortNO int default 0,
  CreateTime datetime default (now()), UpdateTime datetime default (now()));
create table tbUser (PerID varchar(50) primary key, LogonName varchar(50), Pw varchar(255),
  UpdateTime datetime default (now()));
create table tbMoneyType (MoneyName varchar(50) primary key, ab varchar(20), Rate money, IsDef bit default 0,
  SortNO int default 0, UpdateTime datetime default (now()));
create table tbPlan (PlanID varchar(50) primary key, PlanName varchar(100), PlanType byte, Freq varchar(50),
  BeginDate datetime, EndDate datetime, LastDoDate datetime, PlanSum int default 0, BuildSum int default 0,
  AutoDo bit default 0, Amount money default 0, Amount1 money default 0, CateID varchar(50), OccuPerID varchar(50),
  AccMainID varchar(50), AccOutID varchar(50), Remark memo, State byte default 0, AwakeDay int default 0,
  CreateTime datetime default (now()), UpdateTime datetime default (now()), PRecType byte default 0,
  LastBuildTime datetime, IsSys bit default 0);
create table tbPlanItem (PlanItemID varchar(50) primary key, PlanID varchar(50) not null, DoDate datetime,
  IsDo bit default 0, CreateTime datetime default (now()));
create table tbNote (NoteDate datetime primary key, Body memo, Awoke bit default 0, NoteText memo, Title varchar(255));
create table tbLog (logID varchar(50) primary key, Content memo, DoTime datetime default (now()), UserName varchar(50));
create table tbDelLog (DLogID varchar(50) primary key, TableFrom varchar(50), DelID varchar(50),
  DelTime datetime default (now()));
create table tbCommWord (WordID varchar(50) primary key, Word varchar(255), CreateTime datetime default (now()), OrderNO int);
create table TbThing (Thing varchar(50) primary key);
create table tbBudget (BCateID varchar(50) not null, BYear int not null, m1 money, m2 money, m3 money, m4 money,
  m5 money, m6 money, m7 money, m8 money, m9 money, m10 money, m11 money, m12 money,
  CreateTime datetime default (now()), UpdateTime datetime default (now()), primary key (BYear, BCateID));
create table TBNaviInfo (NaviId varchar(50) primary key not null, Name varchar(50), NaviUrl text, ParentId varchar(50),
  NaviType byte not null, IsRss bit, IsDir bit, UpdateTime datetime);
create table tbSysSet (SetKey varchar(50) primary key, SetValue varchar(255));
insert into tbSysSet (SetKey, SetValue) values ('FirstDay', '1');
insert into tbUser (PerID, LogonName, Pw) values ('defLogon', '', '');
insert into tbMoneyType (MoneyName, ab, Rate, IsDef, SortNO) values ('人民币', 'CNY', 100, True, 1);
insert into tbCateInOut (CateID, CateName, ParentID, CateType, CateLevel, SortNO, Remark, sysHide, IsSys, IsDebt) values
  ('-11', '开户', '0', 201, 1, 1, '系统分类', True, True, False),
  ('-21', '调整余额', '0', 201, 1, 2, '系统分类', True, True, False),
  ('-22', '转账', '0', 201, 1, 3, '系统分类', True, True, False),
  ('-23', '利息收入', '0', 101, 1, 4, '系统分类', False, True, False),
  ('-24', '其它支出', '0', 0, 1, 5, '系统分类', False, True, False),
  ('-25', '其它收入', '0', 101, 1, 6, '系统分类', False, True, False),
  ('-26', '交易税费', '0', 0, 1, 7, '系统分类', False, True, False),
  ('-27', '投资收入', '0', 101, 1, 8, '系统分类', False, True, False),
  ('-28', '投资支出', '0', 0, 1, 9, '系统分类', False, True, False),
  ('-51', '信用卡还款利息', '0', 0, 1, 10, '系统分类', False, True, False),
  ('-52', '信用卡取现手续费', '0', 0, 1, 11, '系统分类', False, True, False),
  ('-53', '信用卡还款', '0', 201, 1, 12, '系统分类', True, True, False),
  ('-54', '信用卡取现', '0', 201, 1, 13, '系统分类', True, True, False),
  ('-101', '股票证券买入', '-28', 0, 2, 14, '系统分类', True, True, False),
  ('-102', '股票证券账户_买入', '0', 201, 1, 15, '系统分类', True, True, False),
  ('-103', '股票证券卖出', '-27', 101, 2, 16, '系统分类', True, True, False),
  ('-104', '股票证券账户_卖出', '0', 201, 1, 17, '系统分类', True, True, False),
  ('-105', '权证行权', '0', 201, 1, 18, '系统分类', True, True, False),
  ('-106', '放弃行权', '0', 201, 1, 19, '系统分类', True, True, False),
  ('-107', '配股配债', '0', 201, 1, 20, '系统分类', True, True, False),
  ('-108', '送股', '0', 201, 1, 21, '系统分类', True, True, False),
  ('-109', '投资红利', '-27', 101, 2, 22, '系统分类', True, True, False),
  ('-110', '投资账户红利', '0', 201, 1, 23, '系统分类', True, True, False),
  ('-111', '持仓调整', '0', 201, 1, 24, '系统分类', True, True, False),
  ('-112', '投资划入划出', '0', 201, 1, 25, '系统分类', True, True, False),
  ('-121', '基金购入', '-28', 0, 2, 26, '系统分类', True, True, False),
  ('-122', '基金账户_购入', '0', 201, 1, 27, '系统分类', True, True, False),
  ('-123', '基金赎回', '-27', 101, 2, 28, '系统分类', True, True, False),
  ('-124', '基金账户_赎回', '0', 201, 1, 29, '系统分类', True, True, False),
  ('-125', '基金再投资', '0', 201, 1, 30, '系统分类', True, True, False),
  ('-126', '基金拆分', '0', 201, 1, 31, '系统分类', True, True, False),
  ('-127', '基金转换', '0', 201, 1, 32, '系统分类', True, True, False),
  ('-131', '银行理财购入', '-28', 0, 2, 33, '系统分类', True, True, False),
  ('-132', '银行理财账户_购入', '0', 201, 1, 34, '系统分类', True, True, False),
  ('-133', '银行理财赎回', '-27', 101, 2, 35, '系统分类', True, True, False),
  ('-134', '银行理财账户_赎回', '0', 201, 1, 36, '系统分类', True, True, False),
  ('-141', '债券买入', '-28', 0, 2, 37, '系统分类', True, True, False),
  ('-142', '债券账户_买入', '0', 201, 1, 38, '系统分类', True, True, False),
  ('-143', '债券卖出', '-27', 101, 2, 39, '系统分类', True, True, False),
  ('-144', '债券账户_卖出', '0', 201, 1, 40, '系统分类', True, True, False),
  ('-151', '债权借出', '0', 0, 1, 41, '系统分类', True, True, True),
  ('-152', '债权收款', '0', 101, 1, 42, '系统分类', True, True, True),
  ('-153', '债务借入', '0', 101, 1, 43, '系统分类', True, True, True),
  ('-154', '债务偿还', '0', 0, 1, 44, '系统分类', True, True, True),
  ('-155', '债权账户_借出', '0', 201, 1, 45, '系统分类', True, True, False),
  ('-156', '债权账户_收款', '0', 201, 1, 46, '系统分类', True, True, False),
  ('-157', '债务账户_借入', '0', 201, 1, 47, '系统分类', True, True, False),
  ('-158', '债务账户_偿还', '0', 201, 1, 48, '系统分类', True, True, False),
  ('-159', '坏账', '0', 0, 1, 49, '系统分类', True, True, True),
  ('-161', '保险账户_缴费', '0', 201, 1, 50, '系统分类', True, True, False),
  ('-162', '保险缴费', '-28', 0, 2, 51, '系统分类', True, True, False),
  ('-163', '保险账户_给付', '0', 201, 1, 52, '系统分类', True, True, False),
  ('-164', '保险给付', '-27', 101, 2, 53, '系统分类', True, True, False),
  ('-171', '物品其他投资增加', '0', 201, 1, 54, '系统分类', True, True, False),
  ('-173', '物品其他投资减少', '0', 201, 1, 55, '系统分类', True, True, False),
  ('-176', '物品其他投资调整成本', '0', 201, 1, 56, '系统分类', True, True, False),
  ('-177', '物品其他投资调整估值', '0', 201, 1, 57, '系统分类', True, True, False),
  ('-178', '物品其他投资收益', '0', 201, 1, 58, '系统分类', True, True, False),
  ('-179', '物品其他投资费用', '0', 201, 1, 59, '系统分类', True, True, False),
  ('-181', '外汇转入', '0', 201, 1, 105, '系统分类', True, True, False),
  ('-182', '外汇转出', '0', 201, 1, 106, '系统分类', True, True, False),
  ('-183', '外汇买卖', '0', 201, 1, 107, '系统分类', True, True, False),
  ('-184', '外汇利息', '0', 101, 1, 108, '系统分类', True, True, False),
  ('-191', '贵金属买入', '-28', 0, 2, 109, '系统分类', True, True, False),
  ('-192', '贵金属账户_买入', '0', 201, 1, 110, '系统分类', True, True, False),
  ('-193', '贵金属卖出', '-27', 101, 2, 111, '系统分类', True, True, False),
  ('-194', '贵金属账户_卖出', '0', 201, 1, 112, '系统分类', True, True, False),
  ('-201', '房地产账户_付款', '0', 201, 1, 113, '系统分类', True, True, False),
  ('-202', '房地产付款', '-28', 0, 2, 114, '系统分类', True, True, False),
  ('-203', '房地产账户_租金收益', '0', 201, 1, 115, '系统分类', True, True, False),
  ('-204', '房地产租金收益', '-27', 101, 2, 116, '系统分类', True, True, False),
  ('-205', '房地产账户_费用', '0', 201, 1, 117, '系统分类', True, True, False),
  ('-206', '房地产账户_转让', '0', 201, 1, 118, '系统分类', True, True, False),
  ('-207', '房地产转让', '-27', 101, 2, 119, '系统分类', True, True, False),
  ('-208', '房地产调整成本', '0', 201, 1, 120, '系统分类', True, True, False),
  ('-209', '房地产调整估值', '0', 201, 1, 121, '系统分类', True, True, False);
