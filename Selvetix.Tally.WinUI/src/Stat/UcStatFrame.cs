/*
 * A base user control for stat panels that keeps a date-range type and its period array, and lets
 * the user step that period back or forward or pick a new range, rebinding after each change. On
 * Load it adds a small corner button that opens a date menu. The range chosen there is saved per
 * module, keyed by control name plus an ID built from the host form's Name, TallyType and Tag.
 * Derived classes call SetMouseSlide with their chart so swipes map to Back and Forward and plain
 * clicks go to DisList or ToBigWin. They override BindData, Title and the enlarge hooks.
 */
namespace Selvetix.Tally.WinUI.Stat
{
    using Selvetix.Comm.SysComm;
    using Selvetix.Comm.WinControlComm;
    using Selvetix.Comm.WinControlComm.Mouse;
    using Selvetix.Tally.WinUI.Comm;
    using Selvetix.Tally.WinUI.Properties;
    using Selvetix.Tally.WinUI.Tally;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;

    [ToolboxItem(false)]
    public class UcStatFrame : UserControl
    {
        private MouseSlide _mouseSlide;
        /// <summary>
        /// Together with _statDate this is the pair that DateRange keeps in step; the initial
        /// period is computed from the clock at construction.
        /// </summary>
        private emDateRange _dateRange = emDateRange.ThisFnMonth;
        private DateTime[] _statDate = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
        private ContextMenuStripDate cmsDate;
        private bool _isBig;

        public UcStatFrame()
        {
            this.AutoScaleMode = AutoScaleMode.None;
            base.Load += new EventHandler(this.UcStatFrameMin_Load);
        }

        /// <summary>
        /// Stores the flag only; it does not chain to the parameterless constructor, so no Load
        /// handler is wired and AutoScaleMode is left unchanged.
        /// </summary>
        public UcStatFrame(bool isBig)
        {
            this._isBig = isBig;
        }

        /// <summary>
        /// Applies a saved range for this module if one exists, which through the DateRange setter
        /// also recomputes StatDate from today. It requires a FrmTallyBase host with a non-null
        /// Tag, or the cast and ToString throw.
        /// </summary>
        private void SetDefRateRange()
        {
            if (!this.DesignMode)
            {
                FrmTallyBase form = (FrmTallyBase)this.FindForm();
                string strMoudleID = form.Name + "_" + form.TallyType + "_" + form.Tag.ToString();
                emDateRange moudleDateRange = WinUIConfig.GetTallyStatMoudleDateRange(this.Name, strMoudleID);
                if (moudleDateRange != emDateRange.UnSet)
                {
                    this.DateRange = moudleDateRange;
                }
            }
        }

