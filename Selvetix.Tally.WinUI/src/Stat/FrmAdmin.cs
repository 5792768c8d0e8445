/*
 * Shows statistics forms in the right pane of a split view, chosen from a two-level menu tree on
 * the left. Each tree node's Tag holds either "no" for a directory or a form class name within
 * this namespace. Loading with a Tag, or selecting a node, builds a full type name from that name
 * and passes it to SetInnerForm, which keeps at most one embedded form open.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.DataInfo;
using System.Drawing;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Module;
namespace Selvetix.Tally.WinUI.Stat
{
    /// <summary>
    /// 统计管理窗体
    /// </summary>
    public sealed partial class FrmAdmin : FrmInnerBase
    { 

        /// <summary>
        /// 当前打开的窗体
        /// </summary> 
        private Form nowInnerForm;

        /// <summary>
        /// frmbase
        /// </summary>
        public FrmAdmin():base()
        {
            // InitializeComponent does not create imgList. The image order matters because
            // BindTree uses index 0 for directory nodes and index 1 for form nodes.
            InitializeComponent();
            imgList = new ImageList();
            imgList.ImageSize = new Size(16, 16);
            imgList.Images.Add(Properties.Resources.folder);
            imgList.Images.Add(Properties.Resources.d2);
            tvStat.ImageList = imgList;
        }
         
        private void FrmAdmin_Load(object sender, EventArgs e)
        { 
            BindTree();
            // A non-empty Tag picks the first form to show; for example, Tag "FrmInOut" opens
            // Selvetix.Tally.WinUI.Stat.FrmInOut, which is also the default.
            if (this.Tag != null && !string.IsNullOrEmpty(this.Tag.ToString()))
                SetInnerForm("Selvetix.Tally.WinUI.Stat." + this.Tag.ToString());
            else
                SetInnerForm("Selvetix.Tally.WinUI.Stat.FrmInOut");
             
            WinUIComm.SetStatus("就绪");
            
        }

        private void BindTree()
        {
            tvStat.SuspendLayout();
            IList<StatMenu> parMn = StatHelper.StatMenu.ChildMenu;
            TreeNode tnParent;
            TreeNode tn;
            // Only top-level menus and their direct children are read, and each top-level node is
            // expanded after it is added to the tree.
            foreach (StatMenu mn in parMn)
            {
                tnParent = mn.IsDir
                    ? new TreeNode(mn.Name, 0, 0)
                    : new TreeNode(mn.Name, 1, 1);
                tnParent.Tag = mn.IsDir? "no":mn.FrmName;
                foreach(StatMenu su in mn.ChildMenu)
                {
                    tn= su.IsDir
                    ? new TreeNode(su.Name, 0, 0)
                    : new TreeNode(su.Name, 1, 1);
                    tn.Tag =su.IsDir? "no":su.FrmName;
                    tnParent.Nodes.Add(tn);
                }
                tvStat.Nodes.Add(tnParent);
                tnParent.Expand();
            }
            tvStat.ResumeLayout();
        }

        private TreeNode GetTreeNode(string name, string tag)
        {
            TreeNode tn = new TreeNode(name, 1, 1);
            tn.Tag = tag;
            return tn;
        }

        private void SetInnerForm(string formType)
        {
            if (string.IsNullOrEmpty(formType))
                return;
            if (nowInnerForm != null)
            {
                // GetType().ToString() gives the namespace-qualified name, so selecting the open
                // form's node again returns early instead of reopening it.
                if (nowInnerForm.GetType().ToString() == formType)
                    return;
                nowInnerForm.Close();
            }
            Form frm = WinUIComm.CreatForm(formType);
            frm.Size = scAll.Panel2.ClientSize;
            // TopLevel must be false before Parent is set, because WinForms will not add a
            // top-level form as a child control.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.Parent = scAll.Panel2;
            frm.Show();
            nowInnerForm = frm;
        }

        private void tvStat_AfterSelect(object sender, TreeViewEventArgs e)
        { 
            string name =e.Node.Tag.ToString();
            // Directory nodes carry "no" and open nothing.
            if (name == "no")
                return;
            SetInnerForm("Selvetix.Tally.WinUI.Stat." + name);
        }

    }
}
