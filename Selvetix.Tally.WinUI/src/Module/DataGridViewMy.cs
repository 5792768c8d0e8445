/*
 * A DataGridView with fixed read-only defaults, right-click row selection and an export of the
 * visible grid to an HTML table string. The constructor turns off adding, deleting and row
 * resizing and sets header, cell and row styles. OnCellMouseUp makes a right-click select the row
 * under the pointer, so a context menu opened afterwards acts on that row. GetHtmlTable writes a
 * header row and then one row per grid row, skipping hidden and image columns, and reports through
 * its out parameter how many columns it wrote.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Selvetix.Tally.WinUI.Module
{
    /// <summary>
    /// 我的表格控件
    /// </summary>
    public sealed class DataGridViewMy : DataGridView
    {
        #region 构造

        public DataGridViewMy()
            : base()
        {
            //设置默认样式
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = true;
            AllowUserToResizeRows = false;
            // With this off, binding a data source adds no columns, so columns have to be defined
            // in code or in the designer.
            AutoGenerateColumns = false;
            MultiSelect = false;

            BackgroundColor = Color.White;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(228, 228, 228),
                Padding = new Padding(2, 3, 2, 2)
            };
            DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                // Mono takes a cell's font only from the styles; .NET falls back to the grid's Font.
                Font = this.Font,
                BackColor = SystemColors.Window,
                ForeColor = SystemColors.ControlText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText
            };

            AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 250);
            ColumnHeadersHeight = 20;
            RowHeadersVisible = false;
            RowTemplate.Height = 18;
            BorderStyle = BorderStyle.None;
            GridColor = Color.Gainsboro;
            // Together with MultiSelect off, at most one whole row is selected at a time.
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        #endregion

        #region 重写方法
        #region OnCellMouseUp

        //添加右键选择功能
        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseUp(e);
            // Skips the selection change in the designer.
            if (this.DesignMode) return;

            // RowIndex is -1 for a click on a column header, so header clicks change nothing.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                this.ClearSelection();
                this.Rows[e.RowIndex].Selected = true;
                // Setting CurrentCell as well as Selected moves the current position to the
                // clicked row, not just the highlight.
                this.CurrentCell = this.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        } 
        #endregion
        #endregion


        #region GetHtmlTable 将显示表格内容转换为html

        /// <summary>
        /// 将显示表格内容转换为html
        /// </summary>
        /// <returns></returns>
        public string GetHtmlTable(out int columnsNum)
        {
            // Counts only the exported header cells, so callers can size a colspan or similar to
            // match.
            columnsNum = 0;
            StringBuilder htmlstr = new StringBuilder();
            htmlstr.AppendLine("<table style='text-align:left;font-size:12px;border-collapse:collapse;width:100%' border='1' cellspacing='0' cellpadding='3' bordercolor='#000000'>");
            htmlstr.AppendLine("<tr style='height:20px;background:#E4E4E4;text-align:center;'>");//表头
            foreach (DataGridViewColumn c in this.Columns)
            {
                // Image columns are matched by exact type name and left out along with hidden
                // columns.
                if (c.Visible && c.GetType().Name != "DataGridViewImageColumn")
                {
                    columnsNum++;
                    // Fill columns get no width so the table's 100% width is shared among them; a
                    // 120-pixel column writes style='width:120px'.
                    htmlstr.AppendLine("<td " + (c.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill ? "" : "style='width:" + c.Width.ToString() + "px'") + ">" + c.HeaderText + "</td>");
                }
            }
            htmlstr.AppendLine("</tr>");
            foreach (DataGridViewRow r in this.Rows)
            {
                // The colour comes from the row's own DefaultCellStyle through
                // ColorTranslator.ToHtml; the alternating colour set in the constructor is not
                // read here.
                htmlstr.AppendLine("<tr style='background:" + ColorTranslator.ToHtml(r.DefaultCellStyle.BackColor) + "'>");
                foreach (DataGridViewCell d in r.Cells)
                {
                    // Cells use the same filter as the header, so each exported cell lines up
                    // under its header.
                    if (d.Visible && d.GetType().Name != "DataGridViewImageCell")
                    {
                        // Exports the displayed text HTML-encoded.
                        string celStr = System.Net.WebUtility.HtmlEncode(d.FormattedValue.ToString());
                        htmlstr.Append("<td");
                        // The alignment is read from the column's style as an enum name:
                        // MiddleRight contains "Right" and gives text-align:right, while
                        // MiddleLeft matches neither and keeps the table's left alignment.
                        string alignment = Columns[d.ColumnIndex].DefaultCellStyle.Alignment.ToString();
                        if (alignment.Contains("Center"))
                        {
                            htmlstr.Append(" style='text-align:center'");
                        }
                        if (alignment.Contains("Right"))
                        {
                            htmlstr.Append(" style='text-align:right'");
                        }
                        // Empty text is replaced by a non-breaking space so the cell is not empty.
                        htmlstr.AppendLine(">" + (celStr == "" ? "&nbsp;" : celStr) + "</td>");
                    }
                }
                htmlstr.AppendLine("</tr>");
            }
            htmlstr.AppendLine("</table>");
            return htmlstr.ToString();
        }

        #endregion
    }
}
