/*
 * Edits a schedule as two strings: FreqCode, such as M1.15, and TimeRangeCode, a start and end
 * date joined as yyyy-MM-dd|E|yyyy-MM-dd. Setters store the string and push it into the combo box
 * and date pickers, and the Load handler pushes the stored values the same way. Getters ignore the
 * stored fields and rebuild both codes from the controls, taking weekday, day or month from the
 * start date picker.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace Selvetix.Comm.WinControlComm.Plan
{
    /// <summary>
    /// 频率
    /// D1
    /// D2
    /// D3
    /// W1.1(周一)--W4.7(周日)
    /// M1.15（每月15号）
    /// M2.15（每两月15号）
    /// M3.15（每季度15号）
    /// M6.15（每半年15号）
    /// Y1.5.15(每年5月15日)
    /// </summary>
    public partial class UcPlanFreqSimple : UserControl
    {
        #region 属性
        /// <summary>
        /// Defaults to monthly on today's day number; SetCbxFreq reads only the first two
        /// characters.
        /// </summary>
        private string _freqCode = "M1." + DateTime.Now.Day.ToString();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string FreqCode
        {
            get { return GetFreq(); }
            set 
            {
                _freqCode = value;
                // Updates the combo at once, relying on the controls created by
                // InitializeComponent in the constructor.
                SetCbxFreq();
            }
        }
        /// <summary>
        /// Defaults to today through one year ahead.
        /// </summary>
        private string _timeRangeCode = DateTime.Now.ToString("yyyy-MM-dd") + "|E|" + DateTime.Now.AddYears(1).ToString("yyyy-MM-dd");
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string TimeRangeCode
        {
            get 
            {
                DateTime dt = dtpStart.Value;
                return dt.ToString("yyyy-MM-dd") + "|E|" + dtpEnd.Value.ToString("yyyy-MM-dd");
            }
            set
            {
                _timeRangeCode = value;
                SetDate();
            }
        }
        #endregion

        public UcPlanFreqSimple()
        {
            InitializeComponent();
        }
        void UcPlanFreqSimple_Load(object sender, EventArgs e)
        {
            // Load reapplies the stored codes, so defaults and values set earlier reach the
            // controls.
            SetCbxFreq();
            SetDate();
        }
        private void SetCbxFreq()
        {
            // Unknown prefixes fall back to monthly; a code shorter than two characters makes
            // Substring throw.
            string s = "每月";
            switch (_freqCode.Substring(0, 2))
            {
                case "D1":
                    s = "每天";
                    break;
                case "D2":
                    s = "每两天";
                    break;
                case "D3":
                    s = "每三天";
                    break;
                case "W1":
                    s = "每周";
                    break;
                case "W2":
                    s = "每两周";
                    break;
                case "W3":
                    s = "每三周";
                    break;
                case "W4":
                    s = "每四周";
                    break;
                case "M1":
                    s = "每月";
                    break;
                case "M2":
                    s = "每两月";
                    break;
                case "M3":
                    s = "每季度";
                    break;
                case "M6":
                    s = "每半年";
                    break;
                case "Y1":
                    s = "每年";
                    break;
            }
            // Each text matches one of the fixed items in cbxFreq, so assigning it selects that
            // item.
            cbxFreq.Text = s;
        } 
        /// <summary>
        /// Example: 每周 with a start date on a Wednesday gives W1.3, since DayOfWeek counts Sunday
        /// as 0; 每年 with a start of 15 May gives Y1.5.15. The day part always comes from dtpStart,
        /// not from the code last set.
        /// </summary>
        private string GetFreq()
        {
            DateTime dt = dtpStart.Value;
            string s;
            switch (cbxFreq.Text)
            {
                case "每天":
                    s = "D1";
                    break;
                case "每两天":
                    s = "D2";
                    break;
                case "每三天":
                    s = "D3";
                    break;
                case "每周":
                    s = "W1." + ((int)dt.DayOfWeek).ToString("D");
                    break;
                case "每两周":
                    s = "W2." + ((int)dt.DayOfWeek).ToString("D");
                    break;
                case "每三周":
                    s = "W3." + ((int)dt.DayOfWeek).ToString("D");
                    break;
                case "每四周":
                    s = "W4." + ((int)dt.DayOfWeek).ToString("D");
                    break;
                case "每月":
                    s = "M1." + dt.Day.ToString();
                    break;
                case "每两月":
                    s = "M2." + dt.Day.ToString();
                    break;
                case "每季度":
                    s = "M3." + dt.Day.ToString();
                    break;
                case "每半年":
                    s = "M6." + dt.Day.ToString();
                    break;
                case "每年":
                    s = "Y1." + dt.Month.ToString() + "." + dt.Day.ToString();
                    break;
                default:
                    // Any combo text outside the listed items, including an empty selection,
                    // throws.
                    throw new Exception("not exist " + cbxFreq.Text + " code!");
            }
            return s;
        }
        private void SetDate()
        {
            // Splitting on '|' yields start, E and end, so index 2 is the end date; fewer than
            // three parts or an unparsable date throws, and end is not checked against start.
            string[] dts = _timeRangeCode.Split(new char[]{'|'});
            dtpStart.Value = DateTime.Parse(dts[0]);
            dtpEnd.Value = DateTime.Parse(dts[2]);
        }
    }
}
