/*
 * A user control that edits a schedule as two strings: FreqCode for the repeat pattern and
 * TimeRangeCode for the start date and how the schedule ends. The constructor builds every child
 * control in code, lays the frequency row out in a FlowLayoutPanel, and hooks the combo boxes and
 * check boxes to SetVisible, which shows only the inputs the current choice uses. The getters read
 * straight from those controls. The setters parse a code back into them and select the combo index
 * last, so the event-driven visibility ends up matching the parsed code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Comm.WinControlComm.Plan
{
    /// <summary>
    /// 完整的计划周期设置（UcPlanFreqSimple 的完整版）。
    /// FreqCode：C1（一次）、Dn、Wn.星期数字（0为周日）、Mn.日、Mne（月底）、Yn.月.日、Yne（年底），
    /// 以 f 结尾为“执行后再隔 n 天/周/月/年”；
    /// TimeRangeCode：开始|E|截止日期、开始|C|次数、开始|N|（永不结束）
    /// </summary>
    public class UcPlanFreq : UserControl
    {
        private readonly ComboBox cbxFreq = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
        private readonly NumericUpDown numEvery = new NumericUpDown { Minimum = 1, Maximum = 99, Width = 40 };
        private readonly Label lblEvery = new Label { Text = "每", AutoSize = true, Margin = new Padding(3, 6, 0, 0) };
        private readonly Label lblUnit = new Label { AutoSize = true, Margin = new Padding(0, 6, 3, 0) };
        /// <summary>
        /// One box per weekday, index 0 for Sunday through 6 for Saturday, the same numbering as
        /// DayOfWeek in the week code.
        /// </summary>
        private readonly CheckBox[] chkWeeks = new CheckBox[7];
        private readonly NumericUpDown numMonth = new NumericUpDown { Minimum = 1, Maximum = 12, Width = 40 };
        private readonly Label lblMonth = new Label { Text = "月", AutoSize = true, Margin = new Padding(0, 6, 0, 0) };
        private readonly NumericUpDown numDay = new NumericUpDown { Minimum = 1, Maximum = 31, Width = 40 };
        private readonly Label lblDay = new Label { Text = "日", AutoSize = true, Margin = new Padding(0, 6, 0, 0) };
        private readonly CheckBox chkEnd = new CheckBox { AutoSize = true };
        private readonly CheckBox chkAfter = new CheckBox { Text = "执行后再计", AutoSize = true, Location = new Point(190, 32) };
        private readonly DateTimePicker dtpStart = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(67, 30), Width = 110 };
        private readonly ComboBox cbxEnd = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(67, 57), Width = 80 };
        /// <summary>
        /// dtpEnd and numCount occupy the same spot; SetVisible shows at most one of them, chosen
        /// by cbxEnd.
        /// </summary>
        private readonly DateTimePicker dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(152, 57), Width = 110 };
        private readonly NumericUpDown numCount = new NumericUpDown { Minimum = 1, Maximum = 9999, Value = 12, Location = new Point(152, 57), Width = 60 };
        private readonly Label lblEnd = new Label { Text = "结    束", AutoSize = true, Location = new Point(5, 61) };

        public UcPlanFreq()
        {
            // The item order fixes the indices used everywhere else. For cbxFreq: 0 once, 1 day, 2
            // week, 3 month, 4 year. For cbxEnd: 0 never, 1 end date, 2 count.
            cbxFreq.Items.AddRange(new object[] { "执行一次", "按天", "按周", "按月", "按年" });
            cbxEnd.Items.AddRange(new object[] { "永不结束", "截止日期", "执行次数" });
            // WrapContents off keeps the frequency inputs on one line. Hidden controls take no
            // space in a FlowLayoutPanel, so the visible inputs close up.
            FlowLayoutPanel row = new FlowLayoutPanel { Location = new Point(64, 1), Size = new Size(404, 27), WrapContents = false };
            row.Controls.AddRange(new Control[] { cbxFreq, lblEvery, numEvery, lblUnit });
            string[] weekNames = { "日", "一", "二", "三", "四", "五", "六" };
            for (int i = 0; i < 7; i++)
            {
                chkWeeks[i] = new CheckBox { Text = weekNames[i], Size = new Size(34, 20), Margin = new Padding(0, 4, 0, 0) };
                row.Controls.Add(chkWeeks[i]);
            }
            row.Controls.AddRange(new Control[] { numMonth, lblMonth, numDay, lblDay, chkEnd });
            Controls.AddRange(new Control[] { new Label { Text = "频    率", AutoSize = true, Location = new Point(5, 8) }, row,
                new Label { Text = "开始日期", AutoSize = true, Location = new Point(5, 34) }, dtpStart, chkAfter, lblEnd, cbxEnd, dtpEnd, numCount });
            cbxFreq.SelectedIndexChanged += delegate { SetVisible(); };
            cbxEnd.SelectedIndexChanged += delegate { SetVisible(); };
            chkEnd.CheckedChanged += delegate { SetVisible(); };
            chkAfter.CheckedChanged += delegate { SetVisible(); };
            Size = new Size(468, 82);
            // Called after the handlers are attached, so setting the initial codes also sets
            // visibility.
            SetCycleDefault();
        }

        #region 属性
        [DefaultValue("C1")]
        public string FreqCode
        {
            get
            {
                // The interval n comes from numEvery, 1 to 99. Example: every 2 weeks with Monday
                // and Friday checked gives W2.15; with no day checked and a Wednesday start it
                // gives W2.3.
                string n = numEvery.Value.ToString("0");
                bool after = chkAfter.Checked;
                switch (cbxFreq.SelectedIndex)
                {
                    case 1:
                        return "D" + n + (after ? "f" : "");
                    case 2:
                        if (after) return "W" + n + "f";
                        string w = "";
                        for (int i = 0; i < 7; i++)
                            if (chkWeeks[i].Checked) w += i;
                        // 没选星期几的，按开始日期的星期
                        return "W" + n + "." + (w.Length > 0 ? w : ((int)dtpStart.Value.DayOfWeek).ToString());
                    case 3:
                        // After-execution takes precedence over month end, and month end over a
                        // day. Example: every 3 months on the 15th gives M3.15, at month end M3e,
                        // and after execution M3f.
                        return "M" + n + (after ? "f" : chkEnd.Checked ? "e" : "." + numDay.Value);
                    case 4:
                        // Year codes carry both month and day: month 5, day 15, every year gives
                        // Y1.5.15, and the year-end form is Y1e.
                        return "Y" + n + (after ? "f" : chkEnd.Checked ? "e" : "." + numMonth.Value + "." + numDay.Value);
                    default:
                        return "C1";
                }
            }
            set
            {
                // A null code counts as empty, which reaches the default case and selects a
                // one-time plan.
                string c = value ?? "";
                chkAfter.Checked = c.EndsWith("f");
                chkEnd.Checked = c.EndsWith("e");
                // The leading letter is dropped and any trailing f or e is removed before the
                // split on dots. Example: W2.15 gives interval 2 and day string 15, so Monday and
                // Friday are checked; M3e gives only 3.
                string[] p = (c.Length > 1 ? c.Substring(1).TrimEnd('f', 'e') : "").Split('.');
                int n;
                // Intervals are clamped to numEvery's 1 to 99, because assigning a Value outside
                // Minimum and Maximum throws.
                numEvery.Value = int.TryParse(p[0], out n) ? Math.Max(1, Math.Min(n, 99)) : 1;
                switch (c.Length > 0 ? c[0] : 'C')
                {
                    case 'D':
                        cbxFreq.SelectedIndex = 1;
                        break;
                    case 'W':
                        for (int i = 0; i < 7; i++)
                            chkWeeks[i].Checked = p.Length > 1 && p[1].IndexOf(i.ToString()) >= 0;
                        cbxFreq.SelectedIndex = 2;
                        break;
                    case 'M':
                        // The day is clamped like the interval. Month-end and after-execution
                        // codes have no day part, so the current value stays.
                        if (p.Length > 1) numDay.Value = Math.Max(1, Math.Min(int.Parse(p[1]), 31));
                        cbxFreq.SelectedIndex = 3;
                        break;
                    case 'Y':
                        if (p.Length > 2)
                        {
                            numMonth.Value = Math.Max(1, Math.Min(int.Parse(p[1]), 12));
                            numDay.Value = Math.Max(1, Math.Min(int.Parse(p[2]), 31));
                        }
                        cbxFreq.SelectedIndex = 4;
                        break;
                    default:
                        cbxFreq.SelectedIndex = 0;
                        break;
                }
            }
        }

        [DefaultValue("")]
        public string TimeRangeCode
        {
            get
            {
                string begin = dtpStart.Value.ToString("yyyy-MM-dd");
                // A one-time plan always reports a count of 1, whatever the end settings are.
                if (cbxFreq.SelectedIndex == 0) return begin + "|C|1";
                switch (cbxEnd.SelectedIndex)
                {
                    case 1:
                        // Example results: begin|E|end with both dates as yyyy-MM-dd; begin|C|12
                        // for a count of 12; begin|N| with an empty last part when the plan never
                        // ends.
                        return begin + "|E|" + dtpEnd.Value.ToString("yyyy-MM-dd");
                    case 2:
                        return begin + "|C|" + numCount.Value.ToString("0");
                    default:
                        return begin + "|N|";
                }
            }
            set
            {
                // 空代码（设计器的初值）不改变当前设置
                if (string.IsNullOrEmpty(value)) return;
                // p[0] is the start date. The kind is read only when there are at least three
                // parts, so a two-part code counts as never-ending; begin|N| splits into three
                // parts with an empty third.
                string[] p = value.Split('|');
                dtpStart.Value = DateTime.Parse(p[0]);
                string kind = p.Length > 2 ? p[1] : "N";
                if (kind == "E")
                    dtpEnd.Value = DateTime.Parse(p[2]);
                else if (kind == "C")
                    numCount.Value = Math.Max(1, Math.Min(int.Parse(p[2]), 9999));
                // Selected last so that the end control SetVisible shows matches the parsed kind;
                // an unknown kind selects never-ending.
                cbxEnd.SelectedIndex = kind == "E" ? 1 : kind == "C" ? 2 : 0;
            }
        }
        #endregion

        /// <summary>
        /// 默认：从今天起每月今天执行，一年后截止
        /// </summary>
        public void SetCycleDefault()
        {
            DateTime now = DateTime.Now;
            numMonth.Value = now.Month;
            // numMonth is set here because an M code has no month part and the setter leaves
            // numMonth untouched, so switching to yearly starts from the current month.
            FreqCode = "M1." + now.Day;
            TimeRangeCode = now.ToString("yyyy-MM-dd") + "|E|" + now.AddYears(1).ToString("yyyy-MM-dd");
        }

        public void SetCycleByCode(string freqCode, string timeRangeCode)
        {
            // Either code may be null or empty: an empty range keeps the current dates, and an
            // empty frequency selects one-time.
            TimeRangeCode = timeRangeCode;
            FreqCode = freqCode;
        }

        private void SetVisible()
        {
            int t = cbxFreq.SelectedIndex;
            bool after = chkAfter.Checked;
            // For a one-time plan, or no selection, only the start date stays visible.
            // After-execution hides the weekday, month and day inputs because f codes carry no day
            // part. Month end hides month and day but keeps its own check box.
            lblEvery.Visible = numEvery.Visible = lblUnit.Visible = chkAfter.Visible = t > 0;
            lblUnit.Text = t == 1 ? "天" : t == 2 ? "周" : t == 3 ? "月" : "年";
            foreach (CheckBox c in chkWeeks) c.Visible = t == 2 && !after;
            numMonth.Visible = lblMonth.Visible = t == 4 && !after && !chkEnd.Checked;
            numDay.Visible = lblDay.Visible = (t == 3 || t == 4) && !after && !chkEnd.Checked;
            chkEnd.Visible = (t == 3 || t == 4) && !after;
            chkEnd.Text = t == 4 ? "年底" : "月底";
            lblEnd.Visible = cbxEnd.Visible = t > 0;
            dtpEnd.Visible = t > 0 && cbxEnd.SelectedIndex == 1;
            numCount.Visible = t > 0 && cbxEnd.SelectedIndex == 2;
        }
    }
}
