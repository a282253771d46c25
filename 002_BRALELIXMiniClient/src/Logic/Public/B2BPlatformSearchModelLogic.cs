/*
 * Runs a model search on a platform page inside an embedded browser. The B2BPlatformParam is kept
 * in the browser's Tag, and a per-browser pending step is kept in a weak table. AutoSearch
 * navigates first and leaves the search for the next full page load. SetParam searches at once if
 * a document is loaded and the browser is idle, and otherwise defers the search in the same way.
 * Search fills in the keyword box and clicks the button, then scrolls to the result either right
 * away or after the results page loads. State must come from GetState, because that call is what
 * hooks DocumentCompleted.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Controls;

namespace BRALELIX.Mini.Client.Logic.Public
{
    /// <summary>
    /// B2B平台网页上自动搜索型号：平台参数放在浏览器的 Tag 中
    /// </summary>
    class B2BPlatformSearchModelLogic
    {
        /// <summary>
        /// 浏览器当前要做的事
        /// </summary>
        private enum SearchStep
        {
            None,
            Search,     //页面加载完后搜索
            ScrollInto  //搜索结果页加载完后滚动到结果
        }

        /// <summary>
        /// A class rather than a struct, so the instance stored in the table can be changed in
        /// place.
        /// </summary>
        private class SearchState
        {
            public SearchStep Step;
        }

        /// <summary>
        /// Weak keys: a browser's state is dropped when the browser is collected.
        /// </summary>
        private static readonly ConditionalWeakTable<ExWebBrowser, SearchState> _states = new ConditionalWeakTable<ExWebBrowser, SearchState>();

        #region 打开搜索页并自动搜索
        /// <summary>
        /// 打开平台搜索页，页面加载完成后用 ExtParam 搜索
        /// </summary>
        public static void AutoSearch(ExWebBrowser browser, B2BPlatformParam param)
        {
            // Overwrites any earlier parameters, so the latest call wins.
            browser.Tag = param;
            SearchState state = GetState(browser);
            state.Step = SearchStep.Search;
            // With no SearchUrl nothing navigates, and the Search step waits for the next full
            // load of whatever page is loaded.
            if (!string.IsNullOrEmpty(param.SearchUrl))
            {
                browser.Navigate(param.SearchUrl);
            }
        }
        #endregion

        #region 在已打开的页面上搜索
        /// <summary>
        /// 设置搜索参数并在当前页面上搜索；页面还未加载时，加载完成后再搜索
        /// </summary>
        public static void SetParam(ExWebBrowser browser, B2BPlatformParam param)
        {
            browser.Tag = param;
            SearchState state = GetState(browser);
            // No loaded document or a load in progress: the search runs on the next completed
            // load.
            if (browser.Document == null || browser.IsBusy)
            {
                state.Step = SearchStep.Search;
                return;
            }
            Search(browser, param, state);
        }
        #endregion

        #region 私有方法
        private static SearchState GetState(ExWebBrowser browser)
        {
            SearchState state;
            if (!_states.TryGetValue(browser, out state))
            {
                state = new SearchState();
                _states.Add(browser, state);
                // The handler is attached only when the state is first created, so each browser
                // gets it once.
                browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
            }
            return state;
        }

        /// <summary>
        /// 页面加载完成
        /// </summary>
        private static void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ExWebBrowser browser = sender as ExWebBrowser;
            SearchState state;
            if (browser == null || !_states.TryGetValue(browser, out state))
            {
                return;
            }
            //框架页加载完成也会触发，等整页完成
            if (browser.ReadyState != WebBrowserReadyState.Complete)
            {
                return;
            }
            // If the Tag now holds something else, the pending step is left untouched.
            B2BPlatformParam param = browser.Tag as B2BPlatformParam;
            if (param == null)
            {
                return;
            }
            if (state.Step == SearchStep.Search)
            {
                Search(browser, param, state);
            }
            else if (state.Step == SearchStep.ScrollInto)
            {
                // The step is cleared before scrolling, so later page loads do not scroll again.
                state.Step = SearchStep.None;
                ScrollIntoResult(browser, param);
            }
        }

        /// <summary>
        /// 填入关键词，点击搜索按钮，滚动到结果
        /// </summary>
        private static void Search(ExWebBrowser browser, B2BPlatformParam param, SearchState state)
        {
            // Cleared first so that every early return below leaves nothing pending. A search that
            // fails here is not retried on the next load.
            state.Step = SearchStep.None;
            if (string.IsNullOrEmpty(param.ExtParam) || browser.Document == null)
            {
                return;
            }
            HtmlDocument doc = browser.Document;
            HtmlElement keywords = GetElement(doc, param.SearchKeywordsControlID);
            HtmlElement button = GetElement(doc, param.SearchButtonControlID);
            if (keywords == null || button == null)
            {
                return;
            }
            keywords.Focus();
            keywords.SetAttribute("value", param.ExtParam);
            //搜索后结果页重新加载时再滚动；结果在本页刷新时马上滚动
            state.Step = SearchStep.ScrollInto;
            button.InvokeMember("click");
            // If the browser is not busy after the click, the results were updated in place and
            // the scroll happens now.
            if (!browser.IsBusy)
            {
                state.Step = SearchStep.None;
                ScrollIntoResult(browser, param);
            }
        }

        /// <summary>
        /// 滚动到搜索结果
        /// </summary>
        private static void ScrollIntoResult(ExWebBrowser browser, B2BPlatformParam param)
        {
            if (browser.Document == null)
            {
                return;
            }
            HtmlElement result = GetElement(browser.Document, param.SearchScrollIntoControlID);
            if (result != null)
            {
                result.ScrollIntoView(true);
            }
        }

        /// <summary>
        /// 按 id 查找页面元素，找不到再按 name 查找
        /// </summary>
        private static HtmlElement GetElement(HtmlDocument doc, string controlID)
        {
            // "-" is treated like an empty ID, meaning no such control.
            if (string.IsNullOrEmpty(controlID) || controlID == "-")
            {
                return null;
            }
            HtmlElement element = doc.GetElementById(controlID);
            if (element == null)
            {
                // Falls back to the first element with a matching name attribute.
                HtmlElementCollection elements = doc.All.GetElementsByName(controlID);
                if (elements.Count > 0)
                {
                    element = elements[0];
                }
            }
            return element;
        }
        #endregion
    }
}
