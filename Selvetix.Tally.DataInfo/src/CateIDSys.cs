namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// Fixed codes for the built-in categories, each a negative integer held as a string. Const
	/// values are copied into every calling assembly at compile time, so changing one needs those
	/// callers rebuilt.
	/// </summary>
	public static class CateIDSys
	{
		#region 系统帐本类型
		public const string 开户 = "-11";	//开户
		public const string 调整余额 = "-21";	//调整余额
		public const string 转账 = "-22";	//转账	
		public const string 利息收入 = "-23";	//利息收入
		public const string 其它支出 = "-24";	//其它支出
		public const string 其它收入 = "-25";	//其它收入
		public const string 交易税费 = "-26";	//交易税费
		public const string 投资收入 = "-27";	//投资收入
		public const string 投资支出 = "-28";	//投资支出

		//信用卡
		public const string 信用卡还款利息 = "-51";	//信用卡还款利息
		public const string 信用卡取现手续费 = "-52";	//信用卡取现手续费
		public const string 信用卡还款 = "-53";	//信用卡还款
		public const string 信用卡取现 = "-54";	//信用卡取现

		//投资财产
		public const string 股票证券买入 = "-101";	//股票证券买入
		/// <summary>
		/// Many entries come in pairs, a plain code and an account code one apart, as -101 and
		/// -102.
		/// </summary>
		public const string 股票证券账户买入 = "-102";	//股票证券账户买入
		public const string 股票证券卖出 = "-103";	//股票证券卖出
		public const string 股票证券账户卖出 = "-104";	//股票证券账户卖出
		public const string 权证行权 = "-105";	//权证行权
		public const string 放弃行权 = "-106";	//权证作废
		public const string 配股配债 = "-107";	//配股配债
		public const string 送股 = "-108";	//送股
		public const string 投资红利 = "-109";	//投资红利
		public const string 投资账户红利 = "-110";	//投资账户红利
		public const string 持仓调整 = "-111";	//持仓调整
		public const string 投资划入划出 = "-112";	//投资划入划出
		public const string 基金购入 = "-121";	//基金购入
		public const string 基金账户购入 = "-122";	//基金账户购入
		public const string 基金赎回 = "-123";	//基金赎回
		public const string 基金账户赎回 = "-124";	//基金账户赎回
		public const string 基金再投资 = "-125";	//基金再投资
		public const string 基金拆分 = "-126";	//基金拆分
		public const string 基金转换 = "-127";	//基金转换
		public const string 银行理财购入 = "-131";	//银行理财购入
		public const string 银行理财账户购入 = "-132";	//银行理财账户购入
		public const string 银行理财赎回 = "-133";	//银行理财赎回
		public const string 银行理财账户赎回 = "-134";	//银行理财账户赎回
		public const string 债券买入 = "-141";	//债券买入
		public const string 债券账户买入 = "-142";	//债券账户买入
		public const string 债券卖出 = "-143";	//债券卖出
		public const string 债券账户卖出 = "-144";	//债券账户卖出
		//债务与债权
		public const string 债权借出 = "-151";	//债权借出
		public const string 债权收款 = "-152";	//债权收款
		public const string 债权账户借出 = "-155";	//债权账户借出
		public const string 债权账户收款 = "-156";	//债权账户收款
		/// <summary>
		/// These two are declared after -155 and -156, but only the value matters, not where a
		/// constant sits.
		/// </summary>
		public const string 债务借入 = "-153";	//债务借入
		public const string 债务偿还 = "-154";	//债务偿还
		public const string 债务账户借入 = "-157";	//债务账户借入
		public const string 债务账户偿还 = "-158";	//债务账户偿还
		public const string 坏账 = "-159";	//坏账
		//保险
		public const string 保险账户缴费 = "-161";	//保险账户缴费
		public const string 保险缴费 = "-162";	//保险缴费
		public const string 保险账户给付 = "-163";	//保险账户给付
		public const string 保险给付 = "-164";	//保险给付
		//物品投资
		public const string 物品其他投资增加 = "-171";	//物品其他投资增加
		/// <summary>
		/// Codes within a group are not contiguous (-171, -173, -176), so check a new code against
		/// every existing value, not just the last.
		/// </summary>
		public const string 物品其他投资减少 = "-173";	//物品其他投资减少
		public const string 物品其他投资调整成本 = "-176";	//物品其他投资调整成本
		public const string 物品其他投资调整估值 = "-177";	//物品其他投资调整估值
		public const string 物品其他投资收益 = "-178";	//物品其他投资收益
		public const string 物品其他投资费用 = "-179";	//物品其他投资费用
		//外汇账户
		public const string 外汇转入 = "-181";	//外汇转入
		public const string 外汇转出 = "-182";	//外汇转出
		public const string 外汇买卖 = "-183";	//外汇买卖
		public const string 外汇利息 = "-184";	//外汇利息
		//金银账户
		public const string 贵金属买入 = "-191";	//贵金属买入
		public const string 贵金属账户买入 = "-192";	//贵金属账户买入
		public const string 贵金属卖出 = "-193";	//贵金属卖出
		public const string 贵金属账户卖出 = "-194";	//贵金属账户卖出
		//房产账户
		public const string 房地产账户付款 = "-201";	//房地产账户购房
		public const string 房地产付款 = "-202";	//房地产购房
		public const string 房地产账户租金收益 = "-203";	//房地产账户租金收益
		public const string 房地产租金收益 = "-204";	//房地产租金收益
		public const string 房地产账户费用 = "-205";	//房地产账户费用
		public const string 房地产账户转让 = "-206";	//房地产账户转让
		public const string 房地产转让 = "-207";	//房地产转让
		public const string 房地产调整成本 = "-208";	//房地产调整成本
		public const string 房地产调整估值 = "-209";	//房地产调整估值
		#endregion
	}
}
