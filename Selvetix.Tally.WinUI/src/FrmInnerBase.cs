/*
 * Builds a plain form: when the constructor calls InitializeComponent, it sets a white background,
 * no border, no automatic scaling and a 12-pixel 宋体 font.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Selvetix.Tally.WinUI.Properties;

using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI
{
    public class FrmInnerBase : Form
    {
        private System.ComponentModel.IContainer components;

        public FrmInnerBase()
        {   
            // These settings are applied once here, in the constructor, and can be overridden by
            // later assignments.
            InitializeComponent();
            

        }



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a non-null container is disposed; base.Dispose then runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmInnerBase
            // 
            this.BackColor = System.Drawing.Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            this.ResumeLayout(false);
        }

        #endregion


    }
}
