/*
 * Forwards questionnaire operations to a remote business-logic class via Common.WCFBLL.Execute,
 * naming that class and method as strings and returning its ExeResult unchanged; no state is kept,
 * so calls are independent.
 */
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Client.Logic.SYS
{
    public class SYS_QuestionnaireLogic
    {
        public ExeResult Search(SYS_QuestionnaireParam param)
        {
            return Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_QuestionnaireBLL", "Search", param);
        }
        /// <summary>
        /// The remote method name here is "GetQuestionInfo", not "Get".
        /// </summary>
        public ExeResult Get(SYS_QuestionnaireParam param)
        {
            return Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_QuestionnaireBLL", "GetQuestionInfo", param);
        }

        /// <summary>
        /// Add, Edit and Del send a SYS_QuestionnaireResult, whereas the queries send
        /// SYS_QuestionnaireParam.
        /// </summary>
        public ExeResult Add(SYS_QuestionnaireResult param)
        {
            return Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_QuestionnaireBLL", "Add", param);
        }

        public ExeResult Edit(SYS_QuestionnaireResult param)
        {
            return Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_QuestionnaireBLL", "Edit", param);
        }

        public ExeResult Del(SYS_QuestionnaireResult param)
        {
            return Common.WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_QuestionnaireBLL", "Del", param);
        }
    }
}
