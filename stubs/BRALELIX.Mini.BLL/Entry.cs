// Stand-in for the remote server's business layer: the dispatcher that runs one request (ExeParam) on the BLL
// class and method it names, with the request's Param and SessionInfo, and answers with an ExeResult.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using BRALELIX.Mini.BLL;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Entry
{
    /// <summary>
    /// 服务端业务入口
    /// </summary>
    public static class ExecuteBLL
    {
        /// <summary>
        /// 执行请求: 成功返回 Success(空 Message, 值在 Result); 业务拒绝返回 Failure + 消息;
        /// 登录失败返回 Exception + 消息; 找不到服务或会话无效返回 Error + 消息
        /// </summary>
        public static IResult Execute(IParam param)
        {
            ExeResult result = new ExeResult { Complete = ExeComplete.Success, Message = string.Empty };
            try
            {
                SessionInfo session = param.SessionInfo ?? new SessionInfo();
                lock (Store.Lock)
                {
                    // 每个请求先按会话中指定的类和方法检查用户(登录前的请求 UserID 为 0, 不检查)
                    if (session.UserID > 0 && !string.IsNullOrEmpty(session.ClassName)
                        && !(bool)Invoke(session.ClassName, session.MethodName, session))
                    {
                        throw new BllException(ExeComplete.Error, "登录已失效，请重新登录！");
                    }
                    object arg = Store.Copy(param.Param);
                    result.Result = Store.Copy(Invoke(param.ClassName, param.MethodName, arg, session));
                }
            }
            catch (BllException ex)
            {
                result.Complete = ex.Complete;
                result.Message = ex.Message;
            }
            catch (Exception ex)
            {
                result.Complete = ExeComplete.Error;
                result.Message = "系统提示：" + ex.Message;
                result.DebugMsg = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// 调用本程序集中名为 className 的类的实例方法 methodName
        /// </summary>
        private static object Invoke(string className, string methodName, params object[] args)
        {
            Type type = string.IsNullOrEmpty(className) ? null : typeof(ExecuteBLL).Assembly.GetType(className);
            MethodInfo method = type == null || string.IsNullOrEmpty(methodName) ? null
                : type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
            if (method == null || method.GetParameters().Length != args.Length)
                throw new BllException(ExeComplete.Error, "找不到服务：" + className + "." + methodName);
            try
            {
                return method.Invoke(Activator.CreateInstance(type), args);
            }
            catch (ArgumentException)
            {
                throw Store.Refuse("参数类型不正确：" + className + "." + methodName);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}
