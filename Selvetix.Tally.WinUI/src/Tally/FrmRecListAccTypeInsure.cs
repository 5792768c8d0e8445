/*
 * Lists account flow records in a read-only grid and shows their inflow and outflow totals in a
 * bottom panel. The constructor builds the controls and hands the grid to the base form as DvMain.
 * BindList calls the base first and reads the form's Tag to choose the query. It then refills the
 * grid row by row while summing both totals, and writes the totals into the labels.
 * GetBottomStatMsg reuses those label texts, so it reflects the last BindList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
namespace Selvetix.Tally.WinUI.Tally
{
	public sealed class FrmRecListAccTypeInsure : FrmRecListBase
	{
		private System.ComponentModel.IContainer components;
		private Label lblOut;
		private Label lblIn;
		private Label lblMoney;
		private DataGridViewMy dvUser;
		private DataGridViewImageColumn colFlag;
		private DataGridViewTextBoxColumn colDate;
		private DataGridViewTextBoxColumn colPer;
		private DataGridViewTextBoxColumn colCate;
		private DataGridViewTextBoxColumn colAcc;
		private DataGridViewTextBoxColumn colRemark;
		private DataGridViewTextBoxColumn colIn;
		private DataGridViewTextBoxColumn colOut;
		private DataGridViewTextBoxColumn colId;
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
			Selvetix.Comm.WinControlComm.PanelSkin panelSkin = new Selvetix.Comm.WinControlComm.PanelSkin();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblOut = new System.Windows.Forms.Label();
			this.lblIn = new System.Windows.Forms.Label();
			this.lblMoney = new System.Windows.Forms.Label();
			this.dvUser = new Selvetix.Tally.WinUI.Module.DataGridViewMy();
			this.colFlag = new System.Windows.Forms.DataGridViewImageColumn();
			this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panel.SuspendLayout();
			panelSkin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
			base.SuspendLayout();
			panel.BackColor = System.Drawing.Color.White;
			panel.Controls.Add(this.lblOut);
			panel.Controls.Add(this.lblIn);
			panel.Controls.Add(this.lblMoney);
			panel.Dock = System.Windows.Forms.DockStyle.Fill;
			panel.Location = new System.Drawing.Point(0, 2);
			panel.Name = "panel1";
			panel.Size = new System.Drawing.Size(655, 23);
			panel.TabIndex = 0;
			this.lblOut.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblOut.AutoSize = true;
			this.lblOut.Location = new System.Drawing.Point(478, 6);
			this.lblOut.Name = "lblOut";
			this.lblOut.Size = new System.Drawing.Size(65, 12);
			this.lblOut.TabIndex = 2;
			this.lblOut.Text = "流出合计：";
			this.lblIn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblIn.AutoSize = true;
			this.lblIn.Location = new System.Drawing.Point(310, 6);
			this.lblIn.Name = "lblIn";
			this.lblIn.Size = new System.Drawing.Size(65, 12);
			this.lblIn.TabIndex = 1;
			this.lblIn.Text = "流入合计：";
			this.lblMoney.AutoSize = true;
			this.lblMoney.Location = new System.Drawing.Point(6, 6);
			this.lblMoney.Name = "lblMoney";
			this.lblMoney.Size = new System.Drawing.Size(77, 12);
			this.lblMoney.TabIndex = 0;
			this.lblMoney.Text = "币种换算为：";
			panelSkin.Controls.Add(panel);
			panelSkin.Dock = System.Windows.Forms.DockStyle.Bottom;
			panelSkin.Location = new System.Drawing.Point(0, 275);
			panelSkin.Name = "panelSkin1";
			panelSkin.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			panelSkin.Size = new System.Drawing.Size(655, 25);
			panelSkin.TabIndex = 3;
			this.dvUser.AllowUserToAddRows = false;
			this.dvUser.AllowUserToDeleteRows = false;
			this.dvUser.AllowUserToOrderColumns = true;
			this.dvUser.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dvUser.BackgroundColor = System.Drawing.Color.White;
			this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.colFlag,
				this.colDate,
				this.colPer,
				this.colCate,
				this.colAcc,
				this.colRemark,
				this.colIn,
				this.colOut,
				this.colId
			});
			this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
			this.dvUser.Location = new System.Drawing.Point(0, 0);
			this.dvUser.Margin = new System.Windows.Forms.Padding(0);
			this.dvUser.MultiSelect = false;
			this.dvUser.Name = "dvUser";
			this.dvUser.ReadOnly = true;
			this.dvUser.RowHeadersVisible = false;
			this.dvUser.RowTemplate.Height = 18;
			this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvUser.Size = new System.Drawing.Size(655, 275);
			this.dvUser.TabIndex = 2;
			this.colFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colFlag.FillWeight = 18f;
			this.colFlag.HeaderText = "";
			this.colFlag.MinimumWidth = 18;
			this.colFlag.Name = "colFlag";
			this.colFlag.ReadOnly = true;
			this.colFlag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colFlag.Width = 18;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Format = "d";
			dataGridViewCellStyle3.NullValue = null;
			this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
			this.colDate.HeaderText = "日期";
			this.colDate.Name = "colDate";
			this.colDate.ReadOnly = true;
			this.colDate.Width = 80;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colPer.DefaultCellStyle = dataGridViewCellStyle4;
			this.colPer.HeaderText = "人员";
			this.colPer.Name = "colPer";
			this.colPer.ReadOnly = true;
			this.colPer.Width = 60;
			this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colCate.HeaderText = "收支分类";
			this.colCate.Name = "colCate";
			this.colCate.ReadOnly = true;
			this.colCate.Width = 81;
			this.colAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colAcc.FillWeight = 50f;
			this.colAcc.HeaderText = "账户";
			this.colAcc.Name = "colAcc";
			this.colAcc.ReadOnly = true;
			this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colRemark.HeaderText = "摘要";
			this.colRemark.Name = "colRemark";
			this.colRemark.ReadOnly = true;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
			this.colIn.HeaderText = "缴费/流入";
			this.colIn.Name = "colIn";
			this.colIn.ReadOnly = true;
			this.colIn.Width = 80;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
			this.colOut.HeaderText = "返还/流出";
			this.colOut.Name = "colOut";
			this.colOut.ReadOnly = true;
			this.colOut.Width = 80;
			this.colId.HeaderText = "colId";
			this.colId.Name = "colId";
			this.colId.ReadOnly = true;
			this.colId.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(655, 300);
			base.Controls.Add(this.dvUser);
			base.Controls.Add(panelSkin);
			base.Name = "FrmRecListAccTypeInsure";
			this.Text = "FrmRecListAccType";
			panel.ResumeLayout(false);
			panel.PerformLayout();
			panelSkin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
			base.ResumeLayout(false);
		}
		public FrmRecListAccTypeInsure()
		{
			this.InitializeComponent();
			// DvMain must be set after InitializeComponent, because dvUser is null until then.
			this.DvMain = this.dvUser;
		}
		public override void BindList()
		{
			base.BindList();
			WinUIComm.SetStatus("正在读取数据....");
			decimal totalIn = 0m;
			decimal totalOut = 0m;
			// A Tag with no '*' such as "3" is parsed as an account type and queried in the
			// default currency. A Tag such as "3*abc" queries child account "abc" and ignores the
			// part before '*'.
			string[] array = base.Tag.ToString().Split(new char[]
			{
				'*'
			});
			bool isChildAcc = array.Length > 1;
			IList<RecInfoExt> recs;
			if (isChildAcc)
			{
				recs = new RecSys().GetFlowRecChildAcc(this.SelectDate, this.DisPerId, array[1], this.RecType);
			}
			else
			{
				recs = new RecSys().GetFlowRecDefMoney(this.SelectDate, this.DisPerId, (Selvetix.Tally.DataInfo.emAccType)byte.Parse(array[0]), this.RecType);
			}
			this.dvUser.SuspendLayout();
			this.dvUser.Rows.Clear();
			foreach (RecInfoExt current in recs)
			{
				// A record whose InDef is null is counted as outflow, so its OutDef is expected to
				// have a value.
				if (current.InDef != null)
				{
					totalIn += current.InDef.Value;
				}
				else
				{
					totalOut += current.OutDef.Value;
				}
				this.dvUser.Rows.Add(new object[]
				{
					base.GetFlagImg(current.FlagBit),
					current.OccuDate,
					current.OccuPerName,
					current.CateName,
					current.AccName,
					current.Remark,
					current.InDef,
					current.OutDef,
					current.Id
				});
			}
			this.dvUser.ResumeLayout();
			// Names the currency of the totals: the child account's currency, or the default
			// currency.
			this.lblMoney.Text = "合计（按" + (isChildAcc ? Selvetix.Tally.Business.AccSys.AccBriefCache[array[1]].MoneyName : Selvetix.Tally.Business.MoneySys.MoneyDef.Name) + ")";
			this.lblIn.Text = "缴费/流入合计：" + totalIn.ToString("N");
			this.lblOut.Text = "返还/流出合计：" + totalOut.ToString("N");
			WinUIComm.SetStatus("就绪");
			// Clearing the current cell leaves no row highlighted after a reload.
			this.dvUser.CurrentCell = null;
		}
		protected override string GetBottomStatMsg()
		{
			return this.lblMoney.Text + " " + this.lblIn.Text + " " + this.lblOut.Text;
		}
	}
}
