/*
 * Prints a DataGridView from a print preview dialog. Print fixes the visible columns in display
 * order and the visible rows other than the new row. PrintPage then runs once per page and returns
 * the first row of the next page, which Print keeps in nextRow. Each page repeats the title,
 * subtitle and header row. DrawRow lays the cells out left to right at widths scaled to the page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 打印表格：标题、副标题和表格的可见列，列宽按页宽缩放，在打印预览中打印。
    /// </summary>
    public static class PrintDataGridView
    {
        public static void Print(DataGridView grid, string title, string subTitle)
        {
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>()
                .Where(column => column.Visible).OrderBy(column => column.DisplayIndex).ToList();
            List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow && row.Visible).ToList();
            int nextRow = 0;

            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.DocumentName = title;
                // The preview renders the document once, and printing from the preview renders it
                // again. Without this reset, the second pass would start after the last row.
                document.BeginPrint += (sender, e) => nextRow = 0;
                document.PrintPage += (sender, e) => nextRow = PrintPage(e, title, subTitle, columns, rows, nextRow);
                preview.Document = document;
                preview.ShowDialog();
            }
        }

        /// <summary>打印一页，返回下一页的第一行。</summary>
        private static int PrintPage(PrintPageEventArgs e, string title, string subTitle, List<DataGridViewColumn> columns,
            List<DataGridViewRow> rows, int firstRow)
        {
            Rectangle bounds = e.MarginBounds;
            using (Font titleFont = new Font("宋体", 16, FontStyle.Bold))
            using (Font font = new Font("宋体", 9))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (StringFormat cell = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                float y = bounds.Top;
                e.Graphics.DrawString(title, titleFont, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, titleFont.Height + 4), center);
                y += titleFont.Height + 8;
                e.Graphics.DrawString(subTitle, font, Brushes.Black, bounds.Left, y);
                y += font.Height + 6;

                // Grid widths are stretched to the margin width, so columns totalling 1000 on a
                // 750-wide margin give a scale of 0.75. Math.Max keeps an empty column list from
                // dividing by zero.
                float scale = (float)bounds.Width / Math.Max(1, columns.Sum(column => column.Width));
                float rowHeight = font.Height + 8;
                y = DrawRow(e.Graphics, font, center, columns, scale, bounds.Left, y, rowHeight,
                    columns.Select(column => column.HeaderText).ToList());
                int rowIndex = firstRow;
                // Only whole rows are drawn. A row that would cross the bottom margin starts the
                // next page.
                while (rowIndex < rows.Count && y + rowHeight <= bounds.Bottom)
                {
                    DataGridViewRow row = rows[rowIndex];
                    y = DrawRow(e.Graphics, font, cell, columns, scale, bounds.Left, y, rowHeight,
                        columns.Select(column => Convert.ToString(row.Cells[column.Index].FormattedValue)).ToList());
                    rowIndex++;
                }
                // More pages are asked for while rows remain, so 100 rows at 40 per page print as
                // 40, 40 and 20.
                e.HasMorePages = rowIndex < rows.Count;
                return rowIndex;
            }
        }

        private static float DrawRow(Graphics graphics, Font font, StringFormat format, List<DataGridViewColumn> columns,
            float scale, float left, float y, float height, List<string> texts)
        {
            float x = left;
            for (int i = 0; i < columns.Count; i++)
            {
                // Each cell's text is inset 2 units horizontally. Body cells trim overflowing text
                // with an ellipsis, while header cells are centred.
                RectangleF box = new RectangleF(x, y, columns[i].Width * scale, height);
                graphics.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                graphics.DrawString(texts[i], font, Brushes.Black, RectangleF.Inflate(box, -2, 0), format);
                x += box.Width;
            }
            // Returns the top of the next row, so calls can be chained down the page.
            return y + height;
        }
    }
}
