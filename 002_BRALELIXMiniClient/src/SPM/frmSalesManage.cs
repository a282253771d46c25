/*
 * Declares the controls of a sales management form, which derives from frmBaseForm, along with a
 * few private state fields, and releases the designer's component container when the form is
 * disposed. The controls are a filter bar, a DevComponents TabControl with five tab pages, a data
 * grid for each page with its own named column set, action buttons, and a drop-down status button
 * with five items. Disposal touches the container only when disposing is true and the container
 * exists, and it always passes the call on to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity;
using BRALELIX.Mini.Entry;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.Entry;
using BRALELIX.Mini.Client.RFQ;

namespace BRALELIX.Mini.Client.SPM
{
    public partial class frmSalesManage : frmBaseForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // A false disposing value means the call came from a finalizer, where other managed
            // objects must not be touched. The null test matters because the field starts as null,
            // so if nothing assigns a container the branch is skipped.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it, so
                // those components need no separate Dispose calls.
                components.Dispose();
            }
            // This runs whether or not the branch above ran, so frmBaseForm and Form always do
            // their own cleanup; leaving it out would skip the base form's release of its
            // resources.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Filter inputs: five status check boxes (lock, payment, received, transport, inquired), a
        /// start and end date pair with labels, a keyword text box and a search button.
        /// </summary>
        private BRALELIX.Mini.Controls.UcPanel ucPanel1;
        private BRALELIX.Mini.Controls.UcCheckBox ucChkLock;
        private BRALELIX.Mini.Controls.UcCheckBox ucChkPayment;
        private BRALELIX.Mini.Controls.UcCheckBox ucChkReceived;
        private BRALELIX.Mini.Controls.UcCheckBox ucChkTransport;
        private BRALELIX.Mini.Controls.UcCheckBox ucChkInquired;
        private BRALELIX.Mini.Controls.UcLabel ucLabel2;
        private BRALELIX.Mini.Controls.UcDateTimeInput ucDtpEnd;
        private BRALELIX.Mini.Controls.UcLabel ucLabel1;
        private BRALELIX.Mini.Controls.UcDateTimeInput ucDtpStart;
        private BRALELIX.Mini.Controls.UcButton ucBtnSearch;
        private BRALELIX.Mini.Controls.UcTextBox ucTBKey;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx1;
        /// <summary>
        /// tcSales holds five tabs, and each TabItem is declared next to the TabControlPanel of the
        /// same suffix: quote price, customer request, all, transports and finance.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tcSales;
        private DevComponents.DotNetBar.TabControlPanel tcpQuotePrice;
        private DevComponents.DotNetBar.TabItem tiQuotePrice;
        private DevComponents.DotNetBar.TabControlPanel tcpCustomerRequest;
        private DevComponents.DotNetBar.TabItem tiCustomerRequest;
        private DevComponents.DotNetBar.TabControlPanel tcpAll;
        private DevComponents.DotNetBar.TabItem tiAll;
        private DevComponents.DotNetBar.TabControlPanel tcpTransports;
        private DevComponents.DotNetBar.TabItem tiTransports;
        private DevComponents.DotNetBar.TabControlPanel tcpFinance;
        private DevComponents.DotNetBar.TabItem tiFinance;
        /// <summary>
        /// Grid named for the customer request tab; the other four grids are declared further down.
        /// </summary>
        private BRALELIX.Mini.Controls.UcDataGridView dgvCustomerRequest;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx2;
        /// <summary>
        /// The field keeps the type name UcSearchPricePicPDF as it stands and sits next to the
        /// customer request grid and splitter fields.
        /// </summary>
        private UcSearchPricePicPDF ucSPrice;
        private BRALELIX.Mini.Controls.UcExpandableSplitter ucExpandableSplitter1;
        private BRALELIX.Mini.Controls.UcPanel ucPanel2;
        /// <summary>
        /// Action buttons for delete, save, find by market, load request and add request; only
        /// their names are shown here, with no handlers attached in this part of the class.
        /// </summary>
        private BRALELIX.Mini.Controls.UcButton ucBtnDel;
        private BRALELIX.Mini.Controls.UcLabel ucLabel3;
        private BRALELIX.Mini.Controls.UcButton ucBtnSave;
        private BRALELIX.Mini.Controls.UcButton ucBtnFindByMarket;
        private BRALELIX.Mini.Controls.UcButton ucBtnLoadRequest;
        private BRALELIX.Mini.Controls.UcButton ucBtnAddRequest;
        /// <summary>
        /// The remaining grids are named for the quoted price, all, finance and transports tabs,
        /// which gives five grids in all, one for each tab.
        /// </summary>
        private BRALELIX.Mini.Controls.UcDataGridView dgvQuotedPrice;
        private BRALELIX.Mini.Controls.UcDataGridView dgvAll;
        private BRALELIX.Mini.Controls.UcDataGridView dgvFinance;
        private BRALELIX.Mini.Controls.UcDataGridView dgvTransports;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx3;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx4;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx6;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx5;
        /// <summary>
        /// Five column sets follow, with prefixes QP, RQ, FN, TP and All. Each set starts with a
        /// check box Select column and includes BOMGUID, BDLineID and IsActive text columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colQPSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPAcceptPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPQuotePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPProfitMargin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPQuotedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPQuotedByName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPBOMGUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPBDLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQPIsActive;
        /// <summary>
        /// The RQ set names its party column CompanyName, while the QP, FN, TP and All sets name
        /// theirs CustomerName.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRQSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQPackaging;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQMakeYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQCreatedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQCreatedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQBOMGUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQBDLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRQIsActive;
        /// <summary>
        /// ucpCustomerRequest is the only UcPager declared, so the customer request set is the only
        /// one with a pager field.
        /// </summary>
        private BRALELIX.Mini.Controls.UcPanel ucPanel8;
        private BRALELIX.Mini.Controls.UcPager ucpCustomerRequest;
        /// <summary>
        /// In the FN set, IsReceived and IsPayment are check box columns, and the amount, time and
        /// person columns around them are text columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFNSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNReceivableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNReceivedAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFNIsReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNReceivedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNPayee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNPayableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNPaymentAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFNIsPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNPaymentTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNPayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNBOMGUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNBDLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFNSalesPrice;
        /// <summary>
        /// In the TP set, TransportCompany is a combo box column, so a cell holds a value chosen
        /// from a list rather than typed text, and IsShip is a check box column.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTPSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTPTransportCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPShippingNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTPIsShip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPDeliveryTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPShipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPBOMGUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPBDLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTPIsActive;
        /// <summary>
        /// The All set is the widest: it repeats the QP, TP and FN column names and the RQ detail
        /// columns, and it adds Unit, IsInquiry, InquiryTime and InquiryByName, which no other set
        /// has.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllPackaging;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllMakeYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllRemark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllIsInquiry;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllInquiryTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllInquiryByName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllAcceptPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllQuotePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllProfitMargin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllQuotedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllQuotedByName;
        /// <summary>
        /// This repeats the TP combo box column for transport company inside the All set.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colAllTransportCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllShippingNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllIsShip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllDeliveryTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllShipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllReceivableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllReceivedAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllIsReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllReceivedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllPayee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllPayableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllPaymentAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllIsPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllPaymentTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllPayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllCreatedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllCreatedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllBOMGUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllBDLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllIsActive;
        /// <summary>
        /// ucBtnSetStatus is a DotNetBar ButtonX that carries five ButtonItems. Their names
        /// (inquiry, ship, received, payment, locked) line up with the five filter check boxes.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX ucBtnSetStatus;
        private DevComponents.DotNetBar.ButtonItem biSetInquiry;
        private DevComponents.DotNetBar.ButtonItem biSetIsShip;
        private DevComponents.DotNetBar.ButtonItem biSetIsReceived;
        private DevComponents.DotNetBar.ButtonItem biSetIsPayment;
        private DevComponents.DotNetBar.ButtonItem biIsLocked;

        /// <summary>
        /// These fields have no access modifier, so C# makes them private. A DataTable and a
        /// BindingSource named for customer requests are kept as a pair.
        /// </summary>
        DataTable _dtCustomerRequest;
        BindingSource _bsCustomerRequest;
        /// <summary>
        /// _tcMain and _tcpMarket are a separate DotNetBar TabControl and TabControlPanel
        /// reference, distinct from tcSales and its five panels.
        /// </summary>
        DevComponents.DotNetBar.TabControl _tcMain;
        TabControlPanel _tcpMarket;

        /// <summary>
        /// A frmStockSearchOnLine instance is held as a field, so it stays reachable for the life
        /// of this form.
        /// </summary>
        frmStockSearchOnLine _frmSearch;

        /// <summary>
        /// Both ints start at 0, as every int field does, until code assigns them; a check such as
        /// _bdLineID &gt; 0 would be false for a form that was never given an ID.
        /// </summary>
        int _bdLineID, _inquiryID;
    }
}
