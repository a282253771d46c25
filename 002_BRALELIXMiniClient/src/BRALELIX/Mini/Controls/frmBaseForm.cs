/*
 * Base Windows Forms form that, when it loads, walks its whole control tree and hands each
 * UcDataGridView to one shared GridUserSetting so that grid gets its column event bindings. It
 * also offers a message box that is created lazily, a check of a WCF ExeResult that shows any
 * error text, and two reflection-based mappers between controls and entity properties. The mappers
 * pair a control with a property by dropping the first three characters of the control's Name, so
 * "txtUserName" maps to "UserName". Both mappers act only on UcTextBox and UcComboBox controls
 * that sit directly in the collection passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ServiceModel;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Controls
{
    /// <summary>
    /// 自定义窗体的基类，以下类都是从此类继承
    /// </summary>
    public class frmBaseForm : Form
    {
        /// <summary>
        /// One instance serves every grid found on this form, so any state it keeps is shared
        /// across those grids.
        /// </summary>
        private GridUserSetting _gridUserSetting = new GridUserSetting();  //表格设置
        /// <summary>
        /// Stays null until the first non-empty ShowMessage call, then is reused for every later
        /// message.
        /// </summary>
        private UcInformationBox _infoBox;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmBaseForm()
        {
            InitializeComponent();

            // Binding waits for Load rather than running here, so controls that derived classes
            // add in their own constructors are already in the tree when it is walked.
            this.Load += new EventHandler(frmBaseForm_Load);
        }

        #region 窗体事件
        private void frmBaseForm_Load(object sender, EventArgs e)
        {
            //遍历所有的表格，为表格上的列设置绑定事件
            BindAllGridSetEvent();
        } 
        #endregion

        #region 表格事件(列添加右键菜单)
        /// <summary>
        /// 遍历绑定事件
        /// </summary>
        private void BindAllGridSetEvent()
        {
            // Top-level pass; a grid is bound and its children are not searched because of the
            // continue. The test compares exact types, so a subclass of UcDataGridView is not
            // bound but is searched as a container.
            foreach (Control control in this.Controls)
            {
                //如果当前控件是表格控件，就设置给它的列绑定事件
                if (control.GetType() == typeof(UcDataGridView))
                {
                    _gridUserSetting.BindApplyGridEvent(control as UcDataGridView);
                    continue;
                }

                //再递归查找
                BindAllGridSetEvent(control);
            }
        }

        /// <summary>
        /// 递归调用查找每个控件是否是表格控件
        /// </summary>
        /// <param name="control">查找的控件</param>
        private Control BindAllGridSetEvent(Control control)
        {
            Control c = new Control();

            // Recursion goes as deep as the containers are nested, using the same exact-type rule
            // as the top-level pass.
            foreach (Control item in control.Controls)
            {
                //如果当前控件是表格控件，就设置给它的列绑定事件
                if (item.GetType() == typeof(UcDataGridView))
                {
                    _gridUserSetting.BindApplyGridEvent(item as UcDataGridView);
                    continue;
                }

                //再递归查找
                BindAllGridSetEvent(item);
            }

            return c;
        } 
        #endregion

        #region 提示信息
        /// <summary>
        /// 提示信息
        /// </summary>
        protected void ShowMessage(string message)
        {
            // Null or empty text shows nothing and does not create the information box.
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            if (_infoBox == null)
            {
                // The box is added to this form's own Controls, and BringToFront on each call
                // keeps it above controls added later.
                _infoBox = new UcInformationBox();
                this.Controls.Add(_infoBox);
            }

            _infoBox.BringToFront();
            _infoBox.ShowMessage(message);
        }
        #endregion

        #region 分析Wcf执行结果是否成功
        /// <summary>
        /// 分析Wcf执行结果是否成功
        /// </summary>
        protected bool IsWcfExeSuccess(ExeResult result)
        {
            bool isSuccessful = true;

            // A non-empty string from AnalysisExeResult means failure and is shown to the user;
            // null or empty counts as success.
            string errorMessage = WCFBLL.AnalysisExeResult(result);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                ShowMessage(errorMessage);
                isSuccessful = false;
            }

            return isSuccessful;
        }
        #endregion

        #region 窗体上的控件转换到实体上
        /// <summary>
        /// 窗体上的控件转换到实体上
        /// </summary>
        protected T ConvertControlToEntity<T>(Control.ControlCollection controls, T obj, List<Type> excludeTypes)
        {
            Object con = null;
            Type type = null;
            if (excludeTypes == null)
            {
                // Null selects the default exclusions. An empty list excludes nothing; only text
                // boxes and combo boxes are read either way.
                excludeTypes = new List<Type>();
                excludeTypes.Add(typeof(UcLabel));
                excludeTypes.Add(typeof(UcLabelX));
                excludeTypes.Add(typeof(UcButton));
            }
            PropertyInfo propertyInfo = null;
            String propertyName = "";
            Object propertyValue = null;
            Object comboItem = null;
            // Only direct members of the given collection are visited, so controls inside panels
            // or group boxes are mapped only if the caller passes that container's collection.
            for (int i = 0; i < controls.Count; i++)
            {
                con = controls[i];
                type = con.GetType();

                // Exclusion matches exact types, so a subclass of an excluded type is not
                // excluded.
                if (!(excludeTypes.Contains(con.GetType())))
                {

                    propertyInfo = type.GetProperty("Name");
                    if (propertyInfo != null)
                    {
                        propertyName = propertyInfo.GetValue(con, null).ToString();

                        // Names of three characters or fewer are used whole: "txtAge" becomes
                        // "Age", but "abc" stays "abc".
                        if (propertyName.Length > 3)
                        { propertyName = propertyName.Substring(3); }

                        if (type == typeof(UcTextBox))
                        {
                            propertyValue = type.GetProperty("Text").GetValue(con, null);
                            // A text box whose Text is null is skipped and leaves the entity
                            // property unchanged.
                            if (propertyValue == null) { continue; }
                        }
                        else if (type == typeof(UcComboBox))
                        {
                            propertyValue = type.GetProperty("SelectedIndex").GetValue(con, null);
                            // SelectedIndex -1 means nothing is selected, so the property keeps
                            // its current value.
                            if (Convert.ToInt32(propertyValue) < 0) { continue; }
                            comboItem = type.GetProperty("SelectedItem").GetValue(con, null);

                            if (comboItem == null) { continue; }
                            // Items of a type named ComboItem supply their Text. Any other item
                            // supplies the value of the property named by the combo box's
                            // ValueMember.
                            if (comboItem.GetType().Name == "ComboItem")
                            {                               
                                propertyValue = comboItem.GetType().GetProperty("Text").GetValue(comboItem, null);
                            }
                            else
                            {
                                propertyValue = comboItem.GetType().GetProperty(type.GetProperty("ValueMember").GetValue(con, null).ToString()).GetValue(comboItem, null);
                            }
                            if (propertyValue == null) { continue; }
                        }
                        else { continue; }
                        // A control with no matching public property on the entity is skipped
                        // silently.
                        propertyInfo = obj.GetType().GetProperty(propertyName);
                        if (propertyInfo != null)
                        {
                            // 转换类型
                            if (propertyInfo.PropertyType == typeof(String))
                            {
                                // Whitespace-only text becomes "". Any other string is stored as
                                // it is, with no trimming.
                                if (propertyValue.ToString().Trim().Equals(String.Empty)) { propertyValue = ""; }
                            }
                            else if (propertyInfo.PropertyType.IsGenericType && propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                            {
                                // For a nullable property, blank text gives null. Otherwise the
                                // value is converted to the underlying type, so "12" for an int?
                                // goes through Convert.ChangeType("12", typeof(int)) and becomes
                                // 12.
                                if (propertyValue.ToString().Trim().Equals(String.Empty)) { propertyValue = null; }
                                else if (propertyInfo.PropertyType == typeof(Nullable<Guid>))
                                { propertyValue = new Guid(propertyValue.ToString()); }
                                else if (propertyInfo.PropertyType == typeof(Nullable<DateTime>))
                                { propertyValue = DateTime.Parse(propertyValue.ToString()); }
                                else if (propertyInfo.PropertyType.GetGenericArguments().Length > 0)
                                { propertyValue = Convert.ChangeType(propertyValue, propertyInfo.PropertyType.GetGenericArguments()[0]); }
                                else { propertyValue = Convert.ChangeType(propertyValue, propertyInfo.PropertyType.GetGenericTypeDefinition()); }
                            }
                            else if (propertyInfo.PropertyType == typeof(Guid))
                            {
                                // Blank text for a non-nullable Guid produces a new random Guid,
                                // so each call without input yields a different value.
                                if (propertyValue.ToString().Trim().Equals(String.Empty)) { propertyValue = Guid.NewGuid(); }
                                else { propertyValue = new Guid(propertyValue.ToString()); }
                            }
                            else if (propertyInfo.PropertyType == typeof(DateTime))
                            {
                                // Blank text for a non-nullable DateTime gives DateTime.MinValue.
                                // Parsing of non-blank text follows the current culture.
                                if (propertyValue.ToString().Trim().Equals(String.Empty)) { propertyValue = DateTime.MinValue; }
                                else { propertyValue = DateTime.Parse(propertyValue.ToString()); }
                            }
                            else
                            {
                                // Blank text becomes zero of the property's type for every type not
                                // handled above.
                                if (propertyValue.ToString().Trim().Equals(String.Empty)) { propertyValue = Convert.ChangeType(0, propertyInfo.PropertyType); }
                                else
                                {
                                    // Text that cannot be converted, such as "abc" for an int
                                    // property, makes Convert.ChangeType throw, and the exception
                                    // reaches the caller.
                                    propertyValue = Convert.ChangeType(propertyValue, propertyInfo.PropertyType);
                                }

                            }

                            // Properties are set one control at a time, so an exception on a later
                            // control leaves earlier properties already changed.
                            propertyInfo.SetValue(obj, propertyValue, null);
                        }
                    }

                }
            }

            // The same instance that was passed in is returned, now modified in place.
            return obj;
        }
        #endregion

        #region 实体转换到窗体上
        /// <summary>
        /// 实体转换到窗体上
        /// </summary>
        protected void ConvertEntityToControl<T>(Control.ControlCollection controls, T obj, List<Type> excludeTypes)
        {
            Object con = null;
            Type type = null;
            // Null selects the same default exclusions as ConvertControlToEntity.
            if (excludeTypes == null)
            {
                excludeTypes = new List<Type>();
                excludeTypes.Add(typeof(UcLabel));
                excludeTypes.Add(typeof(UcLabelX));
                excludeTypes.Add(typeof(UcButton));
            }
            PropertyInfo propertyInfo = null;
            String propertyName = "";
            Object propertyValue = null;
            for (int i = 0; i < controls.Count; i++)
            {
                con = controls[i];
                type = con.GetType();

                if (!(excludeTypes.Contains(con.GetType())))
                {

                    propertyInfo = type.GetProperty("Name");
                    if (propertyInfo != null)
                    {
                        propertyName = propertyInfo.GetValue(con, null).ToString();

                        if (propertyName.Length > 3)
                        { propertyName = propertyName.Substring(3); }

                        // The same three-character name rule pairs controls with entity properties
                        // as in ConvertControlToEntity.
                        propertyInfo = obj.GetType().GetProperty(propertyName);
                        if (propertyInfo != null)
                        {
                            propertyValue = propertyInfo.GetValue(obj, null);
                            // A null property value is shown as an empty string in either control
                            // type.
                            if (propertyValue == null)
                            {
                                propertyValue = "";
                            }

                            if (type == typeof(UcTextBox))
                            {
                                // The value is written through ToString, so dates and numbers
                                // appear in the current culture's format.
                                type.GetProperty("Text").SetValue(con, propertyValue.ToString(), null);
                            }
                            if (type == typeof(UcComboBox))
                            {
                                UcComboBox ccb = (UcComboBox)con;
                                // The string form of the value is assigned, not the value itself,
                                // so the selection depends on the combo box matching that string
                                // against its items.
                                ccb.SelectedValue = propertyValue.ToString();
                            }
                        }
                    }

                }
            }
        }
        #endregion

        #region 设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer cleanup: it disposes the component container when one exists, then
        /// runs the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it sets font-based scaling, the light grey background, the default size
        /// and the icon loaded from this form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseForm));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ClientSize = new System.Drawing.Size(689, 407);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBaseForm";
            this.Text = "frmBaseForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