        private void UcStatFrameMin_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Runs before the button and menu are built, so the first BindData by a derived
                // class can see the saved range.
                this.SetDefRateRange();
                ToolTip toolTip = new ToolTip();
                Button button = new Button();
                button.AutoSize = false;
                button.BackgroundImage = Resources.time;
                button.BackgroundImageLayout = ImageLayout.Zoom;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.Size = new Size(12, 12);
                button.BackColor = Color.WhiteSmoke;
                button.Cursor = Cursors.Hand;
                // The position is taken from the width at Load time; the right/top anchor then
                // keeps the button 20 pixels from the right edge through later resizes.
                button.Location = new Point(this.Width - 20, 4);
                button.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                button.Text = "";
                button.Name = "btnSet";
                toolTip.SetToolTip(button, "设置默认时段");
                button.Click += new EventHandler(this.SetDateRange_Click);
                this.Controls.Add(button);
                button.BringToFront();
                this.cmsDate = new ContextMenuStripDate();
                this.cmsDate.AllowCustomize = false;
                this.cmsDate.ShowImageMargin = true;
                this.cmsDate.SelectedChange += new EventHandler(this.cmsDate_SelectedChange);
            }
        }

        /// <summary>
        /// The first click on a module with nothing saved persists the current range; later clicks
        /// re-apply the saved one, which resets any Back/Forward stepping, before the menu opens.
        /// </summary>
        private void SetDateRange_Click(object sender, EventArgs e)
        {
            FrmTallyBase form = (FrmTallyBase)this.FindForm();
            string strMoudleID = form.Name + "_" + form.TallyType + "_" + form.Tag.ToString();
            emDateRange moudleDateRange = WinUIConfig.GetTallyStatMoudleDateRange(this.Name, strMoudleID);
            if (moudleDateRange == emDateRange.UnSet)
            {
                new WinUIConfig().SetTallyStatMoudleDateRange(this.Name, strMoudleID, this.DateRange);
            }
            else
            {
                this.DateRange = moudleDateRange;
            }
            this.cmsDate.SetSelectDateRange(this.DateRange);
            // A vertical offset of 12 matches the 12-pixel button height, so the menu drops just
            // below it.
            this.cmsDate.Show((Button) sender, 0, 12);
        }

        /// <summary>
        /// The order matters: the setter recomputes StatDate before BindData runs, and the choice
        /// is saved only after rebinding.
        /// </summary>
        private void cmsDate_SelectedChange(object sender, EventArgs e)
        {
            this.DateRange = this.cmsDate.DateRange;
            this.BindData();
            FrmTallyBase form = (FrmTallyBase)this.FindForm();
            string strMoudleID = form.Name + "_" + form.TallyType + "_" + form.Tag.ToString();
            new WinUIConfig().SetTallyStatMoudleDateRange(this.Name, strMoudleID, this.DateRange);
        }

        protected void SetMouseSlide(Control c)
        {
            // Each call replaces the previous MouseSlide without detaching its handlers.
            this._mouseSlide = new MouseSlide(c);
            this._mouseSlide.MouseBack += new EventHandler(this.btnLeft_Click);
            this._mouseSlide.MouseForward += new EventHandler(this.btnRight_Click);
            this._mouseSlide.ClickNoSlide += new MouseEventHandler(this.chart_ClickNoSlide);
        }

        [Browsable(false)]
        protected bool IsBig
        {
            get
            {
                return this._isBig;
            }
            set
            {
                this._isBig = value;
            }
        }

        [Description("时段类型，默认 本财月 设置时同时修改了时段")]
        public emDateRange DateRange
        {
            get
            {
                return this._dateRange;
            }
            set
            {
                this._dateRange = value;
                // Any stepped period is discarded here; the new period is always anchored on
                // today.
                this._statDate = DateTimeExt.GetStart_End(this._dateRange, DateTime.Now);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("统计日期,默认为一个月")]
        public DateTime[] StatDate
        {
            get
            {
                return this._statDate;
            }
            set
            {
                this._statDate = value;
            }
        }

        [Browsable(false)]
        public virtual string Title
        {
            get
            {
                return "";
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            this.Back();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            this.Forward();
        }

        /// <summary>
        /// This fires only for a click that was not a slide: a big panel passes the mouse position
        /// to DisList, and a small one asks to be enlarged.
        /// </summary>
        private void chart_ClickNoSlide(object sender, MouseEventArgs e)
        {
            if (this.IsBig)
            {
                this.DisList(e);
            }
            else
            {
                this.ToBigWin();
            }
        }

        public void Back()
        {
            // The period moves relative to the current one, keeping the range type; true steps
            // back and false steps forward.
            this._statDate = DateTimeExt.GetBackForward(this._dateRange, this._statDate, true);
            this.BindData();
        }

        public void Forward()
        {
            this._statDate = DateTimeExt.GetBackForward(this._dateRange, this._statDate, false);
            this.BindData();
        }

        /// <summary>
        /// The base only closes the message form through WinUIComm; overrides do the actual data
        /// loading.
        /// </summary>
        public virtual void BindData()
        {
            new WinUIComm().CloseFrmRssMsg();
        }

        /// <summary>
        /// The default returns the same instance rather than a new big copy.
        /// </summary>
        public virtual UcStatFrame GreateToBig()
        {
            return this;
        }

        public virtual void ToBigWin()
        {
        }

        public virtual void DisList(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the range type but re-anchors the period on the given date instead of today.
        /// </summary>
        public void DateChange(DateTime date)
        {
            this.StatDate = DateTimeExt.GetStart_End(this.DateRange, date);
            this.BindData();
        }
    }
}
