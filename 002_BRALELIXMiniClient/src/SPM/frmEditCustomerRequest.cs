/*
 * Edits one customer request, made of a header and its detail lines. OpenWindow stores the request
 * GUID and runs BindData, either at once or queued on the message loop. BindData fills the three
 * combo boxes from data dictionaries, then loads the saved request or builds a blank one, and
 * binds the header boxes to _master and the grid to _bsLine over _bomList. The lookup buttons copy
 * CRM company data into the bound boxes, and through the bindings it reaches _master. Lines are
 * added, deleted or pasted from the clipboard, and the current line drives the search panel. Save
 * checks the data, gives out GUIDs and sends either an Add or an Edit with only the changed and
 * deleted lines, then raises RefreshParent and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.CRM;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.SPM
{
    public partial class frmEditCustomerRequest : BRALELIX.Mini.Controls.frmBaseForm
    {

        /// <summary>
        /// Handler type for RefreshParent; it takes no arguments, so listeners reload their own
        /// data after a successful save.
        /// </summary>
        public delegate void DlgRefreshParent();
        /// <summary>
        /// 刷新父窗体数据
        /// </summary>
        public event DlgRefreshParent RefreshParent;
        /// <summary>
        /// Request id given to OpenWindow; Guid.Empty makes BindData start a blank request instead
        /// of loading one.
        /// </summary>
        private Guid _bomGUID = Guid.Empty;
        /// <summary>
        /// Header object that the text boxes and combo boxes are bound to; its DetailList is the
        /// same list object as _bomList.
        /// </summary>
        private BOM_MasterResult _master;
        private List<BOM_DetailLineResult> _bomList;
        /// <summary>
        /// Lines that already had a BDLineGUID when the user deleted them; on Edit they are sent as
        /// stubs so they can be removed there.
        /// </summary>
        private List<BOM_DetailLineResult> _delBomList;
        private int eRowIndex = -1;//删除的行号
        /// <summary>
        /// Wraps _bomList rather than copying it, so rows added or removed through the grid also
        /// change _bomList and _master.DetailList.
        /// </summary>
        private BindingList<BOM_DetailLineResult> _blLine;
        /// <summary>
        /// Grid data source; its CurrentItemChanged event feeds the search panel below the
        /// splitter.
        /// </summary>
        private BindingSource _bsLine;
        private string _key = string.Empty;
        /// <summary>
        /// Call GUID passed to SearchCustomerByTel, also copied onto _master.CallGUID there.
        /// </summary>
        private Guid _callGUID = Guid.Empty;
        private bool bChanged;

        /// <summary>
        /// Only builds the controls; no data is loaded until OpenWindow runs BindData.
        /// </summary>
        public frmEditCustomerRequest()
        {
            InitializeComponent();
            InitializeVariable();
        }

        private void InitializeVariable()
        {
            _key = "BOMGUID";
        }

        /// <summary>
        /// Safe to call more than once: each combo box is filled only while its DataSource is null,
        /// and the bindings are added only while the telephone box has none.
        /// </summary>
        private void BindData()
        {
            // Each combo box shows ItemName and stores Value, and the header's CurrencyCode,
            // TaxRate and RequestSource bind to that Value through SelectedValue.
            PUB_DictLogic logic = new PUB_DictLogic();
            if (ucCbxCurrency.DataSource == null)
            {
                List<BRALELIX.Mini.Entity.UserModel.Public.PUB_DictItemResult> d = logic.GetDataDictByItemCode(DataDictCode.CEC007);
                ucCbxCurrency.DisplayMember = "ItemName";
                ucCbxCurrency.ValueMember = "Value";
                ucCbxCurrency.DataSource = d;
            }
            if (ucCbxTaxRate.DataSource == null)
            {
                List<BRALELIX.Mini.Entity.UserModel.Public.PUB_DictItemResult> d = logic.GetDataDictByItemCode(DataDictCode.STD005);
                ucCbxTaxRate.DisplayMember = "ItemName";
                ucCbxTaxRate.ValueMember = "Value";
                ucCbxTaxRate.DataSource = d;
            }
            if (ucCbxRequestSource.DataSource == null)
            {
                List<BRALELIX.Mini.Entity.UserModel.Public.PUB_DictItemResult> d = logic.GetDataDictByItemCode(DataDictCode.CEC008);
                ucCbxRequestSource.DisplayMember = "ItemName";
                ucCbxRequestSource.ValueMember = "Value";
                ucCbxRequestSource.DataSource = d;
            }
            // A non-empty GUID means an existing request, which is loaded from the service
            // together with its detail lines.
            if (_bomGUID != Guid.Empty)
            {
                BOM_MasterLogic masterLogic = new BOM_MasterLogic();
                ExeResult d = masterLogic.SearchCustomerRequest(_bomGUID);
                if (IsWcfExeSuccess(d))
                {
                    _master = d.Result as BOM_MasterResult;
                    _bomList = _master.DetailList;
                }
                else
                {
                    // A failed load falls back to the same blank request as a new one, with the
                    // default currency and tax rate.
                    if (_master == null)
                    {
                        _master = new BOM_MasterResult();
                    }
                    if (_bomList == null)
                    {
                        _bomList = new List<BOM_DetailLineResult>();
                    }
                    _master.DetailList = _bomList;
                    InitMasterData(_master);
                }
            }
            else
            {
                // An earlier _master or _bomList is kept, so a repeated call does not throw away
                // what was already entered.
                if (_master == null)
                {
                    _master = new BOM_MasterResult();
                }
                if (_bomList == null)
                {
                    _bomList = new List<BOM_DetailLineResult>();
                }
                _master.DetailList = _bomList;
                InitMasterData(_master);
            }

            //数据绑定
            if (_master != null && _bomList != null && ucTBTelephone.DataBindings.Count == 0)
            {
                // OnPropertyChanged pushes each keystroke into _master at once, so ValidateData
                // and the save read _master rather than the boxes, and code that sets a box's Text
                // also updates _master.
                ucTBTelephone.DataBindings.Add("Text", _master, "Telephone", true, DataSourceUpdateMode.OnPropertyChanged);
                ucTBQQ.DataBindings.Add("Text", _master, "QQ", true, DataSourceUpdateMode.OnPropertyChanged);
                ucTBEmail.DataBindings.Add("Text", _master, "Email", true, DataSourceUpdateMode.OnPropertyChanged);
                ucTBContact.DataBindings.Add("Text", _master, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);
                ucTBCustomerName.DataBindings.Add("Text", _master, "CustomerName", true, DataSourceUpdateMode.OnPropertyChanged);
                ucTBAddress.DataBindings.Add("Text", _master, "Address", true, DataSourceUpdateMode.OnPropertyChanged);
                ucCbxCurrency.DataBindings.Add("SelectedValue", _master, "CurrencyCode", true, DataSourceUpdateMode.OnPropertyChanged);
                ucCbxTaxRate.DataBindings.Add("SelectedValue", _master, "TaxRate", true, DataSourceUpdateMode.OnPropertyChanged);
                ucCbxRequestSource.DataBindings.Add("SelectedValue", _master, "RequestSource", true, DataSourceUpdateMode.OnPropertyChanged);
                // The grid columns' DataPropertyName values (Model, Brand, Qty and so on) pick the
                // BOM_DetailLineResult properties shown.
                _blLine = new BindingList<BOM_DetailLineResult>(_bomList);
                _bsLine = new BindingSource();
                _bsLine.DataSource = _blLine;
                dgvLine.DataSource = _bsLine;
                _bsLine.CurrentItemChanged += new EventHandler(_bsLine_CurrentItemChanged);
                // The deletion list is created here, and the save button needs it to be non-null
                // before it does anything.
                _delBomList = new List<BOM_DetailLineResult>();
            }
            // For a loaded request the telephone number goes into the window title;
            // SearchCustomerByTel may later set another title.
            if (!string.IsNullOrEmpty(_master.Telephone))
            {
                this.Text = _master.Telephone + "  客户需求";
            }
        }

        /// <summary>
        /// Fires both when the selected row changes and when a property of the selected line
        /// changes, so editing the model runs a new search.
        /// </summary>
        private void _bsLine_CurrentItemChanged(object sender, EventArgs e)
        {
            if (_bsLine.Current != null)
            {
                BOM_DetailLineResult item= _bsLine.Current as BOM_DetailLineResult;
                if (!string.IsNullOrEmpty(item.Model))
                {
                    // A line without an InquireID is passed as 0; lines with an empty model start
                    // no search.
                    ucSearchPricePicPDF1.Search(item.Model, _master.CustomerName, item.BDLineID, (!item.InquireID.HasValue) ? 0 : Convert.ToInt32(item.InquireID));
                }
            }
        }

        /// <summary>
        /// Defaults for a new or failed-to-load header only; a header loaded from the service keeps
        /// its own values.
        /// </summary>
        private void InitMasterData(BOM_MasterResult master)
        {
            master.CurrencyCode = "RMB";
            master.TaxRate = 0;
        }

        /// <summary>
        /// Every line made by the Add button or by a paste starts with the unit PCS.
        /// </summary>
        private void InitListData(BOM_DetailLineResult line)
        {
            line.Unit = "PCS";
        }

        /// <summary>
        /// Sets the request GUID before binding, because BindData decides between load and new from
        /// it.
        /// </summary>
        public void OpenWindow(Guid bomGUID, bool isAsync = true)
        {
            this._bomGUID = bomGUID;
            //MDI支持
            if (this.Parent == null)
            {
                this.BringToFront();
                this.StartPosition = FormStartPosition.CenterScreen;
                if (!this.Visible)
                {
                    this.Show();
                }
            }
            // With isAsync true, BindData is queued with BeginInvoke and runs after this method
            // returns, so _master is still null right after the call; SearchCustomerByTel needs
            // _master and does little until BindData has run.
            if (isAsync)
            {
                this.BeginInvoke(new Action(this.BindData));
                return;
            }
            this.BindData();
        }

        private void ucBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 在百度中搜索
        /// </summary>
        private void SearchByBaidu(string keyword)
        {
            // Blank text opens nothing; otherwise the keyword is URL-escaped and handed to the
            // browser process as a Baidu search query.
            if (!string.IsNullOrEmpty(keyword))
            {
                Process.Start("IExplore.exe", "http://www.baidu.com/s?wd=" + Uri.EscapeDataString(keyword));
            }
        }

        /// <summary>
        /// The second button of the telephone, QQ and email boxes searches the web for the box
        /// text.
        /// </summary>
        private void ucTBTelephone_ButtonCustom2Click(object sender, EventArgs e)
        {
            SearchByBaidu(ucTBTelephone.Text);
        }

        private void ucTBQQ_ButtonCustom2Click(object sender, EventArgs e)
        {
            SearchByBaidu(ucTBQQ.Text);
        }
        private void ucTBEmail_ButtonCustom2Click(object sender, EventArgs e)
        {
            SearchByBaidu(ucTBEmail.Text);
        }

        private void ucBtnCompanyByBaidu_Click(object sender, EventArgs e)
        {
            SearchByBaidu(this.ucTBCustomerName.Text);
        }

        /// <summary>
        /// The first button of the telephone box looks up a CRM company by number; the text is
        /// trimmed, and when it is empty no lookup is made.
        /// </summary>
        private void ucTBTelephone_ButtonCustomClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ucTBTelephone.Text.Trim()))
            {
                ExeResult d = new CRM_CompanyLogic().GetCompanyInfoByKeyword(SearchCompanyKeyType.电话, this.ucTBTelephone.Text.Trim());
                if (IsWcfExeSuccess(d))
                {
                    SetCustomerInfo(d);
                }
            }
        }

        /// <summary>
        /// The QQ, email and contact lookups below work the same way, each with its own key type.
        /// </summary>
        private void ucTBQQ_ButtonCustomClick(object sender, EventArgs e)
        {
            ExeResult d = new CRM_CompanyLogic().GetCompanyInfoByKeyword(SearchCompanyKeyType.QQ, this.ucTBQQ.Text.Trim());
            if (IsWcfExeSuccess(d))
            {
                SetCustomerInfo(d);
            }
        }

        private void ucTBEmail_ButtonCustomClick(object sender, EventArgs e)
        {
            ExeResult d = new CRM_CompanyLogic().GetCompanyInfoByKeyword(SearchCompanyKeyType.邮箱, this.ucTBEmail.Text.Trim());
            if (IsWcfExeSuccess(d))
            {
                SetCustomerInfo(d);
            }
        }

        private void ucTBContact_ButtonCustomClick(object sender, EventArgs e)
        {
            ExeResult d = new CRM_CompanyLogic().GetCompanyInfoByKeyword(SearchCompanyKeyType.联系人, this.ucTBContact.Text.Trim());
            if (IsWcfExeSuccess(d))
            {
                SetCustomerInfo(d);
            }
        }

        /// <summary>
        /// Writes the company data into the bound boxes, so the bindings copy it on into _master;
        /// CustomerGUID has no box and is set on _master directly.
        /// </summary>
        private void SetCustomerInfo(ExeResult exeResult)
        {
            CRM_CompanyCombinateResult company = exeResult.Result as CRM_CompanyCombinateResult;
            if (company != null)
            {
                _master.CustomerGUID = company.CCompanyID;
                ucTBCustomerName.Text = company.CompanyName;
                ucTBAddress.Text = company.Address;
                // When the company has no telephone, its mobile number is used.
                ucTBTelephone.Text = string.IsNullOrEmpty(company.Telephone) ? company.Mobile : company.Telephone;
                ucTBEmail.Text = company.Email;
                ucTBQQ.Text = company.QQ;
                ucTBContact.Text = company.ContactName;
            }
        }

        /// <summary>
        /// Adding to _blLine also adds to _bomList, and with AllowUserToAddRows off the new line is
        /// the grid's last row.
        /// </summary>
        private void ucBtnAdd_Click(object sender, EventArgs e)
        {
            BOM_DetailLineResult line = new BOM_DetailLineResult();
            InitListData(line);
            _blLine.Add(line);
            // Puts the caret in the first visible column of the new row and starts editing; an
            // error while moving focus is swallowed, and the line stays added.
            string FirstColumnName = this.dgvLine.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Name;
            try
            {
                this.dgvLine.Focus();
                this.dgvLine.CurrentCell = this.dgvLine[FirstColumnName, dgvLine.Rows.Count - 1];
                this.dgvLine.BeginEdit(false);
            }
            catch { }
        }

        /// <summary>
        /// Acts on the grid's current row; with no current row nothing happens.
        /// </summary>
        private void ucBtnDel_Click(object sender, EventArgs e)
        {
            if (_bsLine.Current != null)
            {
                eRowIndex = -1;
                var line = _bsLine.Current as BOM_DetailLineResult;
                // A line without a GUID was never saved and is just dropped. A saved one is marked
                // IsActive = 3, the value the Edit stubs also carry, and kept in _delBomList.
                if (line.BDLineGUID != Guid.Empty)
                {
                    line.IsActive = 3;
                    if (_delBomList == null)
                    {
                        _delBomList = new List<BOM_DetailLineResult>();
                    }
                    _delBomList.Add(line);
                }
                // Removing it from the binding list also removes it from _bomList, so the save
                // loop no longer sees it.
                _blLine.Remove(line);
            }
        }

        /// <summary>
        /// Pastes a clipboard table, row by row, as new lines; pasted column k goes to the k-th
        /// column as the columns are now shown on screen.
        /// </summary>
        private void ucBtnLoadList_Click(object sender, EventArgs e)
        {
            string[,] inp = CommonUtils.ExcelPasteToArray();
            if (inp == null)
            {
                ShowMessage("剪切板里没有数据!");
                return;
            }
            // Only columns counted as Displayed are mapped, so a column scrolled out of view is
            // left out and the later pasted columns move one place left.
            int[] displayIndex = new int[dgvLine.Columns.GetColumnCount(DataGridViewElementStates.Displayed)];
            List<DataGridViewColumn> dgCols = new List<DataGridViewColumn>();
            Type[] colTypeArr = new Type[displayIndex.Length];
            foreach (DataGridViewColumn dgc in dgvLine.Columns)
            {
                if (dgc.Displayed)
                {
                    dgCols.Add(dgc);
                }
            }
            // Sorting by DisplayIndex follows any column order the user dragged, which
            // AllowUserToOrderColumns allows.
            dgCols.Sort(this.DisplayColumnCompare);
            for (int count = 0; count < dgCols.Count; count++)
            {
                displayIndex[count] = dgCols[count].Index;
                // The target type comes from the matching property of the DB model type; a column
                // with no such property gets a null type and takes the raw text.
                if (!string.IsNullOrEmpty(dgCols[count].DataPropertyName) && (CommonUtils.TypeContainProperty(typeof(BRALELIX.Mini.Entity.DBModel.BOM_DetailLine._), dgCols[count].DataPropertyName)))
                {
                    colTypeArr[count] = CommonUtils.GetPropertyType(typeof(BRALELIX.Mini.Entity.DBModel.BOM_DetailLine._), dgCols[count].DataPropertyName);
                }
            }
            int rIndex = -1;
            for (int rowCount = 0; rowCount <= inp.GetUpperBound(0); rowCount++)
            {
                BOM_DetailLineResult item = new BOM_DetailLineResult();
                InitListData(item);
                _blLine.Add(item);
                // The line just added is the grid's last row, since the grid adds no empty new-row
                // at the end.
                rIndex = dgvLine.RowCount - 1;
                for (int colCount = 0; colCount <= inp.GetUpperBound(1); colCount++)
                {
                    // Pasted columns past the number of mapped grid columns are ignored.
                    if (colCount < displayIndex.Length)
                    {
                        try
                        {
                            if (colTypeArr[colCount] != null && colTypeArr[colCount] == typeof(int))
                            {
                                // For integer columns every character except digits and minus is
                                // stripped, e.g. "1,200 pcs" becomes "1200".
                                inp[rowCount, colCount] = System.Text.RegularExpressions.Regex.Replace(inp[rowCount, colCount], "[^-0-9]+", "");
                            }
                            else if (colTypeArr[colCount] != null)
                            {
                                if (colTypeArr[colCount] == typeof(decimal) || colTypeArr[colCount] == typeof(double))
                                {
                                    // For decimal and double columns the dot is kept too, e.g.
                                    // "$3.50" becomes "3.50".
                                    inp[rowCount, colCount] = System.Text.RegularExpressions.Regex.Replace(inp[rowCount, colCount], @"[^-0-9\.]+", "");
                                }
                            }
                            // The text is converted to the column's type (Mono's grid does not
                            // convert it); a cell whose text cannot be converted is skipped, and
                            // the rest of the row is still filled.
                            dgvLine[displayIndex[colCount], rIndex].Value = colTypeArr[colCount] == null ? inp[rowCount, colCount] : Convert.ChangeType(inp[rowCount, colCount], colTypeArr[colCount]);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Ascending order by DisplayIndex, so after the sort the list runs left to right on
        /// screen.
        /// </summary>
        private int DisplayColumnCompare(DataGridViewColumn dgvc1, DataGridViewColumn dgvc2)
        {
            if (dgvc1.DisplayIndex == dgvc2.DisplayIndex) { return 0; }
            if (dgvc1.DisplayIndex > dgvc2.DisplayIndex) { return 1; }
            return -1;
        }

        /// <summary>
        /// Returns false and focuses the first field at fault, showing a message for it; it returns
        /// true at once if no data has been bound.
        /// </summary>
        private bool ValidateData()
        {
            if (_bomList != null && _master != null)
            {
                // Checks _master, which the bindings keep equal to the boxes.
                if (string.IsNullOrEmpty(_master.CustomerName))
                {
                    ShowMessage("客户为必填项");
                    ucTBCustomerName.Focus();
                    return false;
                }
                // At least one of telephone or email is needed; when both are empty the telephone
                // box gets focus.
                if (string.IsNullOrEmpty(_master.Telephone) && string.IsNullOrEmpty(_master.Email))
                {
                    ShowMessage("来电、Email至少输入一项!");
                    if (string.IsNullOrEmpty(_master.Telephone))
                    {
                        ucTBTelephone.Focus();
                    }
                    else if (string.IsNullOrEmpty(_master.Email))
                    {
                        ucTBEmail.Focus();
                    }
                    return false;
                }
                if (dgvLine.RowCount < 1)
                {
                    ShowMessage("没有需求型号");
                    return false;
                }
                // Each row's model must be non-empty; a model with spaces around it is trimmed in
                // place through the cell, which also updates the bound line.
                foreach (DataGridViewRow row in dgvLine.Rows)
                {
                    string q = row.Cells["colModel"].Value.ToStringHasNull();
                    if (string.IsNullOrEmpty(q))
                    {
                        ShowMessage(string.Format("第{0}行型号为空", row.Index + 1));
                        dgvLine.Focus();
                        dgvLine.CurrentCell = row.Cells["colModel"];
                        return false;
                    }
                    if (q!=q.Trim())
                    {
                        row.Cells["colModel"].Value = q.Trim();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The button is disabled during the save and enabled again at the end, whether the save
        /// failed, validation failed or there was nothing to save.
        /// </summary>
        private void ucBtnSaveAndExit_Click(object sender, EventArgs e)
        {
            {
                ucBtnSaveAndExit.Enabled = false;
                if (_master != null && _bomList != null && _delBomList != null)
                {
                    // With no change to the header or lines and no deletions, the click does
                    // nothing.
                    if (_master.HasChanged() || EntityTools.HasChanged(_bomList) || _delBomList.Count > 0)
                    {
                        if (ValidateData())
                        {
                            Guid? bomGUID = _master.BOMGUID;//主表GUID
                            bool isNew = true;//是否新需求
                            if (bomGUID != null && bomGUID != Guid.Empty)
                            {
                                isNew = false;
                            }
                            else
                            {
                                // A new request gets one fresh GUID that is shared by the header
                                // and every line.
                                bomGUID = Guid.NewGuid();//给新的需求单赋予同一个GUID
                                _master.BOMGUID = bomGUID;
                            }
                            // When no CRM company was chosen, a new customer GUID is made up.
                            if (_master.CustomerGUID.IsGuidEmpty())
                            {
                                _master.CustomerGUID = Guid.NewGuid();
                            }
                            foreach (var line in _bomList)
                            {
                                if (line.BDLineGUID == null || line.BDLineGUID == Guid.Empty)
                                {
                                    line.BDLineGUID = Guid.NewGuid();
                                }
                                if (line.BDLineGUID != null)
                                {
                                    // Any line whose BOMGUID differs from the header's is moved
                                    // onto it, so a retry after a failed Add sets the lines to the
                                    // new GUID again.
                                    if (line.BOMGUID == null || line.BOMGUID == Guid.Empty || line.BOMGUID != bomGUID)
                                    {
                                        line.BOMGUID = bomGUID;
                                    }
                                }
                            }
                            ExeResult exeResult = null;
                            BOM_MasterLogic logic = new BOM_MasterLogic();
                            // A new request sends the whole _master with all its lines; an
                            // existing one sends a copy of the header fields with only the changed
                            // lines.
                            if (isNew)
                            {
                                exeResult = logic.Add(_master);
                            }
                            else
                            {
                                BOM_MasterResult masterResult = new BOM_MasterResult();
                                masterResult.BOMGUID = _master.BOMGUID;
                                masterResult.CallGUID = _master.CallGUID;
                                masterResult.BID = _master.BID;
                                masterResult.Telephone = _master.Telephone;
                                masterResult.QQ = _master.QQ;
                                masterResult.Email = _master.Email;
                                masterResult.Contact = _master.Contact;
                                masterResult.CustomerName = _master.CustomerName;
                                masterResult.CustomerGUID = _master.CustomerGUID;
                                masterResult.Address = _master.Address;
                                masterResult.TaxRate = _master.TaxRate;
                                masterResult.CurrencyCode = _master.CurrencyCode;
                                masterResult.RequestSource = _master.RequestSource;
                                masterResult.DetailList = new List<BOM_DetailLineResult>();
                                foreach (var line in _bomList)
                                {
                                    if (line.HasChanged())
                                    {
                                        masterResult.DetailList.Add(line);
                                    }
                                }
                                // Deleted lines go as small stubs with their ID, GUID, model and
                                // IsActive = 3, added after the changed lines.
                                foreach (var line in _delBomList)
                                {
                                    masterResult.DetailList.Add(new BOM_DetailLineResult()
                                    {
                                        BDLineID = line.BDLineID,
                                        BDLineGUID = line.BDLineGUID,
                                        Model = line.Model,
                                        IsActive = 3
                                    });
                                }
                                exeResult = logic.Edit(masterResult);
                            }
                            // Only on success is the parent refreshed and the form closed; on
                            // failure the data stays for another try.
                            if (IsWcfExeSuccess(exeResult))
                            {
                                if (RefreshParent != null)
                                {
                                    RefreshParent();
                                }
                                this.Close();//保存成功关闭窗体
                            }
                            else
                            {
                                if (isNew)
                                {
                                    // Clearing the header GUID makes the next click take the
                                    // new-request path again with a fresh GUID.
                                    _master.BOMGUID = Guid.Empty;//失败编号赋空
                                }
                            }
                        }
                    }
                }
                ucBtnSaveAndExit.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the company picker for the typed name; on OK the chosen row comes back in the
        /// dialog's Tag as a DataRowView.
        /// </summary>
        private void ucTBCustomerName_ButtonCustomClick(object sender, EventArgs e)
        {
            //客户名称
            frmSelectCompanyInfo win = new frmSelectCompanyInfo(SearchCompanyKeyType.客户名称, this.ucTBCustomerName.Text.Trim());
            if (win.ShowDialog() == DialogResult.OK)
            {
                var dr = win.Tag as DataRowView;
                if (dr != null)
                {
                    // The cast needs CCompanyID to hold a Guid; a null value in it throws here.
                    _master.CustomerGUID = (Guid)dr["CCompanyID"];
                    ucTBTelephone.Text = dr["Telephone"].ToStringHasNull();
                    ucTBQQ.Text = dr["QQ"].ToStringHasNull();
                    ucTBContact.Text = dr["ContactName"].ToStringHasNull();
                    ucTBAddress.Text = dr["Address"].ToStringHasNull();
                    ucTBEmail.Text = dr["Email"].ToStringHasNull();
                    ucTBCustomerName.Text = dr["CompanyName"].ToStringHasNull();
                }
            }
        }

        /// <summary>
        /// Fills the request from an incoming call: cGuid must be a valid GUID string or the
        /// constructor throws, and the rest runs only when a telephone is given and BindData has
        /// already made _master.
        /// </summary>
        public void SearchCustomerByTel(string cGuid, string telephone, string customerName)
        {
            this._callGUID = new Guid(cGuid);
            //缓存通话！GUID
            if (!string.IsNullOrEmpty(telephone) && _master != null)
            {
                this._master.CallGUID = this._callGUID;
                //查询CRM，自动联系信息
                ExeResult d = new CRM_CompanyLogic().GetCompanyInfoByKeyword(SearchCompanyKeyType.电话, telephone);
                if (IsWcfExeSuccess(d))
                {
                    SetCustomerInfo(d);
                }
                // If the CRM lookup filled a customer name, that name is used for the title when
                // none was passed; if it did not, the given number and name are written to _master
                // directly.
                if (!string.IsNullOrEmpty(ucTBCustomerName.Text))
                {
                    if (string.IsNullOrEmpty(customerName))
                    {
                        customerName = ucTBCustomerName.Text;
                    }
                }
                else
                {
                    _master.Telephone = telephone;
                    _master.CustomerName = customerName;
                }
                if (!string.IsNullOrEmpty(customerName))
                {
                    this.Text = customerName + " - 客户需求";
                }
                else
                {
                    this.Text = telephone + " - 客户需求";
                }
                // A request that starts from a call gets its request source set to the dictionary
                // value for telephone.
                this._master.RequestSource = "电话";
            }
        }

        /// <summary>
        /// Model, brand, packaging and year are typed in upper case; the other text columns keep
        /// normal case.
        /// </summary>
        private void dgvLine_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var colIndex = this.dgvLine.CurrentCell.ColumnIndex;
            var colName = dgvLine.Columns[colIndex].Name;
            if (colName == "colModel" || colName == "colBrand" || colName == "colPackaging" || colName == "colMakeYear")
            {
                if (e.Control is TextBox)
                {
                    (e.Control as TextBox).CharacterCasing = CharacterCasing.Upper;
                }
            }
            // The editing box is shared by the text columns, so the others set it back.
            else if (e.Control is TextBox)
            {
                (e.Control as TextBox).CharacterCasing = CharacterCasing.Normal;
            }
        }
    }
}
