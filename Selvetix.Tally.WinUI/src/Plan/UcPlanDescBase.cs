/*
 * Base for the plan description controls. A subclass constructor passes the plan in. At Load the
 * base writes the common lines, calls AddTypeLines for the lines specific to that plan type, then
 * adds the frequency, count, dates and remark. Every line goes through AddLine, which places it in
 * a two-column grid tracked by _lineCount, so the order of calls decides where each line appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Plan
{
    /// <summary>
    /// 计划说明控件基类，UcPlanOne按计划类型创建其子类
    /// </summary>
    public class UcPlanDescBase : UserControl
    {
        /// <summary>
        /// 显示的计划
        /// </summary>
        protected PlanInfo _plan;

        /// <summary>
        /// This counts half-row slots: an even count is the left column and an odd count is the
        /// right one.
        /// </summary>
        private int _lineCount;

        /// <summary>
        /// This constructor leaves _plan null and attaches no Load handler, so the control shows no
        /// lines.
        /// </summary>
        public UcPlanDescBase()
        {
        }

        /// <summary>
        /// 由说明行组成的说明控件：显示名称、类型、状态，此类计划的说明行（AddTypeLines），
        /// 再显示周期、执行次数、日期与备注
        /// </summary>
        protected UcPlanDescBase(PlanInfo p)
        {
            _plan = p;
            BackColor = Color.White;
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            Size = new Size(480, 150);
            // The lines are built at Load rather than in the constructor, so the virtual
            // AddTypeLines runs after the subclass constructor has finished.
            Load += delegate
            {
                AddLine("名    称：", _plan.Name);
                AddLine("类    型：", PlanHelper.GetTypeName(_plan.PlanType));
                AddLine("状    态：", PlanHelper.GetStateName(_plan.State) + (_plan.AutoDo ? " [自动执行]" : ""));
                AddTypeLines();
                // Condition plans (balance, price, debt) have no frequency.
                if (!string.IsNullOrEmpty(_plan.FreqCode)) AddLine("周期频率：", PlanHelper.GetFreqRemark(_plan), true);
                AddLine("已 生 成：", _plan.BuildSum.ToString() + " 次");
                // A plan that has never run shows a blank last-run date.
                AddLine("最后执行：", _plan.LastDoDate.HasValue ? _plan.LastDoDate.Value.ToString() : "");
                AddLine("添加修改：", _plan.CreateTime.ToString("yyyy-MM-dd") + "/" + _plan.UpdateTime.ToString("yyyy-MM-dd"));
                AddLine("备注说明：", _plan.Remark, true);
            };
        }

        /// <summary>
        /// 此类计划的说明行
        /// </summary>
        protected virtual void AddTypeLines()
        {
        }

        /// <summary>
        /// 添加一行说明，两列排列，如 UcDescTran；wide 的行独占整行，可有多行文字
        /// </summary>
        protected void AddLine(string caption, string value, bool wide = false)
        {
            // A wide line must start at the left. If the right slot of the current row is next,
            // that slot is skipped.
            if (wide && _lineCount % 2 == 1) _lineCount++;
            // For example, _lineCount 3 gives x = 5 + 239 = 244 and y = 5 + 23 = 28, which is the
            // right column of the second row.
            int x = 5 + (_lineCount % 2) * 0xef, y = 5 + (_lineCount / 2) * 0x17;
            Controls.Add(new Label { AutoSize = true, ForeColor = Color.DimGray, Location = new Point(x, y), Text = caption });
            // The value label sits 66 pixels to the right of its caption.
            Controls.Add(new Label { AutoSize = true, Location = new Point(x + 0x42, y), Text = value });
            // A wide line reserves one full row for each text line: a value with two lines adds 4
            // slots. A null value counts as one line.
            _lineCount += wide ? (value ?? "").Split('\n').Length * 2 : 1;
        }

        /// <summary>
        /// 账户名称，账户已删除时为空
        /// </summary>
        protected static string AccName(string accId)
        {
            AccBrief a;
            // A null id or an id that is not in the cache gives an empty string.
            return accId != null && Business.AccSys.AccBriefCache.TryGetValue(accId, out a) ? a.Name : "";
        }
    }
}
