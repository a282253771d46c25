/*
 * Runs the main client window, which hosts child forms inside tabs and shows a reminder panel for
 * incoming phone calls. Load embeds the sales form at once and queues FormLoad, which attaches the
 * Phone event handlers and then opens the device. Phone events change the toolbar phone icon and
 * tooltip. An incoming number of at least seven characters is normalized and logged as unquoted,
 * and pCalledInfo then lists the unquoted calls with the new one highlighted through the shared
 * _callGUID. Double-clicking a row opens a customer request form whose refresh reloads the list.
 * The other tabs create their forms on first selection, and closing saves grid settings, logs out,
 * closes the device and exits the thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using BRALELIX.Mini.Entity.UserModel;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Utility;
using BRALELIX.Mini.Client.Utility;
using BRALELIX.Mini.Client.RFQ;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Client.CRM;
using BRALELIX.Mini.Client.SPM;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using BRALELIX.Mini.Client.Utility.Tools;
using BRALELIX.Mini.Client.Account;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Client
{
    public partial class frmMain : BRALELIX.Mini.Controls.frmBaseForm
    {
        public delegate void DlgReLogin();   //账号被顶的委托
        public event DlgReLogin EvtReLogin;
        /// <summary>
        /// 销售系统客户端
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Embedded child forms, one per fixed tab. Each stays null until its tab first creates it,
        /// except sales, which is created at load. Once set, a form is never recreated, so
        /// returning to a tab keeps its state.
        /// </summary>
        frmSalesManage _frmSalesManage;
        frmStockSearchOnLine _frmStockSearchOnLine;
        frmCompanyInfoManage _frmCompanyInfoManage;
        frmSupplierManage _frmSupplierManage;
        frmAccountConfig _frmAccountConfig;

        private string _verNo = string.Empty;
        /// <summary>
        /// GUID string of the latest incoming call that ShowCalledList logged. DataBindingComplete
        /// compares each row's hidden CallGUID with it to paint that row yellow. It is empty until
        /// a call arrives, and refreshes with an empty number leave it unchanged, so the last call
        /// stays highlighted.
        /// </summary>
        private string _callGUID = string.Empty;

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Sales is built synchronously because it is the tab selected at index 0, so the
            // window never opens on an empty page.
            DisplaySales();

            // FormLoad is queued on the message loop and runs after Load returns.
            BeginInvoke(new Action(FormLoad));
        }

        private void DisplaySales()
        {
            _frmSalesManage = new frmSalesManage();
            // TopLevel must be false before a Form can be added to another control's Controls
            // collection; otherwise Add throws. Every tab branch below repeats this step.
            _frmSalesManage.TopLevel = false;
            _frmSalesManage.Dock = DockStyle.Fill;
            _frmSalesManage.FormBorderStyle = FormBorderStyle.None;
            tcpSalesManage.Controls.Add(_frmSalesManage);
            _frmSalesManage.Show();
        }

        protected void FormLoad()
        {
            tslUserName.Text = GlobalVar.UserName;

            _verNo = ManagerAppConfig.GetAppConfig("CurrentVersionNo");
            if (string.IsNullOrEmpty(_verNo))
            {
                _verNo = "1.0.0.1";
            }
            tslVerNo.Text = "Ver:" + _verNo;
            // Handlers are attached before the device is opened, so events raised once it is open
            // find them in place.
            SetPhoneEventHandler();
            Phone.OpenUBox();
        }

        void SetPhoneEventHandler()
        {
            Phone.uiControl = this;
            Phone.DevicePlugIn += new PhoneStatusNotifyEventHandler(Phone_DevicePlugIn);
            Phone.DevicePlugOut += new PhoneStatusNotifyEventHandler(Phone_DevicePlugOut);
            Phone.DeviceAlarm += new PhoneStatusNotifyEventHandler(Phone_DeviceAlarm);
            Phone.LineHang += new PhoneStatusNotifyEventHandler(Phone_LineHang);
            Phone.PhoneUp += new PhoneStatusNotifyEventHandler(Phone_PhoneUp);
            Phone.PhoneDown += new PhoneCallEventHandler(Phone_PhoneDown);
            Phone.LineRing += new PhoneStatusNotifyEventHandler(Phone_LineRing);
            Phone.CancelRing += new PhoneStatusNotifyEventHandler(Phone_CancelRing);
            Phone.PhoneCallIn += new PhoneCallEventHandler(Phone_PhoneCallIn);
            Phone.PhoneCallOut += new PhoneCallEventHandler(Phone_PhoneCallOut);
        }

        /// <summary>
        /// These status handlers only switch tsbPhone between the telon and teloff images and set a
        /// tooltip. teloff is used for hang, alarm and unplug.
        /// </summary>
        void Phone_CancelRing()
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "对方已挂断,设备已就绪";
        }

        void Phone_PhoneCallOut(PhoneCallerEventArgs e)
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "正在拔打电话...";
        }

        protected void Phone_PhoneCallIn(PhoneCallerEventArgs e)
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "有电话拔入...";
            // An empty number or one shorter than seven characters only updates the icon and is
            // neither logged nor shown.
            if (!string.IsNullOrEmpty(e.Telephone) && e.Telephone.Length >= 7)
            {
                ShowCalledList(GlobalVar.PhoneSetup, e.Telephone);
            }
        }
        /// <summary>
        /// 线路被呼入，有电话
        /// </summary>
        protected void Phone_LineRing()
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "正在响铃";
        }
        /// <summary>
        /// 摘机
        /// </summary>
        protected void Phone_PhoneUp()
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "已摘机";
        }

        protected void Phone_PhoneDown(PhoneCallerEventArgs e)
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "设备已就绪";
            RecordPhone(e);
        }

        protected void RecordPhone(PhoneCallerEventArgs e)
        {
            // A call that rang in was already logged when it rang (ShowCalledList), so only a
            // finished outgoing call is recorded here.
            if (e.IsCallOut)
            {
                CRM_CallsHistoryResult _callHistory = new CRM_CallsHistoryResult();
                _callHistory.CallGUID = Guid.NewGuid();
                _callHistory.IsOut = true;
                _callHistory.CallNumer = e.Telephone;
                _callHistory.CallTime = e.StartTime;
                _callHistory.CallDuration = e.Duration;
                // The location comes from the user's phone setup, the same field ShowCalledList
                // can filter by.
                _callHistory.PhoneLocation = GlobalVar.PhoneSetup.PhoneLocation;
                new CRM_CallsHistoryLogic().Add(_callHistory);
            }
        }
        /// <summary>
        /// 线路不可用
        /// </summary>
        protected void Phone_LineHang()
        {
            tsbPhone.Image = Properties.Resources.teloff;
            tsbPhone.ToolTipText = "线路被拨出";
        }
        /// <summary>
        /// 接口部件出现项目
        /// </summary>
        protected void Phone_DeviceAlarm()
        {
            tsbPhone.Image = Properties.Resources.teloff;
            tsbPhone.ToolTipText = "设备有故障";
        }
        /// <summary>
        /// 接口部件被拔出
        /// </summary>
        protected void Phone_DevicePlugOut()
        {
            tsbPhone.Image = Properties.Resources.teloff;
            tsbPhone.ToolTipText = "设备被拨出";
        }
        /// <summary>
        /// 接口部件插回
        /// </summary>
        protected void Phone_DevicePlugIn()
        {
            tsbPhone.Image = Properties.Resources.telon;
            tsbPhone.ToolTipText = "设备已接入";
        }


        private void btnReload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty number only re-queries the unquoted list and logs nothing.
            ShowCalledList(GlobalVar.PhoneSetup, "");
        }

        private void btnPhoneSetup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmUserPhoneSet phoneSet = new frmUserPhoneSet();

            // The dialog is modal, and the call list is not reloaded after it closes.
            phoneSet.ShowDialog();
        }
        /// <summary>
        /// 来电提醒的图片点击最小化
        /// </summary>
        private void picMinCall_Click(object sender, EventArgs e)
        {
            // Hiding keeps the grid data. A new call, the reload link or the toolbar button shows
            // the panel again.
            pCalledInfo.Hide();
        }

        /// <summary>
        /// 展示来电提醒列表
        /// </summary>
        /// <param name="uPhoneSetup"></param>
        /// <param name="pNumber"></param>
        private void ShowCalledList(CRM_UserPhoneSetupResult uPhoneSetup, string pNumber = "")
        {
            // With a number, the call is normalized and logged before the list is fetched. With an
            // empty number, the method only fetches and shows the list.
            if (!string.IsNullOrEmpty(pNumber))
            {
                // A nullable compared with > 0 is false when null, so both null and 0 skip the
                // strip. For example, a count of 1 turns "912345678" into "12345678".
                if (GlobalVar.PhoneSetup.CallInReplacePrefixCount > 0 && GlobalVar.PhoneSetup.CallInReplacePrefixCount.HasValue)
                {
                    pNumber = pNumber.Substring(GlobalVar.PhoneSetup.CallInReplacePrefixCount.Value);
                }

                // An eight-digit number that starts with neither 0 nor 1 gets the local area code
                // prepended. For example, "23456789" with area code "020" becomes "02023456789".
                if (pNumber.Substring(0, 1) != "0" && pNumber.Substring(0, 1) != "1" && pNumber.Length == 8)
                {
                    pNumber = GlobalVar.PhoneSetup.LocalAreaCode + pNumber;
                }

                // The GUID is kept as a string and parsed back into the record, so the stored id
                // and the highlight key match.
                _callGUID = Guid.NewGuid().ToStringHasNull();

                CRM_CallsHistoryResult _callHistory = new CRM_CallsHistoryResult();
                _callHistory.CallGUID = new Guid(_callGUID);
                _callHistory.IsOut = false;
                _callHistory.CallNumer = pNumber;
                _callHistory.PhoneLocation = uPhoneSetup.PhoneLocation;
                // New incoming calls start with the same 未报价 text that DataBindingComplete paints
                // red.
                _callHistory.QuotedStatus = "未报价";
                new CRM_CallsHistoryLogic().Add(_callHistory);
            }

            CRM_CallsHistoryParam param = new CRM_CallsHistoryParam();
            param.IsOut = false;

            // When true, the list is filtered by the logged-in user's ID; otherwise it is filtered
            // by the phone location in the setup.
            if (uPhoneSetup.IsSingleNumber.Value)
            {
                param.CreatedByID = GlobalVar.UserID;
            }
            else
            {
                param.PhoneLocation = uPhoneSetup.PhoneLocation;
            }

            List<CRM_CallsHistoryResult> dList = new CRM_CallsHistoryLogic().GetUnquoteComeList(param);
            // Clearing the source first makes the new list bind from scratch, which raises
            // DataBindingComplete with Reset, the only case the coloring handles.
            dgvComePhone.DataSource = null;
            dgvComePhone.DataSource = dList;
            // The designer adds pCalledInfo after tabControlMain, which places it behind the tabs
            // it overlaps, so BringToFront is needed for it to show.
            pCalledInfo.BringToFront();
            pCalledInfo.Visible = true;
        }

        private void dgvComePhone_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Colors are set per cell on each full rebind. A row can be both red (still unquoted)
            // and yellow (the latest call).
            if (e.ListChangedType == ListChangedType.Reset)
            {
                for (int ri = 0; ri < dgvComePhone.Rows.Count; ri++)
                {
                    if (dgvComePhone.Rows[ri].Cells["colCPQuotedStatus"].Value.ToStringHasNull()=="未报价")
                    {
                        for (int ci = 0; ci < dgvComePhone.Columns.Count; ci++)
                        {
                            dgvComePhone.Rows[ri].Cells[ci].Style.ForeColor = System.Drawing.Color.Red;
                        }
                    }

                    if (dgvComePhone.Rows[ri].Cells["colCPCallGUID"].Value.ToStringHasNull() == _callGUID)
                    {
                        for (int ci = 0; ci < dgvComePhone.Columns.Count; ci++)
                        {
                            dgvComePhone.Rows[ri].Cells[ci].Style.BackColor = System.Drawing.Color.Yellow;
                        }
                    }
                }
            }
        }

        private void dgvComePhone_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row. Values are read by column name, including the hidden
            // GUID column.
            if (e.RowIndex != -1)
            {
                string callGuid = dgvComePhone.Rows[e.RowIndex].Cells["colCPCallGUID"].Value.ToStringHasNull();
                string cName = dgvComePhone.Rows[e.RowIndex].Cells["colCPCompanyName"].Value.ToStringHasNull();
                string pNumber = dgvComePhone.Rows[e.RowIndex].Cells["colCPCallNumer"].Value.ToStringHasNull();

                OpenQuationFormForCall(callGuid, cName, pNumber);
            }
        }

        protected void OpenQuationFormForCall(string cGuid, string cName, string pNumber)
        {
            // RefreshParent is subscribed first, so changes saved in this form reload the reminder
            // list through frmECR_RefreshParent.
            frmEditCustomerRequest _frmECR = new frmEditCustomerRequest();
            _frmECR.RefreshParent += new frmEditCustomerRequest.DlgRefreshParent(frmECR_RefreshParent);

            _frmECR.FormBorderStyle = FormBorderStyle.Sizable;
            _frmECR.WindowState = FormWindowState.Maximized;
            _frmECR.MaximizeBox = true;
            _frmECR.OpenWindow(Guid.Empty,false);

           // The form receives the call's GUID, number and company name from the clicked row.
           _frmECR.SearchCustomerByTel(cGuid, pNumber, cName);
        }

        private void frmECR_RefreshParent()
        {
            // The reload happens only while the panel is showing, so a hidden reminder is not
            // brought back by a save.
            if (pCalledInfo.Visible)
            {
                ShowCalledList(GlobalVar.PhoneSetup,"");
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //记录列显示和顺序状态
            GridUserSetting _gridUserSetting = new GridUserSetting();
            // Grid settings are saved and the user is logged out before the device is closed.
            // ExitThread then ends this thread's message loop.
            _gridUserSetting.SaveGridSet();

            UserLogic logic = new UserLogic();
            ExeResult res = logic.Logout();
            IsWcfExeSuccess(res);
            //关闭窗口，关闭端口,若忘记此句会有无法使程序结束
            Phone.CloseUBox();
            Application.ExitThread();
        }

        private void tsbPhone_Click(object sender, EventArgs e)
        {
            ShowCalledList(GlobalVar.PhoneSetup,"");
        }

        private void tabControlMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Index -1 means no tab is selected. Tabs are matched by the TabItem names set in the
            // designer, so renaming an item there stops its form from loading. Inquiry tabs opened
            // at runtime match no branch.
            if (tabControlMain.SelectedTabIndex != -1)
            {
                String tag = tabControlMain.SelectedTab.Name;
                if (tag == "tiSalesManage")
                {
                    if (_frmSalesManage == null)
                    {
                        _frmSalesManage = new frmSalesManage();
                        _frmSalesManage.FormBorderStyle = FormBorderStyle.None;
                        _frmSalesManage.TopLevel = false;
                        _frmSalesManage.Dock = DockStyle.Fill;
                        tcpSalesManage.Controls.Add(_frmSalesManage);
                        _frmSalesManage.Show();
                        return;
                    }
                }
                else if (tag == "tiMarket")
                {
                    if (_frmStockSearchOnLine == null)
                    {
                        // If the market panel already holds a frmStockSearchOnLine, it is adopted
                        // as is: no new form is made and no handler is attached.
                        if (tcpMarket.Controls.Count>0 && tcpMarket.Controls[0] is frmStockSearchOnLine)
                        {
                            _frmStockSearchOnLine = tcpMarket.Controls[0] as frmStockSearchOnLine;
                            return;       
                        }
                        _frmStockSearchOnLine = new frmStockSearchOnLine();
                        _frmStockSearchOnLine.IsShowSearchTextBox = true;
                        _frmStockSearchOnLine.IsShowBottomArea = true;
                        _frmStockSearchOnLine.FormBorderStyle = FormBorderStyle.None;
                        _frmStockSearchOnLine.TopLevel = false;
                        _frmStockSearchOnLine.Dock = DockStyle.Fill;
                        _frmStockSearchOnLine.EvtBindDataToParentFrm +=new frmStockSearchOnLine.EventBindDataToParentFrm(_frmStockSearchOnLine_EvtBindDataToParentFrm);
                        tcpMarket.Controls.Add(_frmStockSearchOnLine);
                        _frmStockSearchOnLine.Show();
                        // ShowWebBrowser is called after Show, once the form is in the panel and
                        // visible.
                        _frmStockSearchOnLine.ShowWebBrowser();
                        return;
                    }
                }
                else if (tag == "tiCustomer")
                {
                    if (_frmCompanyInfoManage == null)
                    {
                        _frmCompanyInfoManage = new frmCompanyInfoManage();
                        _frmCompanyInfoManage.FormBorderStyle = FormBorderStyle.None;
                        _frmCompanyInfoManage.TopLevel = false;
                        _frmCompanyInfoManage.Dock = DockStyle.Fill;
                        tcpCustomer.Controls.Add(_frmCompanyInfoManage);
                        _frmCompanyInfoManage.Show();
                        return;
                    }
                }
                else if (tag == "tiSupplier")
                {
                    if (_frmSupplierManage == null)
                    {
                        _frmSupplierManage = new frmSupplierManage();
                        _frmSupplierManage.FormBorderStyle = FormBorderStyle.None;
                        _frmSupplierManage.TopLevel = false;
                        _frmSupplierManage.Dock = DockStyle.Fill;
                        tcpSupplierManage.Controls.Add(_frmSupplierManage);
                        _frmSupplierManage.Show();
                        return;
                    }
                }else if (tag == "tiAccount")
                {
                    if (_frmAccountConfig == null)
                    {
                        _frmAccountConfig = new frmAccountConfig();
                        _frmAccountConfig.FormBorderStyle = FormBorderStyle.None;
                        _frmAccountConfig.TopLevel = false;
                        _frmAccountConfig.Dock = DockStyle.Fill;
                        tcpAccount.Controls.Add(_frmAccountConfig);
                        _frmAccountConfig.Show();
                        return;
                    }
                }
            }
        }

        private void _frmStockSearchOnLine_EvtBindDataToParentFrm(List<B2BSelectRowEntity> selEntitys)
        {
            string model = string.Empty;
            // The first selected row's model titles the tab, for example "采购询价 - " plus that
            // model. With no selection, the title ends after the dash.
            if (selEntitys.Count>0)
	        {
                model = selEntitys[0].Model;
	        }
            bool isNew = false;
            frmOnlineinquiry _frmOLinquire = UITools.OpenFormInTable<frmOnlineinquiry>(tabControlMain, "采购询价 - " + model, out isNew, true);
            // OpenFormInTable reports whether it created the form. The close handler is attached
            // only to a new form, so a reused tab does not get it twice.
            if (isNew)
            {
                _frmOLinquire.EventCloseTabItem += new frmOnlineinquiry.DlgCloseTabItem(frmOLinquire_EventCloseTabItem);
            }

            // The selection is replaced and the inquiries are shown again on every call, for new
            // and existing tabs alike.
            _frmOLinquire.selectRows = selEntitys;
            _frmOLinquire.ShowInquires();
        }

        private void frmOLinquire_EventCloseTabItem(Form frm, bool isLast, bool isCancel)
        {
            // The closing form's Tag must hold its TabItem; otherwise nothing is removed and no
            // message is shown.
            if (frm.Tag is TabItem)
            {
                TabItem tabItem = frm.Tag as TabItem;
                if (tabControlMain.Tabs.Contains(tabItem))
                {
                    tabControlMain.Tabs.Remove(tabItem);
                }

                // The success message appears only for the last close that was not cancelled.
                if (isLast && !isCancel)
                {
                    ShowMessage("报价信息保存成功！");
                }
            }
        }
    }
}
