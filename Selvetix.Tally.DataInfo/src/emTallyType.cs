namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 操作类型
	/// </summary>
	public enum emTallyType : int
	{
		/// <summary>开户</summary>
		CreateAcc  = 5,
		/// <summary>调帐</summary>
		EditFalance = 08,
		/// <summary>收入</summary>
		In = 11,
		/// <summary>支出</summary>
		Out = 15,
		/// <summary>同时支出收入</summary>
		InOutMore = 16,
		/// <summary>调度 : 转账</summary>
		Tranfser = 18,
        /// <summary>信用卡还款</summary>
		CreditCardRepay = 21,
        /// <summary>信用卡取现</summary>
		CreditCardGetMoney,
        //============定期储蓄
        /// <summary>定期储蓄 续储、利息收入</summary>
        DepositRe,

		//============证券==============
        /// <summary>证券转入股票</summary>
		StockIn = 31,
        /// <summary>证券转出股票</summary>
		StockOut,
        /// <summary>证券新股申购</summary>
        StockNewBuy,
        /// <summary>证券配股缴纳</summary>
		RightDo,
        /// <summary>证券配股放弃</summary>
		RightAbandon,
		/// <summary>证券送股</summary>
		StockAllot,//分配
		/// <summary>证券赠股</summary>
		StockGift,
        /// <summary>红利现金</summary>
        StockMoneyBonus,
        /// <summary>证券数量调整</summary>
		StockHeldAdjust,
        /// <summary>证券卖空/买回</summary>
        StockInOut,

		//============基金==============
        /// <summary>基金定额认购</summary>
		FundSubscription,
        /// <summary>基金申购</summary>
		FundPurchase,
        /// <summary>基金赎回</summary>
		FundRedeem,
        /// <summary>基金现金红利</summary>
        FundMoneyBonus,
        /// <summary>基金红利转投资</summary>
		FundBonusInv,
        /// <summary>基金转换</summary>
		FundConver,
		/// <summary>基金拆分</summary>
		FundSplit,
        /// <summary>基金数量调整</summary>
        FundHeldAdjust,
        /// <summary>基金分红转入/转出</summary>
        FundInOut,

		//============银行理财==========
        /// <summary>银行理财转入</summary>
		BankFinancIn,
        /// <summary>银行理财转出</summary>
		BankFinancOut,
        /// <summary>银行理财分红</summary>
		BankFinancBonus,
        /// <summary>银行理财份额调整</summary>
		BankFinancHeldAdjust,

		//============债券==============
        /// <summary>债券转入</summary>
		BondsIn = 60,
        /// <summary>债券转出</summary>
		BondsOut,
        /// <summary>债券红利</summary>
		BondsBonus,
        /// <summary>债券数量调整</summary>
		BondsHeldAdjust,

		//============债权==============
        /// <summary>债权添加</summary>
		ClaimsAdd = 71,
        /// <summary>债权结清</summary>
		ClaimsIn,
        /// <summary>债权调整(坏账处理)</summary>
		DebtBad,
        /// <summary>债权利率调整</summary>
		DebtRateAdj,

		//============债务==============
        /// <summary>债务添加</summary>
		DebtAdd = 81,
        /// <summary>债务偿还</summary>
		DebtRepay,

		//============保险==============
        /// <summary>保险缴费</summary>
        InsurePay = 91,
        /// <summary>保险分红、返款</summary>
        InsureReturn,
        /// <summary>保险退保</summary>
        InsureBack,

        //===========商品/固定资产===========
        /// <summary>商品资产存入</summary>
        GoodsAdd = 101,
        /// <summary>商品/固定资产出售</summary>
        GoodsCut,
        /// <summary>商品/固定资产估值调整</summary>
        GoodsValuation,
        /// <summary>商品/固定资产成本调整</summary>
        GoodsCost,
        /// <summary>商品资产补偿/收益</summary>
        GoodsIncome,
        /// <summary>商品资产费用支出</summary>
        GoodsFees,
        /// <summary>商品资产删除/没收</summary>
        GoodsDel,

        //==========股权投资==========
        /// <summary>股权投入</summary>
        ShareIn = 111,
        /// <summary>股权退回</summary>
        ShareOut,

        //==========外汇投资==========
        /// <summary>销售外汇</summary>
        ForCurrSale = 121,
        /// <summary>外汇利息收入</summary>
        ForCurrInterest,
        /// <summary>外汇转入</summary>
        ForCurrIn,
        /// <summary>外汇转出</summary>
        ForCurrOut,

        //==============贵金属投资
        /// <summary>贵金属买入</summary>
        GoldBuyIn = 131,
        /// <summary>贵金属卖出</summary>
        GoldBuyOut,
        /// <summary>贵金属转入/转出</summary>
        GoldInOut = 135,
        /// <summary>贵金属数量调整</summary>
        GoldHeldAdjust = 137,


        //============房产==============
        /// <summary>收房租</summary>
        HouseRent = 141,
        /// <summary>出售房产</summary>
        HouseOut = 143,
        /// <summary>房产估值调整</summary>
        HouseValuation,

        /// <summary>房产维修/装修记帐</summary>
        HouseCost,
        /// <summary>支付房产费用</summary>
        HouseFees,
        /// <summary>房产按揭</summary>
        HousePay,


	}
}
