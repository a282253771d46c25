/*
 * Pager that keeps its page state in _pageIndex and _recordCount and redraws everything through
 * ShowPageInfo after each change. The four links and Enter in the page box all go through
 * GoToPage. GoToPage clamps the requested page and raises PageIndexChanged only when the page
 * really changes. Setting PageIndex or RecordCount only clamps the value and redraws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRALELIX.Mini.Controls
{
    /// <summary>
    /// 分页控件：显示总记录数和总页数，用户点首页/上页/下页/末页或输入页码回车翻页时，
    /// 改变 PageIndex 并触发 PageIndexChanged（页码限制在 1 到末页之间）。
    /// 代码设置 PageIndex、RecordCount 不触发事件。
    /// </summary>
    [DefaultEvent("PageIndexChanged")]
    public class UcPager : UserControl
    {
        /// <summary>
        /// The page size is fixed at 20. PageSize has no setter and just returns this constant.
        /// </summary>
        private const int DefaultPageSize = 20;   //每页记录数
        private int _pageIndex = 1;
        private int _recordCount;

        /// <summary>
        /// 用户翻页后触发，订阅者按新的 PageIndex 重新加载
        /// </summary>
        public event EventHandler PageIndexChanged;

        public UcPager()
        {
            InitializeComponent();
            ShowPageInfo();
        }

        #region 属性
        /// <summary>
        /// 当前页码，从 1 开始
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PageIndex
        {
            get { return _pageIndex; }
            // Only the lower bound is clamped here. A value past the last page is kept as is: with
            // 45 records (3 pages), setting 5 shows "5" and "/3页", with Next and Last disabled.
            set { _pageIndex = Math.Max(1, value); ShowPageInfo(); }
        }

        /// <summary>
        /// 每页记录数
        /// </summary>
        [Browsable(false)]
        public int PageSize
        {
            get { return DefaultPageSize; }
        }

        /// <summary>
        /// 总记录数（所有页）
        /// </summary>
        [DefaultValue(0)]
        public int RecordCount
        {
            get { return _recordCount; }
            set { _recordCount = Math.Max(0, value); ShowPageInfo(); }
        }

        /// <summary>
        /// 总页数，没有记录时为 0
        /// </summary>
        private int PageCount
        {
            // Ceiling division: 0 records give 0 pages, 20 give 1, 21 give 2, 45 give 3.
            get { return (_recordCount + PageSize - 1) / PageSize; }
        }
        #endregion

        #region 显示
        /// <summary>
        /// Re-reads the state into the child controls before repainting.
        /// </summary>
        public override void Refresh()
        {
            ShowPageInfo();
            base.Refresh();
        }

        private void ShowPageInfo()
        {
            lblRecordCount.Text = string.Format("共{0}条", _recordCount);
            lblPageCount.Text = string.Format("/{0}页", PageCount);
            txtPage.Text = _pageIndex.ToString();
            // With no records, PageCount is 0 and the page is 1, so all four links are disabled.
            lnkFirst.Enabled = lnkPrev.Enabled = _pageIndex > 1;
            lnkNext.Enabled = lnkLast.Enabled = _pageIndex < PageCount;
        }
        #endregion

        #region 翻页
        /// <summary>
        /// 翻到指定页（限制在 1 到末页），页码变了才触发 PageIndexChanged
        /// </summary>
        private void GoToPage(int page)
        {
            // The last page is at least 1, so with no records every request lands on page 1.
            // Example: with 3 pages and the current page 3, typing 10 clamps to 3. No event is
            // raised, and the box is reset to "3".
            int lastPage = Math.Max(1, PageCount);
            page = Math.Max(1, Math.Min(page, lastPage));
            if (page == _pageIndex)
            {
                ShowPageInfo();
                return;
            }

            _pageIndex = page;
            ShowPageInfo();
            PageIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void lnkFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GoToPage(1);
        }

        private void lnkPrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GoToPage(_pageIndex - 1);
        }

        private void lnkNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GoToPage(_pageIndex + 1);
        }

        private void lnkLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When there are no records, PageCount is 0 and GoToPage clamps it up to page 1.
            GoToPage(PageCount);
        }

        private void txtPage_EnterToDo(object sender, EventArgs e)
        {
            int page;
            // Surrounding spaces are trimmed before parsing. Non-numeric input such as "abc" only
            // restores the current page number.
            if (int.TryParse(txtPage.Text.Trim(), out page))
            {
                GoToPage(page);
            }
            else
            {
                ShowPageInfo();
            }
        }

        private void txtPage_Leave(object sender, EventArgs e)
        {
            // 输入了页码但没按回车就离开时，恢复显示当前页。
            txtPage.Text = _pageIndex.ToString();
        }
        #endregion

        #region 设计器生成的代码
        private FlowLayoutPanel flpPager;
        private Label lblRecordCount;
        private LinkLabel lnkFirst;
        private LinkLabel lnkPrev;
        private UcTextBox txtPage;
        private Label lblPageCount;
        private LinkLabel lnkNext;
        private LinkLabel lnkLast;

        private void InitializeComponent()
        {
            this.flpPager = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecordCount = new System.Windows.Forms.Label();
            this.lnkFirst = new System.Windows.Forms.LinkLabel();
            this.lnkPrev = new System.Windows.Forms.LinkLabel();
            this.txtPage = new BRALELIX.Mini.Controls.UcTextBox();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.lnkNext = new System.Windows.Forms.LinkLabel();
            this.lnkLast = new System.Windows.Forms.LinkLabel();
            this.flpPager.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpPager（从右往左排，控件停靠右侧时页码按钮靠右）
            // 
            this.flpPager.Controls.Add(this.lnkLast);
            this.flpPager.Controls.Add(this.lnkNext);
            this.flpPager.Controls.Add(this.lblPageCount);
            this.flpPager.Controls.Add(this.txtPage);
            this.flpPager.Controls.Add(this.lnkPrev);
            this.flpPager.Controls.Add(this.lnkFirst);
            this.flpPager.Controls.Add(this.lblRecordCount);
            this.flpPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPager.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpPager.Name = "flpPager";
            this.flpPager.WrapContents = false;
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.AutoSize = true;
            this.lblRecordCount.Margin = new System.Windows.Forms.Padding(0, 3, 4, 0);
            this.lblRecordCount.Name = "lblRecordCount";
            // 
            // lnkFirst
            // 
            this.lnkFirst.AutoSize = true;
            this.lnkFirst.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lnkFirst.Name = "lnkFirst";
            this.lnkFirst.Text = "首页";
            this.lnkFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFirst_LinkClicked);
            // 
            // lnkPrev
            // 
            this.lnkPrev.AutoSize = true;
            this.lnkPrev.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lnkPrev.Name = "lnkPrev";
            this.lnkPrev.Text = "上页";
            this.lnkPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrev_LinkClicked);
            // 
            // txtPage
            // 
            this.txtPage.EnterToNextControl = false;
            this.txtPage.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(30, 19);
            this.txtPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.EnterToDo += new System.EventHandler(this.txtPage_EnterToDo);
            this.txtPage.Leave += new System.EventHandler(this.txtPage_Leave);
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.lblPageCount.Name = "lblPageCount";
            // 
            // lnkNext
            // 
            this.lnkNext.AutoSize = true;
            this.lnkNext.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lnkNext.Name = "lnkNext";
            this.lnkNext.Text = "下页";
            this.lnkNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNext_LinkClicked);
            // 
            // lnkLast
            // 
            this.lnkLast.AutoSize = true;
            this.lnkLast.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.lnkLast.Name = "lnkLast";
            this.lnkLast.Text = "末页";
            this.lnkLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLast_LinkClicked);
            // 
            // UcPager
            // 
            this.Controls.Add(this.flpPager);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "UcPager";
            this.Size = new System.Drawing.Size(241, 19);
            this.flpPager.ResumeLayout(false);
            this.flpPager.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
