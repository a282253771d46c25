/*
 * Shows one frmSingleInquire for each selected row, stacked top to bottom in a scrolling panel,
 * and tracks the ones not yet saved or cancelled. The caller sets selectRows and, if needed,
 * BDLineID, then calls ShowInquires. Each entry form reports through DlgAfterSaved and is removed.
 * When none remain, EventCloseTabItem fires so the host can close this tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Controls;

namespace BRALELIX.Mini.Client.RFQ
{
    /// <summary>
    /// 采购询价：网上平台选中的每一行一个供应商报价录入
    /// </summary>
    public partial class frmOnlineinquiry : frmBaseForm
    {
        #region 属性字段委托等
        /// <summary>
        /// 关闭标签页委托
        /// </summary>
        /// <param name="frm">本窗体（Tag 为所在的 TabItem）</param>
        /// <param name="isLast">最后一条报价已处理</param>
        /// <param name="isCancel">放弃了询价页</param>
        public delegate void DlgCloseTabItem(Form frm, bool isLast, bool isCancel);
        /// <summary>
        /// 所有报价处理完时触发一次
        /// </summary>
        public event DlgCloseTabItem EventCloseTabItem;

        /// <summary>
        /// 选中的行
        /// </summary>
        public List<B2BSelectRowEntity> selectRows { get; set; }

        /// <summary>
        /// 需求明细ID：大于0时本次 ShowInquires 的报价都关联到此需求明细，用后清零
        /// </summary>
        public int BDLineID { get; set; }

        /// <summary>
        /// 未处理的报价录入窗体
        /// </summary>
        private List<frmSingleInquire> _inquires = new List<frmSingleInquire>();
        #endregion

        public frmOnlineinquiry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为 selectRows 的每一行显示一个报价录入，追加在未处理的录入之后
        /// </summary>
        public void ShowInquires()
        {
            frmSingleInquire first = null;
            this.panInquires.SuspendLayout();
            // A null selectRows is treated as an empty list.
            foreach (B2BSelectRowEntity row in selectRows ?? new List<B2BSelectRowEntity>())
            {
                // Overwrites each row's BDLineID with the number as text.
                if (BDLineID > 0) row.BDLineID = BDLineID.ToString();
                frmSingleInquire frm = new frmSingleInquire();
                frm.selectRow = row;
                // A form must be non-top-level before it can be placed inside the panel as a child
                // control.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Top;
                frm.DlgAfterSaved += new frmSingleInquire.AfterSavedHandler(Inquire_AfterSaved);
                this.panInquires.Controls.Add(frm);
                // 停靠在上方的控件按相反顺序排列，提到最前使其排在已有录入的下面
                frm.BringToFront();
                _inquires.Add(frm);
                frm.Show();
                if (first == null) first = frm;
            }
            this.panInquires.ResumeLayout();
            // Reset after every call, so the next batch is not linked to the same requirement line
            // unless it is set again.
            BDLineID = 0;

            if (first != null)
            {
                this.panInquires.ScrollControlIntoView(first);
            }
            else if (_inquires.Count == 0)
            {
                CloseTabItem(true);
            }
        }

        /// <summary>
        /// 一条报价保存或取消后移除它，最后一条处理完时关闭标签页
        /// </summary>
        private void Inquire_AfterSaved(Form frmThis, bool IsCancel = false)
        {
            frmSingleInquire frm = frmThis as frmSingleInquire;
            // Forms that are unknown or already removed are ignored, so a repeated callback cannot
            // remove or close twice.
            if (frm == null || !_inquires.Remove(frm)) return;
            // 在录入窗体的按钮事件结束后再关闭它
            this.BeginInvoke(new MethodInvoker(delegate
            {
                this.panInquires.Controls.Remove(frm);
                frm.Close();
                frm.Dispose();
                // Only the last remaining form closes the tab, and it passes its own cancel flag.
                if (_inquires.Count == 0)
                {
                    CloseTabItem(IsCancel);
                }
            }));
        }

        private void CloseTabItem(bool isCancel)
        {
            if (EventCloseTabItem != null)
            {
                // isLast is always passed as true from here.
                EventCloseTabItem(this, true, isCancel);
            }
        }
    }
}
