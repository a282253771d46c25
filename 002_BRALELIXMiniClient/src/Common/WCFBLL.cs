/*
 * Sends a business call to a remote service as one serialized request, and turns the reply into a
 * display string. The public Execute reads the parameter's runtime type name and passes it to the
 * private overload. That overload opens an AdapterClient and fills an ExeParam with fixed assembly
 * names, the target class and method, the parameter and session values from MySession. It then
 * serializes the request, sends the bytes, closes the client and deserializes the reply into an
 * ExeResult. AnalysisExeResult maps that result's Complete status to a message.
 */
using System;
using BRALELIX.Mini.Client.Entry;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.Common
{
    public class WCFBLL
    {
        /// <summary>
        /// 调用服务主入口
        /// </summary>
        /// <param name="classNamePath">BLL类名+完整空间 如果为HelloServiceBLL类 则：WCFInterface.Business.HelloService.HelloServiceBLL</param>
        /// <param name="methodName">BLL业务方法名</param>
        /// <param name="param">传入参数</param>
        /// <returns></returns>
        public static ExeResult Execute(string classNamePath, string methodName, object param)
        {
            //获取参数名称:需要类型名+空间 且类型必须有有默认构造
            string paramType = param.GetType().FullName;

            // The type name comes from the runtime object, so a derived instance sends its own
            // type rather than the declared one. A null param fails at GetType before any client
            // is created.
            return Execute(classNamePath, methodName, paramType, param);
        }


        private static ExeResult Execute(string classNamePath, string methodName, string paramType, object param)
        {
            AdapterClient client = new AdapterClient();
            // Stays null if the send throws, but the exception then leaves the method before this
            // value is deserialized.
            byte[] result = null;
            byte[] data = null;
            try
            {
                client.Open();
                ExeParam exParam = new ExeParam();

                //WCF 服务端类库名称 完整类库路径即可
                exParam.AssemblyName = "BRALELIX.Mini.BLL.dll";

                //服务端类全名
                exParam.ClassName = classNamePath;

                //服务端类的方法
                exParam.MethodName = methodName;

                //参数程序集名称 完整程序集路径即可
                exParam.ParamAssemble = "BRALELIX.Mini.Entity.dll";

                //调用的方法参数
                exParam.Param = param;

                //传入的参数类型 为了在 STA 过程中创建对象类型
                exParam.ParamType = paramType;

                //日志实体类型名 WCF 服务端用
                exParam.LogEntityTypeName = "BRALELIX.Mini.Entity.DBModel.SYS_LogInfo";

                // Session values are read from MySession at each call. The ClassName and
                // MethodName here are fixed and separate from the classNamePath and methodName
                // being invoked.
                exParam.SessionInfo = new SessionInfo
                {
                    UserID = MySession.UserID,
                    UserName = MySession.UserName,
                    CompanyID = MySession.CompanyID,
                    UserGuid = MySession.UserGUID,
                    ClassName = "BRALELIX.Mini.BLL.Account.SYS_SignLogInfoBLL",
                    MethodName = "UserIsOnline",
                };


                //进行数据接口转换 将参数 压缩成 byte[] 进行调用
                data = SerializerUtility.Serializer(exParam);

                //调用WCF客户端方法 
                result = client.Execute(data);

            }
            catch (ErrorException e)
            {
                throw e;
            }
            finally
            {
                // Runs whether the send succeeded or threw, so the client is closed before the
                // reply is deserialized or before an exception leaves the method.
                client.Close();
            }

            //转换成 执行的结果
            ExeResult exeResult = (ExeResult)SerializerUtility.Deserialize(result);

            return exeResult;


        }




        /// <summary>
        /// 解析 返回结果中的数据
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static string AnalysisExeResult(ExeResult result)
        {
            string strReturn = string.Empty;

            // Success, Warn and Failure return the message as is, while Error and Exception add a
            // prefix; for example, Error with Message "X" gives "无权限访问:X". Any other status
            // returns string.Empty.
            if (result.Complete == ExeComplete.Success || result.Complete == ExeComplete.Warn || result.Complete == ExeComplete.Failure)
            {
                strReturn = result.Message;
            }
            else if (result.Complete == ExeComplete.Error)
            {
                strReturn = "无权限访问:" + result.Message;
            }
            else if (result.Complete == ExeComplete.Exception)
            {
                strReturn = "登录出错:" + result.Message;
            }

            return strReturn;

        }



    }
}
