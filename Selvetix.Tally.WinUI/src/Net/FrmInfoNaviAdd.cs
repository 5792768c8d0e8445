/*
 * Dialog that adds a navigation entry (name, URL, RSS flag) under a chosen folder, with an inline
 * panel for creating a new folder first. Load copies the fields of the passed item into the
 * inputs, creates the folder list and calls BindFolder. BindFolder flattens the user's navigation
 * tree into indented combobox entries. Both add buttons build a new NaviInfo whose ParentId is the
 * selected folder's Id and save it through NetSys. A saved entry closes the form with OK; a saved
 * folder is rebound and selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.Business;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.WinUI.Comm;


namespace Selvetix.Tally.WinUI.Net 
{
    /// <summary>
    /// 资讯导航添加
    /// </summary>
    public sealed class FrmInfoNaviAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region 自动生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true when called through Dispose(); only then are the designer
            // components released.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label6;
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cbxFolder = new System.Windows.Forms.ComboBox();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkRss = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblMsg = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.btnFoldAdd = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFoldName = new System.Windows.Forms.TextBox();
            this.btnFoldCacel = new System.Windows.Forms.Button();
            this.panAddFolder = new System.Windows.Forms.Panel();
            this.lblMsgFold = new Selvetix.Comm.WinControlComm.LabelMsg();
            this.lblFoldTitle = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.panAddFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(86, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(317, 12);
            label1.TabIndex = 2;
            label1.Text = "将此网页添加到自定义导航。在导航栏右键点击可选择删除";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 51);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 12);
            label2.TabIndex = 3;
            label2.Text = "名  称";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(21, 106);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 4;
            label3.Text = "创建位置";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(21, 78);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 12);
            label4.TabIndex = 7;
            label4.Text = "网  址";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::Selvetix.Tally.WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(23, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(30, 26);
            pictureBox1.TabIndex = 10;
            pictureBox1.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(110, 22);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(125, 12);
            label6.TabIndex = 3;
            label6.Text = "添加自定义导航文件夹";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(96, 47);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 21);
            this.txtName.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(236, 158);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添  加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cbxFolder
            // 
            this.cbxFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFolder.FormattingEnabled = true;
            this.cbxFolder.Location = new System.Drawing.Point(96, 103);
            this.cbxFolder.Name = "cbxFolder";
            this.cbxFolder.Size = new System.Drawing.Size(215, 20);
            this.cbxFolder.TabIndex = 2;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(96, 74);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(307, 21);
            this.txtUrl.TabIndex = 1;
            this.txtUrl.Leave += new System.EventHandler(this.txtUrl_Leave);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(317, 102);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(86, 23);
            this.btnAddFolder.TabIndex = 3;
            this.btnAddFolder.Text = "新建文件夹";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 157);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkRss
            // 
            this.chkRss.AutoSize = true;
            this.chkRss.ForeColor = System.Drawing.Color.Maroon;
            this.chkRss.Location = new System.Drawing.Point(95, 131);
            this.chkRss.Name = "chkRss";
            this.chkRss.Size = new System.Drawing.Size(204, 16);
            this.chkRss.TabIndex = 5;
            this.chkRss.Text = "是Rss 格式(可在资讯小窗口订阅)";
            this.chkRss.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(317, 133);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(59, 12);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "什么是Rss";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new System.Drawing.Point(88, 12);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(63, 16);
            this.lblMsg.TabIndex = 12;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // btnFoldAdd
            // 
            this.btnFoldAdd.Location = new System.Drawing.Point(136, 118);
            this.btnFoldAdd.Name = "btnFoldAdd";
            this.btnFoldAdd.Size = new System.Drawing.Size(75, 23);
            this.btnFoldAdd.TabIndex = 0;
            this.btnFoldAdd.Text = "添  加";
            this.btnFoldAdd.UseVisualStyleBackColor = true;
            this.btnFoldAdd.Click += new System.EventHandler(this.btnFoldAdd_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "文件夹名称";
            // 
            // txtFoldName
            // 
            this.txtFoldName.Location = new System.Drawing.Point(112, 61);
            this.txtFoldName.Name = "txtFoldName";
            this.txtFoldName.Size = new System.Drawing.Size(216, 21);
            this.txtFoldName.TabIndex = 2;
            // 
            // btnFoldCacel
            // 
            this.btnFoldCacel.Location = new System.Drawing.Point(253, 118);
            this.btnFoldCacel.Name = "btnFoldCacel";
            this.btnFoldCacel.Size = new System.Drawing.Size(75, 23);
            this.btnFoldCacel.TabIndex = 4;
            this.btnFoldCacel.Text = "取  消";
            this.btnFoldCacel.UseVisualStyleBackColor = true;
            this.btnFoldCacel.Click += new System.EventHandler(this.btnFoldCacel_Click);
            // 
            // panAddFolder
            // 
            this.panAddFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAddFolder.Controls.Add(this.lblMsgFold);
            this.panAddFolder.Controls.Add(this.lblFoldTitle);
            this.panAddFolder.Controls.Add(this.btnFoldCacel);
            this.panAddFolder.Controls.Add(label6);
            this.panAddFolder.Controls.Add(this.txtFoldName);
            this.panAddFolder.Controls.Add(this.label5);
            this.panAddFolder.Controls.Add(this.btnFoldAdd);
            this.panAddFolder.Location = new System.Drawing.Point(23, 7);
            this.panAddFolder.Name = "panAddFolder";
            this.panAddFolder.Size = new System.Drawing.Size(380, 176);
            this.panAddFolder.TabIndex = 13;
            this.panAddFolder.Visible = false;
            // 
            // lblMsgFold
            // 
            this.lblMsgFold.AutoSize = true;
            this.lblMsgFold.BackColor = System.Drawing.Color.Yellow;
            this.lblMsgFold.BackColorMsg = System.Drawing.Color.Yellow;
            this.lblMsgFold.DisSec = 3;
            this.lblMsgFold.Location = new System.Drawing.Point(112, 89);
            this.lblMsgFold.Name = "lblMsgFold";
            this.lblMsgFold.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsgFold.Size = new System.Drawing.Size(63, 16);
            this.lblMsgFold.TabIndex = 6;
            this.lblMsgFold.Text = "labelMsg1";
            this.lblMsgFold.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMsgFold.Visible = false;
            // 
            // lblFoldTitle
            // 
            this.lblFoldTitle.AutoSize = true;
            this.lblFoldTitle.Location = new System.Drawing.Point(110, 41);
            this.lblFoldTitle.Name = "lblFoldTitle";
            this.lblFoldTitle.Size = new System.Drawing.Size(125, 12);
            this.lblFoldTitle.TabIndex = 5;
            this.lblFoldTitle.Text = "添加自定义导航文件夹";
            // 
            // FrmInfoNaviAdd
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(429, 191);
            this.Controls.Add(this.panAddFolder);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.chkRss);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.cbxFolder);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtName);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfoNaviAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加资讯导航";
            this.Load += new System.EventHandler(this.FrmInfoNaviAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.panAddFolder.ResumeLayout(false);
            this.panAddFolder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region 字段

        private TextBox txtName;
        private Button btnAdd;
        private ComboBox cbxFolder;
        private TextBox txtUrl;
        private Button btnAddFolder;

        /// <summary>
        /// The item passed in is used only to prefill the inputs in Load; saving always builds a
        /// new NaviInfo.
        /// </summary>
        private NaviInfo _naviInfo;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="i">网页导航项</param>
        public FrmInfoNaviAdd(NaviInfo i)
        {
            InitializeComponent();

            // Kept for Load, which runs when the form is shown, after InitializeComponent has
            // created the controls.
            this._naviInfo = i;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void FrmInfoNaviAdd_Load(object sender, EventArgs e)
        {
            txtName.Text = this._naviInfo.Name;
            txtUrl.Text = this._naviInfo.Url;
            chkRss.Checked = this._naviInfo.IsRss;

            // The list is created here, so BindFolder cannot run before Load.
            _nvLs = new List<NaviInfo>();

            BindFolder();
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            panAddFolder.Visible = true;
            // Shows the parent's display text, including any indent prefix added by
            // BindFolderChild.
            lblFoldTitle.Text = "上级文件夹：" + this.cbxFolder.Text;

            txtFoldName.Select();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string url = txtUrl.Text.Trim();

            // Values are trimmed first, so whitespace-only input counts as empty and is rejected.
            if (name == string.Empty)
            {
                lblMsg.DisMsg("请填写名称");
                txtName.Select();
                return;
            }
            if (url == string.Empty)
            {
                lblMsg.DisMsg("请填写网址");
                txtUrl.Select();
                return;
            }

            NaviInfo info = new NaviInfo();
            info.Name = name;
            info.Url = url;
            info.IsDir = false;
            info.IsRss = this.chkRss.Checked;
            info.NaviType = emNaviType.Info;
            // SelectedValue is the Id of the chosen list entry; the top entry gives "user".
            info.ParentId = this.cbxFolder.SelectedValue.ToString();

            // info is passed by ref; btnFoldAdd_Click reads info.Id after the same call to select
            // the new folder.
            if (new NetSys().Add(ref info))
            {
                LogSys.Add("添加资讯导航：" + name, WinUIConfig.UserName);
                // Setting DialogResult to OK lets the caller tell a saved entry from a cancel,
                // which closes with the Cancel result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                lblMsg.DisMsg("保存失败");
        }

        /// <summary>
        /// 取消增加文件夹
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void btnFoldCacel_Click(object sender, EventArgs e)
        {
            panAddFolder.Visible = false;
        }

        /// <summary>
        /// Rss链接
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WinUIComm.OpenHelp("Rss");
        }

        /// <summary>
        /// 取消添加
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自动识别为Rss
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void txtUrl_Leave(object sender, EventArgs e)
        {
            string url = txtUrl.Text.Trim();
            if (url == string.Empty) return;

            // Both sets and clears the box, case-insensitively: "feed.XML" checks it, "page.html"
            // unchecks it. An empty URL returns earlier and leaves the box unchanged.
            chkRss.Checked = url.ToLower().EndsWith("xml");
        }

        /// <summary>
        /// 确定 添加文件夹
        /// </summary>
        /// <param name="sender">消息对象</param>
        /// <param name="e">事件源参数</param>
        private void btnFoldAdd_Click(object sender, EventArgs e)
        {
            string name = txtFoldName.Text.Trim();

            if (name == string.Empty)
            {
                lblMsgFold.DisMsg("请填写名称");
                txtFoldName.Select();
                return;
            }


            NaviInfo info = new NaviInfo();
            info.Name = name;
            info.Url = "";
            info.IsDir = true;
            // The folder takes the current RSS checkbox state of the main form.
            info.IsRss = this.chkRss.Checked;
            info.NaviType = emNaviType.Info;
            info.ParentId = this.cbxFolder.SelectedValue.ToString();

            if (new NetSys().Add(ref info))
            {
                // The message goes to the main label because the folder panel is hidden below.
                lblMsg.DisMsg("保存成功");

                // Rebinding first puts the new folder in the list, so selecting it by Id can
                // succeed.
                BindFolder();
                this.cbxFolder.SelectedValue = info.Id;

                panAddFolder.Visible = false;
            }
            else
                lblMsgFold.DisMsg("保存失败");
        }

        #endregion 方法

        #region 自动生成控件

        private CheckBox chkRss;
        private LinkLabel linkLabel1;
        private LabelMsg lblMsg;
        private Button btnFoldAdd;
        private Label label5;
        private TextBox txtFoldName;
        private Button btnFoldCacel;
        private Panel panAddFolder;
        private LabelMsg lblMsgFold;
        private Label lblFoldTitle;
        private Button btnCancel;

        #endregion

        #region 文件夹

        /// <summary>
        /// Flat list of folders for cbxFolder: the "user" root first, then its descendants in
        /// depth-first order.
        /// </summary>
        private List<NaviInfo> _nvLs;

        /// <summary>
        /// 绑定文件夹
        /// </summary>
        private void BindFolder()
        {
            _nvLs.Clear();

            // Detaching before the list is cleared and refilled makes the combobox rebuild its
            // items when the same list is reattached.
            this.cbxFolder.DataSource = null;

            NaviInfo user = new NetSys().GetNaviUserDB();

            // Synthetic root entry with Id "user", so items can be placed at the top level.
            NaviInfo nv = new NaviInfo();
            nv.Id = "user";
            nv.Name = "自定义";
            this._nvLs.Add(nv);

            // Starts the prefix at "-"; BindFolderChild widens it before each level.
            BindFolderChild(user, "-");

            this.cbxFolder.ValueMember = "Id";
            this.cbxFolder.DisplayMember = "Name";
            this.cbxFolder.DataSource = this._nvLs;
        }

        /// <summary>
        /// 绑定子文件夹
        /// </summary>
        /// <param name="i">导航信息</param>
        /// <param name="s">记数</param>
        private void BindFolderChild(NaviInfo i, string s)
        {
            // The first level adds one space and deeper levels add two: "-" becomes "- " for
            // direct children, then "-   " for grandchildren, then "-     ".
            s += s.Length == 1 ? " " : "  ";

            foreach (NaviInfo info in i.Items)
            {
                // Only directories of the Info type are listed and descended into. Other entries,
                // and anything beneath them, are skipped.
                if (info.IsDir && info.NaviType == emNaviType.Info)
                {
                    NaviInfo j = new NaviInfo();
                    j.Id = info.Id;
                    // A new object gets the Id and prefixed Name, so the tree returned by NetSys
                    // keeps its original names.
                    j.Name = s + info.Name;
                    _nvLs.Add(j);

                    BindFolderChild(info, s);
                }
            }
        }

        #endregion
    }
}
