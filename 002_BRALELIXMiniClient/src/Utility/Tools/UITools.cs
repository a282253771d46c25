/*
 * Builds tabs on a DevComponents DotNetBar TabControl and hosts forms inside them as child
 * controls. CreateTabControlItem links each TabItem with a fill-docked panel that refers back to
 * it. OpenFormInTable relies on that link. It first looks for a tab with the given caption whose
 * panel already holds a form of the requested type and returns that form. Otherwise it adds a new
 * tab, embeds a new borderless form in it and stores the tab in the form's Tag.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BRALELIX.Mini.Client.Utility.Tools
{
    /// <summary>
    /// 界面工具：动态创建标签页，在标签页中打开窗体
    /// </summary>
    public static class UITools
    {
        #region 创建Tab控件
        /// <summary>
        /// 创建Tab控件
        /// </summary>
        public static DevComponents.DotNetBar.TabControl CreateTabControl(string name)
        {
            // Only the name is set; the caller docks the control and adds it to a parent.
            DevComponents.DotNetBar.TabControl tab = new DevComponents.DotNetBar.TabControl();
            tab.Name = name;
            return tab;
        }
        #endregion

        #region 创建TabItem
        /// <summary>
        /// 在Tab控件上添加一个标签页（TabItem + TabControlPanel）
        /// </summary>
        public static TabItem CreateTabControlItem(DevComponents.DotNetBar.TabControl tab, string name, string text)
        {
            TabControlPanel panel = new TabControlPanel();
            TabItem item = new TabItem();

            panel.Dock = DockStyle.Fill;
            panel.Name = "tcp" + name;
            // Panel and tab item refer to each other, which lets OpenFormInTable reach a tab's
            // content through AttachedControl.
            panel.TabItem = item;

            item.AttachedControl = panel;
            item.Name = name;
            item.Text = text;

            // The panel joins the control's children so it is displayed; the tab item is then
            // appended after the existing tabs.
            tab.Controls.Add(panel);
            tab.Tabs.Add(item);
            return item;
        }
        #endregion

        #region 在标签页中打开窗体
        /// <summary>
        /// 在标题为 tabText 的标签页中打开窗体：已有该标签页时返回其中的窗体，否则新建标签页和窗体。
        /// 窗体的 Tag 为其所在的 TabItem。
        /// </summary>
        /// <param name="tc">Tab控件</param>
        /// <param name="tabText">标签页标题</param>
        /// <param name="isNew">true:新建的标签页</param>
        /// <param name="isSelected">true:切换到该标签页</param>
        public static T OpenFormInTable<T>(DevComponents.DotNetBar.TabControl tc, string tabText, out bool isNew, bool isSelected) where T : Form, new()
        {
            foreach (TabItem tItem in tc.Tabs)
            {
                // A tab is reused only if its caption matches and it holds a form of type T; a tab
                // with the same caption but a different form type leads to a second tab with that
                // caption.
                if (tItem.Text == tabText && tItem.AttachedControl != null)
                {
                    foreach (Control control in tItem.AttachedControl.Controls)
                    {
                        if (control is T)
                        {
                            isNew = false;
                            if (isSelected)
                            {
                                tc.SelectedTab = tItem;
                            }
                            return (T)control;
                        }
                    }
                }
            }

            // The tab name joins the type name and the current tab count, so a form of type FrmA
            // opened while two tabs exist gets a tab named FrmA2.
            TabItem item = CreateTabControlItem(tc, typeof(T).Name + tc.Tabs.Count, tabText);
            T frm = new T();
            // A form must stop being top-level before it can be added as a child control; it has
            // no border and fills the panel, so it looks like page content.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            // The form can reach its own tab later through Tag.
            frm.Tag = item;
            item.AttachedControl.Controls.Add(frm);
            frm.Show();
            if (isSelected)
            {
                tc.SelectedTab = item;
            }
            isNew = true;
            return frm;
        }
        #endregion
    }
}
