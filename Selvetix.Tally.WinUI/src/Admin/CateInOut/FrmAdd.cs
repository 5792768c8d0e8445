/*
 * Provides the dialog for adding or editing an income/expense category. The add constructor takes
 * a preset type and can lock the type radios; the edit constructor loads the cached category by id
 * and fills the controls from it. OK routes to Add or Edit. Each one checks that the name is
 * non-empty and not a duplicate, builds a CateInfo, saves it through CateSys, logs it, hands it to
 * the owner's ReBindCate and closes. The parent combo holds KeyValuePair<id, name> entries for
 * top-level categories of the selected type, and it is rebuilt when the type changes, but only in
 * add mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    public sealed partial class FrmAdd : Form
    {
        #region 构造函数、变量定义
        /// <summary>
        /// Chooses add or edit behaviour in btnOk_Click, SetHaveNameMsg, NoHaveName and
        /// rdobIn_CheckedChanged.
        /// </summary>
        bool _isAdd;
        /// <summary>
        /// Set only by the edit constructor; null in add mode.
        /// </summary>
        CateCache _editCate;
        /// <summary>
        /// 父对象
        /// </summary>
        ICateAddOrEdit _ownerFrm;

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="addType"></param>
        /// <param name="isLimit">限制收支类型</param>
        public FrmAdd(ICateAddOrEdit frm,emCateType addType,bool isLimit)
        {
            InitializeComponent();

            this._ownerFrm = frm;
            this._isAdd = true;            
            // Because _isAdd is already true, checking rdobOut here fires rdobIn_CheckedChanged,
            // which rebuilds the combo. Otherwise rdobIn stays checked from the designer.
            this.rdobOut.Checked = addType == emCateType.Out;
            // With isLimit true, the user cannot switch between income and expense.
            this.rdobIn.Enabled = this.rdobOut.Enabled = !isLimit;
            SetTitle();
            BindCbx();
            this.lblBot.Text = "";
        }
        /// <summary>
        /// Edit
        /// </summary>
        /// <param name="frm"></param>
        public FrmAdd(ICateAddOrEdit frm,string id)
        {
            InitializeComponent();

            this._ownerFrm = frm;
            this._isAdd = false;
            // Looks up the category by id within the root CateSys.Cate.
            this._editCate = CateSys.GetCateCache(CateSys.Cate, id);
            if (this._editCate == null)
            {
                MessageBoxMy.WinMsg(this, "未能取得分类资料！", MessageBoxIcon.Error);
                // The constructor cannot cancel showing the form, so it closes itself as soon as
                // it loads; the title and controls are left unbound.
                this.Load += (s, e) => this.Close();
                return;
            }
            SetTitle();
            EditBind();
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        void SetTitle()
        {
            this.lblTitle.Text = (_isAdd ? "添加" : "编辑") + "收支分类";
            this.Text = this.lblTitle.Text + " (Esc键取消)";            
        }
       

        #endregion

        #region 按钮事件
       
        /// <summary>
        /// 确定
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {           
            // Only one of Add or Edit runs per click.
            if (this._isAdd)
            {
                Add();
                return;
            }
            Edit();
        }

        /// <summary>
        /// Add
        /// </summary>
        void Add()
        {
            string name = txtName.Text.Trim();
            if (!ValidName(name)) return;

            CateInfo cateInfo = new CateInfo();
            cateInfo.Name = name;
            cateInfo.Remark = txtRemark.Text.Trim();            
            cateInfo.CateType= this.rdobIn.Checked?emCateType.In:emCateType.Out;            
            // Level 2 marks a child and 1 a top-level category, matching the two-level limit shown
            // on chkIsChild.
            cateInfo.Level = Convert.ToByte(chkIsChild.Checked ?2:1);
            // Combo items are KeyValuePair<id, name>, so Key is the parent id; a top-level
            // category gets the root's Id as its parent.
            cateInfo.ParentId = chkIsChild.Checked ? ((KeyValuePair<string, string>)cbxCate.SelectedItem).Key : CateSys.Cate.Id;
            cateInfo.UserHide = this.chkNoUser.Checked;
            CateSys cateSys=new CateSys();
            // cateInfo is passed by ref, so whatever CateSys writes back into it is what
            // ReBindCate receives below.
            int result = cateSys.Add(ref cateInfo);
            // A duplicate reported at save time gets the focused, text-selected message. Any
            // result other than HaveName or OK falls through to the generic failure.
            if (result==(int)emRes.HaveName)
            {
                SetHaveNameMsg();
                return;
            }
            if (result == (int)emRes.OK)
            {
                LogSys.Add("添加收支分类：" + cateInfo.Name, Comm.WinUIConfig.UserName);                
                this._ownerFrm.ReBindCate(cateInfo);
                this.Close();
                return;
            }
            lblMsg.DisMsg("添加失败！");                          
        }
        /// <summary>
        /// 有同名提示
        /// </summary>
        void SetHaveNameMsg()
        {
            lblMsg.DisMsg((this._isAdd ? "添加" : "保存修改") + "失败！已有此名称分类，请查对。");
            txtName.Focus(); txtName.SelectAll();
        }
        /// <summary>
        /// return true 通过； false 不通过
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        bool ValidName(string n)
        {
            // The caller has already trimmed the name, so a name of only spaces counts as empty.
            if (n == string.Empty)
            {
                lblMsg.DisMsg("请填写名称！");
                txtName.Focus();
                return false;
            }
            return NoHaveName(n);
        }
        /// <summary>
        /// return true 可以； false 名称被使用
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        bool NoHaveName(string n)
        {
            bool have;
            // In edit mode the edited category's Id is also passed to HaveName.
            if (this._isAdd)
                have = new CateSys().HaveName(n);
            else
                have = new CateSys().HaveName(n, this._editCate.Id);
            if (!have)
            {
                return true;
            }

            lblMsg.DisMsg("已有此名称分类，请更换！");
            txtName.Focus();
            txtName.SelectAll();
            return false;
        }
        /// <summary>
        /// 失去焦点检查是否重复
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            // Returns without checking when the Cancel button holds focus.
            if (this.btnCancel.Focused)
            {
                return;
            }
            string name = this.txtName.Text.Trim();
            // A blank name is left to ValidName at save time.
            if (name == string.Empty) return;
            NoHaveName(name);
        }
        /// <summary>
        /// 输入时改变按钮可用状态
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // The designer starts OK disabled; in edit mode, setting txtName.Text in EditBind
            // enables it.
            this.btnOk.Enabled = this.txtName.Text.Trim() != string.Empty;
        }
        /// <summary>
        /// 绑定编辑的分类信息
        /// </summary>
        void EditBind()
        {
            // _isAdd is false here, so these radio changes do not rebuild the combo; BindCbx is
            // called explicitly once the type is set.
            this.rdobIn.Checked = this._editCate.CateType == emCateType.In;
            this.rdobOut.Checked = this._editCate.CateType == emCateType.Out;
            BindCbx();
            this.txtName.Text = this._editCate.Name;
            this.txtRemark.Text = this._editCate.Remark;
            this.chkNoUser.Checked = this._editCate.UserHide;
            this.chkIsChild.Checked = _editCate.Level>1;            
            this.cbxCate.Text = _editCate.Level == 1 ? "" : _editCate.Parent.Name;
            if (_editCate.Level > 1)
            {
                // The current parent may be filtered out by BindCbx, for example because it is
                // hidden, so it is added back to make it selectable. KeyValuePair compares by
                // value, so Contains finds an equal pair already in the list.
                var p = new KeyValuePair<string, string>(_editCate.Parent.Id, _editCate.Parent.Name);
                if (!this.cbxCate.Items.Contains(p)) this.cbxCate.Items.Add(p);
                this.cbxCate.SelectedItem = p;
            }
            this.lblBot.Text ="添加："+_editCate.CreateTime.ToString()+"  最后编辑："+_editCate.UpdateTime.ToString();
            // The type of an existing category cannot be changed in this dialog.
            this.rdobIn.Enabled = this.rdobOut.Enabled = false;
            this.chkIsChild.Checked = this._editCate.Level > 1;            
            this.cbxCate.Enabled = this.chkIsChild.Checked;
            // A top-level category appears in its own parent list, so its entry is removed to keep
            // it from being chosen as its own parent.
            if (this._editCate.Level == 1)
            {
                object tart = null;
                foreach (var item in this.cbxCate.Items)
                {
                    var c = (KeyValuePair<string, string>)item;
                    if (c.Key == this._editCate.Id)
                    {
                        tart = item;
                        break;
                    }
                }
                this.cbxCate.Items.Remove(tart);
            }
        }

        /// <summary>
        /// Edit
        /// </summary>
        void Edit()
        {
            string name = this.txtName.Text.Trim();
            if (!ValidName(name)) return;
            CateInfo cateInfo = new CateInfo();
            cateInfo.Id = this._editCate.Id;
            cateInfo.Name = name;
            cateInfo.Remark = this.txtRemark.Text.Trim();
            cateInfo.UserHide = this.chkNoUser.Checked;            
            cateInfo.Level = Convert.ToByte(chkIsChild.Checked ? 2 : 1);            
            cateInfo.ParentId = chkIsChild.Checked ? ((KeyValuePair<string, string>)cbxCate.SelectedItem).Key : CateSys.Cate.Id;
            CateSys cateSys = new CateSys();
            // The level from before editing is passed alongside the new values.
            int result = cateSys.Edit(cateInfo, this._editCate.Level);
            if (result==(int)emRes.HaveName)
            {
                SetHaveNameMsg();
                return;
            }
            if (result == (int)emRes.OK)
            {
                LogSys.Add("编辑收支分类：" + cateInfo.Name, Comm.WinUIConfig.UserName);
                this._ownerFrm.ReBindCate(cateInfo);
                this.Close();
                return;
            }
            lblMsg.DisMsg("保存失败！");
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 其它方法和事件


        /// <summary>
        /// bind上级类目
        /// </summary>
        void BindCbx()
        {
            // Rebuilds the list from scratch each time the type changes in add mode.
            this.cbxCate.Items.Clear();
            foreach (var item in CateSys.Cate.Nodes.Values)
            {
                // Only visible top-level categories can be parents, which keeps the tree to two
                // levels.
                if (item.SysHide || item.UserHide || item.Level!=1) continue;
                // Keeps only categories of the selected type, using CateSys.IsIn and
                // CateSys.IsOut.
                if (this.rdobIn.Checked&&!CateSys.IsIn(item.CateType))continue;
                if (this.rdobOut.Checked && !CateSys.IsOut(item.CateType)) continue;
                this.cbxCate.Items.Add(new KeyValuePair<string, string>(item.Id, item.Name));
            }
            // Shows the name (Value) and keeps the id (Key).
            this.cbxCate.DisplayMember = "Value";
            this.cbxCate.ValueMember = "Key";
            // The first entry is selected only when at least one top-level category passes the filters.
            if (this.cbxCate.Items.Count > 0) this.cbxCate.SelectedIndex = 0;
        }

      

        /// <summary>
        /// Both radio buttons share this handler; in edit mode the type is fixed, so no rebuild is
        /// needed.
        /// </summary>
        private void rdobIn_CheckedChanged(object sender, EventArgs e)
        {
            if (this._isAdd)
                BindCbx();
        }

        private void chkIsChild_CheckedChanged(object sender, EventArgs e)
        {
            // The parent choice applies only to children, which is why the designer starts the
            // combo disabled.
            this.cbxCate.Enabled = this.chkIsChild.Checked;
        }
        #endregion
    }
}
