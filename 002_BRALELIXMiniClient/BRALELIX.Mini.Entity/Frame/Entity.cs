/*
 * Defines the envelope for server calls and the base for tracked entities. A parameter object
 * names the assembly, class and method to run, and carries the argument, the session and the
 * client IP. A result object returns a completion status, messages and a value tagged with its
 * kind, and PageList carries one page of rows plus the total count. Two exception types keep an
 * extra debug message across serialization. An abstract base gives entities a change flag and
 * property-change notification: subclasses route every tracked setter through Set, and
 * AcceptChanged resets the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace BRALELIX.Mini.Frame.Entity
{
    #region 执行结果
    /// <summary>
    /// 执行结果状态
    /// </summary>
    public enum ExeComplete
    {
        Success,
        Failure,
        Error,
        Exception,
        Warn
    }

    /// <summary>
    /// 服务端执行结果接口
    /// </summary>
    public interface IResult
    {
        ExeComplete Complete { get; set; }
        string Message { get; set; }
        string DebugMsg { get; set; }
        object Result { get; set; }
    }

    /// <summary>
    /// 服务端执行结果
    /// </summary>
    [Serializable]
    public class ExeResult : IResult
    {
        public ExeComplete Complete { get; set; }
        public string Message { get; set; }
        public string DebugMsg { get; set; }
        /// <summary>返回值(实体、List、PageList 或值)</summary>
        public object Result { get; set; }
        /// <summary>返回值类型名(泛型时为第一个类型参数)</summary>
        public string ResultTypeNmae { get; set; }
        /// <summary>返回值标识: Value / Entity / List / PageList</summary>
        public string ResultTypeFlag { get; set; }
        /// <summary>
        /// Exception is itself serializable, so a failure can travel inside the result beside
        /// Complete, Message and DebugMsg.
        /// </summary>
        public Exception InnerException { get; set; }
    }
    #endregion

    #region 调用参数
    /// <summary>
    /// 服务端调用参数接口
    /// </summary>
    public interface IParam
    {
        string AssemblyName { get; set; }
        string ClassName { get; set; }
        string MethodName { get; set; }
        object LogRequest { get; set; }
        SessionInfo SessionInfo { get; set; }
        object Param { get; set; }
        string ClientIP { get; set; }
    }

    /// <summary>
    /// 服务端调用参数
    /// </summary>
    [Serializable]
    public class ExeParam : IParam
    {
        /// <summary>服务端类库名称</summary>
        public string AssemblyName { get; set; }
        /// <summary>服务端类全名</summary>
        public string ClassName { get; set; }
        /// <summary>服务端方法名</summary>
        public string MethodName { get; set; }
        /// <summary>参数程序集名称</summary>
        public string ParamAssemble { get; set; }
        /// <summary>参数类型全名</summary>
        public string ParamType { get; set; }
        /// <summary>日志实体类型名</summary>
        public string LogEntityTypeName { get; set; }
        public string ClientIP { get; set; }
        public object Param { get; set; }
        public SessionInfo SessionInfo { get; set; }
        public object LogRequest { get; set; }
    }

    /// <summary>
    /// 会话信息
    /// </summary>
    [Serializable]
    public class SessionInfo
    {
        /// <summary>
        /// ClassName, MethodName and ClientIP repeat fields that ExeParam also has, and nothing in
        /// these classes keeps the two copies in step.
        /// </summary>
        public int UserID { get; set; }
        public string UserName { get; set; }
        public Guid? CompanyID { get; set; }
        public Guid? UserGuid { get; set; }
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public string ClientIP { get; set; }
    }

    /// <summary>
    /// 分页结果
    /// </summary>
    [Serializable]
    public class PageList<T>
    {
        /// <summary>当前页实体列表</summary>
        public List<T> ResultList { get; set; }
        /// <summary>当前页关联查询结果</summary>
        public DataTable ResultJoinList { get; set; }
        /// <summary>总记录数(全部页)</summary>
        public int TotalCount { get; set; }
    }
    #endregion

    #region 异常
    /// <summary>
    /// 错误异常
    /// </summary>
    [Serializable]
    public class ErrorException : Exception
    {
        public string DebugMsg { get; set; }

        public ErrorException() { }
        public ErrorException(string message, string debugMsg = null) : base(message) { DebugMsg = debugMsg; }
        /// <summary>
        /// GetString throws a SerializationException when no "DebugMsg" entry exists, so this key
        /// must match the one written in GetObjectData.
        /// </summary>
        protected ErrorException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            DebugMsg = info.GetString("DebugMsg");
        }

        /// <summary>
        /// Writes DebugMsg after the base exception data, under the key the deserialization
        /// constructor reads; removing either side breaks the round trip.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("DebugMsg", DebugMsg);
        }
    }

    /// <summary>
    /// 警告异常
    /// </summary>
    [Serializable]
    public class WarnException : Exception
    {
        public string DebugMsg { get; set; }

        public WarnException() { }
        /// <summary>
        /// Same members and serialization pattern as ErrorException; the two types differ only by
        /// class, so a catch block can tell a warning from an error.
        /// </summary>
        public WarnException(string message, string debugMsg = null) : base(message) { DebugMsg = debugMsg; }
        protected WarnException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            DebugMsg = info.GetString("DebugMsg");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("DebugMsg", DebugMsg);
        }
    }
    #endregion

    #region 变更跟踪
    /// <summary>
    /// 带变更跟踪和属性通知的实体基类:
    /// 属性值改变后 HasChanged() 为 true, AcceptChanged() 复位;
    /// 标志不参与序列化, 从服务端收到的对象在修改前 HasChanged() 为 false。
    /// </summary>
    [Serializable]
    public abstract class ChangeTrackEntity : INotifyPropertyChanged
    {
        [NonSerialized]
        private bool _changed;

        /// <summary>
        /// The field: target marks the compiler-generated delegate field, which keeps subscribers
        /// such as bound controls out of the serialized graph; a non-serializable subscriber would
        /// otherwise make serialization fail.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 自构造或上次 AcceptChanged 后是否有属性被修改
        /// </summary>
        public bool HasChanged()
        {
            return _changed;
        }

        /// <summary>
        /// 接受修改(复位修改标志)
        /// </summary>
        public void AcceptChanged()
        {
            _changed = false;
        }

        /// <summary>
        /// 设置属性值: 值不同时记为修改并通知
        /// </summary>
        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // The default comparer uses value equality, so assigning an equal value is a no-op
            // with no flag and no event. For example, 1.0m followed by 1.00m compare equal as
            // decimals and leave HasChanged false. List<T> compares by reference, so only a
            // different instance counts.
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            // The flag is set before notifying, so a PropertyChanged handler already sees
            // HasChanged() as true.
            _changed = true;
            // propertyName is filled by CallerMemberName, so a call from a property setter reports
            // that property's name without passing it.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
}
