// Stand-in for Kenny.Controls.WinForm.WinFormPager, a third-party pager control that can't be had.
// A working pager with the members the program uses: RecordCount, PageSize, PageIndex (1-based) and the
// PageIndexChanged event with its nested EventHandler delegate. Its buttons btnFirst, btnPrevious, btnNext and
// btnLast move the page and raise PageIndexChanged; setting PageIndex from code raises nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kenny.Controls.WinForm
{
    public class WinFormPager : UserControl
    {
        public delegate void EventHandler(object sender, EventArgs e);

        public event EventHandler PageIndexChanged;

        private int recordCount;
        private int pageSize = 20;
        private int pageIndex = 1;

        private readonly Button btnFirst = new Button();
        private readonly Button btnPrevious = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLast = new Button();
        private readonly Label lblPageInfo = new Label();

        public WinFormPager()
        {
            // The buttons are direct children, so that code walking this control's Controls finds them.
            int left = 2;
            left = AddButton(btnFirst, "btnFirst", "首页", left);
            left = AddButton(btnPrevious, "btnPrevious", "上一页", left);
            left = AddButton(btnNext, "btnNext", "下一页", left);
            left = AddButton(btnLast, "btnLast", "末页", left);
            lblPageInfo.Name = "lblPageInfo";
            lblPageInfo.AutoSize = true;
            lblPageInfo.Location = new Point(left + 6, 7);
            Controls.Add(lblPageInfo);
            Height = 27;

            btnFirst.Click += (sender, e) => GoToPage(1);
            btnPrevious.Click += (sender, e) => GoToPage(pageIndex - 1);
            btnNext.Click += (sender, e) => GoToPage(pageIndex + 1);
            btnLast.Click += (sender, e) => GoToPage(PageCount);
            ShowPageInfo();
        }

        private int AddButton(Button button, string name, string text, int left)
        {
            button.Name = name;
            button.Text = text;
            button.Size = new Size(60, 23);
            button.Location = new Point(left, 2);
            Controls.Add(button);
            return left + button.Width + 2;
        }

        /// <summary>Number of records being paged.</summary>
        public int RecordCount
        {
            get { return recordCount; }
            set { recordCount = Math.Max(0, value); ShowPageInfo(); }
        }

        /// <summary>Records per page.</summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value > 0 ? value : 1; ShowPageInfo(); }
        }

        /// <summary>Current page, counted from 1.</summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; ShowPageInfo(); }
        }

        private int PageCount
        {
            get { return Math.Max(1, (recordCount + pageSize - 1) / pageSize); }
        }

        private void GoToPage(int page)
        {
            page = Math.Max(1, Math.Min(page, PageCount));
            if (page == pageIndex) return;
            pageIndex = page;
            ShowPageInfo();
            PageIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowPageInfo()
        {
            lblPageInfo.Text = "共" + recordCount + "条记录  第" + pageIndex + "/" + PageCount + "页  每页" + pageSize + "条";
            btnFirst.Enabled = btnPrevious.Enabled = pageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = pageIndex < PageCount;
        }
    }
}
