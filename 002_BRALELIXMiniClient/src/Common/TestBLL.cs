/*
 * Runs a business-layer call inside the client process. Test packs the class, method and argument
 * into an ExeParam along with the current MySession values, and passes it through a
 * SerializerUtility round trip. It then loads the BLL assembly from the Bin folder and gives a
 * rebuilt ExeParam to ExecuteBLL.Execute. The outcome, or any exception, is copied into an
 * ExeResult, which is serialized and deserialized again before it is returned.
 */
using BRALELIX.Mini.Entry;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using BRALELIX.Mini.Client.Entry;

namespace BRALELIX.Mini.Client.Common
{
    public class TestBLL
    {
        public static ExeResult Test(string classNamePath, string methodName, object param)
        {
            ExeParam exeParam = new ExeParam();
            try
            {
                exeParam.AssemblyName = "BRALELIX.Mini.BLL.dll";
                exeParam.ClassName = classNamePath;
                exeParam.MethodName = methodName;
                exeParam.ParamAssemble = "BRALELIX.Mini.Entity.dll";
                exeParam.Param = param;
                // param must not be null: GetType on null throws NullReferenceException, which the
                // ErrorException catch below does not take, so it leaves Test uncaught.
                exeParam.ParamType = param.GetType().FullName;
                exeParam.ClientIP = "192.168.1.104";
                exeParam.SessionInfo = new SessionInfo { UserID = MySession.UserID, UserName = MySession.UserName, CompanyID = MySession.CompanyID, UserGuid = MySession.UserGUID, ClientIP = "192.168.1.104", ClassName= "BRALELIX.Mini.BLL.Account.SYS_SignLogInfoBLL", MethodName="UserIsOnline" };
            }
            catch (ErrorException ex)
            {
                throw ex;
            }
            byte[] b = new byte[0];
            b = SerializerUtility.Serializer(exeParam);

            ExeResult exeRes = new ExeResult();
            try
            {

                // From here on the deserialized copy is used rather than exeParam itself, so only
                // what the serializer carries over reaches the business layer.
                ExeParam ep = (ExeParam)SerializerUtility.Deserialize(b);
                // The path is BaseDirectory plus the Bin folder plus the assembly name; the
                // assembly is loaded before ExecuteBLL.Execute receives the class and method
                // names.
                Assembly.LoadFrom(GetCurrentDirectory() + ep.AssemblyName);
                IParam bllParam = new ExeParam();
                bllParam.AssemblyName = ep.AssemblyName;
                bllParam.ClassName = ep.ClassName;
                bllParam.MethodName = ep.MethodName;
                bllParam.LogRequest = null;
                bllParam.SessionInfo = ep.SessionInfo;
                bllParam.Param = ep.Param;
                bllParam.ClientIP = ep.ClientIP;
                IResult result = ExecuteBLL.Execute(bllParam);

                exeRes.Complete = result.Complete;
                exeRes.Message = result.Message;
                exeRes.DebugMsg = result.DebugMsg;

                //设置result返回值
                if (result.Complete == ExeComplete.Success && result.Result != null)
                {
                    // The result, its type name and its flag are set only on success with a
                    // non-null result; otherwise they keep their defaults.
                    Type resultType = result.Result.GetType();
                    exeRes.Result = result.Result;
                    // For a generic type the first type argument is reported, so a List<Foo>
                    // result gives Foo's full name.
                    exeRes.ResultTypeNmae = resultType.IsGenericType ? resultType.GetGenericArguments()[0].FullName : resultType.FullName;
                    exeRes.ResultTypeFlag = GetTypeFlag(resultType);
                }
            }
            catch (WarnException warnEx)
            {
                exeRes.InnerException = warnEx;
                exeRes.Message = warnEx.Message;
                exeRes.DebugMsg = warnEx.DebugMsg;
                exeRes.Complete = ExeComplete.Warn;
            }
            catch (ErrorException errorEx)
            {
                exeRes.InnerException = errorEx;
                exeRes.Message = errorEx.Message;
                exeRes.DebugMsg = errorEx.DebugMsg;
                exeRes.Complete = ExeComplete.Error;
            }
            catch (Exception ex)
            {
                // For an exception of any other kind, the user message uses the inner exception's
                // message when there is one, while DebugMsg keeps the outer message.
                exeRes.InnerException = ex;
                exeRes.Message = "系统提示：" + (ex.InnerException != null ? ex.InnerException.Message : ex.Message) + "---";
                exeRes.DebugMsg = "系统错误提示：" + ex.Message;
                exeRes.Complete = ExeComplete.Error;
            }
            byte[] bexResult = new byte[0];
            bexResult = SerializerUtility.Serializer(exeRes);
            return SerializerUtility.Deserialize(bexResult) as ExeResult;
        }

        /// <summary>
        /// 得到当前程序的路径
        /// </summary>
        /// <returns></returns>
        private static string GetCurrentDirectory()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "Bin\\";
            return path;
        }

        /// <summary>
        /// 返回值标识
        /// </summary>
        private static string GetTypeFlag(Type resultType)
        {
            // Examples: int gives "Value"; PageList<T> and List<T> give "PageList" and "List";
            // string, decimal or any class gives "Entity" because none of them is primitive; any
            // other generic type, such as Dictionary<K,V>, leaves flag null.
            string flag = null;
            if (resultType.IsPrimitive)
            {
                flag = "Value";
            }
            else if (resultType.IsGenericType)
            {
                if (resultType.GetGenericTypeDefinition() == typeof(PageList<>))
                {
                    flag = "PageList";
                }
                else if (resultType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    flag = "List";
                }
            }
            else
            {
                flag = "Entity";
            }
            return flag;
        }
    }
}
