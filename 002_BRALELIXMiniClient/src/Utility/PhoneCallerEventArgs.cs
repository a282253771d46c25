/*
 * Carries the details of one phone call to handlers of call notifications. PhoneCallEventHandler
 * receives a PhoneCallerEventArgs. PhoneStatusNotifyEventHandler passes no data, so its handlers
 * learn only that the device status changed. The setters are private, so the values are fixed at
 * construction for anyone outside the class.
 */
using System;

namespace BRALELIX.Mini.Client.Utility
{
    /// <summary>
    /// 电话状态通知（设备接入、拔出、摘机等）
    /// </summary>
    public delegate void PhoneStatusNotifyEventHandler();

    /// <summary>
    /// 通话通知（来电、去电、挂机）
    /// </summary>
    public delegate void PhoneCallEventHandler(PhoneCallerEventArgs e);

    /// <summary>
    /// 通话信息
    /// </summary>
    public class PhoneCallerEventArgs : EventArgs
    {
        /// <summary>
        /// Takes every value in one call and checks none of them, so null strings and a negative or
        /// zero duration are stored unchanged.
        /// </summary>
        public PhoneCallerEventArgs(string telephone, string extInfo, DateTime startTime, bool isCallOut, int duration)
        {
            Telephone = telephone;
            ExtInfo = extInfo;
            StartTime = startTime;
            IsCallOut = isCallOut;
            Duration = duration;
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public string Telephone { get; private set; }
        /// <summary>
        /// 附加信息：来电时为设备送来的第二个字符串，去电、挂机时为用户ID
        /// </summary>
        public string ExtInfo { get; private set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; private set; }
        /// <summary>
        /// 是否去电
        /// </summary>
        public bool IsCallOut { get; private set; }
        /// <summary>
        /// 通话时长（秒）
        /// </summary>
        public int Duration { get; private set; }
    }
}
