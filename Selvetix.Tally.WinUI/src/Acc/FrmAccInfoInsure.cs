/*
 * Shows the details of an insurance account. On load it fetches the insurance record for the
 * inherited Acc, fills the info labels from it, and points the record list, plan and monthly-flow
 * controls at the same account for this fiscal year. For the 社保 type, the money figures are totals
 * over the record's child records, and the stat and list tabs are removed. Other types show their
 * own figures and bind the monthly chart. InitializeComponent builds the tab control and label
 * layout and wires the Load handler.
 */
namespace Selvetix.Tally.WinUI.Acc {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Selvetix.Comm.SysComm;
	using Selvetix.Tally.Business;
	using Selvetix.Tally.DataInfo;
	using Selvetix.Tally.WinUI.Plan;
	using Selvetix.Tally.WinUI.Stat;
	using Selvetix.Tally.WinUI.Tally;

	/// <summary>
	/// FrmAccInfoInsure 的摘要说明。
	/// </summary>
	internal sealed class FrmAccInfoInsure : FrmAccInfo {
		/// <summary>
		/// Set in the Load handler; BindMsg reads it without a null check, so it must only run
		/// after a successful lookup.
		/// </summary>
		private AccInsureInfo iseAcc;

		public FrmAccInfoInsure() {
			InitializeComponent();
		}

		private void FrmAccInfoMoney_Load(object sender, EventArgs e) {
			if (this.Acc == null) {
				return;
			}

			// If Acc is null or no insurance record matches its Id, the handler returns early. The
			// labels then keep their designer placeholder texts, and the child controls never get
			// an account.
			this.iseAcc = new AccInsureSys().GetOne(this.Acc.Id);
			if (this.iseAcc == null) {
				return;
			}
			this.BindMsg();
			// BindMsg has already run here, so the labels are filled before the child controls
			// receive the account and date range.
			this.ucRec.Acc = this.ucAccPlan.Acc = this.ucAccMonthFlowColumn.Acc = this.Acc;
			this.ucAccMonthFlowColumn.DateRange = emDateRange.ThisFnYear;
			this.ucRec.SelectDate = DateTimeExt.GetStart_End(emDateRange.ThisFnYear, DateTime.Now);
			// For 社保 the method returns before BindData, so the monthly chart is never loaded for
			// that type.
			if (this.iseAcc.IseType == emInsureType.社保) {
				this.ftbMain.TabPages.Remove(this.tpStat);
				this.ftbMain.TabPages.Remove(this.tpList);
				return;
			}
			this.ucAccMonthFlowColumn.BindData();
		}

