/*
 * Handles submitting a new question and showing an existing one read-only. OpenWindow stores the
 * id in the hidden txtQID box and runs BindControl, at once or queued on the message loop, then
 * shows the form modally if it has no parent. BindControl reads the id back from txtQID: a missing
 * or non-positive id puts the form in add mode, and any other id is fetched through the logic
 * layer and shown read-only. In add mode, Save checks the two required fields, builds an entity
 * from the panel's controls, calls Add, and then invokes RefreshParant.
 */
using System;
using System.Windows.Forms;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Entity.UserModel;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Client.Logic.SYS;

namespace BRALELIX.Mini.Client.Account
{
    public partial class frmEditQuestion : frmBaseForm
    {
        /// <summary>
        /// 刷新父窗体的事件
        /// </summary>
        public delegate void dlgRefreshParant();

        /// <summary>
        /// 刷新父窗体
        /// </summary>
        public dlgRefreshParant RefreshParant;

        public frmEditQuestion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开本窗体(外部调用)
        /// </summary>
        public void OpenWindow(int qid,bool isAsync = true)
        {
            // BindControl reads the id from this box, so it has to be set before binding runs, in
            // either mode.
            this.txtQID.Text = qid.ToString();
            // In async mode, binding waits until the message loop runs, which for a standalone
            // window is inside ShowDialog. BeginInvoke needs the window handle, so it is created
            // first.
            if (isAsync)
            {
                if (!this.IsHandleCreated) this.CreateHandle();
                //采用异步绑定的方法，绑定控件内容
                this.BeginInvoke(new Action(this.BindControl));
            }
            else
            {
                //直接调用，不采用异步，否则等控件绑定之后，可能已经返回原窗口，修改事件不会被触发！
                this.BindControl();
            }

            // A form with no parent is treated as a standalone window and shown modally; when
            // hosted, it is only bound.
            bool isalone = this.Parent == null;
            if (isalone)
            {
                this.BringToFront();
                this.StartPosition = FormStartPosition.CenterScreen;
                //判断，如果窗体没有打开，则打开
                if (!this.Visible)
                {
                    // ShowDialog blocks until the form closes, so a BindControl queued by
                    // BeginInvoke runs inside this dialog's message loop.
                    this.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 清空界面文本
        /// </summary>
        /// <param name="isAdd">是否为添加状态</param>
        private void ClearText(bool isAdd)
        {
            if (isAdd)
            {
                this.txtQID.Text = "";

                this.txtModuleName.Text = "";
                this.txtQuestionDesc.Text = "";
                // In add mode the creation time and user are filled in locally from the clock and
                // session; these boxes are disabled, so the user cannot edit them.
                this.txtCreatedTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                this.txtCreatedByName.Text = MySession.UserName; 
                this.txtPrcessedTime.Text = "";
                this.txtPressedByName.Text = "";
                
                this.txtModuleName.ReadOnly = false;
                this.txtQuestionDesc.ReadOnly = false;
                this.btnSave.Visible = true;
            }
            else
            {
                // View mode hides the submit button and locks both editable fields, leaving the
                // form for display only.
                this.btnSave.Visible = false;
                this.txtModuleName.ReadOnly = true;
                this.txtQuestionDesc.ReadOnly = true;
            }
        }

        /// <summary>
        /// 绑定控件内容
        /// </summary>
        private void BindControl()
        {
            string id = this.txtQID.Text;
            // For example, qid 0 gives "0", which takes the add branch; text that is not an
            // integer makes int.Parse throw.
            if (id == "" || int.Parse(id) <= 0 )
            {
                ClearText(true);
                return;
            }

            SYS_QuestionnaireLogic logic = new SYS_QuestionnaireLogic();
            SYS_QuestionnaireParam para = new SYS_QuestionnaireParam();
            para.QID = int.Parse(id);
            ExeResult ere = logic.Get(para);
            // If the fetch fails, binding stops and ClearText is never called, so the save button
            // keeps its designer default of hidden.
            if (!IsWcfExeSuccess(ere))
            {
                return;
            }
            SYS_QuestionnaireResult ret = ere.Result as SYS_QuestionnaireResult;
            //界面界面数据源
            this.ConvertEntityToControl(this.panMain.Controls, ret, null);
            //设置界面为只读
            ClearText(false);
        }

        /// <summary>
        /// 保存并关闭
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //以控件数据作为数据源进行保存
            if (!Save())
            {
                return;
            }
            Close();
        }

        /// <summary>
        /// 问题提交
        /// </summary>
        private bool Save()
        {
            if(this.txtModuleName.Text.Trim() == "")
            {
                ShowMessage("请输入问题关联模块！");
                return false;
            }
            if (this.txtQuestionDesc.Text.Trim() == "")
            {
                ShowMessage("请输入问题描述！");
                return false;
            }
            SYS_QuestionnaireLogic logic = new SYS_QuestionnaireLogic();
            //1、将控件值赋给实体对象
            SYS_QuestionnaireResult result = new SYS_QuestionnaireResult();
            // The entity is built only from the controls inside panMain; ConvertControlToEntity's
            // return value replaces the fresh instance.
            result = this.ConvertControlToEntity(this.panMain.Controls, result, null);
            
            //2、调用逻辑层保存方法,增加问题提交
            ExeResult ere = logic.Add(result);
            // A failed Add returns false, so btnSave_Click keeps the form open and skips the
            // refresh.
            if (!IsWcfExeSuccess(ere))
            {
                return false;
            }
            //保存完成后，刷新父窗体
            if (RefreshParant != null)
            {
                // The parent refresh runs only after a successful Add and before btnSave_Click
                // closes the form.
                RefreshParant();
            }
            return true;
        }

        /// <summary>
        /// 取消并关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
