/*
 * A drop-down box whose own list never opens: mouse clicks, focus and some keys instead show a
 * popup category selector, and the chosen CateInfo is kept in Tag. Each time the popup opens it is
 * re-bound from the selection type and the allow-select and allow-add flags. A new selection comes
 * in through SelectedCate or ReBindCate. That path stores the object, shows its name as the single
 * item and text, and raises SelectedChange. Validation also raises SelectedChange.
 */
using System;
using System.Windows.Forms;
using Selvetix.Tally.DataInfo;
using Selvetix.Comm.WinControlComm;
using System.ComponentModel;
using System.Drawing;

namespace Selvetix.Tally.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 选择未知分类的控件(选择收入支出分类或账户),已选分类数据放在Tag中
    /// </summary>
    [DefaultEvent("SelectedChange")]
    public class ComboBoxCate : ComboBox, ICateAddOrEdit
    {
        private PopupControlHost _host;
        private UcCateSelectPopup _selectCatePopup;
        
        private emCateDisType _cateType = emCateDisType.Out;
        private bool _allowSelect;
        private bool _allowAdd = true;
        private bool _isDownOnEnter = true;

        private const uint WM_LBUTTONDOWN = 0x0201;

        public ComboBoxCate()
        {
            // With a drop-down-list style the text can only be one of the items, and the list
            // holds at most one name, so the box acts as a read-only display of the selection.
            this.MaxDropDownItems = 1;
            this.DropDownStyle = ComboBoxStyle.DropDownList;

            if (this.DesignMode)
            {
                return;
            }

            // The popup gets a reference to this box so it can work back on it.
            _selectCatePopup = new UcCateSelectPopup(this);
            _host = new PopupControlHost(_selectCatePopup);
            _host.AutoClose = true;
            _host.BorderColor = Color.Gainsboro; 
        }

        /// <summary>
        /// 读取、设置选择分类的类型
        /// </summary>
        [Description("读取、设置选择分类的类型")]
        public emCateDisType SelectType
        {
            get
            {
                return _cateType;
            }
            set
            {
                _cateType = value;
            }
        }

        /// <summary>
        /// 是否允许添加
        /// </summary>
        [DefaultValue(true)]
        [Description("是否允许添加")]
        public bool AllowAdd
        {
            get
            {
                return _allowAdd;
            }
            set
            {
                _allowAdd = value;
            }
        }

        /// <summary>
        /// 是否允许选择收入、支出...，
        /// </summary>
        [Description("是否允许选择收入、支出...，")]
        [DefaultValue(false)]
        public bool AllowSelect
        {
            get
            {
                return _allowSelect;
            }
            set
            {
                _allowSelect = value;
            }
        }

        /// <summary>
        /// 取得或设置 选中的收支分类
        /// </summary>
        [Browsable(false)]
        [Description("取得或设置 选中的收支分类")]
        public CateInfo SelectedCate
        {
            get
            {
                return (CateInfo)Tag;
            }
            set
            {
                // Clearing an already empty selection changes nothing and raises no event.
                if (value == null && Tag == null)
                {
                    return;
                }
                // A value whose Name equals the current text counts as unchanged, even if it is a
                // different object. In that case Tag keeps the old object and no event fires.
                if (value != null && Text == value.Name)
                {
                    return;
                }

                Tag = value;
                // The name is added as an item before Text is set, because a drop-down-list box
                // only accepts text that matches an item.
                Items.Clear();
                if (value != null)
                {
                    Items.Add(value.Name);
                    Text = value.Name;
                }

                // Also raised when the selection is cleared to null.
                OnValueChanged(EventArgs.Empty);                
            }
        }

        /// <summary>
        /// 获得焦点时是否显示选择窗口
        /// </summary>
        [Description("获得焦点时是否显示选择窗口")]
        [DefaultValue(true)]
        public bool IsDownOnEnter
        {
            get
            {
                return _isDownOnEnter;
            }
            set
            {
                _isDownOnEnter = value;
            }
        }

        /// <summary>
        /// 选中分类变换事件
        /// </summary>
        [Description("选中分类变换事件")]
        public event EventHandler SelectedChange;

        /// <summary>
        /// OnKeyDown
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // The key still reaches the base handler after the popup is closed.
                    _host.Close();
                    break;
                case Keys.Right:
                case Keys.Down:
                case Keys.Enter:
                case Keys.PageDown:
                    // These keys open the popup instead of stepping through items.
                    this.ShowDropDown();
                    break;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// 获得焦点
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (_isDownOnEnter)
            {
                ShowDropDown();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The left-button press is consumed here and never reaches the base procedure. The
            // native list therefore does not open, and the popup shows instead.
            if (m.Msg == WM_LBUTTONDOWN)
            {                
                ShowDropDown();                
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 显示分类选择控件
        /// </summary>
        public void ShowDropDown()
        {
            if (this.DesignMode)
                return;

            // Binding happens on every show, so changes to SelectType, AllowSelect or AllowAdd
            // take effect the next time the popup opens.
            _selectCatePopup.BindCate(_cateType, _allowSelect, _allowAdd);
            _host.Show(this);
        }

        /// <summary>
        /// 重新绑定分类（外部调用）
        /// </summary>
        /// <param name="c">新加入的分类</param> 
        public void ReBindCate(CateInfo c)
        {
            // The popup is closed first so the new selection is set with the selector hidden.
            if (_host.Visible)
            {
                _host.Close();
            }
            SelectedCate = c;
        }

        /// <summary>
        /// 触发选中分类改变事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnValueChanged(EventArgs e)
        {
            if (SelectedChange != null)
            {
                // Subscribers always receive EventArgs.Empty, whatever was passed in.
                SelectedChange(this, EventArgs.Empty);
            }            
        }        

        /// <summary>
        /// 失去焦点验证
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Fires on every validation, even when the selection has not changed.
            OnValueChanged(e);
        }
        
    }
}