		private void BindMsg() {
			this.lblName.Text = this.iseAcc.Name;
			this.lblRemark.Text = this.iseAcc.Remark;
			this.lblAccNO.Text = this.iseAcc.AccNO;
			this.lblMoney.Text = this.iseAcc.MoneyName;
			this.lblType.Text = this.iseAcc.IseType.ToString();
			this.lblState.Text = this.iseAcc.State == emAccState.Logout ? "已注销" : "正常";
			if (this.iseAcc.State == emAccState.Logout) {
				this.lblState.ForeColor = Color.Red;
			}
			this.lblIsePer.Text = this.iseAcc.IsePerName;
			this.lblWasPer.Text = this.iseAcc.WasIsePerName;
			this.lblStartDate.Text = this.iseAcc.StartDate.ToString("yyyy-MM-dd");
			this.lblEndDate.Text = this.iseAcc.EndDate == null ? "终身有效" : this.iseAcc.EndDate.Value.ToString("yyyy-MM-dd");
			// These two lines append to the designer caption text rather than replacing it, so a
			// second call to BindMsg would append the date again.
			this.lblCreate.Text += this.iseAcc.CreateTime.ToString("yyyy-MM-dd");
			this.lblUpdata.Text += this.iseAcc.UpdateTime.ToString("yyyy-MM-dd");

			this.lblInv.Text = this.iseAcc.IsInv ? "具有投资性质" : "";
			// An empty OrganId shows a blank; any other value is looked up by id to get the
			// organization name.
			this.lblOrg.Text = this.iseAcc.OrganId == "" ? "" : new PerOrgSys().GetOne(this.iseAcc.OrganId).Name;

			this.lblPayStartDate.Text = this.iseAcc.PayDateStart.ToString("yyyy-MM-dd");
			this.lblPayEndDate.Text = this.iseAcc.PayDateEnd.ToString("yyyy-MM-dd");
			// Only the first two characters of PayMode choose the text, and a PayMode shorter than
			// two characters makes Substring throw. Any unmatched prefix shows 月缴. For C1 the pay
			// end date label is hidden, but its caption label stays visible.
			switch (this.iseAcc.PayMode.Substring(0, 2)) {
				case "C1":
					this.lblPayMode.Text = "一次性缴清";
					this.lblPayEndDate.Visible = false;
					break;
				case "Y1":
					this.lblPayMode.Text = "年缴";
					break;
				case "M3":
					this.lblPayMode.Text = "季缴";
					break;
				default:
					this.lblPayMode.Text = "月缴";
					break;
			}
			// True when the type's numeric enum value is below 51. Such types show a blank insured
			// amount and split the paid money into 单位 and 个人 parts.
			bool isBenifit = (int) this.iseAcc.IseType < 51;
			if (this.iseAcc.IseType != emInsureType.社保) {
				this.lblBalance.Text = this.iseAcc.Balance.ToString("N2");
				this.lblIseMoney.Text = isBenifit ? "" : this.iseAcc.IseAmount.ToString("N2");
				this.lblMoneyValue.Text = this.iseAcc.MoneyValue.ToString("N2");
				this.lblEveryAmount.Text = this.iseAcc.EveryMoney.ToString("N2");
				this.lblPaidMoney.Text = this.iseAcc.PaidMoney.ToString("N2");
				if (isBenifit) {
					this.lblPaidMoney.Text += "(单位:" + this.iseAcc.PaidMoneyOrg.ToString("N2") + " " +
					                          "个人:" + this.iseAcc.PaidMoneyPer.ToString("N2") + ")";
				}
				this.lblReturnMoney.Text = this.iseAcc.ReturnMoney.ToString("N2");
				return;
			}
			// Totals over the child records, by index: 0 balance, 1 cash value, 2 returned, 3
			// per-period amount, 4 paid, 5 paid by 单位, 6 paid by 个人. An empty list shows 0.00
			// everywhere. For example, children with balances 100 and 250.5 show 350.50.
			IList<AccInsureInfo> childList = new AccInsureSys().GetChild(this.iseAcc.Id);
			decimal[] money = new decimal[7];
			foreach (AccInsureInfo iseChild in childList) {
				money[0] += iseChild.Balance;
				money[1] += iseChild.MoneyValue;
				money[2] += iseChild.ReturnMoney;
				money[3] += iseChild.EveryMoney;
				money[4] += iseChild.PaidMoney;
				money[5] += iseChild.PaidMoneyOrg;
				money[6] += iseChild.PaidMoneyPer;
			}
			this.lblBalance.Text = money[0].ToString("N2");
			this.lblIseMoney.Text = "";
			this.lblMoneyValue.Text = money[1].ToString("N2");
			this.lblEveryAmount.Text = money[3].ToString("N2");
			this.lblPaidMoney.Text = money[4].ToString("N2");
			// The split suffix depends on the same below-51 test, applied to this record's own
			// type.
			if (isBenifit) {
				this.lblPaidMoney.Text += "(单位:" + money[5].ToString("N2") +
				                          " 个人:" + money[6].ToString("N2") + ")";
			}
			this.lblReturnMoney.Text = money[2].ToString("N2");
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The container is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.Panel pnlControl1;
			System.Windows.Forms.Label label6;
			this.lblType = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label13;
			this.lblBalance = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label19;
			this.lblOrg = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label16;
			this.lblInv = new System.Windows.Forms.Label();
			this.lblPayEndDate = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label12;
			this.lblPayStartDate = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label14;
			this.lblReturnMoney = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label9;
			this.label10 = new System.Windows.Forms.Label();
			this.lblPaidMoney = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label5;
			this.lblAccNO = new System.Windows.Forms.Label();
			this.lblEveryAmount = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label17;
			this.lblPayMode = new System.Windows.Forms.Label();
			this.lblStartDate = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label18;
			this.lblMoneyValue = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label8;
			this.lblNPrnp = new System.Windows.Forms.Label();
			this.lblWasPer = new System.Windows.Forms.Label();
			this.lblUpdata = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label7;
			System.Windows.Forms.Label label11;
			this.lblNDate = new System.Windows.Forms.Label();
			this.lblNBalance = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label1;
			this.lblCreate = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblRemark = new System.Windows.Forms.Label();
			this.lblIsePer = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblIseMoney = new System.Windows.Forms.Label();
			this.lblMoney = new System.Windows.Forms.Label();
			this.ftbMain = new FlatTabControl.FlatTabControl();
			this.tpInfo = new System.Windows.Forms.TabPage();
			this.tpStat = new System.Windows.Forms.TabPage();
			this.ucAccMonthFlowColumn = new Selvetix.Tally.WinUI.Stat.UcAccMonthFlowColumn();
			this.tpList = new System.Windows.Forms.TabPage();
			this.ucRec = new Selvetix.Tally.WinUI.Tally.UcAccRecList();
			this.tpPlan = new System.Windows.Forms.TabPage();
			this.ucAccPlan = new Selvetix.Tally.WinUI.Plan.UcAccPlan();
			pnlControl1 = new System.Windows.Forms.Panel();
			label6 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label19 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label18 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			pnlControl1.SuspendLayout();
			this.ftbMain.SuspendLayout();
			this.tpInfo.SuspendLayout();
			this.tpStat.SuspendLayout();
			this.tpList.SuspendLayout();
			this.tpPlan.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlControl1
			// 
			pnlControl1.Controls.Add(label6);
			pnlControl1.Controls.Add(this.lblType);
			pnlControl1.Controls.Add(this.lblBalance);
			pnlControl1.Controls.Add(label13);
			pnlControl1.Controls.Add(this.lblOrg);
			pnlControl1.Controls.Add(label19);
			pnlControl1.Controls.Add(this.lblInv);
			pnlControl1.Controls.Add(this.lblPayEndDate);
			pnlControl1.Controls.Add(label16);
			pnlControl1.Controls.Add(this.lblPayStartDate);
			pnlControl1.Controls.Add(label12);
			pnlControl1.Controls.Add(this.lblReturnMoney);
			pnlControl1.Controls.Add(label14);
			pnlControl1.Controls.Add(this.label10);
			pnlControl1.Controls.Add(this.lblPaidMoney);
			pnlControl1.Controls.Add(label9);
			pnlControl1.Controls.Add(this.lblAccNO);
			pnlControl1.Controls.Add(this.lblEveryAmount);
			pnlControl1.Controls.Add(label5);
			pnlControl1.Controls.Add(this.lblPayMode);
			pnlControl1.Controls.Add(this.lblStartDate);
			pnlControl1.Controls.Add(label17);
			pnlControl1.Controls.Add(this.lblMoneyValue);
			pnlControl1.Controls.Add(label18);
			pnlControl1.Controls.Add(this.lblNPrnp);
			pnlControl1.Controls.Add(label8);
			pnlControl1.Controls.Add(this.lblWasPer);
			pnlControl1.Controls.Add(this.lblUpdata);
			pnlControl1.Controls.Add(label7);
			pnlControl1.Controls.Add(label11);
			pnlControl1.Controls.Add(this.lblNDate);
			pnlControl1.Controls.Add(this.lblNBalance);
			pnlControl1.Controls.Add(label4);
			pnlControl1.Controls.Add(label3);
			pnlControl1.Controls.Add(label2);
			pnlControl1.Controls.Add(label1);
			pnlControl1.Controls.Add(this.lblCreate);
			pnlControl1.Controls.Add(this.lblName);
			pnlControl1.Controls.Add(this.lblEndDate);
			pnlControl1.Controls.Add(this.lblRemark);
			pnlControl1.Controls.Add(this.lblIsePer);
			pnlControl1.Controls.Add(this.lblState);
			pnlControl1.Controls.Add(this.lblIseMoney);
			pnlControl1.Controls.Add(this.lblMoney);
			pnlControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlControl1.Location = new System.Drawing.Point(0, 0);
			pnlControl1.Name = "panel1";
			pnlControl1.Size = new System.Drawing.Size(697, 148);
			pnlControl1.TabIndex = 0;
			// 
			// label6
			// 
			label6.AutoEllipsis = true;
			label6.AutoSize = true;
			label6.ForeColor = System.Drawing.Color.SteelBlue;
			label6.Location = new System.Drawing.Point(178, 45);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(68, 13);
			label6.TabIndex = 90;
			label6.Text = "类    型:";
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblType.Location = new System.Drawing.Point(237, 45);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(60, 13);
			this.lblType.TabIndex = 89;
			this.lblType.Text = "状  态：";
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBalance.Location = new System.Drawing.Point(420, 26);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(60, 13);
			this.lblBalance.TabIndex = 88;
			this.lblBalance.Text = "状  态：";
			// 
			// label13
			// 
			label13.AutoEllipsis = true;
			label13.AutoSize = true;
			label13.ForeColor = System.Drawing.Color.SteelBlue;
			label13.Location = new System.Drawing.Point(358, 26);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(66, 13);
			label13.TabIndex = 87;
			label13.Text = "账户余额:";
			// 
			// lblOrg
			// 
			this.lblOrg.AutoSize = true;
			this.lblOrg.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOrg.Location = new System.Drawing.Point(420, 7);
			this.lblOrg.Name = "lblOrg";
			this.lblOrg.Size = new System.Drawing.Size(60, 13);
			this.lblOrg.TabIndex = 86;
			this.lblOrg.Text = "状  态：";
			// 
			// label19
			// 
			label19.AutoEllipsis = true;
			label19.AutoSize = true;
			label19.ForeColor = System.Drawing.Color.SteelBlue;
			label19.Location = new System.Drawing.Point(357, 7);
			label19.Name = "label16";
			label19.Size = new System.Drawing.Size(66, 13);
			label19.TabIndex = 85;
			label19.Text = "保险机构:";
			// 
			// lblInv
			// 
			this.lblInv.AutoSize = true;
			this.lblInv.ForeColor = System.Drawing.Color.DimGray;
			this.lblInv.Location = new System.Drawing.Point(10, 123);
			this.lblInv.Name = "lblInv";
			this.lblInv.Size = new System.Drawing.Size(59, 13);
			this.lblInv.TabIndex = 84;
			this.lblInv.Text = "投资性质";
			// 
			// lblPayEndDate
			// 
			this.lblPayEndDate.AutoSize = true;
			this.lblPayEndDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPayEndDate.Location = new System.Drawing.Point(587, 104);
			this.lblPayEndDate.Name = "lblPayEndDate";
			this.lblPayEndDate.Size = new System.Drawing.Size(60, 13);
			this.lblPayEndDate.TabIndex = 82;
			this.lblPayEndDate.Text = "状  态：";
			// 
			// label12
			// 
			label12.AutoEllipsis = true;
			label12.AutoSize = true;
			label12.ForeColor = System.Drawing.Color.SteelBlue;
			label12.Location = new System.Drawing.Point(527, 104);
			label12.Margin = new System.Windows.Forms.Padding(0);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(66, 13);
			label12.TabIndex = 81;
			label12.Text = "缴费截止:";
			// 
			// lblPayStartDate
			// 
			this.lblPayStartDate.AutoSize = true;
			this.lblPayStartDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPayStartDate.Location = new System.Drawing.Point(420, 104);
			this.lblPayStartDate.Name = "lblPayStartDate";
			this.lblPayStartDate.Size = new System.Drawing.Size(60, 13);
			this.lblPayStartDate.TabIndex = 80;
			this.lblPayStartDate.Text = "状  态：";
			// 
			// label14
			// 
			label14.AutoEllipsis = true;
			label14.AutoSize = true;
			label14.ForeColor = System.Drawing.Color.SteelBlue;
			label14.Location = new System.Drawing.Point(356, 104);
			label14.Margin = new System.Windows.Forms.Padding(0);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(66, 13);
			label14.TabIndex = 79;
			label14.Text = "缴费起始:";
			// 
			// lblReturnMoney
			// 
			this.lblReturnMoney.AutoSize = true;
			this.lblReturnMoney.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblReturnMoney.Location = new System.Drawing.Point(420, 64);
			this.lblReturnMoney.Name = "lblReturnMoney";
			this.lblReturnMoney.Size = new System.Drawing.Size(60, 13);
			this.lblReturnMoney.TabIndex = 78;
			this.lblReturnMoney.Text = "状  态：";
			// 
			// label9
			// 
			label9.AutoEllipsis = true;
			label9.AutoSize = true;
			label9.ForeColor = System.Drawing.Color.SteelBlue;
			label9.Location = new System.Drawing.Point(357, 64);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(67, 13);
			label9.TabIndex = 77;
			label9.Text = "已 返 还:";
			// 
			// label10
			// 
			this.label10.AutoEllipsis = true;
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.SteelBlue;
			this.label10.Location = new System.Drawing.Point(526, 64);
			this.label10.Margin = new System.Windows.Forms.Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(67, 13);
			this.label10.TabIndex = 76;
			this.label10.Text = "已 缴 费:";
			// 
			// lblPaidMoney
			// 
			this.lblPaidMoney.AutoSize = true;
			this.lblPaidMoney.Location = new System.Drawing.Point(587, 64);
			this.lblPaidMoney.Name = "lblPaidMoney";
			this.lblPaidMoney.Size = new System.Drawing.Size(72, 13);
			this.lblPaidMoney.TabIndex = 75;
			this.lblPaidMoney.Text = "当前余额：";
			// 
			// label5
			// 
			label5.AutoEllipsis = true;
			label5.AutoSize = true;
			label5.ForeColor = System.Drawing.Color.SteelBlue;
			label5.Location = new System.Drawing.Point(8, 46);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(53, 13);
			label5.TabIndex = 74;
			label5.Text = "保单号:";
			// 
			// lblAccNO
			// 
			this.lblAccNO.AutoSize = true;
			this.lblAccNO.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAccNO.Location = new System.Drawing.Point(58, 46);
			this.lblAccNO.Name = "lblAccNO";
			this.lblAccNO.Size = new System.Drawing.Size(60, 13);
			this.lblAccNO.TabIndex = 73;
			this.lblAccNO.Text = "说  明：";
			// 
			// lblEveryAmount
			// 
			this.lblEveryAmount.AutoSize = true;
			this.lblEveryAmount.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEveryAmount.Location = new System.Drawing.Point(587, 84);
			this.lblEveryAmount.Name = "lblEveryAmount";
			this.lblEveryAmount.Size = new System.Drawing.Size(60, 13);
			this.lblEveryAmount.TabIndex = 72;
			this.lblEveryAmount.Text = "状  态：";
			// 
			// label17
			// 
			label17.AutoEllipsis = true;
			label17.AutoSize = true;
			label17.ForeColor = System.Drawing.Color.SteelBlue;
			label17.Location = new System.Drawing.Point(527, 84);
			label17.Margin = new System.Windows.Forms.Padding(0);
			label17.Name = "lblNSkDate";
			label17.Size = new System.Drawing.Size(66, 13);
			label17.TabIndex = 71;
			label17.Text = "每期缴款:";
			// 
			// lblPayMode
			// 
			this.lblPayMode.AutoSize = true;
			this.lblPayMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPayMode.Location = new System.Drawing.Point(420, 84);
			this.lblPayMode.Name = "lblPayMode";
			this.lblPayMode.Size = new System.Drawing.Size(60, 13);
			this.lblPayMode.TabIndex = 65;
			this.lblPayMode.Text = "状  态：";
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStartDate.Location = new System.Drawing.Point(72, 105);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(60, 13);
			this.lblStartDate.TabIndex = 70;
			this.lblStartDate.Text = "状  态：";
			// 
			// label18
			// 
			label18.AutoEllipsis = true;
			label18.AutoSize = true;
			label18.ForeColor = System.Drawing.Color.SteelBlue;
			label18.Location = new System.Drawing.Point(356, 84);
			label18.Margin = new System.Windows.Forms.Padding(0);
			label18.Name = "lblNIOMode";
			label18.Size = new System.Drawing.Size(66, 13);
			label18.TabIndex = 64;
			label18.Text = "缴费方式:";
			// 
			// lblMoneyValue
			// 
			this.lblMoneyValue.AutoSize = true;
			this.lblMoneyValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMoneyValue.Location = new System.Drawing.Point(587, 45);
			this.lblMoneyValue.Name = "lblMoneyValue";
			this.lblMoneyValue.Size = new System.Drawing.Size(60, 13);
			this.lblMoneyValue.TabIndex = 69;
			this.lblMoneyValue.Text = "状  态：";
			// 
			// label8
			// 
			label8.AutoEllipsis = true;
			label8.AutoSize = true;
			label8.ForeColor = System.Drawing.Color.SteelBlue;
			label8.Location = new System.Drawing.Point(178, 85);
			label8.Margin = new System.Windows.Forms.Padding(0);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(67, 13);
			label8.TabIndex = 52;
			label8.Text = "被 保 者:";
			// 
			// lblNPrnp
			// 
			this.lblNPrnp.AutoEllipsis = true;
			this.lblNPrnp.AutoSize = true;
			this.lblNPrnp.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblNPrnp.Location = new System.Drawing.Point(8, 105);
			this.lblNPrnp.Name = "lblNPrnp";
			this.lblNPrnp.Size = new System.Drawing.Size(66, 13);
			this.lblNPrnp.TabIndex = 56;
			this.lblNPrnp.Text = "生效日期:";
			// 
			// lblWasPer
			// 
			this.lblWasPer.AutoSize = true;
			this.lblWasPer.Location = new System.Drawing.Point(237, 85);
			this.lblWasPer.Name = "lblWasPer";
			this.lblWasPer.Size = new System.Drawing.Size(72, 13);
			this.lblWasPer.TabIndex = 51;
			this.lblWasPer.Text = "当前余额：";
			// 
			// lblUpdata
			// 
			this.lblUpdata.AutoSize = true;
			this.lblUpdata.ForeColor = System.Drawing.Color.DimGray;
			this.lblUpdata.Location = new System.Drawing.Point(527, 123);
			this.lblUpdata.Name = "lblUpdata";
			this.lblUpdata.Size = new System.Drawing.Size(73, 13);
			this.lblUpdata.TabIndex = 50;
			this.lblUpdata.Text = "最后修改: ";
			// 
			// label7
			// 
			label7.AutoEllipsis = true;
			label7.AutoSize = true;
			label7.ForeColor = System.Drawing.Color.SteelBlue;
			label7.Location = new System.Drawing.Point(179, 65);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(68, 13);
			label7.TabIndex = 49;
			label7.Text = "状    态:";
			// 
			// label11
			// 
			label11.AutoEllipsis = true;
			label11.AutoSize = true;
			label11.ForeColor = System.Drawing.Color.SteelBlue;
			label11.Location = new System.Drawing.Point(527, 45);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(66, 13);
			label11.TabIndex = 55;
			label11.Text = "现金价值:";
			// 
			// lblNDate
			// 
			this.lblNDate.AutoEllipsis = true;
			this.lblNDate.AutoSize = true;
			this.lblNDate.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblNDate.Location = new System.Drawing.Point(178, 105);
			this.lblNDate.Margin = new System.Windows.Forms.Padding(0);
			this.lblNDate.Name = "lblNDate";
			this.lblNDate.Size = new System.Drawing.Size(66, 13);
			this.lblNDate.TabIndex = 48;
			this.lblNDate.Text = "终止日期:";
			// 
			// lblNBalance
			// 
			this.lblNBalance.AutoEllipsis = true;
			this.lblNBalance.AutoSize = true;
			this.lblNBalance.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblNBalance.Location = new System.Drawing.Point(356, 45);
			this.lblNBalance.Margin = new System.Windows.Forms.Padding(0);
			this.lblNBalance.Name = "lblNBalance";
			this.lblNBalance.Size = new System.Drawing.Size(66, 13);
			this.lblNBalance.TabIndex = 47;
			this.lblNBalance.Text = "保险金额:";
			// 
			// label4
			// 
			label4.AutoEllipsis = true;
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.Color.SteelBlue;
			label4.Location = new System.Drawing.Point(8, 65);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(54, 13);
			label4.TabIndex = 46;
			label4.Text = "币  种:";
			// 
			// label3
			// 
			label3.AutoEllipsis = true;
			label3.AutoSize = true;
			label3.ForeColor = System.Drawing.Color.SteelBlue;
			label3.Location = new System.Drawing.Point(8, 85);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(53, 13);
			label3.TabIndex = 45;
			label3.Text = "投保人:";
			// 
			// label2
			// 
			label2.AutoEllipsis = true;
			label2.AutoSize = true;
			label2.ForeColor = System.Drawing.Color.SteelBlue;
			label2.Location = new System.Drawing.Point(8, 26);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(54, 13);
			label2.TabIndex = 44;
			label2.Text = "说  明:";
			// 
			// label1
			// 
			label1.AutoEllipsis = true;
			label1.AutoSize = true;
			label1.ForeColor = System.Drawing.Color.SteelBlue;
			label1.Location = new System.Drawing.Point(8, 7);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(54, 13);
			label1.TabIndex = 43;
			label1.Text = "名  称:";
			// 
			// lblCreate
			// 
			this.lblCreate.AutoSize = true;
			this.lblCreate.ForeColor = System.Drawing.Color.DimGray;
			this.lblCreate.Location = new System.Drawing.Point(356, 123);
			this.lblCreate.Name = "lblCreate";
			this.lblCreate.Size = new System.Drawing.Size(61, 13);
			this.lblCreate.TabIndex = 42;
			this.lblCreate.Text = "添  加: ";
			// 
			// lblName
			// 
			this.lblName.AutoEllipsis = true;
			this.lblName.AutoSize = true;
			this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblName.Location = new System.Drawing.Point(58, 7);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(60, 13);
			this.lblName.TabIndex = 35;
			this.lblName.Text = "名  称：";
			// 
			// lblEndDate
			// 
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(237, 105);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(72, 13);
			this.lblEndDate.TabIndex = 41;
			this.lblEndDate.Text = "开始日期：";
			// 
			// lblRemark
			// 
			this.lblRemark.AutoSize = true;
			this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRemark.Location = new System.Drawing.Point(58, 26);
			this.lblRemark.Name = "lblRemark";
			this.lblRemark.Size = new System.Drawing.Size(60, 13);
			this.lblRemark.TabIndex = 36;
			this.lblRemark.Text = "说  明：";
			// 
			// lblIsePer
			// 
			this.lblIsePer.AutoSize = true;
			this.lblIsePer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIsePer.Location = new System.Drawing.Point(58, 85);
			this.lblIsePer.Name = "lblIsePer";
			this.lblIsePer.Size = new System.Drawing.Size(59, 13);
			this.lblIsePer.TabIndex = 38;
			this.lblIsePer.Text = "所属人：";
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblState.Location = new System.Drawing.Point(237, 65);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(60, 13);
			this.lblState.TabIndex = 40;
			this.lblState.Text = "状  态：";
			// 
			// lblIseMoney
			// 
			this.lblIseMoney.AutoSize = true;
			this.lblIseMoney.Location = new System.Drawing.Point(420, 45);
			this.lblIseMoney.Name = "lblIseMoney";
			this.lblIseMoney.Size = new System.Drawing.Size(72, 13);
			this.lblIseMoney.TabIndex = 39;
			this.lblIseMoney.Text = "当前余额：";
			// 
			// lblMoney
			// 
			this.lblMoney.AutoSize = true;
			this.lblMoney.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMoney.Location = new System.Drawing.Point(58, 65);
			this.lblMoney.Name = "lblMoney";
			this.lblMoney.Size = new System.Drawing.Size(60, 13);
			this.lblMoney.TabIndex = 37;
			this.lblMoney.Text = "币  种：";
			// 
			// ftbMain
			// 
			this.ftbMain.Controls.Add(this.tpInfo);
			this.ftbMain.Controls.Add(this.tpStat);
			this.ftbMain.Controls.Add(this.tpList);
			this.ftbMain.Controls.Add(this.tpPlan);
			this.ftbMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ftbMain.ItemSize = new System.Drawing.Size(150, 22);
			this.ftbMain.Location = new System.Drawing.Point(0, 0);
			this.ftbMain.Margin = new System.Windows.Forms.Padding(0);
			this.ftbMain.myBackColor = System.Drawing.Color.WhiteSmoke;
			this.ftbMain.Name = "ftbMain";
			this.ftbMain.Padding = new System.Drawing.Point(0, 0);
			this.ftbMain.SelectedIndex = 0;
			this.ftbMain.Size = new System.Drawing.Size(705, 178);
			this.ftbMain.TabIndex = 0;
			// 
			// tpInfo
			// 
			this.tpInfo.BackColor = System.Drawing.Color.White;
			this.tpInfo.Controls.Add(pnlControl1);
			this.tpInfo.Location = new System.Drawing.Point(4, 26);
			this.tpInfo.Margin = new System.Windows.Forms.Padding(0);
			this.tpInfo.Name = "tpInfo";
			this.tpInfo.Size = new System.Drawing.Size(697, 148);
			this.tpInfo.TabIndex = 0;
			this.tpInfo.Text = "账户基本信息";
			// 
			// tpStat
			// 
			this.tpStat.BackColor = System.Drawing.Color.White;
			this.tpStat.Controls.Add(this.ucAccMonthFlowColumn);
			this.tpStat.Location = new System.Drawing.Point(4, 26);
			this.tpStat.Name = "tpStat";
			this.tpStat.Padding = new System.Windows.Forms.Padding(3);
			this.tpStat.Size = new System.Drawing.Size(697, 148);
			this.tpStat.TabIndex = 5;
			this.tpStat.Text = "出入月统计图";
			// 
			// ucAccMonthFlowColumn
			// 
			this.ucAccMonthFlowColumn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucAccMonthFlowColumn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.ucAccMonthFlowColumn.Location = new System.Drawing.Point(3, 3);
			this.ucAccMonthFlowColumn.Name = "ucAccMonthFlowColumn";
			this.ucAccMonthFlowColumn.Size = new System.Drawing.Size(186, 64);
			this.ucAccMonthFlowColumn.TabIndex = 1;
			// 
			// tpList
			// 
			this.tpList.BackColor = System.Drawing.Color.White;
			this.tpList.Controls.Add(this.ucRec);
			this.tpList.Location = new System.Drawing.Point(4, 26);
			this.tpList.Margin = new System.Windows.Forms.Padding(0);
			this.tpList.Name = "tpList";
			this.tpList.Size = new System.Drawing.Size(697, 148);
			this.tpList.TabIndex = 3;
			this.tpList.Text = "出入明细记录";
			// 
			// ucRec
			// 
			this.ucRec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucRec.Location = new System.Drawing.Point(0, 0);
			this.ucRec.Margin = new System.Windows.Forms.Padding(0);
			this.ucRec.Name = "ucRec";
			this.ucRec.Size = new System.Drawing.Size(192, 70);
			this.ucRec.TabIndex = 0;
			this.ucRec.TallyCount = 0;
			// 
			// tpPlan
			// 
			this.tpPlan.BackColor = System.Drawing.Color.White;
			this.tpPlan.Controls.Add(this.ucAccPlan);
			this.tpPlan.Location = new System.Drawing.Point(4, 26);
			this.tpPlan.Margin = new System.Windows.Forms.Padding(0);
			this.tpPlan.Name = "tpPlan";
			this.tpPlan.Size = new System.Drawing.Size(697, 148);
			this.tpPlan.TabIndex = 1;
			this.tpPlan.Text = "相关计划、提醒";
			// 
			// ucAccPlan
			// 
			this.ucAccPlan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucAccPlan.Location = new System.Drawing.Point(0, 0);
			this.ucAccPlan.Name = "ucAccPlan";
			this.ucAccPlan.Size = new System.Drawing.Size(192, 70);
			this.ucAccPlan.TabIndex = 0;
			// 
			// FrmAccInfoInsure
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(705, 178);
			this.Controls.Add(this.ftbMain);
			this.Name = "FrmAccInfoInsure";
			this.Text = "FrmAccInfoMoney";
			this.Load += new System.EventHandler(this.FrmAccInfoMoney_Load);
			pnlControl1.ResumeLayout(false);
			pnlControl1.PerformLayout();
			this.ftbMain.ResumeLayout(false);
			this.tpInfo.ResumeLayout(false);
			this.tpStat.ResumeLayout(false);
			this.tpList.ResumeLayout(false);
			this.tpPlan.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabPage tpPlan;
		private System.Windows.Forms.TabPage tpList;
		private FlatTabControl.FlatTabControl ftbMain;
		private UcAccRecList ucRec;
		private UcAccPlan ucAccPlan;
		private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.TabPage tpStat;
        private UcAccMonthFlowColumn ucAccMonthFlowColumn;
        private System.Windows.Forms.Label lblWasPer;
        private System.Windows.Forms.Label lblUpdata;
        private System.Windows.Forms.Label lblCreate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblIsePer;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblIseMoney;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblPayMode;
        private System.Windows.Forms.Label lblMoneyValue;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblNDate;
        private System.Windows.Forms.Label lblNBalance;
        private System.Windows.Forms.Label lblNPrnp;
        private System.Windows.Forms.Label lblEveryAmount;
        private System.Windows.Forms.Label lblReturnMoney;
        /// <summary>
        /// label10 is kept as a field, while the other caption labels are only locals inside
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPaidMoney;
        private System.Windows.Forms.Label lblAccNO;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.Label lblInv;
        private System.Windows.Forms.Label lblPayEndDate;
        private System.Windows.Forms.Label lblPayStartDate;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblType;
	}
}
