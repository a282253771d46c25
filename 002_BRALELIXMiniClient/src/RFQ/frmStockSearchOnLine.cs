/*
 * Shows one embedded web browser tab for each configured B2B platform, runs a model-number search
 * in them, and turns the result rows a user ticks into entity objects for a parent form.
 * ShowWebBrowser reads the platform list and each platform's search settings from dictionary data,
 * creates or reuses a tab and an ExWebBrowser per platform, and hands each browser to
 * B2BPlatformSearchModelLogic.AutoSearch. wbStatus and wbSelectedList are shared by
 * tab_SelectedTabChanged, ShowWebBrowser and BindSelectedTab to decide when reselecting a tab
 * pushes the current model text into that tab's browser. btnRecordInquire_Click collects the HTML
 * of ticked rows, fills entities using regular-expression templates, raises EvtBindDataToParentFrm
 * and unticks the rows. The public properties should be set before ShowWebBrowser is called,
 * because it reads Keywords and both visibility flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Utility;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Client.Utility.Tools;
using BRALELIX.Mini.Client.Entity;
using DevComponents.DotNetBar;
using Newtonsoft.Json;

namespace BRALELIX.Mini.Client.RFQ
{
    /// <summary>
    /// 搜索网上库存
    /// </summary>
    public partial class frmStockSearchOnLine : frmBaseForm
    {
        #region  窗体事件处理委托
        /// <summary>
        /// Signature of the callback that receives the entities built by btnRecordInquire_Click.
        /// </summary>
        public delegate void EventBindDataToParentFrm(List<B2BSelectRowEntity> selEntitys);
        /// <summary>
        /// Raised only when a handler is attached and at least one entity was built; the ticked
        /// checkboxes on the page are cleared afterwards.
        /// </summary>
        public event EventBindDataToParentFrm EvtBindDataToParentFrm = null;
        #endregion

        #region 参数
        /// <summary>
        /// 记录网站加载状态，完成后修改状态
        /// </summary>
        Dictionary<string, bool> wbStatus = new Dictionary<string, bool>();
        /// <summary>
        /// 记录已加载过的网页Tab
        /// </summary>
        HashSet<string> wbSelectedList = new HashSet<string>();
        /// <summary>
        /// TabItem集合
        /// </summary>
        Dictionary<string, string> dictItem = new Dictionary<string, string>();
        /// <summary>
        /// B2B平台参数集合
        /// </summary>
        Dictionary<string, string> dictParam = new Dictionary<string, string>();
        /// <summary>
        /// 选择的Web浏览器的名称
        /// </summary>
        static string SelectTabItemName;
        /// <summary>
        /// JSON反序列化设置
        /// </summary>
        JsonSerializerSettings setting;
        /// <summary>
        /// B2B平台Tab控件
        /// </summary>
        DevComponents.DotNetBar.TabControl tab;
        #endregion
        #region 构造函数
        /// <summary>
        /// The tab control is created here, but it is added to pWebBrowser only at the end of
        /// ShowWebBrowser, which uses that containment as its "already built" check.
        /// </summary>
        public frmStockSearchOnLine()
        {
            InitializeComponent();

            tab = UITools.CreateTabControl("tabControlForWebPlatform");
            //初始化事件
            tab.SelectedTabChanged += new TabStrip.SelectedTabChangedEventHandler(tab_SelectedTabChanged);
        }
        #region 网页控件Tab选择改变事件
        /// <summary>
        /// The first selection of a tab only records its name; a later selection rebinds only while
        /// wbStatus holds true for it. In this file only ShowWebBrowser stores true, and
        /// BindSelectedTab stores false. For example, the first platform is pre-recorded with
        /// status true, so selecting it again binds once and flips the status to false; further
        /// reselections do nothing.
        /// </summary>
        void tab_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (wbSelectedList.Contains(tab.SelectedTab.Name))
            {
                if (wbStatus.ContainsKey(tab.SelectedTab.Name))
                {
                    if (wbStatus[tab.SelectedTab.Name])//再次找到完成状态，重新设置
                    {
                        BindSelectedTab();
                    }
                }
            }
            else
            {
                wbSelectedList.Add(tab.SelectedTab.Name);
            }
        }
        #endregion
        #endregion

        #region 初始化）
        /// <summary>
        /// The settings are created on Load and used by btnRecordInquire_Click. Ignoring missing
        /// members lets a template JSON carry fields the entity lacks without throwing, and null
        /// values in the JSON leave the properties untouched.
        /// </summary>
        private void frmStockSearchOnLine_Load(object sender, EventArgs e)
        {
            setting = new JsonSerializerSettings();
            setting.MissingMemberHandling = MissingMemberHandling.Ignore;
            setting.NullValueHandling = NullValueHandling.Ignore;
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// BD明细ID
        /// </summary>
        public int BDlineID { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keywords { get; set; }
        /// <summary>
        /// 是否显示搜索文本框
        /// </summary>
        public bool IsShowSearchTextBox { get; set; }
        /// <summary>
        /// 是否显示底部（记录供应商询价/关闭）
        /// </summary>
        public bool IsShowBottomArea { get; set; }
        #endregion
        #region 显示Web浏览器
        /// <summary>
        /// 显示Web浏览器
        /// </summary>
        public void ShowWebBrowser()
        {
            // Both panels are only ever hidden here, never shown again, so a flag set to false has
            // a lasting effect on this instance.
            if (!IsShowSearchTextBox)
                pSearch.Visible = false;
            if (!IsShowBottomArea)
                pBottom.Visible = false;            
            //动态添加Tab控件到Panel
            if (!pWebBrowser.Contains(tab))
            {
                // The build runs once per form instance once the tab sits in pWebBrowser; later
                // calls skip straight to refreshing the keyword text.
                PUB_DictLogic logic = new PUB_DictLogic();
                // The group value is a comma-separated list of entries of the form
                // name[description]. For example, "Alpha[Alpha site],Beta[Beta site]" yields the
                // names Alpha and Beta with the descriptions "Alpha site" and "Beta site".
                string items = logic.GetDictByGroup("B2B平台");

                //没有配置没有配置B2B平台
                if (string.IsNullOrEmpty(items))
                {
                    // With no configuration the tab is not added to pWebBrowser, so the next call
                    // tries the lookup again. The model text box is not filled on this path.
                    tab.Visible = false;
                    return;
                }
                // Clearing all shared state first keeps names left over from an earlier build from
                // blocking the ContainsKey and Add calls below.
                wbSelectedList.Clear();
                wbStatus.Clear();
                dictItem.Clear();
                dictParam.Clear();

                tab.Visible = true;

                tab.SuspendLayout();

                // The tab strip is placed on the right, and the control fills the browser panel.
                tab.TabAlignment = eTabStripAlignment.Right;//Tab选项卡位置
                tab.Dock = DockStyle.Fill;

                string itemName = string.Empty;
                string itemDesc = string.Empty;
                int i = 0;//循环次数
                foreach (string value in items.Split(','))
                {
                    // Each entry must contain '['. Without one, IndexOf returns -1 and
                    // Substring(0, -1) throws.
                    itemName = value.Substring(0, value.IndexOf("["));
                    itemDesc = value.Substring(value.IndexOf("[") + 1);
                    // Every ']' is removed, not only the trailing one.
                    itemDesc = itemDesc.Replace("]", "");
                    // Duplicate platform names are skipped, so i counts only distinct platforms
                    // and the first distinct one gets i == 1.
                    if (!dictItem.ContainsKey(itemName))
                    {
                        dictItem.Add(itemName, itemDesc);
                        i++;

                        TabItem item = null;
                        TabControlPanel cp = null;
                        ExWebBrowser browser = null;

                        //创建TabItem
                        bool IsNew = true;
                        // A tab with the same name is reused and made visible again instead of
                        // being added a second time.
                        foreach (TabItem tItem in tab.Tabs)
                        {
                            if (tItem.Name == itemName)
                            {
                                tItem.Visible = true;
                                IsNew = false;
                                item = tItem;
                                break;
                            }
                        }
                        if (IsNew)
                            //为选择供应商配置的B2B网站
                            item = UITools.CreateTabControlItem(tab, itemName, itemDesc);
                        // The panel attached to the item is assumed to be a TabControlPanel; the
                        // cast throws otherwise.
                        cp = (TabControlPanel)item.AttachedControl;
                        cp.Style.Border = eBorderType.None;
                        item.Visible = true;

                        //只有第一页自动搜索
                        wbStatus.Add(itemName, true);
                        // Only the first platform is pre-recorded as visited, so its first
                        // reselection triggers a rebind, while the other tabs' first selection
                        // only records them.
                        if (i == 1)
                            wbSelectedList.Add(itemName);

                        cp.SuspendLayout();
                        //创建Web浏览器
                        if (IsNew)
                            browser = new ExWebBrowser();
                        else
                        {
                            // A reused tab already holds its browser, so it is looked up in the
                            // tab's panel rather than created.
                            browser = (ExWebBrowser)FindControl(item.AttachedControl, typeof(ExWebBrowser).ToString());
                            browser.Visible = true;
                        }

                        B2BPlatformParam param = new B2BPlatformParam();
                        List<PUB_DictItemResult> dictItems = new PUB_DictLogic().GetDataDictByItemCode(itemName);
                        // The loop starts at index 1, so the first dictionary row is never read.
                        // With one row or none, param keeps its defaults and ExtParam is not set
                        // to Keywords.
                        for (int row = 1; row < dictItems.Count; row++)
                        {
                            PUB_DictItemResult dictItem = dictItems[row];
                            // The key is DictCode^ItemName, for example "P1^SearchUrl". The first
                            // value for a key wins, and values of "-" are not stored.
                            if (!dictParam.ContainsKey(dictItem.DictCode + "^" + dictItem.ItemName) && dictItem.ItemValue.Trim() != "-")
                                dictParam.Add(dictItem.DictCode + "^" + dictItem.ItemName, dictItem.ItemValue.Trim());
                            // Each recognised ItemName fills one field of param; unrecognised
                            // names are ignored. Unlike dictParam, the "-" placeholder is not
                            // filtered out here. SearchCheckRowParentLevel goes through
                            // Convert.ToInt32 and throws on non-numeric text.
                            if (dictItem.ItemName == "SearchScrollIntoControlID")
                                param.SearchScrollIntoControlID = dictItem.ItemValue.Trim();
                            else if (dictItem.ItemName == "SearchUrl")
                                param.SearchUrl = dictItem.ItemValue.Trim();                            
                            else if (dictItem.ItemName == "SearchKeywordsControlID")
                                param.SearchKeywordsControlID = dictItem.ItemValue.Trim();
                            else if (dictItem.ItemName == "SearchButtonControlID")
                                param.SearchButtonControlID = dictItem.ItemValue.Trim();
                            //记录网上输出配置
                            else if (dictItem.ItemName == "SearchPageCheckControlID")
                                param.SearchPageCheckControlID = dictItem.ItemValue.Trim();
                            else if (dictItem.ItemName == "SearchCheckRowParentLevel")
                                param.SearchCheckRowParentLevel = Convert.ToInt32(dictItem.ItemValue);                      
                            else if (dictItem.ItemName == "SearchSelectRowContentJson")
                                param.SearchSelectRowContentJson = dictItem.ItemValue.Trim();

                            //用外部关键词搜索
                            if (!string.IsNullOrEmpty(Keywords))
                                param.ExtParam = Keywords;
                        }
                        //设置自动搜索参数
                        B2BPlatformSearchModelLogic.AutoSearch(browser, param);

                        // Docking is set on reused browsers too. Only new browsers are added to
                        // the panel, because reused ones are already inside it.
                        browser.Dock = DockStyle.Fill;

                        if (IsNew)
                            cp.Controls.Add(browser);

                        cp.ResumeLayout();
                        tab.SelectedTab = item;
                    }
                }
                tab.ResumeLayout();
                tab.SelectedTabIndex = 0;
                // Adding the tab last marks the form as built for later calls.
                pWebBrowser.Controls.Add(tab);
            }
            // This runs on every call, so the model box shows the current Keywords even when the
            // tabs already exist.
            txtModel.Text = Keywords.ToStringHasNull();

            // BeginInvoke queues BindSelectedTab on the message loop, so it runs after the current
            // call returns and the form has shown. It then reads the model text set just above.
            if (!string.IsNullOrEmpty(Keywords))
            {
                //让界面显示到搜索开始后，再绑定到搜索参数
                this.BeginInvoke(new Action(BindSelectedTab));
            }
        }
        #endregion

        #region 搜索型号
        /// <summary>
        /// Disabling the button blocks re-entry while the synchronous search runs; the early return
        /// covers a call made while it is still disabled.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!btnSearch.Enabled)
                return;
            btnSearch.Enabled = false;
            //处理输入关键字用于搜索
            string model = txtModel.Text.Trim().Replace("'", "");
            // The cleaned value is used only for this check: after trimming and removing single
            // quotes it needs at least 3 characters. For example, "A'B" becomes "AB", length 2,
            // and is rejected. BindSelectedTab reads txtModel again, without removing quotes.
            if (!string.IsNullOrEmpty(model) && model.Length > 2)
            {
                BindSelectedTab();
            }
            else
            {
                ShowMessage("请输入型号（至少3个字符）！");
            }
            btnSearch.Enabled = true;
        }
        #endregion
        #region 型号文本框按键处理事件
        /// <summary>
        /// Enter takes the same path as clicking Search, including its length check.
        /// </summary>
        private void txtModel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnSearch_Click(sender, e);
            }
        }
        #endregion

        #region 绑定选择的tab
        /// <summary>
        /// Pushes the trimmed model text into the selected tab's browser through SetParam, using
        /// the B2BPlatformParam taken from the browser's Tag. Empty text skips SetParam, but the
        /// tab is still marked as not finished.
        /// </summary>
        void BindSelectedTab()
        {
            Control ctr = FindControl(tab.SelectedTab.AttachedControl, typeof(ExWebBrowser).ToString());
            if (ctr is ExWebBrowser)
            {
                var browser = ctr as ExWebBrowser;
                var param = ctr.Tag as B2BPlatformParam;

                if (!string.IsNullOrEmpty(txtModel.Text))
                {
                    param.ExtParam = txtModel.Text.Trim();
                    B2BPlatformSearchModelLogic.SetParam(browser, param);
                }
                //删掉当前记录，设置为未完成的状态
                wbStatus.Remove(tab.SelectedTab.Name);
                // Remove followed by Add sets the status to false whether or not the key existed,
                // so tab_SelectedTabChanged will not rebind this tab again until true is stored.
                wbStatus.Add(tab.SelectedTab.Name, false);
            }
        }
        #endregion
        #region 查找需要搜索的WebBrowser
        /// <summary>
        /// Walks the control tree depth-first and runs AutoSearch with Keywords on every control
        /// whose type name is exactly ExWebBrowser. A subclass does not match, and each match's Tag
        /// must hold a B2BPlatformParam.
        /// </summary>
        public void FindWebBrowserToSearch(Control frm)
        {
            foreach (Control control in frm.Controls)
            {
                if (control.GetType().ToString() != typeof(ExWebBrowser).ToString())
                {
                    //递归查找网页控件
                    FindWebBrowserToSearch(control);
                }
                else//查找到网页控件，执行搜索
                {
                    var wb = control as ExWebBrowser;
                    var param = wb.Tag as B2BPlatformParam;
                    param.ExtParam = Keywords;
                    B2BPlatformSearchModelLogic.AutoSearch(wb, param);
                }
            }
        }
        #endregion
        #region 记录供应商报价处理事件
        /// <summary>
        /// Builds one entity per ticked result row by applying the selected platform's JSON
        /// template of regex patterns to the row's HTML, then hands the list to the parent form.
        /// </summary>
        public void btnRecordInquire_Click(object sender, EventArgs e)
        {
            btnRecordInquire.Enabled = false;

            // GetWebBrowserControl also stores the selected tab's Text in SelectTabItemName, which
            // is used below for FromWhere.
            ExWebBrowser browser = GetWebBrowserControl();
            if (browser != null)
            {
                var param = browser.Tag as B2BPlatformParam;
                List<B2BSelectRowEntity> selEntitys = new List<B2BSelectRowEntity>();
                HashSet<string> htmls = GetSelectRowHtmls();

                // With no ticked rows, or no template, the else branch sends a single entity
                // carrying only BDLineID, so the parent still receives one record.
                if (htmls != null && htmls.Count > 0 && !string.IsNullOrEmpty(param.SearchSelectRowContentJson))
                {
                    foreach (var html in htmls)
                    {
                        // The template is deserialized again for each row because its properties
                        // start as regex patterns and are then overwritten with extracted values.
                        // Any exception drops only that row; the loop goes on.
                        try
                        {
                            //准备分拣
                            B2BSelectRowEntity selEntity = JsonConvert.DeserializeObject<B2BSelectRowEntity>(param.SearchSelectRowContentJson, setting);
                            if (selEntity != null)
                            {
                                //字符替换
                                string selectHtml = html;
                                // ReplaceChars, unless empty or "-", is removed from the row HTML
                                // before matching. "-" means no replacement.
                                if (!string.IsNullOrEmpty(selEntity.ReplaceChars) && selEntity.ReplaceChars != "-")
                                {
                                    selectHtml = html.Replace(selEntity.ReplaceChars, "");
                                }

                                //使用大量的正则表达式处理（只记录入库需要的参数）
                                var typeInfo = selEntity.GetType();
                                // Every public property of the entity is treated as a pattern
                                // slot, apart from ReplaceChars.
                                var properties = typeInfo.GetProperties();


                                #region 使用大量的正则表达式处理
                                foreach (var property in properties)
                                {
                                    if (property.Name != "ReplaceChars")
                                    {
                                        string Value = string.Empty;
                                        // The property's current value is the pattern; an empty
                                        // value or "-" leaves the result empty.
                                        string regex = Convert.ToString(typeInfo.GetProperty(property.Name).GetValue(selEntity, null));
                                        if (!string.IsNullOrEmpty(regex) && regex != "-")
                                        {
                                            var re = new System.Text.RegularExpressions.Regex(regex);
                                            System.Text.RegularExpressions.MatchCollection mc = re.Matches(selectHtml);
                                            foreach (System.Text.RegularExpressions.Match m in mc)
                                            {
                                                // Only the whole text of the first match is used.
                                                // For example, the pattern Tel:\d+ over
                                                // "<b>Tel:123</b>" gives "Tel:123", which is then
                                                // stripped of HTML tags.
                                                Value = m.Groups[0].Value.ToStringHasNull();
                                                break;
                                            }
                                        }
                                        // Each pattern property is overwritten, with an empty
                                        // string when nothing matched, so no pattern text remains
                                        // in the entity.
                                        typeInfo.GetProperty(property.Name).SetValue(selEntity, Value.ClearHTMLTags(), null);
                                    }
                                }
                                #endregion

                                #region 使用非常规方法处理的参数
                                //使用子串方法获取包装 
                                var tds = System.Text.RegularExpressions.Regex.Matches(html, @"(?i)(?<=<td[^>]*>)[\s\S]*?(?=</td>)");
                                // Packaging is taken from the sixth td of the original HTML,
                                // before ReplaceChars was applied, with ".." removed. This
                                // replaces the regex result. A row with five or fewer cells keeps
                                // the regex value.
                                if (tds.Count > 5)
                                {
                                    selEntity.Packaging = tds[5].Value.Replace("..", "");
                                }
                                #endregion

                                #region 处理超出最大长度截取
                                // Each field is cut to the length shown, from 20 for Packaging up
                                // to 200 for Address and Telephone.
                                selEntity.CompanyName = selEntity.CompanyName.SubStr(100);
                                selEntity.Address = selEntity.Address.SubStr(200);
                                selEntity.Telephone = selEntity.Telephone.SubStr(200);
                                selEntity.Mobile = selEntity.Mobile.SubStr(50);
                                selEntity.Contact = selEntity.Contact.SubStr(50);
                                selEntity.QQ = selEntity.QQ.SubStr(50);
                                selEntity.Model = selEntity.Model.SubStr(50);
                                selEntity.Brand = selEntity.Brand.SubStr(50);
                                selEntity.Packaging = selEntity.Packaging.SubStr(20);
                                selEntity.DateCode = selEntity.DateCode.SubStr(50);
                                // These are set after extraction, so they replace whatever the
                                // template produced. FromWhere is the selected tab's Text.
                                selEntity.BDLineID = BDlineID.ToStringHasNull();
                                selEntity.FromWhere = SelectTabItemName;
                                #endregion

                                selEntitys.Add(selEntity);
                            }
                        }
                        #region 异常捕获
                        catch (Exception ex)
                        {
                        }
                        #endregion
                    }
                }
                else
                {
                    var selEntity = new B2BSelectRowEntity();

                    #region 处理超出最大长度截取
                    selEntity.BDLineID = BDlineID.ToStringHasNull();
                    #endregion

                    selEntitys.Add(selEntity);
                }
                // If every row failed, the list is empty, so the event is not raised and the
                // ticked boxes stay ticked.
                if (EvtBindDataToParentFrm != null && selEntitys.Count > 0)
                {
                    EvtBindDataToParentFrm(selEntitys);
                    ClearCheckedRows();
                }
            }
            // Re-enabled on every path that returns normally, including when no browser was found.
            btnRecordInquire.Enabled = true;
        }
        /// <summary>
        /// 清除选择
        /// </summary>
        private void ClearCheckedRows()
        {
            // Unticks rows by invoking click on each matching checked input rather than changing
            // an attribute, so the page handles the change as a user click. Matching is the same
            // as in GetSelectRowHtmls.
            ExWebBrowser browser = GetWebBrowserControl();
            if (browser != null)
            {
                var param = browser.Tag as B2BPlatformParam;

                if (browser.Document != null)
                {
                    HtmlElementCollection els = browser.Document.GetElementsByTagName("input");
                    //获取控件集
                    foreach (HtmlElement el in els)
                    {
                        // An input matches when its trimmed name contains
                        // SearchPageCheckControlID, compared in upper case, and its checked
                        // attribute reads "true". For example, the ID "chkRow" matches the name
                        // "list$ChkRow_3".
                        if (!string.IsNullOrEmpty(el.Name))
                        {
                            //获取字段名包含param.SearchPageCheckControlID的Checkbox控件
                            if (el.Name.Trim().ToUpper().IndexOf(param.SearchPageCheckControlID.Trim().ToUpper()) != -1 && el.GetAttribute("checked").ToLower() == "true")
                            {
                                // Clicking a checked box toggles it off.
                                el.InvokeMember("click");
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取选择项的html标签集
        /// </summary>
        /// <returns></returns>
        private HashSet<string> GetSelectRowHtmls()
        {
            // Returns an empty set, never null, when no browser is found. Identical row HTML is
            // kept only once.
            ExWebBrowser browser = GetWebBrowserControl();
            HashSet<string> htmls = new HashSet<string>();
            if (browser != null)
            {
                var param = browser.Tag as B2BPlatformParam;

                // Holds the checkboxes that are named to match SearchPageCheckControlID and are
                // currently checked.
                HashSet<HtmlElement> selCheckboxs = new HashSet<HtmlElement>();
                if (browser.Document != null)
                {
                    HtmlElementCollection els = browser.Document.GetElementsByTagName("input");

                    //获取控件集
                    foreach (HtmlElement el in els)
                    {
                        if (!string.IsNullOrEmpty(el.Name))
                        {
                            //获取字段名包含param.SearchPageCheckControlID的Checkbox控件
                            if (el.Name.Trim().ToUpper().IndexOf(param.SearchPageCheckControlID.Trim().ToUpper()) != -1 && el.GetAttribute("checked").ToLower() == "true")
                            {
                                //获取"input"标签
                                selCheckboxs.Add(el);
                            }
                        }
                    }
                }
                // Climbs SearchCheckRowParentLevel ancestors from each checkbox. For example, an
                // input inside a td inside a tr needs level 2 to reach the tr. Walking past the
                // top of the document raises an exception on the null parent, which sets htmlEl to
                // null and skips the row.
                for (int i = 0; i < selCheckboxs.Count; i++)
                {
                    HtmlElement htmlEl = selCheckboxs.ElementAt(i);
                    //获取"tr"标签上一层的html标签
                    try
                    {
                        for (int j = 0; j < param.SearchCheckRowParentLevel; j++)
                        {
                            htmlEl = htmlEl.Parent;
                        }
                    }
                    catch (Exception ex)
                    {
                        htmlEl = null;
                    }
                    // Rows are collected only when the platform has a template, matching the check
                    // in btnRecordInquire_Click.
                    if (htmlEl != null && !string.IsNullOrEmpty(param.SearchSelectRowContentJson))
                    {
                        //获取"tr"标签的整个内容
                        try
                        {
                            // innerHTML excludes the ancestor's own tag but keeps its td tags,
                            // which the td regex in btnRecordInquire_Click relies on.
                            string html = htmlEl.GetAttribute("innerHTML");
                            htmls.Add(html);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            return htmls;
        }

        /// <summary>
        /// 获取当前窗口的网页控件
        /// </summary>
        private ExWebBrowser GetWebBrowserControl()
        {
            // Returns null when pWebBrowser holds no tab control, or when the selected tab's panel
            // has no ExWebBrowser.
            ExWebBrowser browser = null;
            // Types are compared by their full name string, so only an exact DotNetBar TabControl
            // matches.
            Control control = FindControl(pWebBrowser, typeof(DevComponents.DotNetBar.TabControl).ToString());
            if (control != null)
            {
                //查找
                DevComponents.DotNetBar.TabControl tabControl = control as DevComponents.DotNetBar.TabControl;
                // This lookup writes SelectTabItemName as a side effect. The field is static, so
                // all instances of the form share it.
                SelectTabItemName = tabControl.SelectedTab.Text;
                Control ctr = FindControl(tabControl.SelectedTab.AttachedControl, typeof(ExWebBrowser).ToString());
                if (ctr != null)
                {
                    browser = ctr as ExWebBrowser;
                }
            }
            return browser;
        }
        #endregion
        #region 获取指定类型的控件
        /// <summary>
        /// Scans ctr.Controls in order and returns the first control whose runtime type's full name
        /// equals controlType, or null when none does. A derived type does not count as a match.
        /// </summary>
        private Control FindControl(Control ctr, string controlType)
        {
            Control findControl = null;
            foreach (Control fc in ctr.Controls)
            {
                if (fc.GetType().ToString() == controlType)
                {
                    findControl = fc;
                    break;
                }
                else
                {
                    FindControl(fc, controlType);
                }
            }
            return findControl;
        }
        #endregion

        #region 关闭窗口
        /// <summary>
        /// Closing only hides the window from the user. The selected rows are delivered earlier,
        /// through EvtBindDataToParentFrm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 浏览网址
        /// <summary>
        /// Navigates the selected tab's browser to the trimmed address. Empty input shows a prompt
        /// and returns focus to the box instead.
        /// </summary>
        private void txtWebAddress_ButtonCustomClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtWebAddress.Text.Trim()))
            {
                Control ctr = FindControl(tab.SelectedTab.AttachedControl, typeof(ExWebBrowser).ToString());
                if (ctr is ExWebBrowser)
                {
                    var browser = ctr as ExWebBrowser;
                    browser.Navigate(txtWebAddress.Text.Trim());
                }
            }
            else
            {
                ShowMessage("请输入网址！");
                txtWebAddress.Focus();
            }
        }
        /// <summary>
        /// The second button in the box clears the address.
        /// </summary>
        private void txtWebAddress_ButtonCustom2Click(object sender, EventArgs e)
        {
            txtWebAddress.Text = string.Empty;
        }

        /// <summary>
        /// Enter runs the same navigation as the first button in the box.
        /// </summary>
        private void txtWebAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txtWebAddress_ButtonCustomClick(sender, new EventArgs());
            }
        }
        #endregion
    }
}
