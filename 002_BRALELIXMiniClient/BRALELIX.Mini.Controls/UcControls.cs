/*
 * Defines thin subclasses of WinForms and DotNetBar controls. Each one adds only an empty
 * parameterless constructor and an overload that registers the control with an IContainer. All
 * look and behaviour come from the base classes. The classes exist so that other code can test for
 * these exact types. ExWebBrowser has no constructors of its own and relies on the default one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace BRALELIX.Mini.Controls
{
    // 本文件中的控件只是统一的命名外壳：窗体基类 frmBaseForm 按确切类型识别它们
    // （UcLabel、UcLabelX、UcButton 不参与实体转换，UcComboBox 读选中项），
    // 外观和行为都来自各自的基类。

    #region 标签
    /// <summary>
    /// 普通标签
    /// </summary>
    public class UcLabel : Label
    {
        /// <summary>
        /// The IContainer overload below chains here through this(). Any setup placed in this
        /// constructor therefore runs for both ways of creating the control.
        /// </summary>
        public UcLabel()
        {
        }

        /// <summary>
        /// Designer-style constructor. Once the control is added, the container owns it and
        /// disposes it when the container itself is disposed. Passing a null container throws at
        /// the Add call.
        /// </summary>
        public UcLabel(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 带边框样式的标签
    /// </summary>
    public class UcLabelX : LabelX
    {
        public UcLabelX()
        {
        }

        public UcLabelX(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }
    #endregion

    #region 按钮
    /// <summary>
    /// 按钮
    /// </summary>
    public class UcButton : ButtonX
    {
        public UcButton()
        {
        }

        public UcButton(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }
    #endregion

    #region 输入控件
    /// <summary>
    /// 下拉框（绑定字典项或 ComboItem）
    /// </summary>
    public class UcComboBox : ComboBoxEx
    {
        /// <summary>
        /// Adds nothing over ComboBoxEx. Whatever items are bound, and however the selection is
        /// read, that work happens in the code that uses the control.
        /// </summary>
        public UcComboBox()
        {
        }

        public UcComboBox(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 复选框
    /// </summary>
    public class UcCheckBox : CheckBoxX
    {
        public UcCheckBox()
        {
        }

        public UcCheckBox(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 日期输入框，Value 为 DateTime.MinValue 表示未选日期
    /// </summary>
    public class UcDateTimeInput : DateTimeInput
    {
        /// <summary>
        /// Adds nothing over DateTimeInput. Handling the "no date" value described above is left to
        /// the code that reads Value.
        /// </summary>
        public UcDateTimeInput()
        {
        }

        public UcDateTimeInput(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }
    #endregion

    #region 容器
    /// <summary>
    /// 面板
    /// </summary>
    public class UcPanel : Panel
    {
        /// <summary>
        /// Same two-constructor pattern as the other shells, applied to a plain WinForms Panel.
        /// </summary>
        public UcPanel()
        {
        }

        public UcPanel(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 带样式的面板
    /// </summary>
    public class UcPanelEx : PanelEx
    {
        public UcPanelEx()
        {
        }

        public UcPanelEx(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 分隔条
    /// </summary>
    public class UcExpandableSplitter : ExpandableSplitter
    {
        public UcExpandableSplitter()
        {
        }

        public UcExpandableSplitter(IContainer container)
            : this()
        {
            container.Add(this);
        }
    }
    #endregion

    #region 浏览器
    /// <summary>
    /// 在线搜索用的浏览器，每个 B2B 平台一个，Tag 保存平台参数
    /// </summary>
    public class ExWebBrowser : WebBrowser
    {
    }
    #endregion
}
