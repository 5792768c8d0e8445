using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Acc;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    partial class FrmTallyGoodsDel
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBoxAcc cbxAccGoods;
        private System.Windows.Forms.Label lblGoodsAcc;
        private UcToolStripTally ucToolStripTally;
        private UcGoodsList ucGoodsList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbxAccGoods = new ComboBoxAcc();
            this.lblGoodsAcc = new System.Windows.Forms.Label();
            this.ucToolStripTally = new UcToolStripTally();
            this.ucGoodsList = new UcGoodsList();
            var panTop = new System.Windows.Forms.Panel();
            var panTopTitle = new PanelColor();
            var label3 = new System.Windows.Forms.Label();
            var pictureBox1 = new System.Windows.Forms.PictureBox();
            var label2 = new System.Windows.Forms.Label();
            panTop.SuspendLayout();
            panTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            panTop.Controls.Add(this.cbxAccGoods);
            panTop.Controls.Add(this.lblGoodsAcc);
            panTop.Controls.Add(this.ucToolStripTally);
            panTop.Controls.Add(label2);
            panTop.Controls.Add(panTopTitle);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(832, 72);
            panTop.TabIndex = 0;
            // 
            // panTopTitle
            // 
            panTopTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopTitle.Controls.Add(label3);
            panTopTitle.Controls.Add(pictureBox1);
            panTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTopTitle.Location = new System.Drawing.Point(0, 0);
            panTopTitle.Name = "panTopTitle";
            panTopTitle.Size = new System.Drawing.Size(832, 30);
            panTopTitle.TabIndex = 0;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(40, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 1;
            label3.Text = "记 账";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Selvetix.Tally.WinUI.Properties.Resources.tally;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(9, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(23, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 1;
            label2.Text = "记账类型";
            // 
            // ucToolStripTally
            // 
            this.ucToolStripTally.AllowDropDown = true;
            this.ucToolStripTally.Location = new System.Drawing.Point(80, 38);
            this.ucToolStripTally.Name = "ucToolStripTally";
            this.ucToolStripTally.Size = new System.Drawing.Size(160, 25);
            this.ucToolStripTally.TabIndex = 2;
            // 
            // lblGoodsAcc
            // 
            this.lblGoodsAcc.AutoSize = true;
            this.lblGoodsAcc.Location = new System.Drawing.Point(265, 45);
            this.lblGoodsAcc.Name = "lblGoodsAcc";
            this.lblGoodsAcc.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsAcc.TabIndex = 3;
            this.lblGoodsAcc.Text = "投资账户";
            // 
            // cbxAccGoods
            // 
            this.cbxAccGoods.AllowAdd = false;
            this.cbxAccGoods.DropDownHeight = 1;
            this.cbxAccGoods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccGoods.FormattingEnabled = true;
            this.cbxAccGoods.IncGoods = true;
            this.cbxAccGoods.IntegralHeight = false;
            this.cbxAccGoods.ItemHeight = 12;
            this.cbxAccGoods.Location = new System.Drawing.Point(324, 42);
            this.cbxAccGoods.MaxDropDownItems = 1;
            this.cbxAccGoods.Name = "cbxAccGoods";
            this.cbxAccGoods.SelectedAcc = null;
            this.cbxAccGoods.SelectRange.Add(emAccType.OtherInvest);
            this.cbxAccGoods.Size = new System.Drawing.Size(162, 20);
            this.cbxAccGoods.TabIndex = 4;
            this.cbxAccGoods.SelectedChange += new System.EventHandler(this.cbxAccGoods_SelectedChange);
            // 
            // ucGoodsList
            // 
            this.ucGoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsList.Location = new System.Drawing.Point(0, 72);
            this.ucGoodsList.Margin = new System.Windows.Forms.Padding(0);
            this.ucGoodsList.Mode = "tally";
            this.ucGoodsList.Name = "ucGoodsList";
            this.ucGoodsList.Size = new System.Drawing.Size(832, 296);
            this.ucGoodsList.TabIndex = 1;
            // 
            // FrmTallyGoodsDel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 368);
            this.Controls.Add(this.ucGoodsList);
            this.Controls.Add(panTop);
            this.Name = "FrmTallyGoodsDel";
            this.Text = "FrmTallyGoodsDel";
            this.Load += new System.EventHandler(this.FrmTallyGoodsDel_Load);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            panTopTitle.ResumeLayout(false);
            panTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
