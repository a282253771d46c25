/*
 * Shows one page of questionnaire records in a read-only grid, fetched through
 * SYS_QuestionnaireLogic.Search with the pager's current page index and size. Loading the form
 * starts at page 1, and each pager page change rebinds. The add button opens frmEditQuestion with
 * id 0 and hooks BindGrid to its RefreshParant event. Double-click opens the same editor with the
 * row's QID but without that hook.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Client.Logic.SYS;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.Properties;


namespace BRALELIX.Mini.Client.Account
{
    public partial class frmQuestionManage : BRALELIX.Mini.Controls.frmBaseForm
    {
        public frmQuestionManage()
        {
            InitializeComponent();
        }
        private void BindGrid()
        {
            SYS_QuestionnaireParam param = new SYS_QuestionnaireParam();
            param.PageIndex = ucpQuestion.PageIndex;
            param.PageSize = ucpQuestion.PageSize;
            ExeResult exeResult = new SYS_QuestionnaireLogic().Search(param);
            // On a failed call the grid and pager keep their previous contents.
            if (!IsWcfExeSuccess(exeResult))
            {
                return;
            }
            PageList<SYS_QuestionnaireResult> li = exeResult.Result as PageList<SYS_QuestionnaireResult>;
            if (li != null && li.ResultList != null)
            {
                BindingList<SYS_QuestionnaireResult> bli = new BindingList<SYS_QuestionnaireResult>(li.ResultList);
                this.dgvQuestion.DataSource = bli;
            }
            else
            {
                this.dgvQuestion.DataSource = null;
            }
            // A null page result resets the count to 0.
            ucpQuestion.RecordCount = li != null ? li.TotalCount : 0;
            this.ucpQuestion.Refresh();
        }
        
        private void frmQuestionManage_Load(object sender, EventArgs e)
        {
            // Set before the first bind because BindGrid reads it to build the query.
            this.ucpQuestion.PageIndex = 1;
            BindGrid();
        }

        private void dgvQuestion_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || this.dgvQuestion.CurrentCell == null)
            {
                return;
            }
            frmEditQuestion frm = new frmEditQuestion();
            // Reads the hidden QID column from CurrentRow rather than e.RowIndex.
            int QID = int.Parse(this.dgvQuestion.CurrentRow.Cells["colQID"].Value.ToString());
            frm.OpenWindow(QID, false);
        }

        private void ucTBAdd_Click(object sender, EventArgs e)
        {
            frmEditQuestion frm = new frmEditQuestion();
            frm.RefreshParant += new frmEditQuestion.dlgRefreshParant(BindGrid);
            frm.OpenWindow(0, false);
        }

        private void ucpQuestion_PageIndexChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
    }
}
